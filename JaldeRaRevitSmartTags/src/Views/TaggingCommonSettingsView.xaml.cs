/*
 * A WPF user control; its constructor loads the XAML-declared layout and elements.
 */
namespace JaldeRa.Revit.SmartTags.Views
{
    public partial class TaggingCommonSettingsView : System.Windows.Controls.UserControl
    {
        public TaggingCommonSettingsView()
        {
            InitializeComponent();
        }
    }
}
