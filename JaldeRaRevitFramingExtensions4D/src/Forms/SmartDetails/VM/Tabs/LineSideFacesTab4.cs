/*
 * Sets up one image tab on MouseMoveChangeImageTabBase. After the base constructor runs, it fills
 * in the base tag, a caption ending in the number 4, and the pack URI of its picture.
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
    public class LineSideFacesTab4 : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        #region Constructors

        public LineSideFacesTab4() : base()
        {
            base.TAG = "LineSideFacesTab4";

            // The " 4" suffix is added outside the localized lookup, so for example "Detail
            // Priority" gives "Detail Priority 4" in every language.
            base.DisplayName = Localization.GetString("labelDetailPriority", "Detail Priority") + " 4";

            // This builds a WPF pack URI into this assembly's resources. Only the image file name
            // is swapped for its localized variant.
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
