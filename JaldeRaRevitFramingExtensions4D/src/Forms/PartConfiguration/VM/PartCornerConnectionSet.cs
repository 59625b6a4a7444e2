namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// The L or V connection settings of a single-layer part: one for the outer and one for the
    /// inner corner.
    /// </summary>
    public class PartCornerConnectionSet
    {
        public PartConnectionSettings OuterCorner { get; set; } = new PartConnectionSettings();

        public PartConnectionSettings InnerCorner { get; set; } = new PartConnectionSettings();
    }
}
