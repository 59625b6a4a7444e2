namespace JaldeRa.ElementUtils.StorageClasses
{
    /// <summary>
    /// A point paired with the element found there.
    /// </summary>
    public class PointAndElement
    {
    }
}
