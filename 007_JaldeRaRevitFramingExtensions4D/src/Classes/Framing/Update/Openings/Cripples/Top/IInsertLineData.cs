namespace JaldeRa.Revit.FramingExtensions4D.Classes.Framing.Update.Openings.Cripples.Top
{
    /// <summary>
    /// The line along which an element is inserted.
    /// </summary>
    public interface IInsertLineData
    {
        Autodesk.Revit.DB.Line InsertLine { get; set; }

        /// <summary>
        /// A copy whose line is moved by the transform.
        /// </summary>
        IInsertLineData Transform(Autodesk.Revit.DB.Transform t);
    }
}
