/*
 * Holds a rule's dimension groups as an array, which the constructor fills with three default
 * entries so a new configuration never starts with a null array.
 */
using JaldeRa.Common.Model;
using JaldeRa.CommonControls.CommonControls.UserControls;

namespace JaldeRa.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    public class GroupingConfiguration
    {
        #region Constructor

        public GroupingConfiguration()
        {
            Initialize();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The setter is public, so a caller can replace the three defaults with an array of any
        /// length, or with null.
        /// </summary>
        public SelectionDisplayModel[] DimensionGroups { get; set; }

        #endregion

        #region Methods

        private void Initialize()
        {
            // Each entry gets its own DisplayModel instance, so changing one group's selection
            // leaves the others unchanged.
            DimensionGroups = new SelectionDisplayModel[] {
                new SelectionDisplayModel()
                {
                    SelectedModel = new DisplayModel("0", string.Empty)
                },
                new SelectionDisplayModel()
                {
                    SelectedModel = new DisplayModel("0", string.Empty)
                },
                new SelectionDisplayModel()
                {
                    SelectedModel = new DisplayModel("0", string.Empty)
                }
            };
        }

        #endregion
    }
}
