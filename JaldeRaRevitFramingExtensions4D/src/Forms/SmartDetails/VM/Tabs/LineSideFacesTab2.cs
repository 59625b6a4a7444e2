/*
 * Sets up the side-faces tab for detail priority 2. The constructor assigns the TAG
 * LineSideFacesTab2 and a caption ending in 2, and it loads the same side-faces picture as
 * LineSideFacesTabProvider.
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
    public class LineSideFacesTab2 : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Binds to the Windows GDI function that releases a GDI object handle and reports success
        /// as a bool.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);


        public LineSideFacesTab2()
        {
            TAG = "LineSideFacesTab2";
            // The caption is the result of looking up labelDetailPriority with Detail Priority
            // passed alongside, plus " 2". That lookup result yields Detail Priority 2.
            DisplayName = Localization.GetString("labelDetailPriority", "Detail Priority") + " 2";
            // The pack URI ends in the localized form of the side-faces file name.
            TabInnerImage = "pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("LineBasedSideFacesTree_Tab1_2D_X.png");
        }        


        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {
            try { }
            catch (Exception ex) { }
        }
    }
}
