using Autodesk.Revit.DB;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.Profile
{
    /// <summary>
    /// The plane a frame's profile is drawn in.
    /// </summary>
    public class FrameDatumPlane
    {
        private readonly XYZ _origin;
        private readonly XYZ _normal;

        public FrameDatumPlane(XYZ origin, XYZ normal)
        {
            _origin = origin;
            _normal = normal.Normalize();
        }

        /// <summary>
        /// Where the line through the curve's ends meets the plane; null when it runs parallel to
        /// the plane, or, unless extendCurve is set, when the meeting point lies beyond the curve's ends.
        /// </summary>
        public XYZ CurvePlaneIntersection(Curve curve, bool extendCurve)
        {
            var start = curve.GetEndPoint(0);
            var direction = curve.GetEndPoint(1) - start;
            var along = direction.DotProduct(_normal);
            if (System.Math.Abs(along) < 1e-9)
            {
                return null;
            }

            var t = (_origin - start).DotProduct(_normal) / along;
            if (!extendCurve && (t < 0 || t > 1))
            {
                return null;
            }

            return start + direction * t;
        }

        public XYZ PointProjectionOnPlane(XYZ point)
        {
            return point - _normal * (point - _origin).DotProduct(_normal);
        }
    }
}
