namespace JaldeRa.GeometryAnalyzer.GeometryParsers.CutParsing.CutTypes
{
    /// <summary>
    /// A cut found on an element.
    /// </summary>
    public interface ICut
    {
    }
}
