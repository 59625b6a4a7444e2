namespace JaldeRa.WorkshopDrawings.Model
{
    /// <summary>
    /// Declares no members.
    /// </summary>
    public class DimensionInfo
    {
    }
}
