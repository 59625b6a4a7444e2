namespace JaldeRa.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter
{
    /// <summary>
    /// Miters the plates of a frame where they meet.
    /// </summary>
    public interface IPlatesMiter
    {
    }
}
