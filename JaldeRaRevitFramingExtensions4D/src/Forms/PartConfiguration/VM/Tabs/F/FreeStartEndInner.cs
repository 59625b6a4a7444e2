/*
 * Defines the tree tab for start-end connections of inner sheathing, tagged
 * PartConnectionSettingsTab like the other connection tabs.
 */
using System.Text;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeStartEndInner : MouseMoveChangeImageTabBase
    {
        public FreeStartEndInner() : base()
        {
            base.TAG = "PartConnectionSettingsTab";
            base.DisplayName = Ac.Mui.Localization.GetString( "globalCaptionStartEndConnectionInnerSheathing" );

            BaseImagePath = @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Start-End-Connection-Inner\";
            BaseImageName = "EndConnectionTree_Tab1";
            // Needs BaseImagePath and BaseImageName already set; it builds
            // EndConnectionTree_Tab1_2D.png and _3D.png as the images shown when nothing is
            // hovered.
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
