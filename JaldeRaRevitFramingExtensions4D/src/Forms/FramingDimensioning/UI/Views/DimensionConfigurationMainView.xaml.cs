/*
 * Dialog window bound to a DimensionConfigurationMainViewModel. Once the window has loaded, it
 * calls the view model's Load once. Closing follows two paths: the view model raising
 * Close(result) sets DialogResult through CloseView, while a user close runs ViewClosing, which
 * reports false to the view model and clears DataContext.
 */
using System.ComponentModel;
using System.Windows;
using JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewInitiliazers;
using JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class DimensionConfigurationMainView : Window
    {
        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel)
            : this(viewModel, new EmptyViewInitializer())
        {
        }

        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel,
            IViewInitializer viewInitializer)
        {
            InitializeComponent();
            viewInitializer.InitializeView(this);
            this.DataContext = viewModel;
            Loaded += Load;
            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // The Close handler is removed before calling the view model's CloseView, so any Close
            // event it raises does not reach this window's CloseView.
            Closing -= ViewClosing;
            ((DimensionConfigurationMainViewModel)DataContext).Close -= CloseView;
            ((DimensionConfigurationMainViewModel)DataContext).CloseView(false);
            DialogResult = false;
            this.DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Detaching Closing keeps Close() from running ViewClosing and replacing the result
            // with false.
            Closing -= ViewClosing;
            ((DimensionConfigurationMainViewModel)DataContext).Close -= CloseView;
            DialogResult = result;
            Close();
        }

        private void Load(object sender, System.EventArgs args)
        {
            // It is detached first so the view model's Load runs only once per window.
            Loaded -= Load;
            ((DimensionConfigurationMainViewModel)DataContext).Load();
        }
    }
}
