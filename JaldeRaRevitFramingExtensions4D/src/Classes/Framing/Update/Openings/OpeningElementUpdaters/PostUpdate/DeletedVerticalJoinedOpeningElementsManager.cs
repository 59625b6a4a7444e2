using JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.Opening;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.Framing.Update.Openings.OpeningElementUpdaters.PostUpdate
{
    /// <summary>
    /// The manager that the factory builds for the deleted vertical members of joined openings.
    /// </summary>
    public class DeletedVerticalJoinedOpeningElementsManager : IDeletedVerticalOpeningElementsManager
    {
        public DeletedVerticalJoinedOpeningElementsManager(WallFramingManager frameManager, JoinedFrameOpening opening)
        {
        }
    }
}
