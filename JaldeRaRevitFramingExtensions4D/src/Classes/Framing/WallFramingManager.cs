namespace JaldeRa.Revit.FramingExtensions4D.Classes.Framing
{
    /// <summary>
    /// Manages the framing of a wall.
    /// </summary>
    public class WallFramingManager
    {
    }
}
