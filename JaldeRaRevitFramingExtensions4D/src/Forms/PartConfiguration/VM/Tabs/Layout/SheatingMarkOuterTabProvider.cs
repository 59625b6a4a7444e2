/*
 * Defines the outer sheathing marking tab, tagged "SheatingMarkTab" like the inner one, with the
 * outer caption and the second layout-tree image.
 */
using System.Text;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingMarkOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingMarkOuterTabProvider()
        {
            // Apart from its tag, this setup equals SheatingLayoutOuterTabProvider and
            // DivisionProfileOuterTabProvider, down to the caption key and image name.
            TAG = "SheatingMarkTab";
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
