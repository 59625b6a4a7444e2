/*
 * Sets up the vertical side-faces tab for detail priority 3. The constructor gives it the TAG
 * LineVerticalSideFacesTab3, a caption ending in 3, and the vertical side-faces picture shared
 * with the other tabs of that group.
 */
using System;
using System.Windows.Controls;
using Ac.Mui;
using JaldeRa.Revit.FramingExtensions4D.Classes;
using JaldeRa.Revit.FramingExtensions4D.Classes.Utils;
using JaldeRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM;
using System.Runtime.InteropServices;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineVerticalSideFacesTab3 : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Binds to the Windows GDI call that frees a GDI object handle and returns false if it
        /// fails.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public LineVerticalSideFacesTab3()
        {
            TAG = "LineVerticalSideFacesTab3";
            // The lookup result gets " 3" appended, so Detail Priority becomes Detail Priority 3.
            DisplayName = Localization.GetString("labelDetailPriority", "Detail Priority") + " 3";
            // The localized file name is appended to a fixed resource folder inside the plugin
            // assembly.
            TabInnerImage = "pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("LineBasedVerticalSideFaces_Tab1_2D_X.png");
        }

        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {
            try { }
            catch (Exception ex) { }
        }
    }
}
