/*
 * WPF user control whose layout and content come entirely from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace JaldeRa.SplitExtentions.View.Templates
{
    /// <summary>
    /// Interaction logic for HostedElementsUserControl.xaml
    /// </summary>
    public partial class HostedElementsUserControl : UserControl
    {
        public HostedElementsUserControl()
        {
            // Loads the markup; named elements are unset until this runs.
            InitializeComponent();
        }
    }
}
