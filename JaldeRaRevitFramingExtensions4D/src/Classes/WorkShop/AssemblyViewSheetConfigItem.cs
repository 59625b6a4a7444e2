using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using JaldeRa.ElementUtils;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.WorkShop
{
    /// <summary>
    /// The sheet of an assembly's workshop drawing: the title block it is placed on.
    /// </summary>
    public class AssemblyViewSheetConfigItem
    {
        /// <summary>
        /// Family and type name of the title block; kept by name so the setting fits any project.
        /// </summary>
        public string TitleBlockName { get; set; }

        /// <summary>
        /// The id of the document's title block type of that name, or the invalid id.
        /// </summary>
        public ElementId GetTitleBlockId(Document doc)
        {
            return GetTitleBlocksFamilySymbols(doc)
                .FirstOrDefault(t => ElementInfoUtils.GetFamilyAndTypeName(t) == TitleBlockName)?.Id ?? ElementId.InvalidElementId;
        }

        public static List<FamilySymbol> GetTitleBlocksFamilySymbols(Document doc)
        {
            return new FilteredElementCollector(doc).OfClass(typeof(FamilySymbol)).OfCategory(BuiltInCategory.OST_TitleBlocks)
                .Cast<FamilySymbol>().ToList();
        }
    }
}
