using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace JaldeRa.ElementExtentions
{
    public static class DimensionExtentions
    {
        /// <summary>
        /// Whether the dimension's two outermost points lie nearer the first plane than the second.
        /// With eachPoint both of them must be nearer; otherwise their distances are summed.
        /// </summary>
        public static bool IsMostExtremeDimensionPointsCloserToFirstPlane(this Dimension dimension, Plane firstPlane, Plane secondPlane, bool eachPoint)
        {
            List<XYZ> points = GetMostExtremeDimensionPoints(dimension);

            if (eachPoint)
            {
                return points.All(p => DistanceTo(firstPlane, p) < DistanceTo(secondPlane, p));
            }

            return points.Sum(p => DistanceTo(firstPlane, p)) < points.Sum(p => DistanceTo(secondPlane, p));
        }

        /// <summary>
        /// The first and the last of the measured points along the dimension's line.
        /// </summary>
        private static List<XYZ> GetMostExtremeDimensionPoints(Dimension dimension)
        {
            XYZ direction = ((Line)dimension.Curve).Direction;
            var points = new List<XYZ>();

            if (dimension.NumberOfSegments == 0)
            {
                AddEnds(points, dimension.Origin, dimension.Value.Value, direction);
            }
            else
            {
                foreach (DimensionSegment segment in dimension.Segments)
                {
                    AddEnds(points, segment.Origin, segment.Value.Value, direction);
                }
            }

            List<XYZ> ordered = points.OrderBy(p => p.DotProduct(direction)).ToList();
            return new List<XYZ> { ordered.First(), ordered.Last() };
        }

        private static void AddEnds(List<XYZ> points, XYZ origin, double value, XYZ direction)
        {
            points.Add(origin - direction * (value / 2));
            points.Add(origin + direction * (value / 2));
        }

        private static double DistanceTo(Plane plane, XYZ point)
        {
            return Math.Abs(plane.Normal.DotProduct(point - plane.Origin));
        }
    }
}
