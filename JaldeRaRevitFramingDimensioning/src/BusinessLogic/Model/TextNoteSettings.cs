using JaldeRa.Common.Model;

namespace JaldeRa.Revit.FramingDimensioning.BusinessLogic.Model
{
    /// <summary>
    /// The label written beside a dimension: the parameter whose value it shows.
    /// </summary>
    public class TextNoteSettings
    {
        public DisplayModel Parameter { get; set; }
    }
}
