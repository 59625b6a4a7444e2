/*
 * Sets up the end-faces tab for detail priority 4. Its constructor sets the TAG LineEndFacesTab4,
 * a caption ending in 4, and the end-faces picture that the priority 2 and 3 tabs also load.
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
    public class LineEndFacesTab4 : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Binds to the Windows GDI call that frees a GDI object handle and returns false on
        /// failure.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public LineEndFacesTab4()
        {
            TAG = "LineEndFacesTab4";
            // The localized label for labelDetailPriority gets the suffix " 4"; for example,
            // Detail Priority becomes Detail Priority 4.
            DisplayName = Localization.GetString("labelDetailPriority", "Detail Priority") + " 4";
            // The localized file name is joined to a fixed resource folder in the plugin assembly
            // to form the pack URI.
            TabInnerImage = "pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("LineBasedEndFacesTree_Tab1_2D_X.png");
        }        


        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {
            try { }
            catch (Exception ex) { }
        }
    }
}
