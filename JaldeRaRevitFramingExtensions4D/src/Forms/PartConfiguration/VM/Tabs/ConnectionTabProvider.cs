/*
 * Defines the tree tab for T-connection inner sheathing, sharing the PartConnectionSettingsTab tag
 * with the L and free-end tabs.
 */
using System.Text;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class ConnectionTabProvider : MouseMoveChangeImageTabBase
    {
        public ConnectionTabProvider() : base()
        {
            base.TAG = "PartConnectionSettingsTab";
            base.DisplayName = Ac.Mui.Localization.GetString("globalCaptionTConnectionInnerSheating");
           
            BaseImagePath = @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\T\";
            BaseImageName = "TConnectionTree_Tab1";
            // Must come after the image fields are set, because it builds
            // TConnectionTree_Tab1_2D.png and _3D.png from them.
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
