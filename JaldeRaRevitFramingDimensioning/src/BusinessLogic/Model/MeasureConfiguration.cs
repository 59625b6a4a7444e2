using System.Collections.Generic;
using JaldeRa.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

namespace JaldeRa.Revit.FramingDimensioning.BusinessLogic.Model
{
    /// <summary>
    /// A saved dimensioning configuration: its name and its rules.
    /// </summary>
    public class MeasureConfiguration
    {
        public string Name { get; set; }

        public List<MeasureRule> Rules { get; set; } = new List<MeasureRule>();
    }
}
