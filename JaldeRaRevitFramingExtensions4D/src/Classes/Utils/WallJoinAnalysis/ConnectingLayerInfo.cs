/*
 * Pairs one compound-structure layer with a frame datum plane: the layer's width and center curve
 * are read once at construction, and intersection and projection queries are passed on to the
 * datum plane.
 */
using Autodesk.Revit.DB;
using JaldeRa.CompoundStructureExtensions.Classes;
using JaldeRa.Revit.FramingExtensions4D.Classes.Profile;

 namespace JaldeRa.Revit.FramingExtensions4D.Classes.Utils.WallJoinAnalysis
{
    public class ConnectingLayerInfo : IConnectingLayerInfo
    {
        private readonly CompoundStructureLayerInfo _layer;
        private readonly FrameDatumPlane _datumPlane;

        /// <summary>
        /// Get-only, so set only in the constructor from the layer's center curve.
        /// </summary>
        public Curve LayerCurve { get; }
        public double Width { get; }

        public ConnectingLayerInfo(CompoundStructureLayerInfo layer, FrameDatumPlane datumPlane)
        {
            _layer = layer;
            _datumPlane = datumPlane;

            Width = layer.Layer.Width;
            LayerCurve = layer.CenterCurve;
        }

        // определяет точку пересечения кривой с плоскостью сечения малого каркаса
        public XYZ GetIntersection(Curve curve)
        {
            // The boolean argument is always passed as true here, whatever the curve.
            return _datumPlane.CurvePlaneIntersection(curve, true);
        }

        // определяет точку проекции центра элемента на плоскость датума
        public XYZ Project(XYZ point)
        {
            return _datumPlane.PointProjectionOnPlane(point);
        }

        public CompoundStructureLayerInfo GetLayer()
        {
            // Returns the same layer object given to the constructor.
            return _layer;
        }
    }
}
