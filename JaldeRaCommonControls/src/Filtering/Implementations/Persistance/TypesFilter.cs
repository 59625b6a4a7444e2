namespace JaldeRa.CommonControls.Filtering.Implementations.Persistance
{
    /// <summary>
    /// The saved filter that limits which element types a screen offers.
    /// </summary>
    public class TypesFilter
    {
    }
}
