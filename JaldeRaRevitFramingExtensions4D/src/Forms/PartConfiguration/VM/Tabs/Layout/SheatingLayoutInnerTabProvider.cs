/*
 * Defines the inner sheathing layout tab: the shared tag "SheathingLayoutTab", the inner sheathing
 * caption and the first layout-tree image from the SheathingLayout folder.
 */
using System.Text;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingLayoutInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingLayoutInnerTabProvider()
        {
            // The outer layout provider sets this same tag and differs in caption key and image,
            // with Tab1 here against Tab2 there.
            TAG = "SheathingLayoutTab";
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
