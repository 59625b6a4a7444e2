/*
 * Code-behind with no logic of its own; everything the control shows comes from its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for TextNotesMainView.xaml
    /// </summary>
    public partial class TextNotesMainView : UserControl
    {
        public TextNotesMainView()
        {
            InitializeComponent();
        }
    }
}
