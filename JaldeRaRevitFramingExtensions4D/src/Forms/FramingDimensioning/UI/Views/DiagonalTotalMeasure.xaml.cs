/*
 * Code-behind for a user control that only loads its XAML content.
 */
using System.Windows.Controls;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class DiagonalTotalMeasure : UserControl
    {
        public DiagonalTotalMeasure()
        {
            InitializeComponent();
        }
    }
}
