namespace JaldeRa.GeometryAnalyzer.Models
{
    /// <summary>
    /// The kind of a cut on an element.
    /// </summary>
    public enum CutType
    {
        Seat,
        Housing
    }
}
