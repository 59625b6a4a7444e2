/*
 * Sets up the vertical side-faces tab. The constructor sets the TAG LineVerticalSideFacesTab and a
 * pack URI picture, and it leaves DisplayName as the base class sets it.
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
    public class LineVerticalSideFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Binds to the Windows GDI function that releases a GDI object handle and returns false on
        /// failure.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public LineVerticalSideFacesTab()
        {
            TAG = "LineVerticalSideFacesTab";
            // LocalizedFileNameProvider turns the bare file name into the one appended to the
            // fixed resource folder of the plugin assembly.
            TabInnerImage = "pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("LineBasedVerticalSideFaces_Tab1_2D_X.png");
        }


        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {
            try { }
            catch (Exception ex) { }
        }
    }
}
