using JaldeRa.CommonControls.Filtering.Implementations.Persistance;
using JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Config;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.AdditionalElement
{
    /// <summary>
    /// Screen model of a horizontal additional element.
    /// </summary>
    public class HorAdditionalElementVM
    {
        /// <summary>
        /// Why the form showing this element was opened.
        /// </summary>
        public FormShowReason showReason;

        public HorAdditionalElementVM(AdditionalElementCreateData settings, TypesFilter typesFilter, bool enableFormulas,
            ConfigurationType configurationType, TotalFrame frame)
        {
        }
    }
}
