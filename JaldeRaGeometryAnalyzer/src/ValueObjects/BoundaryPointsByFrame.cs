namespace JaldeRa.GeometryAnalyzer.ValueObjects
{
    /// <summary>
    /// The corner points of an element in its frame.
    /// </summary>
    public class BoundaryPointsByFrame
    {
    }
}
