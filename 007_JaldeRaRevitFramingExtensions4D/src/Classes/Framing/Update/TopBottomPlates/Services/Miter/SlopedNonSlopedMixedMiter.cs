using JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses;
using JaldeRa.Revit.FramingExtensions4D.Classes.Mark;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter
{
    /// <summary>
    /// Miters plates of a frame of one type, where sloped and level plates meet.
    /// </summary>
    public class SlopedNonSlopedMixedMiter : IPlatesMiter
    {
        private readonly TotalFrame _frame;
        private readonly StudType _plateType;

        public SlopedNonSlopedMixedMiter(TotalFrame frame, StudType plateType)
        {
            _frame = frame;
            _plateType = plateType;
        }
    }
}
