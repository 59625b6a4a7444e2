namespace JaldeRa.Geometry.Model
{
    /// <summary>
    /// A rectangle in model space.
    /// </summary>
    public class Rectangle3D
    {
    }
}
