using JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.AdditionalElement
{
    /// <summary>
    /// Settings an additional element is created from.
    /// </summary>
    public class AdditionalElementCreateData
    {
        public NoggingSettings NoggingSettings { get; set; } = new NoggingSettings();
    }
}
