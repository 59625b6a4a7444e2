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

        internal XYZ Start { get; private set; }

        internal XYZ End { get; private set; }

        /// <summary>A copy of this curve moved by the transform.</summary>
        public Curve CreateTransformed(Transform transform)
        {
            var copy = (Curve)MemberwiseClone();
            copy.Start = transform.OfPoint(Start);
            copy.End = transform.OfPoint(End);
            return copy;
        }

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
