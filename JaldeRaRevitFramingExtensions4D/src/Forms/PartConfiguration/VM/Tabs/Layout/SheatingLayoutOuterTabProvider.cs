/*
 * Defines the outer sheathing layout tab. It shares the "SheathingLayoutTab" tag with the inner
 * provider but shows the outer caption and the second layout-tree image.
 */
using System.Text;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingLayoutOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingLayoutOuterTabProvider()
        {
            // The caption key and image name are also those of DivisionProfileOuterTabProvider,
            // which has a tag of its own.
            TAG = "SheathingLayoutTab";
            DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");
            BaseImagePath =
                "pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            SetDefaultImages();
        }

        #region Methods

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
            try
            {
            }
            catch
            {
            }
        }

        #endregion
    }
}
