namespace JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// A beam of a frame.
    /// </summary>
    public class FramingBeam
    {
    }
}
