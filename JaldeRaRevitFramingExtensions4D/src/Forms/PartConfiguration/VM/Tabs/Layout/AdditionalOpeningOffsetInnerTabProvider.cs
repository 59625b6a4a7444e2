/*
 * Defines the inner-sheathing tab for additional opening offsets, tagged
 * AdditionalOpeningOffsetTab and captioned through FramingLocalizationUtils.
 */
using System.Text;
using JaldeRa.Revit.FramingExtensions4D.Classes.Utils;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class AdditionalOpeningOffsetInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public AdditionalOpeningOffsetInnerTabProvider() : base()
        {
            base.TAG = "AdditionalOpeningOffsetTab";
            base.DisplayName = FramingLocalizationUtils.GetString( "globalCaptionInnerSheating", "" );

            BaseImagePath = @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";
            // Shares Sheathing_LayoutTree_Tab1 with the division profile inner tab, so both show
            // the same resting images, _2D.png and _3D.png.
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
