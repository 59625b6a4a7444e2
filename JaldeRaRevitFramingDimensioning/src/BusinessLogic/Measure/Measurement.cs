namespace JaldeRa.Revit.FramingDimensioning.BusinessLogic.Measure
{
    /// <summary>
    /// One measurement of a wall, dimensioned as one dimension line.
    /// </summary>
    public class Measurement
    {
    }
}
