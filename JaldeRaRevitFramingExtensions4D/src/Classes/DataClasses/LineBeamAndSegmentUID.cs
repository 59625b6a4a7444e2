using Autodesk.Revit.DB;
using JaldeRa.Revit.FramingExtensions4D.Classes.Mark;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// A beam with the segment line it lies on and the unique id of that segment.
    /// </summary>
    public class LineBeamAndSegmentUID
    {
        public LineBeamAndSegmentUID(Line segmentLine, string segmentUid, FamilyInstance segmentBeam, StudType typeOfStud)
        {
        }
    }
}
