using Autodesk.Revit.DB;
using JaldeRa.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

namespace JaldeRa.Revit.FramingDimensioning.BusinessLogic.Factories
{
    public class DefaultMeasureConfigurationFactory
    {
        /// <summary>
        /// The category whose parameters a rule's labels offer: the rule's own, or walls, which
        /// the dimensioning measures, when there is no rule or it has no valid category.
        /// </summary>
        public static int GetCategoryForParametersWhenCategoryInvalid(MeasureRule rule)
        {
            if (rule == null || rule.CategoryId == (int)BuiltInCategory.INVALID)
            {
                return (int)BuiltInCategory.OST_Walls;
            }
            return rule.CategoryId;
        }
    }
}
