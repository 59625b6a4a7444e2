/*
 * Defines the sheathing dimensions tab, whose TAG equals its image base name,
 * SheathingDimensionsTree_Tab1.
 */
using System.Text;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class SheatingDimensionsTabProvider: MouseMoveChangeImageTabBase
    {
        public SheatingDimensionsTabProvider() : base()
        {
            base.TAG = "SheathingDimensionsTree_Tab1";
            base.DisplayName = Ac.Mui.Localization.GetString("globalCaptionSheatingDimensions");
            BaseImagePath = @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheatingDimensions\";
            BaseImageName = "SheathingDimensionsTree_Tab1";
            // Builds the resting _2D.png and _3D.png images; if a SheetDimensions group with key 1
            // or 2 is passed on hover, the 2D image switches to _2D_1.png or _2D_2.png.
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
