/*
 * Treats a housing cut as a kind of seat cut and decides whether it matches another cut. AreEqual
 * first compares placement fields with tolerant comparisons, then requires this cut's sizes to be
 * at least the other's, and finally accepts angles that are equal or opposite.
 */
using JaldeRa.Geometry;
using JaldeRa.GeometryAnalyzer.Models;
using JaldeRa.GeometryAnalyzer.Utils;
using JaldeRa.Utilities;

namespace JaldeRa.GeometryAnalyzer.GeometryParsers.CutParsing.CutTypes
{
    public class HousingCut : SeatCut
    {
        public HousingCut(CutInfo cutInfo) : base(cutInfo) { }

        public override string ToString()
        {
            return CutData.Type.ToString();
        }

        public override bool AreEqual(ICut other)
        {
            if ((other is HousingCut) || (other is SeatCut))
            {
                // Every HousingCut is also a SeatCut, so this cast succeeds for both accepted
                // kinds.
                var cut = other as SeatCut;
                var doCutsPass =
                        Position == cut.Position &&
                        Type == cut.Type &&
                        InsertionPoint.IsTwoPointsEqualByDoubleComparison(cut.InsertionPoint) &&
                        DepthPoint.IsTwoPointsEqualByDoubleComparison(cut.DepthPoint) &&
                        DistanceFromStart1.IsDoublesEqual(cut.DistanceFromStart1) &&
                        DistanceFromEnd1.IsDoublesEqual(cut.DistanceFromEnd1) &&
                        DistanceFromReferenceSide.IsDoublesEqual(cut.DistanceFromReferenceSide) &&
                        Bevel.IsDoublesEqual(cut.Bevel) &&
                        RotationAngle.IsDoublesEqual(cut.RotationAngle);

                if (doCutsPass)
                {
                    // The size check is one-sided: a larger cut matches a smaller one but not the
                    // reverse, so swapping the two cuts can change the result.
                    var doSizesPass =
                        CutWidth.IsMoreOrEqual(cut.CutWidth) &&
                                  CutLenght.IsMoreOrEqual(cut.CutLenght) &&
                                  CutDepth.IsMoreOrEqual(cut.CutDepth);
                    if (doSizesPass)
                        return Angle.IsAngleDifference0Or180(cut.Angle);
                }
            }
            return false;
        }
    }
}
