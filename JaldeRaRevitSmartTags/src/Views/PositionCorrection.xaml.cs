/*
 * A WPF user control whose layout and behaviour come from its XAML.
 */
namespace JaldeRa.Revit.SmartTags.Views
{
    public partial class PositionCorrection : System.Windows.Controls.UserControl
    {
        public PositionCorrection()
        {
            InitializeComponent();
        }
    }
}
