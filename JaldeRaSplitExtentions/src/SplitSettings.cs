namespace JaldeRa.SplitExtentions
{
    /// <summary>
    /// The special layout of a part's split, edited on the split settings tab.
    /// </summary>
    public class SplitSettings
    {
    }
}
