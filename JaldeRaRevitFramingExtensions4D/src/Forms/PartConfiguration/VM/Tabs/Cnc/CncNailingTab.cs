/*
 * Defines the CNC nailing tab, which has a fixed tag and takes both its tab caption and its
 * group-box caption from one localization key.
 */
using JaldeRa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using JaldeRa.Revit.FramingExtensions4D.Classes.Utils;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class CncNailingTab : MouseMoveChangeImageTabBase
    {
        public CncNailingTab()
        {
            TAG = "CncNailingTab";
            // Both captions are read from the same key with an empty default text, and the tab
            // uses the CNC_Nailing_Tab1 images.
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            BaseImagePath =
                "pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            SetDefaultImages();
        }
    }
}
