using Autodesk.Revit.DB;

namespace JaldeRa.Geometry
{
    public static class CurveUtils
    {
        /// <summary>
        /// The line's start (0) or end (1) point.
        /// </summary>
        public static XYZ GetEndPoint(Line line, int index)
        {
            return line.GetEndPoint(index);
        }
    }
}
