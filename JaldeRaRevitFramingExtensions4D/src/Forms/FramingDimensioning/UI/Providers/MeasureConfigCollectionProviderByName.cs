using System.Collections.Generic;
using System.Linq;
using JaldeRa.Common.ValueProviders.Interfaces;
using JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ModelWrappers;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Providers
{
    /// <summary>
    /// Picks, from a collection of measure configurations, the one with the given name; null when
    /// none has it.
    /// </summary>
    public class MeasureConfigCollectionProviderByName : IValueProvider<IEnumerable<MeasureConfigurationWrapper>, MeasureConfigurationWrapper>
    {
        private readonly string _name;

        public MeasureConfigCollectionProviderByName(string name)
        {
            _name = name;
        }

        public MeasureConfigurationWrapper Provide(IEnumerable<MeasureConfigurationWrapper> configurations)
        {
            return configurations.FirstOrDefault(configuration => configuration.Name == _name);
        }
    }
}
