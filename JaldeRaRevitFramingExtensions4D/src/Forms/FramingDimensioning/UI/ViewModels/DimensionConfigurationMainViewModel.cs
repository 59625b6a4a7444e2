using JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using JaldeRa.Revit.WPFStyles.Base;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// The configuration editor window: the configurations, OK and Cancel.
    /// </summary>
    public class DimensionConfigurationMainViewModel : ViewModelBaseForDetails
    {
        public DimensionConfigurationMainViewModel(ConfigurationSelectionViewModel configurationSelectionViewModel)
        {
            ConfigurationSelectionViewModel = configurationSelectionViewModel;
            OkCommand = new RelayCommand(parameter => CloseView(true));
            CancelCommand = new RelayCommand(parameter => CloseView(false));
        }

        public ConfigurationSelectionViewModel ConfigurationSelectionViewModel { get; }

        public RelayCommand OkCommand { get; }

        public RelayCommand CancelCommand { get; }

        /// <summary>
        /// Run by the view once it has loaded: selects the initial configuration.
        /// </summary>
        public void Load()
        {
            ConfigurationSelectionViewModel.Load();
        }
    }
}
