/*
 * Sets up the end-faces tab for detail priority 2. The constructor gives it the TAG
 * LineEndFacesTab2, a caption ending in 2, and the same picture file name that LineEndFacesTab
 * uses.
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
    public class LineEndFacesTab2 : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Binds to the Windows GDI function that releases a GDI object handle and reports success
        /// as a bool.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);


        public LineEndFacesTab2()
        {
            TAG = "LineEndFacesTab2";
            // Looks up labelDetailPriority, passing Detail Priority as the second argument, then
            // appends a space and 2. A lookup result of Detail Priority gives the caption Detail
            // Priority 2.
            DisplayName = Localization.GetString("labelDetailPriority", "Detail Priority") + " 2";
            // Builds a pack URI into the plugin assembly from the localized file name.
            TabInnerImage = "pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("LineBasedEndFacesTree_Tab1_2D_X.png");
        }        


        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {
            try { }
            catch (Exception ex) { }
        }
    }
}
