using Autodesk.Revit.DB;

namespace JaldeRa.CompoundStructureExtensions.Classes
{
    /// <summary>
    /// One layer of a compound structure with the curve along the layer's centre.
    /// </summary>
    public class CompoundStructureLayerInfo
    {
        public CompoundStructureLayerInfo(CompoundStructureLayer layer, Curve centerCurve)
        {
            Layer = layer;
            CenterCurve = centerCurve;
        }

        public CompoundStructureLayer Layer { get; }

        public Curve CenterCurve { get; }
    }
}
