/*
 * Modal window for any IClosableViewModel. When the view model raises Close(value), that value
 * becomes DialogResult and the window closes. A static BitmapImage, if set before construction, is
 * used as the icon without conversion.
 */
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Imaging;
using JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Interfaces;
using JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewInitiliazers;
using JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views.MessageView
{
    public partial class GetValueView : Window
    {
        public GetValueView(IClosableViewModel viewModel)
            : this(viewModel, new EmptyViewInitializer())
        {
        }

        public static BitmapImage WindowIcon { get; set; }

        public GetValueView(IClosableViewModel viewModel, IViewInitializer viewInitializer)
        {
            InitializeComponent();
            viewInitializer.InitializeView(this);
            this.DataContext = viewModel;
            viewModel.Close += CloseView;
            if (WindowIcon != null)
            {
                this.Icon = WindowIcon;
            }
        }

        /// <summary>
        /// Handlers stay attached here, and a close from the title bar gives no result to the view
        /// model.
        /// </summary>
        private void CloseView(bool value)
        {

            DialogResult = value;
            Close();
        }
    }
}
