/*
 * Hosts an AsyncMainViewModel as its DataContext. When a menu item whose DataContext is a
 * TaskAction with a long tooltip opens its tooltip, the long part is collapsed and a delayed
 * property-change notification is raised.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using JaldeRa.Revit.FramingDimensioning.Common.Executors;
using JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class AsyncView : UserControl
    {
        public AsyncView()
        {
            InitializeComponent();
        }

        public AsyncView(AsyncMainViewModel viewModel) : this()
        {
            DataContext = viewModel;
        }

        private void WhenToolTipOpens(object sender, RoutedEventArgs e)
        {
            // A sender that is not a MenuItem yields null and is ignored by the check below.
            var item = sender as MenuItem;
            if (item?.DataContext is TaskAction action && action.CustomTooltip.HasLongTooltip())
            {
                action.CustomTooltip.LongTooltipVisibility = "Collapsed";
                action.CustomTooltip.DelayedOnPropertyChanged();
            }
        }
    }
}
