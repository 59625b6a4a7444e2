/*
 * Wraps one sheet configuration item for binding and, at construction, fills a list of title block
 * types from the Revit document for the user to pick from. The constructor reads the types through
 * a static lookup on the config class, adds one entry with an invalid id meaning no title block,
 * then sorts the whole list by display name.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.WorkShop.VM
{
    public class AssemblyViewSheetConfigItemVM
    {
        AssemblyViewSheetConfigItem _config;
        /// <summary>
        /// model element
        /// </summary>
        public AssemblyViewSheetConfigItem Config
        {
            get
            {
                return _config;
            }
            set
            {
                _config = value;
            }
        }

        #region List of titleblocks
        /// <summary>
        /// Starts empty, so the list is never null, even when the constructor finds nothing.
        /// </summary>
        List<ElementIdAndName> _allTitleBlocks = new List<ElementIdAndName>();
        public List<ElementIdAndName> AllTitleBlocks
        {
            get
            {
                return _allTitleBlocks;

            }
            set
            {
                _allTitleBlocks = value;

            }
        }
        #endregion

        public AssemblyViewSheetConfigItemVM(Document doc, AssemblyViewSheetConfigItem config)
        {
            _config = config;

            // Any exception is swallowed, which can leave the list partly filled and unsorted.
            try
            {

                var id = config.GetTitleBlockId(doc);

                // get titleblocks
                var result = AssemblyViewSheetConfigItem.GetTitleBlocksFamilySymbols(doc);

                // With no document or no types, nothing is added, not even the no-titleblock
                // entry; otherwise sorting places that entry by its localized text, not first.
                if (doc != null
                    && result != null
                    && result.Count > 0)
                {
                    foreach (var t in result)
                    {
                        if (t != null)
                        {
                            // Null symbols are skipped; each label is built from family and type
                            // name.
                            AllTitleBlocks.Add(new ElementIdAndName(t, JaldeRa.ElementUtils.ElementInfoUtils.GetFamilyAndTypeName));
                        }
                    }

                    // append NULL id
                    AllTitleBlocks.Add(new ElementIdAndName(
                        ElementId.InvalidElementId,
                        Ac.Mui.Localization.GetString("globalListItemNoTitleblock", "-- No Titleblock --")));

                    // order by name
                    AllTitleBlocks = AllTitleBlocks.OrderBy(x => x.Name).ToList();
                }
            }
            catch 
            { 
            }
        }

    }
}
