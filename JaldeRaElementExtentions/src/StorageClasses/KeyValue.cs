namespace JaldeRa.ElementExtentions.StorageClasses
{
    /// <summary>
    /// A key and value entry stored with an element.
    /// </summary>
    public class KeyValue
    {
    }
}
