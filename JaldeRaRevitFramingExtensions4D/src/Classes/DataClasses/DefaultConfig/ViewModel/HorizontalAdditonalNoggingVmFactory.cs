/*
 * Builds the view model for a horizontal additional nogging block. It wraps the settings and frame
 * in a HorAdditionalElementVM, records why the form is shown on it, and passes it into a
 * NoggingBlockVm set up as a regular block. The frame supplies the formula flag and the
 * configuration type to both view models.
 */
namespace JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    using Autodesk.Revit.DB;
    using JaldeRa.CommonControls.Filtering.Implementations.Persistance;
    using Prism.Events;
    using Config;
    using AdditionalElement;
    using Noggings;
    using JaldeRa.Revit.FramingExtensions4D.Classes.Mark;


    public static class HorizontalAdditonalNoggingVmFactory
    {
        public static NoggingBlockVm CreateStandard(AdditionalElementCreateData settings, TotalFrame frame,
            TypesFilter typesFilter, bool extendEndsEnabled, Document doc, FormShowReason formShowReason, IEventAggregator eventAggregator)
        {
            // Neglect options are always disabled for blocks made here.
            var neglectOptionsEnabled = false;
            var additionalElementVm = new HorAdditionalElementVM(settings, typesFilter,
                frame.CommonWallFrameInfo.ToolsSettings.EnableFormulasForWoodElements,
                frame.GetConfigurationType(), frame);
            additionalElementVm.showReason = formShowReason;
            // Block settings come from settings.NoggingSettings.Block, the stud type is fixed to
            // Nogging, and four arguments are passed as null.
            return new NoggingBlockVm(null, null, settings.NoggingSettings.Block, extendEndsEnabled, StudType.Nogging,
                frame.GetConfigurationType(), neglectOptionsEnabled, typesFilter, doc, TypeOfNogging.RegularBlock,
                eventAggregator, null, additionalElementVm, null);
        }
    }
}
