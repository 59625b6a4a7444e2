/*
 * Declares a WPF user control whose constructor only builds the layout from the control's paired
 * XAML markup.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using JaldeRa.CompoundStructureExtensions;
using Binding = System.Windows.Data.Binding;
using ComboBox = System.Windows.Controls.ComboBox;
using MessageBox = System.Windows.MessageBox;
using StringComparison = System.StringComparison;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.Roof.HipValley
{
    public partial class FrameLayerTypeSelector : System.Windows.Controls.UserControl
    {
        
        public FrameLayerTypeSelector()
        {
            // Creates the elements declared in the XAML, so named elements stay null until this
            // call has run.
            InitializeComponent();
        }
    }
}
