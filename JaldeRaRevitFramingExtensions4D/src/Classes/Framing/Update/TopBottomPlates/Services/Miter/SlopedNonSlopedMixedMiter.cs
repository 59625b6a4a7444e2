using JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses;
using JaldeRa.Revit.FramingExtensions4D.Classes.Mark;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter
{
    /// <summary>
    /// The miter that the plate miter factory picks for plates of one type where sloped and level plates meet.
    /// </summary>
    public class SlopedNonSlopedMixedMiter : IPlatesMiter
    {
        public SlopedNonSlopedMixedMiter(TotalFrame frame, StudType plateType)
        {
        }
    }
}
