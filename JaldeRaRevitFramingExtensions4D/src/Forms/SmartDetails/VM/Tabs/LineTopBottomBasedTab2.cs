/*
 * Sets up the second-priority top/bottom image tab on MouseMoveChangeImageTabBase. After the base
 * constructor runs, it sets the tag, a localized caption ending in " 2", and the pack URI of its
 * picture.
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
    public class LineTopBottomBasedTab2 : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        #region Constructors

        public LineTopBottomBasedTab2() : base()
        {
            base.TAG = "LineTopBottomBasedTab2";

            // The number is concatenated after localization, so "Detail Priority" turns into
            // "Detail Priority 2".
            base.DisplayName = Localization.GetString("labelDetailPriority", "Detail Priority") + " 2";

            // This uses the same LineBasedTopBottomFacesTree_Tab1_2D_X.png as the other top/bottom
            // tabs, so only the tag and caption tell these tabs apart.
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
