/*
 * Defines a second element identification tab whose tag, caption and images match
 * ElementIdNameConfigTab, with AdvancedConfigVM as the settings type of its refresh method.
 */
using JaldeRa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using JaldeRa.Revit.FramingExtensions4D.Classes.Utils;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementNamingConfigTab()
        {
            // The tag string is "ElementIdNameConfigTab", not this class's own name, so both
            // classes carry the same TAG value.
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString(
                "globalCaptionElementIdentification", "Element Identification");
            BaseImagePath =
                "pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";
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
