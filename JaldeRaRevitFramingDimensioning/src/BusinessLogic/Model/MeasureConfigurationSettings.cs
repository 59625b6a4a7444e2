namespace JaldeRa.Revit.FramingDimensioning.BusinessLogic.Model
{
    /// <summary>
    /// The settings of a configuration that hold for all its rules.
    /// </summary>
    public class MeasureConfigurationSettings
    {
        public TotalMeasureDetails TotalMeasureDetails { get; set; } = new TotalMeasureDetails();
    }
}
