/*
 * Code-behind for a user control that only loads its XAML layout and adds no behaviour of its own.
 */
using System.Windows;
using System.Windows.Controls;
using JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Interfaces;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class GroupingView : UserControl
    {
        public GroupingView()
        {
            InitializeComponent();
        }
    }
}
