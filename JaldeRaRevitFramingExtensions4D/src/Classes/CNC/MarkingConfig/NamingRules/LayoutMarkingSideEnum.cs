namespace JaldeRa.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig.NamingRules
{
    /// <summary>
    /// Side of a member or wall on which layout marks are printed.
    /// </summary>
    public enum LayoutMarkingSideEnum
    {
        Outer,
        Inner
    }
}
