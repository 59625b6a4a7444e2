/*
 * Defines the tree tab for free end-end sheathing connections, taking its preview images from the
 * Free-End-End-Outer-Inner folder.
 */
using System.Text;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndEndTabProvider() : base()
        {
            base.TAG = "PartConnectionSettingsTab";
            base.DisplayName = Ac.Mui.Localization.GetString( "globalCaptionFreeEndEndConnectionSheathing" );

            BaseImagePath = @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Free-End-End-Outer-Inner\";
            BaseImageName = "EndConnectionTree_Tab4";
            // Sets EndConnectionTree_Tab4_2D.png and _3D.png as the resting images, under a folder
            // that may be rewritten for floor or steel tools.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
            try
            {

            }
            catch { }
        }
    }
}
