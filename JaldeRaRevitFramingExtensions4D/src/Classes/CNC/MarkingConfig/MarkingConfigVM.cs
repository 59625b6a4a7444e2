namespace JaldeRa.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig
{
    /// <summary>
    /// The CNC marking settings of frames, studs, plates, modules, details and CLT panels.
    /// </summary>
    public class MarkingConfigVM
    {
    }
}
