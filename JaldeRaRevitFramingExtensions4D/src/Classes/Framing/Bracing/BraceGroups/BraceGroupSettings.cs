namespace JaldeRa.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups
{
    /// <summary>
    /// Settings the brace groups of a frame are made with.
    /// </summary>
    public class BraceGroupSettings
    {
    }
}
