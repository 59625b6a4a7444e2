using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace JaldeRa.ElementUtils.CutUtils
{
    public static class CutUtils
    {
        /// <summary>
        /// Removes every cut between the beam and the other beams, whichever of the two cuts the
        /// other. Returns true when at least one cut was removed.
        /// </summary>
        public static bool UnCutBeamsWithEachOther<T>(T beam, IEnumerable<T> otherBeams)
            where T : Element
        {
            var removed = false;
            foreach (var other in otherBeams)
            {
                if (other != null && !other.Id.Equals(beam.Id)
                    && SolidSolidCutUtils.CutExistsBetweenElements(beam, other, out _))
                {
                    SolidSolidCutUtils.RemoveCutBetweenSolids(beam.Document, beam, other);
                    removed = true;
                }
            }

            return removed;
        }
    }
}
