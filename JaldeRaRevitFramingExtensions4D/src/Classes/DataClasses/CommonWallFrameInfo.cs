namespace JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// Settings shared by all frames of a configuration.
    /// </summary>
    public class CommonWallFrameInfo
    {
        public ToolsSettings ToolsSettings { get; set; } = new ToolsSettings();
    }
}
