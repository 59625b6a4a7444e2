using Autodesk.Revit.DB;

namespace JaldeRa.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Lines are equal when their end points coincide, in either order.
        /// </summary>
        public static bool AreLinesEqual(Line first, Line second)
        {
            XYZ a0 = first.GetEndPoint(0), a1 = first.GetEndPoint(1);
            XYZ b0 = second.GetEndPoint(0), b1 = second.GetEndPoint(1);
            return (a0.IsAlmostEqualTo(b0) && a1.IsAlmostEqualTo(b1))
                || (a0.IsAlmostEqualTo(b1) && a1.IsAlmostEqualTo(b0));
        }
    }
}
