namespace JaldeRa.Revit.FramingExtensions4D.Classes.Framing.Update.Openings.OpeningElementUpdaters.PostUpdate
{
    /// <summary>
    /// Handles the vertical members of an opening that were deleted.
    /// </summary>
    public interface IDeletedVerticalOpeningElementsManager
    {
    }
}
