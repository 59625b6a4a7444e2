/*
 * Defines the inner sheathing marking tab, with the "SheatingMarkTab" tag shared by the outer
 * marking provider, the inner caption and the first layout-tree image.
 */
using System.Text;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingMarkInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingMarkInnerTabProvider()
        {
            // The caption key and image are the same as in SheatingLayoutInnerTabProvider; the tag
            // is the only difference.
            TAG = "SheatingMarkTab";
            DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");
            BaseImagePath =
                    "pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";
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
