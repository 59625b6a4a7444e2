// Stand-in for Autodesk.Revit.DB.Dimension (Revit API): a dimension along a line, measuring the
// points its references resolve to. One measured span is a single dimension (Origin and Value);
// more spans make a multi-segment one (Segments).
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class Dimension : Element
    {
        /// <summary>Makes the dimension on the line through the measured points, given in order.</summary>
        public Dimension(Document document, Line curve, IList<XYZ> points) : base(document)
        {
            Curve = curve;
            for (int i = 1; i < points.Count; i++)
            {
                XYZ start = points[i - 1], end = points[i];
                Segments.Add(new DimensionSegment((start + end) * 0.5, start.DistanceTo(end)));
            }
            if (Segments.Count == 1)
            {
                Origin = Segments[0].Origin;
                Value = Segments[0].Value;
                Segments.Clear();
            }
        }

        public Curve Curve { get; }

        public XYZ Origin { get; }

        public double? Value { get; }

        public int NumberOfSegments => Segments.Count;

        public DimensionSegmentArray Segments { get; } = new DimensionSegmentArray();
    }
}
