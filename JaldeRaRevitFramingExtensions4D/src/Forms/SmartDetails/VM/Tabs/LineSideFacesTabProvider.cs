/*
 * Sets up the side-faces tab. The constructor sets the TAG to LineSideFacesTab, which differs from
 * the class name, points TabInnerImage at a side-faces picture, and keeps the DisplayName that the
 * base class sets.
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
    public class LineSideFacesTabProvider : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Binds to the Windows GDI function that frees a GDI object handle and returns false on
        /// failure.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);


        public LineSideFacesTabProvider()
        {
            // Anything that looks tabs up by TAG sees LineSideFacesTab here, not the class name.
            TAG = "LineSideFacesTab";
            // The file name is localized first and then appended to the fixed resource folder of
            // the plugin assembly.
            TabInnerImage = "pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("LineBasedSideFacesTree_Tab1_2D_X.png");
        }


        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {
            try { }
            catch (Exception ex) { }
        }
    }
}
