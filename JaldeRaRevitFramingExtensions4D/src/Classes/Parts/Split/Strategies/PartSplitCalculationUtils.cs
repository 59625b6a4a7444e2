/*
 * Lists the division profile family types loaded in a document by filtering its FamilySymbols to
 * the division profile category.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.Parts.Split.Strategies
{
    public static class PartSplitCalculationUtils
    {
        /// <summary>
        /// The division profile types loaded in the document.
        /// </summary>
        public static List<FamilySymbol> GetAvailableDivisionProfiles(Document document)
        {
            // A new list is built on each call; it is empty when no profile is loaded.
            return new FilteredElementCollector(document).OfClass(typeof(FamilySymbol))
                .OfCategory(BuiltInCategory.OST_DivisionProfile).Cast<FamilySymbol>().ToList();
        }
    }
}
