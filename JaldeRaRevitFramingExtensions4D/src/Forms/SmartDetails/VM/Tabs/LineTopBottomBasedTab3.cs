/*
 * Sets up the third-priority top/bottom image tab on MouseMoveChangeImageTabBase. Its constructor
 * calls the base constructor, then sets the tag, a numbered localized caption and the pack URI of
 * its picture.
 */
using Ac.Mui;
using Autodesk.Revit.DB;
using JaldeRa.Revit.FramingExtensions4D.Classes.Utils;
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Windows.Interop;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineTopBottomBasedTab3 : MouseMoveChangeImageTabBase
    {

        /// <summary>
        /// Declares the Win32 gdi32 DeleteObject function. It releases a GDI object handle and
        /// returns false if the handle is invalid or still selected into a device context.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        #region Constructors

        public LineTopBottomBasedTab3() : base()
        {
            base.TAG = "LineTopBottomBasedTab3";

            // Appending " 3" after the lookup gives, for example, "Detail Priority 3".
            base.DisplayName = Localization.GetString("labelDetailPriority", "Detail Priority") + " 3";
            // Only the file name passes through GetLocalizedFileName, and the pack URI prefix
            // stays constant.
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
