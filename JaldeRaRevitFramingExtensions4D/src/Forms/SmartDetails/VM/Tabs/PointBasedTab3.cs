/*
 * Sets up the third-priority point-based image tab on MouseMoveChangeImageTabBase. The constructor
 * runs the base constructor, then sets the tag, a numbered localized caption and the pack URI of
 * its picture.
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
    public class PointBasedTab3 : MouseMoveChangeImageTabBase
    {

        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        #region Constructors

        public PointBasedTab3() : base()
        {
            base.TAG = "PointBasedTab3";
            // The " 3" is added after localization, so "Detail Priority" becomes "Detail Priority
            // 3".
            base.DisplayName = Localization.GetString("labelDetailPriority", "Detail Priority") + " 3";

            // This uses the same PointTopBottomFacesTree_Tab1_2D_X.png as the other point-based
            // tabs. Only its file name is localized.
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
