/*
 * Holds the settings view model that the window binds to. OK and Cancel each call CloseView, so
 * the view closes with true or false as its dialog result.
 */
using JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using JaldeRa.Revit.WPFStyles.Base;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// The window that edits the total dimension settings, with OK and Cancel.
    /// </summary>
    public class ConfigurationSettingsMainViewModel : ViewModelBaseForDetails
    {
        public ConfigurationSettingsMainViewModel(ConfigurationSettingsViewModel settings)
        {
            Settings = settings;
            // The command parameter is ignored; only the true or false result reaches the view
            // through Close.
            OkCommand = new RelayCommand(parameter => CloseView(true));
            CancelCommand = new RelayCommand(parameter => CloseView(false));
        }

        public ConfigurationSettingsViewModel Settings { get; }

        public RelayCommand OkCommand { get; }

        public RelayCommand CancelCommand { get; }
    }
}
