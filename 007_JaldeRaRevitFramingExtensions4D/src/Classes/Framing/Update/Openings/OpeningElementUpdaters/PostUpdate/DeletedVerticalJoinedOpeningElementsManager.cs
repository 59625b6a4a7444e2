using JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.Opening;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.Framing.Update.Openings.OpeningElementUpdaters.PostUpdate
{
    /// <summary>
    /// Handles the deleted vertical members of joined openings.
    /// </summary>
    public class DeletedVerticalJoinedOpeningElementsManager : IDeletedVerticalOpeningElementsManager
    {
        private readonly WallFramingManager _frameManager;
        private readonly JoinedFrameOpening _opening;

        public DeletedVerticalJoinedOpeningElementsManager(WallFramingManager frameManager, JoinedFrameOpening opening)
        {
            _frameManager = frameManager;
            _opening = opening;
        }
    }
}
