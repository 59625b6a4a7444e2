/*
 * Sets up the fourth-priority top/bottom image tab on MouseMoveChangeImageTabBase. After the base
 * constructor runs, it sets the tag, a localized caption ending in " 4", and the pack URI of the
 * shared top/bottom picture.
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
    public class LineTopBottomBasedTab4 : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// The Win32 DeleteObject function frees a GDI handle such as a bitmap. The caller must own
        /// the handle and must not use it after the call.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        #region Constructors

        public LineTopBottomBasedTab4() : base()
        {
            base.TAG = "LineTopBottomBasedTab4";
            // The number stays outside the localized string, so "Detail Priority" yields "Detail
            // Priority 4".
            base.DisplayName = Localization.GetString("labelDetailPriority", "Detail Priority") + " 4";

            // The image name is localized and then joined to the fixed pack URI prefix.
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
