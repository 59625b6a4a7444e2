/*
 * WPF user control whose group-box layout and content come entirely from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace JaldeRa.SplitExtentions.View.Templates
{
    /// <summary>
    /// Interaction logic for HostedElementsUserControlGroupBox.xaml
    /// </summary>
    public partial class HostedElementsUserControlGroupBox : UserControl
    {
        public HostedElementsUserControlGroupBox()
        {
            // Builds the visual tree from the markup before any other use.
            InitializeComponent();
        }
    }
}
