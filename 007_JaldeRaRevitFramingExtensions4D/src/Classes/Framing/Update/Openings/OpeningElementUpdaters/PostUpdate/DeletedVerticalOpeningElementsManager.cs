using JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.Opening;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.Framing.Update.Openings.OpeningElementUpdaters.PostUpdate
{
    /// <summary>
    /// Handles the deleted vertical members of a single opening.
    /// </summary>
    public class DeletedVerticalOpeningElementsManager : IDeletedVerticalOpeningElementsManager
    {
        private readonly WallFramingManager _frameManager;
        private readonly FrameOpening _opening;

        public DeletedVerticalOpeningElementsManager(WallFramingManager frameManager, FrameOpening opening)
        {
            _frameManager = frameManager;
            _opening = opening;
        }
    }
}
