using Autodesk.Revit.DB;

namespace JaldeRa.ElementUtils
{
    public static class ElementInfoUtils
    {
        /// <summary>
        /// "Family: Type" for a family type; the element's name for any other element.
        /// </summary>
        public static string GetFamilyAndTypeName(Element element)
        {
            return element is FamilySymbol symbol ? symbol.FamilyName + ": " + symbol.Name : element.Name;
        }
    }
}
