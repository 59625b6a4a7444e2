using JaldeRa.Common.Model;
using JaldeRa.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations;

namespace JaldeRa.Revit.FramingDimensioning.BusinessLogic.Model
{
    /// <summary>
    /// How the total (overall) dimensions are drawn: type, side and label, each way.
    /// </summary>
    public class TotalMeasureDetails
    {
        public DisplayModel HorizontalDimensionType { get; set; }

        public DisplayModel VerticalDimensionType { get; set; }

        public HorizontalDirection HorizontalSide { get; set; }

        public VerticalDirection VerticalSide { get; set; }

        public TextNoteSettings HorizontalTextNote { get; set; } = new TextNoteSettings();

        public TextNoteSettings VerticalTextNote { get; set; } = new TextNoteSettings();
    }
}
