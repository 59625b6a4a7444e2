using Autodesk.Revit.DB;

namespace JaldeRa.Geometry.Extensions.Model
{
    /// <summary>
    /// The planes that bound an element on its sides.
    /// </summary>
    public class FourBoundingPlanes
    {
        public Plane Left { get; set; }

        public Plane Right { get; set; }
    }
}
