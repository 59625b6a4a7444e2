/*
 * Defines the nailers marking tab with a fixed tag, a localized caption whose default text is
 * "Position Marking", and its own NailersMarking_Tab images.
 */
using JaldeRa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using JaldeRa.Revit.FramingExtensions4D.Classes.Utils;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase
    {
        public NailersMarkingConfigTabProvider()
        {
            // The TAG value differs from the class name: it ends in Tab rather than TabProvider. A
            // lookup by TAG therefore has to use the string set here.
            TAG = "NailersMarkingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString(
                "globalCaptionNailersMarking", "Position Marking");
            BaseImagePath =
                "pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "NailersMarking_Tab";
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
