namespace JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.Opening
{
    /// <summary>
    /// An opening in a frame.
    /// </summary>
    public class FrameOpening
    {
    }
}
