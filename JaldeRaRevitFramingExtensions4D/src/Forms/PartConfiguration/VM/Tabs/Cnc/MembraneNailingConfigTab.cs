/*
 * Defines the membrane nailing tab with a fixed tag, a caption looked up by key with "Membrane
 * Nailing" as its default text, and the MembraneNailing_Tab images.
 */
using JaldeRa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using JaldeRa.Revit.FramingExtensions4D.Classes.Utils;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public MembraneNailingConfigTab()
        {
            // The CLT panels, details and studs marking providers reuse this MembraneNailing_Tab
            // image name under their own tags.
            TAG = "MembraneNailingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString(
                "globalCaptionMembraneNailing", "Membrane Nailing");
            BaseImagePath =
                "pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "MembraneNailing_Tab";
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
