/*
 * Checks that LineComparer treats a line, its reverse, and a line whose start is off by 1e-12 as
 * the same key in a HashSet, while a line to a different end is not.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using JaldeRa.Geometry;
using Xunit;

namespace JaldeRa.Tests
{
    public class Part003Tests
    {
        [Fact]
        public void LineComparer_FindsReversedAndNearlyEqualLinesInHashedLookups()
        {
            var comparer = new LineComparer();
            var line = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(10, 0, 0));
            var set = new HashSet<Line>(comparer) { line };

            Assert.Contains(Line.CreateBound(new XYZ(10, 0, 0), new XYZ(0, 0, 0)), set);
            // The start differs only by 1e-12. For a HashSet hit the hash codes must match as
            // well, so the hash must tolerate such a small difference.
            Assert.Contains(Line.CreateBound(new XYZ(1e-12, 0, 0), new XYZ(10, 0, 0)), set);
            Assert.DoesNotContain(Line.CreateBound(new XYZ(0, 0, 0), new XYZ(10, 1, 0)), set);
        }
    }
}
