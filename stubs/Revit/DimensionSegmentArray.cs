// Stand-in for Autodesk.Revit.DB.DimensionSegmentArray (Revit API): the segments of a dimension.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class DimensionSegmentArray : List<DimensionSegment>
    {
    }
}
