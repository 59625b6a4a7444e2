/*
 * Supplies the option lists (dimension types, text-note parameters, horizontal and vertical sides)
 * for editing a measure configuration's total-dimension details. The constructor loads the
 * dimension types and a general text-note parameter list once. ChangeConfigurationSettings then
 * attaches a settings wrapper and re-links its stored dimension types to the loaded instances. It
 * also narrows the text-note parameters to the configuration's first rule's category, resets both
 * text-note parameters and accepts the result.
 */
using JaldeRa.Common.Filtering.Implementations.FiltersBy;
using JaldeRa.Common.Model;
using JaldeRa.Repository.Repositories.Interfaces;
using JaldeRa.Revit.FramingDimensioning.BusinessLogic.DataRepositories;
using JaldeRa.Revit.FramingDimensioning.BusinessLogic.Factories;
using JaldeRa.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations;
using JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ModelWrappers;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Linq;
using Prism.Events;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    public class ConfigurationSettingsViewModel : ViewModelBaseForDetails
    {
        #region Private Properties

        readonly IDimensionTypesRepository _dimensionTypeRepository;
        readonly IGetRepositoryWithCategory<DisplayModel> _textNoteParametersRepository;
        private IEventAggregator _eventAggregator;

        #endregion Private Properties

        #region Constructors

        /// <summary>
        /// Only the dimension type repository is null-checked; the text-note repository and event
        /// aggregator are stored as given.
        /// </summary>
        public ConfigurationSettingsViewModel(IEventAggregator eventAggregator, IDimensionTypesRepository dimensionTypeRepository, IGetRepositoryWithCategory<DisplayModel> textNoteParametersRepository, bool displayTextNoteSettings = true)
        {
            DisplayTextNoteSettings = displayTextNoteSettings;
            if (dimensionTypeRepository == null)
            {
                throw new ArgumentNullException();
            }
            _textNoteParametersRepository = textNoteParametersRepository;
            _dimensionTypeRepository = dimensionTypeRepository;
            _eventAggregator = eventAggregator;
            Initialize();
        }

        #endregion Constructors

        #region Public Properties

        public MeasureConfigurationSettingsWrapper ConfigurationSettings { get; private set; }

        /// <summary>
        /// Null until ChangeConfigurationSettings has supplied a settings wrapper.
        /// </summary>
        public TotalMeasureDetailsWrapper TotalMeasureDetails { get { return ConfigurationSettings != null ? ConfigurationSettings.TotalMeasureDetails : null; } }

        public IEnumerable<DisplayModel> DimensionTypes { get; private set; }

        public IEnumerable<DisplayModel> TextNoteParameters { get; private set; }

        public IEnumerable<HorizontalDirection> HorizontalSides { get; private set; }

        public IEnumerable<VerticalDirection> VerticalSides { get; private set; }

        /// <summary>
        /// Set from the constructor argument, which defaults to true.
        /// </summary>
        public bool DisplayTextNoteSettings { get; set; }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Requires settings with non-null TotalMeasureDetails, because they are dereferenced right
        /// away. The configuration also must not be null, since its first rule picks the parameter
        /// category.
        /// </summary>
        public void ChangeConfigurationSettings(MeasureConfigurationSettingsWrapper settings, MeasureConfigurationWrapper configuration)
        {
            ConfigurationSettings = settings;
            // Swaps each stored dimension type for the loaded instance with the same Guid, or the
            // first loaded one if none matches. This keeps the selected value among the
            // DimensionTypes items.
            TotalMeasureDetails.VerticalDimensionType = LoadDimensionDisplayModels(_dimensionTypeRepository, DimensionTypes, TotalMeasureDetails.VerticalDimensionType);
            TotalMeasureDetails.HorizontalDimensionType = LoadDimensionDisplayModels(_dimensionTypeRepository, DimensionTypes, TotalMeasureDetails.HorizontalDimensionType);
            TextNoteParameters = _textNoteParametersRepository.GetForCatagory(DefaultMeasureConfigurationFactory.GetCategoryForParametersWhenCategoryInvalid(configuration.Model.Rules.FirstOrDefault()));
            var emptyFilter = new EmptyFilterBy<Element, Parameter>();
            // Both text-note parameters are reset to the empty filter's Guid and name, whatever
            // they held before.
            TotalMeasureDetails.HorizontalTextNote.Parameter = new DisplayModel(emptyFilter.Guid, emptyFilter.Name);
            TotalMeasureDetails.VerticalTextNote.Parameter = new DisplayModel(emptyFilter.Guid, emptyFilter.Name);
            // Called last, so the replacements made above become part of the accepted state of the
            // details.
            TotalMeasureDetails.AcceptChanges();
        }

        #endregion Public Methods

        #region Private Methods

        private void Initialize()
        {
            LoadDimensionTypes();
            InitializeSources();
        }

        private void LoadDimensionTypes()
        {
            DimensionTypes = _dimensionTypeRepository.Get();
            TextNoteParameters = _textNoteParametersRepository.Get();
        }

        private void InitializeSources()
        {
            // Fixed two-option lists; they do not depend on any repository.
            HorizontalSides = new[] { HorizontalDirection.Left, HorizontalDirection.Right };
            VerticalSides = new[] { VerticalDirection.Bottom, VerticalDirection.Top };
        }

        /// <summary>
        /// The loaded dimension type (read from the repository when none are loaded) with the
        /// stored one's id, else the first.
        /// </summary>
        private static DisplayModel LoadDimensionDisplayModels(IDimensionTypesRepository repository, IEnumerable<DisplayModel> dimensionTypes, DisplayModel stored)
        {
            var types = dimensionTypes ?? repository.Get();
            // A null stored value never matches, so it yields the first type. For example, with
            // loaded types with Guids X and Y and stored Guid Z, the result is X. If no types
            // exist at all, the result is null.
            return types.FirstOrDefault(type => stored != null && type.Guid == stored.Guid)
                ?? types.FirstOrDefault();
        }

        #endregion Private Methods
    }
}
