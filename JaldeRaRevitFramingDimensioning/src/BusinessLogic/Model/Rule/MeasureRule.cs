using Autodesk.Revit.DB;

namespace JaldeRa.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    /// <summary>
    /// One rule of a measure configuration: what it dimensions, by category.
    /// </summary>
    public class MeasureRule
    {
        /// <summary>
        /// The id of the category of the elements the rule dimensions; -1 when none is chosen.
        /// </summary>
        public int CategoryId { get; set; } = (int)BuiltInCategory.INVALID;
    }
}
