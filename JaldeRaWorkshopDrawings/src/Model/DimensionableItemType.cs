namespace JaldeRa.WorkshopDrawings.Model
{
    /// <summary>
    /// Defines no named values.
    /// </summary>
    public enum DimensionableItemType
    {
    }
}
