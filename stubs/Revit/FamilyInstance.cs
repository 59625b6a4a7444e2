// Stand-in for Autodesk.Revit.DB.FamilyInstance (Revit API): a placed family element, such as a beam.
namespace Autodesk.Revit.DB
{
    public class FamilyInstance : Element
    {
        public FamilyInstance(Document document) : base(document) { }
    }
}
