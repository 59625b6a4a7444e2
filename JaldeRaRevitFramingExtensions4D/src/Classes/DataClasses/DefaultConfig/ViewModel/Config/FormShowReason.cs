namespace JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Config
{
    /// <summary>
    /// Why a settings form was opened.
    /// </summary>
    public enum FormShowReason
    {
        Create,
        Edit
    }
}
