namespace JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>
    /// End of a member from which an array of elements is laid out.
    /// </summary>
    public enum ArrayFromTopBottom
    {
        FromTop,
        FromBottom
    }
}
