namespace JaldeRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.ViewModel
{
    /// <summary>
    /// Screen model of one item of a custom join.
    /// </summary>
    public class ItemInJoinVm
    {
    }
}
