/*
 * Sets up the unnumbered point-based image tab on MouseMoveChangeImageTabBase. After the base
 * constructor runs, it assigns a tag and the pack URI of the point top/bottom picture. No caption
 * is set here, so DisplayName keeps the base value.
 */
using JaldeRa.Revit.FramingExtensions4D.Classes.Utils;
using System;
using System.Runtime.InteropServices;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointBasedTabProvider : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        #region Constructors

        public PointBasedTabProvider() : base()
        {
            // The tag is "PointBased", not the class name, unlike the other tabs, whose tags match
            // their class names.
            base.TAG = "PointBased";

            // The image file name is localized and then appended to the fixed WPF pack URI prefix
            // of this assembly's Tabs folder.
            base.TabInnerImage = "pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("PointTopBottomFacesTree_Tab1_2D_X.png");

        }

        #endregion Constructors

        #region Public Methods

        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {
            try
            {

            }
            catch { }

        }

        #endregion Public Methods

    }

}
