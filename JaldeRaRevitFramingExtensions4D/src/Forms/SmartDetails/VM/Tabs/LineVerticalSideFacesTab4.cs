/*
 * Sets up the vertical side-faces tab for detail priority 4. Its constructor assigns the TAG
 * LineVerticalSideFacesTab4, a caption ending in 4, and the vertical side-faces picture also used
 * by the priority 2 and 3 tabs.
 */
using System.Windows.Controls;
using Ac.Mui;
using JaldeRa.Revit.FramingExtensions4D.Classes;
using JaldeRa.Revit.FramingExtensions4D.Classes.Utils;
using JaldeRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM;
using System;
using System.Runtime.InteropServices;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineVerticalSideFacesTab4 : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Binds to the Windows GDI function that releases a GDI object handle and returns false on
        /// failure.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public LineVerticalSideFacesTab4()
        {
            TAG = "LineVerticalSideFacesTab4";
            // The lookup of labelDetailPriority gets " 4" appended; for example, Detail Priority
            // becomes Detail Priority 4.
            DisplayName = Localization.GetString("labelDetailPriority", "Detail Priority") + " 4";
            // The pack URI into the plugin assembly ends in the localized vertical side-faces file
            // name.
            TabInnerImage = "pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("LineBasedVerticalSideFaces_Tab1_2D_X.png");
        } 


        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {
            try { }
            catch (Exception ex) { }
        }
    }
}
