/*
 * Defines the exterior sheathing nailing tab. Its fixed tag is paired with a tab caption and a
 * group-box caption that the caller chooses by localization key and default text.
 */
using JaldeRa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using JaldeRa.Revit.FramingExtensions4D.Classes.Utils;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        public ExteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault,
            string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            // Each caption is looked up by the key passed in, together with its matching default
            // text, so one class can be shown under different captions. InteriorSheatingNailingTab
            // is built the same way with a different tag.
            TAG = "ExteriorSheatingNailingTab";
            DisplayName = FramingLocalizationUtils
                .GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils
                .GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath =
                "pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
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
