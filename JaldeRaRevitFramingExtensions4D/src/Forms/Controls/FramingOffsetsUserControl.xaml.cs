/*
 * Code-behind for a WPF user control that does nothing beyond loading its XAML layout.
 */
using System.Windows.Controls;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.Controls
{
    /// <summary>
    /// Interaction logic for FramingOffsetsUserControl.xaml
    /// </summary>
    public partial class FramingOffsetsUserControl : UserControl
    {
        public FramingOffsetsUserControl()
        {
            // Loads the XAML-defined content into this control.
            InitializeComponent();
        }
    }
}
