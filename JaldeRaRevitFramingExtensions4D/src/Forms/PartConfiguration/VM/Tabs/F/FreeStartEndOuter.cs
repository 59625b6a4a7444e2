/*
 * Defines the tree tab for start-end connections of outer sheathing; it differs from the inner tab
 * only in caption and image set.
 */
using System.Text;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeStartEndOuter : MouseMoveChangeImageTabBase
    {
        public FreeStartEndOuter() : base()
        {
            base.TAG = "PartConnectionSettingsTab";
            base.DisplayName = Ac.Mui.Localization.GetString( "globalCaptionStartEndConnectionOuterSheathing" );

            BaseImagePath = @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Start-End-Connection-Outer\";
            BaseImageName = "EndConnectionTree_Tab2";
            // Builds the resting images EndConnectionTree_Tab2_2D.png and _3D.png from the fields
            // set just above.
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
