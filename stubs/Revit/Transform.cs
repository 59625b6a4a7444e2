// Stand-in for Autodesk.Revit.DB.Transform (Revit API): a move of points in model space.
namespace Autodesk.Revit.DB
{
    public class Transform
    {
        private readonly XYZ _translation;

        private Transform(XYZ translation)
        {
            _translation = translation;
        }

        public static Transform CreateTranslation(XYZ vector) => new Transform(vector);

        public XYZ OfPoint(XYZ point) => point + _translation;
    }
}
