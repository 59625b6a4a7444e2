/*
 * A WPF user control; its constructor only loads the XAML layout.
 */
namespace JaldeRa.Revit.SmartTags.Views
{
    public partial class Leader : System.Windows.Controls.UserControl
    {
        public Leader()
        {
            InitializeComponent();
        }
    }
}
