/*
 * Describes a details marking tab with a caller-chosen tag and caption and the membrane-nailing
 * image set.
 */
using JaldeRa.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class DetailsMarkingConfigTabProvider : MouseMoveChangeImageTabBase
    {
        public DetailsMarkingConfigTabProvider(string tagName, string displayName)
        {
            // The tag and caption are stored as passed. The image is the same MembraneNailing_Tab
            // set used by MembraneNailingConfigTab and by the CLT panels and studs marking
            // providers.
            TAG = tagName;
            DisplayName = displayName;
            BaseImagePath =
                "pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "MembraneNailing_Tab";
            SetDefaultImages();
        }

        #region Methods

        public void RefreshTabImages(MarkingConfigVM settings)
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
