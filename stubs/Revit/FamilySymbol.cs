// Stand-in for Autodesk.Revit.DB.FamilySymbol (Revit API): a type of a family, in a category.
namespace Autodesk.Revit.DB
{
    public class FamilySymbol : ElementType
    {
        public FamilySymbol(Document document, BuiltInCategory category, string familyName, string name) : base(document)
        {
            Category = document.Settings.Categories.get_Item(category);
            FamilyName = familyName;
            Name = name;
        }

        public string FamilyName { get; }
    }
}
