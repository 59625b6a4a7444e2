/*
 * Defines the tree tab for outer sheathing at an inner L corner, tagged PartConnectionSettingsTab.
 */
using System.Text;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public LInnerCornerOuterTabProvider() : base()
        {
            base.TAG = "PartConnectionSettingsTab";
            base.DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerOuterSheating");

            BaseImagePath = @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\L\Inner-Corner-Outer-Sheating\";
            BaseImageName = "LConnectionTree_Tab4";
            // The resting images are LConnectionTree_Tab4_2D.png and _3D.png from the
            // Inner-Corner-Outer-Sheating folder, which GetBaseImagePath may redirect for floor or
            // steel tools.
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
