namespace JaldeRa.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations
{
    /// <summary>
    /// The side a vertical dimension goes on.
    /// </summary>
    public enum VerticalDirection
    {
        Bottom,
        Top
    }
}
