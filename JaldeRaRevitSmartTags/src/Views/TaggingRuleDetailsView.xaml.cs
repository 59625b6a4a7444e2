/*
 * A WPF user control whose constructor loads its XAML markup before use.
 */
namespace JaldeRa.Revit.SmartTags.Views
{
    public partial class TaggingRuleDetailsView : System.Windows.Controls.UserControl
    {
        public TaggingRuleDetailsView()
        {
            InitializeComponent();
        }
    }
}
