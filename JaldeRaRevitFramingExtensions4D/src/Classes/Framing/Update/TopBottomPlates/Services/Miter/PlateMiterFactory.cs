/*
 * Builds the IPlatesMiter used for a frame's plates of a given plate type, handing both inputs to
 * a SlopedNonSlopedMixedMiter.
 */
using JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses;
using JaldeRa.Revit.FramingExtensions4D.Classes.Mark;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter
{
    public static class PlateMiterFactory
    {
        public static IPlatesMiter Create(TotalFrame frame, StudType plateType)
        {
            // Neither argument is inspected here, so every call returns a new
            // SlopedNonSlopedMixedMiter.
            return new SlopedNonSlopedMixedMiter(frame, plateType);
        }
    }
}
