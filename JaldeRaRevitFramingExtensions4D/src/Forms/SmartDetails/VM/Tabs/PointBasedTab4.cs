/*
 * Sets up the fourth-priority point-based image tab on MouseMoveChangeImageTabBase. After the base
 * constructor runs, it sets the tag, a localized caption ending in " 4", and the pack URI of its
 * picture.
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
    public class PointBasedTab4 : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Declares the Win32 DeleteObject function, which frees a GDI handle and returns false on
        /// failure.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        #region Constructors

        public PointBasedTab4() : base()
        {
            base.TAG = "PointBasedTab4";
            // The number is concatenated after the localized lookup, so the result reads, for
            // example, "Detail Priority 4".
            base.DisplayName = Localization.GetString("labelDetailPriority", "Detail Priority") + " 4";

            // Only the file name is localized, and the pack URI prefix into the Tabs folder is
            // fixed.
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
