namespace JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// Switches of the framing tools.
    /// </summary>
    public class ToolsSettings
    {
        public bool EnableFormulasForWoodElements { get; set; }
    }
}
