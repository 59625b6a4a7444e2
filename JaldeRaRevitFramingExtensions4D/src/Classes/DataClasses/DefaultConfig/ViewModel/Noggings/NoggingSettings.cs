using JaldeRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>
    /// Settings of a nogging: the block it is made of.
    /// </summary>
    public class NoggingSettings
    {
        public CustomConnectionBase Block { get; set; }
    }
}
