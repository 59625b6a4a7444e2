/*
 * WPF user control whose constructor only loads its markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// Interaction logic for PadsNailingView.xaml
    /// </summary>
    public partial class PadsNailingView : UserControl
    {
        public PadsNailingView()
        {
            // Creates the XAML-declared elements, so it must run before any named element is used.
            InitializeComponent();
        }
    }
}
