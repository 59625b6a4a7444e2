/*
 * Defines the outer division profile tab, which uses the outer sheathing caption key with an empty
 * default text and the second layout-tree image from the SheathingLayout folder.
 */
using System.Text;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class DivisionProfileOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public DivisionProfileOuterTabProvider()
        {
            // Its caption key and image match SheatingLayoutOuterTabProvider; only the
            // "DivisionProfileTab" tag differs.
            TAG = "DivisionProfileTab";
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
                // ignored
            }
        }

        #endregion
    }
}
