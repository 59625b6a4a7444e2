/*
 * Holds the dimension priority settings, which start as a new object and so are never null by
 * default.
 */
using JaldeRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    public class SmartAssembliesSettingsVM
    {
        public DimensionPrioritiesVM DimesnionPrioritys { get; set; } = new DimensionPrioritiesVM();
    }
}
