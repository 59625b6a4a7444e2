namespace JaldeRa.Revit.FramingExtensions4D.Classes.Framing.Update.Cut.Cutters
{
    /// <summary>
    /// Cuts a beam with the beams at its ends.
    /// </summary>
    public interface ICutBeamsWithBeamEndCutter
    {
    }
}
