// Stand-in for Autodesk.Revit.DB.XYZ (Revit API): a point or vector in model space, in feet.
namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }

        public double Y { get; }

        public double Z { get; }

        public double DistanceTo(XYZ other)
        {
            return (this - other).GetLength();
        }

        public double GetLength()
        {
            return System.Math.Sqrt(X * X + Y * Y + Z * Z);
        }

        public XYZ Normalize()
        {
            double length = GetLength();
            return new XYZ(X / length, Y / length, Z / length);
        }

        public XYZ CrossProduct(XYZ other)
        {
            return new XYZ(Y * other.Z - Z * other.Y, Z * other.X - X * other.Z, X * other.Y - Y * other.X);
        }

        public bool IsZeroLength()
        {
            return GetLength() < 1e-9;
        }

        public bool IsAlmostEqualTo(XYZ other)
        {
            return DistanceTo(other) < 1e-9;
        }

        public double DotProduct(XYZ other)
        {
            return X * other.X + Y * other.Y + Z * other.Z;
        }

        public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);

        public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);

        public static XYZ operator *(XYZ a, double value) => new XYZ(a.X * value, a.Y * value, a.Z * value);

        public override string ToString() => $"({X}, {Y}, {Z})";
    }
}
