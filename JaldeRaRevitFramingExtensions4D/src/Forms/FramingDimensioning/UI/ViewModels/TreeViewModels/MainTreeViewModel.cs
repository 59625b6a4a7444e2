using System.Windows;
using JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels.TreeViewModels
{
    /// <summary>
    /// The configuration editor together with its window.
    /// </summary>
    public class MainTreeViewModel : DimensionConfigurationMainViewModel
    {
        private object _view;

        public MainTreeViewModel(ConfigurationSelectionViewModel configurationSelectionViewModel)
            : base(configurationSelectionViewModel)
        {
        }

        /// <summary>
        /// The editor window, made on first use.
        /// </summary>
        public object View
        {
            get { return _view ?? (_view = new DimensionConfigurationMainView(this)); }
        }

        /// <summary>
        /// Shows the editor and returns when it closes.
        /// </summary>
        public virtual void ShowView()
        {
            ((Window)View).ShowDialog();
        }
    }
}
