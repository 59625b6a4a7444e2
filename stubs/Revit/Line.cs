// Stand-in for Autodesk.Revit.DB.Line (Revit API): a straight bounded curve.
namespace Autodesk.Revit.DB
{
    public class Line : Curve
    {
        private Line(XYZ start, XYZ end) : base(start, end) { }

        /// <summary>The unit vector from the start to the end.</summary>
        public XYZ Direction => (End - Start).Normalize();

        public static Line CreateBound(XYZ start, XYZ end)
        {
            if (start.IsAlmostEqualTo(end))
            {
                throw new System.ArgumentException("The points are too close to make a line.");
            }

            return new Line(start, end);
        }
    }
}
