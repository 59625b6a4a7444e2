/*
 * Dialog window bound to a ConfigurationSettingsMainViewModel, with two ways to close. When the
 * view model raises Close(result), CloseView detaches both handlers, sets DialogResult and closes.
 * When the user closes the window, ViewClosing passes false to the view model, sets DialogResult
 * to false and clears DataContext. A static bitmap icon, if set, is converted and applied in the
 * constructor.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows;
using System.Windows.Interop;
using JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewInitiliazers;
using JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using JaldeRa.Utilities;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class ConfigurationSettingsMainView : Window
    {
        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel)
            : this(viewModel, new EmptyViewInitializer())
        {
        }

        /// <summary>
        /// Shared by every instance and read only in the constructor, so it must be set before a
        /// window is created.
        /// </summary>
        public static Bitmap WindowIcon { get; set; }

        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel,
            IViewInitializer viewInitializer)
        {
            InitializeComponent();
            viewInitializer.InitializeView(this);
            this.DataContext = viewModel;
            viewModel.Close += CloseView;
            Closing += ViewClosing;
            if (WindowIcon != null)
            {
                this.Icon = ImageUtils.BitmapToImageSource(WindowIcon);
            }
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // It is detached first so that ViewClosing handles only one closing.
            Closing -= ViewClosing;
            ((ConfigurationSettingsMainViewModel)DataContext).Close -= CloseView;
            ((ConfigurationSettingsMainViewModel)DataContext).CloseView(false);
            // Setting DialogResult throws in WPF unless the window was opened with ShowDialog.
            DialogResult = false;
            this.DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Without this, Close() below would run ViewClosing, call the view model's
            // CloseView(false) and overwrite DialogResult with false.
            Closing -= ViewClosing;
            ((ConfigurationSettingsMainViewModel)DataContext).Close -= CloseView;
            DialogResult = result;
            Close();
        }
    }
}
