using Autodesk.Revit.DB;
using JaldeRa.CompoundStructureExtensions.Classes;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.Utils.WallJoinAnalysis
{
    /// <summary>
    /// A layer of a joined wall as seen from the frame's datum plane.
    /// </summary>
    public interface IConnectingLayerInfo
    {
        Curve LayerCurve { get; }
        double Width { get; }
        XYZ GetIntersection(Curve curve);
        XYZ Project(XYZ point);
        CompoundStructureLayerInfo GetLayer();
    }
}
