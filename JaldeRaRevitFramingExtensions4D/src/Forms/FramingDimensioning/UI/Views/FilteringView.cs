/*
 * Code-behind for a user control that only loads its XAML.
 */
using System.Windows.Controls;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class FilteringView : UserControl
    {
        public FilteringView()
        {
            InitializeComponent();
        }
    }
}
