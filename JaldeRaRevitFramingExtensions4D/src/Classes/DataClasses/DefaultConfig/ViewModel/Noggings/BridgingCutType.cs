namespace JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>
    /// Side towards which a nogging end is cut.
    /// </summary>
    public enum BridgingCutType
    {
        None,
        Left,
        Right
    }
}
