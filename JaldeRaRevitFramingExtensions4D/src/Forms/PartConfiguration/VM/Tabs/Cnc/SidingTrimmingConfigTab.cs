/*
 * Defines the siding trimming tab with a fixed tag, a caption looked up by key with "Siding
 * Trimming" as its default text, and the SidingTrimming_Tab images.
 */
using JaldeRa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using JaldeRa.Revit.FramingExtensions4D.Classes.Utils;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class SidingTrimmingConfigTab : MouseMoveChangeImageTabBase
    {
        public SidingTrimmingConfigTab()
        {
            // It has the same layout as SheetingTrimmingConfigTab but keeps a separate tag,
            // caption key and image name for siding.
            TAG = "SidingTrimmingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString(
                "globalCaptionSidingTrimming", "Siding Trimming");
            BaseImagePath =
                "pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "SidingTrimming_Tab";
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
