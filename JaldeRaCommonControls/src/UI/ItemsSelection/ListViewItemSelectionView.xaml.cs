/*
 * WPF user control code-behind whose constructor just loads the layout defined in its XAML.
 */
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

namespace JaldeRa.CommonControls.UI.ItemsSelection
{
    public partial class ListViewItemSelectionView : UserControl
    {
        public ListViewItemSelectionView()
        {
            // Builds the XAML-declared child elements; without this call the control would render
            // empty.
            InitializeComponent();
        }
    }
}
