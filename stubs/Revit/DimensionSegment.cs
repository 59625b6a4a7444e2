// Stand-in for Autodesk.Revit.DB.DimensionSegment (Revit API): one segment of a multi-segment
// dimension: its middle point and its length.
namespace Autodesk.Revit.DB
{
    public class DimensionSegment
    {
        internal DimensionSegment(XYZ origin, double value)
        {
            Origin = origin;
            Value = value;
        }

        public XYZ Origin { get; }

        public double? Value { get; }
    }
}
