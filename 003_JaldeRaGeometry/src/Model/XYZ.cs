namespace JaldeRa.Geometry.Model
{
    /// <summary>
    /// A point of the geometry library's own model.
    /// </summary>
    public class XYZ
    {
    }
}
