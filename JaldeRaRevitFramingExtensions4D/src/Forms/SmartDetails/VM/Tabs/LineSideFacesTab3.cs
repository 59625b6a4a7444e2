/*
 * Sets up one image tab on MouseMoveChangeImageTabBase. After the base constructor runs, it
 * assigns the base tag, a numbered localized caption and a pack URI for its picture.
 */
using Ac.Mui;
using JaldeRa.Revit.FramingExtensions4D.Classes.Utils;
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Windows.Interop;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineSideFacesTab3 : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// The Win32 DeleteObject function frees a GDI handle such as an HBITMAP and returns false
        /// on failure. The handle must not be used after it is freed.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        #region Constructors

        public LineSideFacesTab3() : base()
        {
            base.TAG = "LineSideFacesTab3";

            // The priority number is appended after localization, so a returned "Detail Priority"
            // becomes "Detail Priority 3".
            base.DisplayName = Localization.GetString("labelDetailPriority", "Detail Priority") + " 3";

            // Only the file name goes through GetLocalizedFileName. The WPF pack URI prefix into
            // this assembly's Tabs image folder stays fixed.
            base.TabInnerImage = "pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("LineBasedSideFacesTree_Tab1_2D_X.png");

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
