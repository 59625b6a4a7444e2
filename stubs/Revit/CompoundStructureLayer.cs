// Stand-in for Autodesk.Revit.DB.CompoundStructureLayer (Revit API): one layer of a wall, floor or roof type.
namespace Autodesk.Revit.DB
{
    public class CompoundStructureLayer
    {
        public double Width { get; set; }
    }
}
