/*
 * Sets up one image tab on MouseMoveChangeImageTabBase. After the base constructor runs, it
 * assigns the base tag and a pack URI for its top/bottom-faces picture. No caption is set here, so
 * DisplayName keeps whatever value the base leaves.
 */
using Autodesk.Revit.DB;
using JaldeRa.Revit.FramingExtensions4D.Classes.Utils;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Interop;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineTopBottomBasedTab : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        #region Constructors

        public LineTopBottomBasedTab() : base()
        {
            // Unlike the numbered top/bottom tabs, the tag has no priority suffix.
            base.TAG = "LineTopBottomBasedTab";

            // The image name is localized first and then appended to the fixed pack URI prefix of
            // the Tabs folder.
            base.TabInnerImage = "pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("LineBasedTopBottomFacesTree_Tab1_2D_X.png");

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
