/*
 * Sets up the end-faces tab for detail priority 3. The constructor sets the TAG LineEndFacesTab3
 * and a caption suffixed with 3, and it reuses the end-faces picture of the other end-faces tabs.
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
    public class LineEndFacesTab3 : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Binds to the Windows GDI call that frees a GDI object handle and returns false if it
        /// fails.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public LineEndFacesTab3()
        {
            TAG = "LineEndFacesTab3";
            // The suffix is appended after the lookup, so a lookup result of Detail Priority
            // becomes Detail Priority 3.
            DisplayName = Localization.GetString("labelDetailPriority", "Detail Priority") + " 3";
            // The picture path is a pack URI into this assembly, ending in the localized form of
            // the shared file name.
            TabInnerImage = "pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("LineBasedEndFacesTree_Tab1_2D_X.png");
        }

        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {
            try { }
            catch (Exception ex) { }
        }
    }
}
