using JaldeRa.SplitExtentions;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// The split settings of a part. SplitS is null in a configuration saved without them.
    /// </summary>
    public class PartSplitSettings
    {
        public SplitSettings SplitS { get; set; }
    }
}
