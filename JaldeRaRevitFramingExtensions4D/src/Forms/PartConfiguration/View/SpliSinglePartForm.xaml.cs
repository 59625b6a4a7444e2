using System.Windows;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.View
{
    /// <summary>
    /// The window that stays open while the user picks a part to split.
    /// </summary>
    public partial class SpliSinglePartForm : Window
    {
        public SpliSinglePartForm()
        {
            InitializeComponent();
        }
    }
}
