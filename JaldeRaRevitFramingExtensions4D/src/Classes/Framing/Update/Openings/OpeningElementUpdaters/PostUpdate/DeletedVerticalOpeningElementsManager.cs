using JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.Opening;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.Framing.Update.Openings.OpeningElementUpdaters.PostUpdate
{
    /// <summary>
    /// The manager that the factory builds for the deleted vertical members of a single opening.
    /// </summary>
    public class DeletedVerticalOpeningElementsManager : IDeletedVerticalOpeningElementsManager
    {
        public DeletedVerticalOpeningElementsManager(WallFramingManager frameManager, FrameOpening opening)
        {
        }
    }
}
