namespace JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.Opening
{
    /// <summary>
    /// Openings of a frame joined into one.
    /// </summary>
    public class JoinedFrameOpening
    {
    }
}
