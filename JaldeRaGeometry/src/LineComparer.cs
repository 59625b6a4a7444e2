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
            // Equal lines may be reversed or apart within tolerance, so no hash of the end points
            // agrees for every equal pair; one hash for all leaves the decision to Equals.
            return 0;
        }
    }
}
