namespace JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>
    /// Kind of nogging a block screen model edits.
    /// </summary>
    public enum TypeOfNogging
    {
        RegularBlock
    }
}
