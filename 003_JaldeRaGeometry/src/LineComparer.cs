using System.Collections.Generic;

using Autodesk.Revit.DB;

namespace JaldeRa.Geometry
{
         /// <summary>
         /// Equality is decided by LineUtils.AreLinesEqual; hashes must agree for every pair it
         /// calls equal, or hashed lookups miss matches.
         /// </summary>
         public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        public int GetHashCode(Line obj)
        {
            int ret;
            try
            {
                // Hash comes from both endpoints' text, so reversed endpoints give different text.
                ret =
                    (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString())
                    .GetHashCode();
            }
            catch
            {
                // Falls back to the instance hash when endpoints cannot be read.
                ret = obj.GetHashCode();
            }

            return ret;
        }
    }
}
