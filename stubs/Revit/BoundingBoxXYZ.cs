// Stand-in for Autodesk.Revit.DB.BoundingBoxXYZ (Revit API): an axis-aligned box.
namespace Autodesk.Revit.DB
{
    public class BoundingBoxXYZ
    {
        public XYZ Min { get; set; }

        public XYZ Max { get; set; }
    }
}
