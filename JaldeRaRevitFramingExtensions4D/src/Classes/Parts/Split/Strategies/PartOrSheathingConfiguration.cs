using JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.Parts.Split.Strategies
{
    /// <summary>
    /// The configurations a split works with: one for parts (paneling) and one for sheathing.
    /// </summary>
    public class PartOrSheathingConfiguration
    {
        public PartConfigurationVM PanelingConfiguration { get; set; }

        public SheathingConfigurationVM SheathingConfiguration { get; set; }
    }
}
