namespace JaldeRa.Revit.FramingExtensions4D.Classes.Framing.Update.Openings.Cripples.Top
{
    /// <summary>
    /// The line along which an element is inserted.
    /// </summary>
    public interface IInsertLineData
    {
    }
}
