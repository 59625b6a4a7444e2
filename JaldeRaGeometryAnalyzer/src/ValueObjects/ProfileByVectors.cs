namespace JaldeRa.GeometryAnalyzer.ValueObjects
{
    /// <summary>
    /// A profile outline given by vectors.
    /// </summary>
    public class ProfileByVectors
    {
    }
}
