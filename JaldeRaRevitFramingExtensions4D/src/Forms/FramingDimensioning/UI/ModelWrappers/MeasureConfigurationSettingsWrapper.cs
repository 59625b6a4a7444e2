using JaldeRa.Revit.FramingDimensioning.BusinessLogic.Model;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ModelWrappers
{
    /// <summary>
    /// A configuration's settings as the dimensioning windows edit them.
    /// </summary>
    public class MeasureConfigurationSettingsWrapper
    {
        public MeasureConfigurationSettingsWrapper(MeasureConfigurationSettings model)
        {
            TotalMeasureDetails = new TotalMeasureDetailsWrapper(model.TotalMeasureDetails);
        }

        public TotalMeasureDetailsWrapper TotalMeasureDetails { get; }
    }
}
