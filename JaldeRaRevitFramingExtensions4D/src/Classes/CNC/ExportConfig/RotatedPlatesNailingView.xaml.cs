/*
 * WPF user control with no code beyond building its markup content.
 */
using System.Windows;
using System.Windows.Controls;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// Interaction logic for RotatedPlatesNailingView.xaml
    /// </summary>
    public partial class RotatedPlatesNailingView : UserControl
    {
        public RotatedPlatesNailingView()
        {
            // Builds the element tree from XAML; without this call the control shows nothing.
            InitializeComponent();
        }
    }
}
