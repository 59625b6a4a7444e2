/*
 * WPF user control whose simple layout and content come entirely from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace JaldeRa.SplitExtentions.View.Templates
{
    /// <summary>
    /// Interaction logic for HostedElementsUserControlSimple.xaml
    /// </summary>
    public partial class HostedElementsUserControlSimple: UserControl
    {
        public HostedElementsUserControlSimple()
        {
            // Loads the markup; named elements are unset until this runs.
            InitializeComponent();
        }
    }
}
