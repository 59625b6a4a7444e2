/*
 * Defines the pads nailing tab with a fixed tag, a caption looked up by key with "Pads" as its
 * default text, and the PadsNailing_Tab images.
 */
using JaldeRa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using JaldeRa.Revit.FramingExtensions4D.Classes.Utils;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class PadsNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public PadsNailingConfigTab()
        {
            // Here the image folder is assigned before the caption, but every property is still
            // set before SetDefaultImages runs.
            TAG = "PadsNailingConfigTab";
            BaseImagePath =
                "pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            DisplayName = FramingLocalizationUtils.GetString(
                "globalCaptionPadsConfigTab", "Pads");
            BaseImageName = "PadsNailing_Tab";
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
