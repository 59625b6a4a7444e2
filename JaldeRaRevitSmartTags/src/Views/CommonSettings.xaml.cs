/*
 * A WPF user control whose constructor loads its XAML-defined layout.
 */
namespace JaldeRa.Revit.SmartTags.Views
{
    public partial class CommonSettings : System.Windows.Controls.UserControl
    {
        public CommonSettings()
        {
            InitializeComponent();
        }
    }
}
