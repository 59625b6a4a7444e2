/*
 * Code-behind for a WPF user control with no logic of its own; its layout comes from the paired
 * XAML.
 */
using System.Windows.Controls;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig {
    /// <summary>
    /// Логика взаимодействия для CommonMarkingView.xaml
    /// </summary>
    public partial class CommonMarkingView : UserControl {
        public CommonMarkingView() {
            // Builds the control's content from its XAML; without this call the control shows
            // nothing.
            InitializeComponent();
        }
    }
}
