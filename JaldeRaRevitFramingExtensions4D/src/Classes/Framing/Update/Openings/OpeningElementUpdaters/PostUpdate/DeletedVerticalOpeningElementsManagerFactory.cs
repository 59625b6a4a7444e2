/*
 * Builds the manager that handles deleted vertical opening elements for a wall framing manager,
 * picking the implementation by the kind of opening given.
 */
using JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.Opening;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.Framing.Update.Openings.OpeningElementUpdaters.PostUpdate
{
    public class DeletedVerticalOpeningElementsManagerFactory
    {
        public static IDeletedVerticalOpeningElementsManager Create(WallFramingManager frameManager,FrameOpening fOpening)
        {
            return new DeletedVerticalOpeningElementsManager(frameManager,fOpening);
        }

        /// <summary>
        /// The compiler chooses the overload from the argument's declared type, so that type
        /// decides which manager gets built.
        /// </summary>
        public static IDeletedVerticalOpeningElementsManager Create(WallFramingManager frameManager,JoinedFrameOpening jOpening)
        {
            return new DeletedVerticalJoinedOpeningElementsManager(frameManager,jOpening);
        }
    }
}
