using Autodesk.Revit.DB;
using JaldeRa.Utilities;

namespace JaldeRa.GeometryAnalyzer.Utils
{
    public static class PointComparisonUtils
    {
        /// <summary>
        /// Points are equal when each coordinate is, within DoubleUtilities' tolerance.
        /// </summary>
        public static bool IsTwoPointsEqualByDoubleComparison(this XYZ point, XYZ other)
        {
            return point.X.IsDoublesEqual(other.X) && point.Y.IsDoublesEqual(other.Y) && point.Z.IsDoublesEqual(other.Z);
        }
    }
}
