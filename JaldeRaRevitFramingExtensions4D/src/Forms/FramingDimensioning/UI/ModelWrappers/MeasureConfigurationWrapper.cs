using JaldeRa.Revit.FramingDimensioning.BusinessLogic.Model;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ModelWrappers
{
    /// <summary>
    /// A measure configuration as the dimensioning windows show it.
    /// </summary>
    public class MeasureConfigurationWrapper
    {
        public MeasureConfigurationWrapper(MeasureConfiguration model)
        {
            Model = model;
        }

        public MeasureConfiguration Model { get; }

        public string Name => Model.Name;
    }
}
