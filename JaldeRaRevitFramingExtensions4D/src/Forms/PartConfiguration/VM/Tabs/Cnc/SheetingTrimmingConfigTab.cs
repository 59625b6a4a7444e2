/*
 * Defines the sheathing trimming tab with a fixed tag, a caption from the
 * globalCaptionSheetingTrimming key with "Sheathing Trimming" as its default text, and the
 * SheathingTrimming_Tab images.
 */
using JaldeRa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using JaldeRa.Revit.FramingExtensions4D.Classes.Utils;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class SheetingTrimmingConfigTab : MouseMoveChangeImageTabBase
    {
        public SheetingTrimmingConfigTab()
        {
            // The tag keeps the spelling "Sheeting" while the image name uses "Sheathing", so each
            // string is matched by its own spelling.
            TAG = "SheetingTrimmingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString(
                "globalCaptionSheetingTrimming", "Sheathing Trimming");
            BaseImagePath =
                "pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "SheathingTrimming_Tab";
            SetDefaultImages();
        }

        #region Methods

        public void RefreshTabImages(AdvancedConfigVM settings)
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
