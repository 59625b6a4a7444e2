namespace JaldeRa.Revit.FramingExtensions4D.Classes.Mark
{
    /// <summary>
    /// Kind of a framing member.
    /// </summary>
    public enum StudType
    {
        INVALID = -1,
        Nogging
    }
}
