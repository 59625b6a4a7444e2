/*
 * A WPF user control whose only code loads its XAML layout.
 */
namespace JaldeRa.Revit.SmartTags.Views
{
    public partial class TagType : System.Windows.Controls.UserControl
    {
        public TagType()
        {
            InitializeComponent();
        }
    }
}
