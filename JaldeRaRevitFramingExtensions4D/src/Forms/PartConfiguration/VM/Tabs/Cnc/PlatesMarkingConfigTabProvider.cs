/*
 * Describes a plates marking tab with a caller-chosen tag and caption and the CNC_Mark_Tab image
 * set.
 */
using JaldeRa.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class PlatesMarkingConfigTabProvider : MouseMoveChangeImageTabBase
    {
        public PlatesMarkingConfigTabProvider(string tagName, string displayName)
        {
            // The tag and caption are taken as passed; the image setup is identical to the frame
            // and module marking providers.
            TAG = tagName;
            DisplayName = displayName;
            BaseImagePath =
                "pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";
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
