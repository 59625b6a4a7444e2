namespace JaldeRa.GeometryAnalyzer.Models
{
    /// <summary>
    /// Describes the cut a parser looks for.
    /// </summary>
    public class CutInfo
    {
        public CutType Type { get; set; }
    }
}
