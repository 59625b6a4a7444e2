/*
 * Sets up the second-priority point-based image tab on MouseMoveChangeImageTabBase. After the base
 * constructor runs, it assigns the tag, a localized caption ending in " 2", and the pack URI of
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
    public class PointBasedTab2 : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        #region Constructors

        public PointBasedTab2() : base()
        {
            base.TAG = "PointBasedTab2";

            // The priority number is appended to the localized label, for example "Detail
            // Priority" gives "Detail Priority 2".
            base.DisplayName = Localization.GetString("labelDetailPriority", "Detail Priority") + " 2";
            // The point top/bottom image name is localized and then appended to the fixed WPF pack
            // URI prefix of this assembly's Tabs folder.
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
