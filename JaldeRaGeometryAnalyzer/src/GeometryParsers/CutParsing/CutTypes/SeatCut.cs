using Autodesk.Revit.DB;
using JaldeRa.GeometryAnalyzer.Models;

namespace JaldeRa.GeometryAnalyzer.GeometryParsers.CutParsing.CutTypes
{
    /// <summary>
    /// A cut into a face of a beam, placed by its insertion and depth points, its distances from
    /// the beam's start, end and reference side, and sized by width, length and depth.
    /// </summary>
    public abstract class SeatCut : ICut
    {
        protected SeatCut(CutInfo cutInfo)
        {
            CutData = cutInfo;
        }

        public CutInfo CutData { get; }

        public CutType Type => CutData.Type;

        public int Position { get; set; }

        public XYZ InsertionPoint { get; set; }

        public XYZ DepthPoint { get; set; }

        public double DistanceFromStart1 { get; set; }

        public double DistanceFromEnd1 { get; set; }

        public double DistanceFromReferenceSide { get; set; }

        public double Bevel { get; set; }

        public double RotationAngle { get; set; }

        public double CutWidth { get; set; }

        public double CutLenght { get; set; }

        public double CutDepth { get; set; }

        /// <summary>
        /// In degrees.
        /// </summary>
        public double Angle { get; set; }

        public abstract bool AreEqual(ICut other);
    }
}
