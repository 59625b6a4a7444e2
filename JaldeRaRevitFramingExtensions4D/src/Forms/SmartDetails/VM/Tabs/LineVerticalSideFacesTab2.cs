/*
 * Sets up the vertical side-faces tab for detail priority 2. The constructor assigns the TAG
 * LineVerticalSideFacesTab2 and a caption ending in 2, and it loads the same picture as
 * LineVerticalSideFacesTab.
 */
using System.Windows.Markup;
using System.Windows.Controls;
using Ac.Mui;
using JaldeRa.Revit.FramingExtensions4D.Classes;
using JaldeRa.Revit.FramingExtensions4D.Classes.Utils;
using JaldeRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM;
using System;
using System.Runtime.InteropServices;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineVerticalSideFacesTab2 : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Binds to the Windows GDI function that frees a GDI object handle and reports success as
        /// a bool.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);


        public LineVerticalSideFacesTab2()
        {
            TAG = "LineVerticalSideFacesTab2";
            // The caption is the lookup of labelDetailPriority with Detail Priority passed
            // alongside, plus a space and 2. A lookup result of Detail Priority gives Detail
            // Priority 2.
            DisplayName = Localization.GetString("labelDetailPriority", "Detail Priority") + " 2";
            // The pack URI points into the plugin assembly and ends in the localized vertical
            // side-faces file name.
            TabInnerImage = "pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("LineBasedVerticalSideFaces_Tab1_2D_X.png");
        }


        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {
            try { }
            catch (Exception ex) { }
        }
    }
}
