namespace JaldeRa.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations
{
    /// <summary>
    /// The side a horizontal dimension goes on.
    /// </summary>
    public enum HorizontalDirection
    {
        Left,
        Right
    }
}
