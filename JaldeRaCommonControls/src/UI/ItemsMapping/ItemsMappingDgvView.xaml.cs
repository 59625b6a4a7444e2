/*
 * WPF user control code-behind that only loads its XAML-defined content when constructed.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace JaldeRa.CommonControls.UI.ItemsMapping
{
    /// <summary>
    /// Interaction logic for ItemsMappingDgvView.xaml
    /// </summary>
    public partial class ItemsMappingDgvView : UserControl
    {
        public ItemsMappingDgvView()
        {
            // Builds the XAML content; named elements stay null until this call.
            InitializeComponent();
        }
    }
}
