// Stand-in for Autodesk.Revit.DB.Curve (Revit API): a bounded curve with two end points.
namespace Autodesk.Revit.DB
{
    public abstract class Curve
    {
        protected Curve(XYZ start, XYZ end)
        {
            Start = start;
            End = end;
        }

        internal XYZ Start { get; }

        internal XYZ End { get; }

        /// <summary>A copy of the curve, of the same kind.</summary>
        public Curve Clone() => (Curve)MemberwiseClone();

        public XYZ GetEndPoint(int index)
        {
            switch (index)
            {
                case 0: return Start;
                case 1: return End;
                default: throw new System.ArgumentOutOfRangeException(nameof(index));
            }
        }
    }
}
