/*
 * WPF user control code-behind whose content all comes from its XAML.
 */
using System.Windows.Controls;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.Controls
{
    /// <summary>
    /// Interaction logic for ConfigurationControl.xaml
    /// </summary>
    public partial class ConfiogurationControl : UserControl
    {
        public ConfiogurationControl()
        {
            // Builds the XAML content; elements named in the XAML stay null until this runs.
            InitializeComponent();
        }
    }
}
