/*
 * Defines the outer-sheathing tab for additional opening offsets; it pairs with the inner tab
 * under the same AdditionalOpeningOffsetTab tag.
 */
using System.Text;
using JaldeRa.Revit.FramingExtensions4D.Classes.Utils;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class AdditionalOpeningOffsetOutterTabProvider : MouseMoveChangeImageTabBase
    {
        public AdditionalOpeningOffsetOutterTabProvider() : base()
        {
            base.TAG = "AdditionalOpeningOffsetTab";
            base.DisplayName = FramingLocalizationUtils.GetString( "globalCaptionOuterSheating", "" );

            BaseImagePath = @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            // Uses Sheathing_LayoutTree_Tab2, the same image set as the special layout tab, for
            // its resting _2D.png and _3D.png.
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
