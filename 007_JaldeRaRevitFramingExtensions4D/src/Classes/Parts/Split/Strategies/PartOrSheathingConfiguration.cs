namespace JaldeRa.Revit.FramingExtensions4D.Classes.Parts.Split.Strategies
{
    /// <summary>
    /// The configurations a split works with: a PartConfigurationVM for parts (paneling) and a
    /// SheathingConfigurationVM for sheathing. Dynamic, so that a repository generic in the
    /// configuration type takes the one it edits as it is.
    /// </summary>
    public class PartOrSheathingConfiguration
    {
        public dynamic PanelingConfiguration { get; set; }

        public dynamic SheathingConfiguration { get; set; }
    }
}
