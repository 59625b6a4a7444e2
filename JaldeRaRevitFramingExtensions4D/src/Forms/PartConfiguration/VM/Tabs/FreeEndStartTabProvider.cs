/*
 * Defines the tree tab for free end connections of sheathing; unlike its neighbours, it reads the
 * caption through FramingLocalizationUtils with an empty second argument.
 */
using System.Text;
using JaldeRa.Revit.FramingExtensions4D.Classes.Utils;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class FreeEndStartTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndStartTabProvider() : base()
        {
            base.TAG = "PartConnectionSettingsTab";
            base.DisplayName =   FramingLocalizationUtils.GetString("globalCaptionFreeEndConnectionSheathing", "");

            BaseImagePath = @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Free-End-Outer-Inner\";
            BaseImageName = "EndConnectionTree_Tab3";
            // The resting images are EndConnectionTree_Tab3_2D.png and _3D.png; hovering a group
            // swaps in keyed variants.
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
