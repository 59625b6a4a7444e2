using System.Text;
using JaldeRa.Revit.FramingExtensions4D.Classes.Utils;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared
{
    public class SplitSettingsTabProvider : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Special layout tab. Its caption falls back to "Special Layout" when no translation
        /// exists.
        /// </summary>
        public SplitSettingsTabProvider() : base()
        {
            base.TAG = "SplitSettingsTab";
            base.DisplayName = FramingLocalizationUtils.GetString( "globalCaptionSpecialLayout", "Special Layout" );

            // This uses the same images as the outer additional-opening-offset tab.
            BaseImagePath = @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";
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
