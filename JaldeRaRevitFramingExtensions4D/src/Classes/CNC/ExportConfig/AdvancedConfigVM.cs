namespace JaldeRa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// The advanced CNC export settings: nailing, trimming and marking of the elements.
    /// </summary>
    public class AdvancedConfigVM
    {
    }
}
