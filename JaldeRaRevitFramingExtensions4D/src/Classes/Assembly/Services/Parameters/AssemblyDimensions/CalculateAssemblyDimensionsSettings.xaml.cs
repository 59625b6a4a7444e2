/*
 * Code-behind for a WPF settings user control whose only logic is loading its markup-defined
 * content.
 */
using System.Windows.Controls;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.Assembly.Services.Parameters.AssemblyDimensions
{
    /// <summary>
    /// Interaction logic for CalculateAssemblyDimensionsSettings.xaml
    /// </summary>
    public partial class CalculateAssemblyDimensionsSettings : UserControl
    {
        public CalculateAssemblyDimensionsSettings()
        {
            // Builds the elements declared in the markup; without this call the control shows
            // nothing and its named fields stay null.
            InitializeComponent();
        }
    }
}
