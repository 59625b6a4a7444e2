/*
 * A WPF user control; the constructor loads the layout declared in XAML.
 */
namespace JaldeRa.Revit.SmartTags.Views
{
    public partial class PreferredPosition : System.Windows.Controls.UserControl
    {
        public PreferredPosition()
        {
            InitializeComponent();
        }
    }
}
