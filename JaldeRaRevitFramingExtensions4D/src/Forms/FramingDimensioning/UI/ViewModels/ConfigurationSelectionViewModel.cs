using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using JaldeRa.Common.ValueProviders.Interfaces;
using JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ModelWrappers;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// The measure configurations of the configuration editor and the one being edited.
    /// </summary>
    public class ConfigurationSelectionViewModel : ViewModelBaseForDetails
    {
        private IValueProvider<IEnumerable<MeasureConfigurationWrapper>, MeasureConfigurationWrapper> _initialConfigProvider;

        private MeasureConfigurationWrapper _selectedMeasureConfiguration;

        public ConfigurationSelectionViewModel(IEnumerable<MeasureConfigurationWrapper> measureConfigurations)
        {
            MeasureConfigurations = new ObservableCollection<MeasureConfigurationWrapper>(measureConfigurations);
        }

        public ObservableCollection<MeasureConfigurationWrapper> MeasureConfigurations { get; }

        public MeasureConfigurationWrapper SelectedMeasureConfiguration
        {
            get { return _selectedMeasureConfiguration; }
            set
            {
                _selectedMeasureConfiguration = value;
                OnPropertyChanged("SelectedMeasureConfiguration");
            }
        }

        /// <summary>
        /// The provider picks the configuration selected when the editor loads.
        /// </summary>
        public void ChangeInitialConfigProvider(IValueProvider<IEnumerable<MeasureConfigurationWrapper>, MeasureConfigurationWrapper> initialConfigProvider)
        {
            _initialConfigProvider = initialConfigProvider;
        }

        /// <summary>
        /// Selects the configuration the initial provider picks, or the first when it picks none.
        /// </summary>
        public void Load()
        {
            SelectedMeasureConfiguration = _initialConfigProvider?.Provide(MeasureConfigurations)
                ?? MeasureConfigurations.FirstOrDefault();
        }
    }
}
