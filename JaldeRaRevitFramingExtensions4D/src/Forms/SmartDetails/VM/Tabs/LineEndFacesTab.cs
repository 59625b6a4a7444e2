/*
 * Sets up a tab view model derived from MouseMoveChangeImageTabBase. The constructor sets its TAG
 * and points TabInnerImage at a picture built into the assembly, and leaves DisplayName as the
 * base class sets it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Ac.Mui;
using JaldeRa.Revit.FramingExtensions4D.Classes;
using JaldeRa.Revit.FramingExtensions4D.Classes.Utils;
using JaldeRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM;
using System.Runtime.InteropServices;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineEndFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Binds to the Windows GDI function that frees a GDI object handle and returns false on
        /// failure.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);


        public LineEndFacesTab()
        {
            TAG = "LineEndFacesTab";
            // The bare file name goes through LocalizedFileNameProvider, and the result is
            // appended to a fixed pack URI folder inside the JaldeRa.Revit.FramingExtensions4D
            // assembly.
            TabInnerImage = "pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("LineBasedEndFacesTree_Tab1_2D_X.png");
        }


        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {
            try { }
            catch (Exception ex) { }
        }
    }
}
