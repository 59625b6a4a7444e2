/*
 * WPF user control with no logic beyond loading its markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// Interaction logic for SidingNailingView.xaml
    /// </summary>
    public partial class SidingNailingView : UserControl
    {
        public SidingNailingView()
        {
            // Builds the element tree from XAML; without this call the control stays empty.
            InitializeComponent();
        }
    }
}
