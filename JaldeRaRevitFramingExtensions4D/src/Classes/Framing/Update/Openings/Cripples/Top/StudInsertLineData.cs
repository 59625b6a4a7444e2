/*
 * Holds just a stud's insert line and its move-on-intersect flag, and Transform returns a new
 * instance whose line is moved by a Revit transform while the flag is kept.
 */
namespace JaldeRa.Revit.FramingExtensions4D.Classes.Framing.Update.Openings.Cripples.Top
{
    public class StudInsertLineData : IInsertLineData
    {
        // Required parameters
        public Autodesk.Revit.DB.Line InsertLine { get; set; }

        // Optional parameters
        public bool ElementIsMovedWhenIntersectsWithOtherElement { get; set; }

        // Constructor with optional parameters
        public StudInsertLineData(
            Autodesk.Revit.DB.Line insertLine,
            bool elementIsMovedWhenIntersectsWithOtherElement = false)
        {
            InsertLine = insertLine;
            ElementIsMovedWhenIntersectsWithOtherElement = elementIsMovedWhenIntersectsWithOtherElement;
        }

        public IInsertLineData Transform(Autodesk.Revit.DB.Transform t)
        {
            // A new object is built and this one is left unchanged; the as cast gives null if the
            // transformed curve is not a Line.
            return new StudInsertLineData(InsertLine.CreateTransformed(t) as Autodesk.Revit.DB.Line, ElementIsMovedWhenIntersectsWithOtherElement);
        }
    }
}
