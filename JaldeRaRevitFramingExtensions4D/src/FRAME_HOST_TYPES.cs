namespace JaldeRa.Revit.FramingExtensions4D
{
    /// <summary>
    /// The kind of host the framing tool works on.
    /// </summary>
    public enum FRAME_HOST_TYPES
    {
        WALL_FRAMING,
        FLOOR_FRAMING
    }
}
