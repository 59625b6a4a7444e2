/*
 * Lets the user pick a named configuration from a list, remembers the last-used choice, and opens
 * an editor for it before confirming or cancelling. Construction loads the names, preselects one
 * and wires the commands. Whenever SelectedConfiguration changes, the OK command's enabled state
 * is re-evaluated. The Edit command takes one of two paths: it opens a main tree view model when a
 * provider was injected, and otherwise calls EditCommandAction. Either way, the list is reloaded
 * afterwards.
 */
using JaldeRa.Common.ValueProviders.Interfaces;
using JaldeRa.Repository.Repositories.Interfaces;
using JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Providers;
using JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels.TreeViewModels;
using JaldeRa.Revit.WPFStyles.Base;
using JaldeRa.Utilities.AppDomainUtils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    public class ConfigurationSelectionMainViewModel : ViewModelBaseForDetails
    {
        #region Private Properties

        /// <summary>
        /// Supplies the configuration names; it is queried at construction and again after every
        /// edit.
        /// </summary>
        private IGetRepositoryWithMaybe<string> _availableConfigurationRepository;

        /// <summary>
        /// May be null; ExecuteEditCommand uses this to choose between the built-in editor and
        /// EditCommandAction.
        /// </summary>
        private IProvider<MainTreeViewModel> _mainViewModelProvider;

        /// <summary>
        /// Queried only once, during construction, to choose the initial selection.
        /// </summary>
        private IProvider<string> _lastUsedConfigProvider;

        private IEnumerable<string> _configurations;

        private string _selectedConfiguration;

        #endregion Private Properties

        /// <summary>
        /// The three titles start as the same keys that SetSmartDimensionsTexts passes to
        /// GetString; calling either Set*Texts method overwrites all three.
        /// </summary>
        public string Title { get; set; } = "globalCaptionSmartDimension";
        public string CmbTitle { get; set; } = "globalCaptionPleaseSelectSmartDimensionConfiguration";
        public string OkCommandTitle { get; set; } = "labelDimension";
        /// <summary>
        /// Only used when _mainViewModelProvider is null; it receives the current selection.
        /// </summary>
        public Action<string> EditCommandAction = null;

        public ConfigurationSelectionMainViewModel(
            IGetRepositoryWithMaybe<string> availableConfigurationRepository,
            IProvider<MainTreeViewModel> mainViewModelProvider,
            IProvider<string> lastUsedConfigProvider)
        {
            _availableConfigurationRepository = availableConfigurationRepository;
            _mainViewModelProvider = mainViewModelProvider;
            _lastUsedConfigProvider = lastUsedConfigProvider;

            Initialize();
        }

        public void SetSmartDimensionsTexts()
        {
            Title = Ac.Mui.Localization.GetString("globalCaptionSmartDimension", "SmartDimension.");
            CmbTitle = Ac.Mui.Localization.GetString("globalCaptionPleaseSelectSmartDimensionConfiguration", "globalCaptionPleaseSelectSmartDimensionConfiguration.");
            OkCommandTitle = Ac.Mui.Localization.GetString("labelDimension", "labelDimension.");
        }

        public void SetSViewsSheetTexts()
        {
            Title = Ac.Mui.Localization.GetString("globalCaptioPlaceOnSheets", "globalCaptioPlaceOnSheets.");
            CmbTitle = Ac.Mui.Localization.GetString("globalCaptionPleaseSelectSheetsConfiguration", "globalCaptionPleaseSelectSheetsConfiguration.");
            OkCommandTitle = Ac.Mui.Localization.GetString("globalCaptioPlaceViewsOnTheSheets", "globalCaptioPlaceViewsOnTheSheets.");
        }

        #region Public Properties
        public IEnumerable<string> Configurations
        {
            get { return _configurations; }
            set
            {
                _configurations = value;
                OnPropertyChanged("Configurations");
            }
        }

        public string SelectedConfiguration
        {
            get { return _selectedConfiguration; }
            set
            {
                _selectedConfiguration = value;
                OnPropertyChanged("SelectedConfiguration");
            }
        }

        public RelayCommand OkCommand { get; private set; }

        public RelayCommand EditCommand { get; private set; }

        public RelayCommand CancelCommand { get; private set; }

        #endregion Public Properties

        #region Command Actions

        private void ExecuteOkCommand(object obj)
        {
            CloseView(true);
        }

        /// <summary>
        /// OK stays disabled until a configuration is selected; InitializeHandlers re-evaluates
        /// this on every selection change.
        /// </summary>
        private bool CanExecuteOkCommand(object obj)
        {
            return SelectedConfiguration != null;
        }

        private void ExecuteEditCommand(object obj)
        {
            // Without a provider, the reload only happens when an action was invoked, and the
            // selection is left as it was.
            if (_mainViewModelProvider == null)
            {
                if (EditCommandAction != null)
                {
                    EditCommandAction(SelectedConfiguration);
                    LoadAvailableConfigurations();
                }
                return;
            }
            // wyświetlenie okna dialogowego
            var mainViewModel = _mainViewModelProvider.Provide();
            // The editor is told to start on the configuration named by the current selection.
            mainViewModel.ConfigurationSelectionViewModel.ChangeInitialConfigProvider(
                    new MeasureConfigCollectionProviderByName(SelectedConfiguration));
            if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
            {
                Common.UI.ConfigurabelWindowSettingsAutomatic.BindWindowSettingsToFile((System.Windows.Window)mainViewModel.View, "DimensioningConfig.xml");
            }
            mainViewModel.ShowView();
            // Reloading after ShowView returns picks up any configurations the editor changed; the
            // selection is then taken from the editor's SelectedMeasureConfiguration, which must
            // be non-null here.
            LoadAvailableConfigurations();
            SelectedConfiguration = mainViewModel.ConfigurationSelectionViewModel.SelectedMeasureConfiguration.Name;
        }

        private void ExecuteCancelCommand(object obj)
        {
            CloseView(false);
        }

        #endregion Command Actions

        #region Private Methods

        /// <summary>
        /// Keeps the last-used name only if it is still in the list, otherwise falls back to the
        /// first entry. For example, with list ["A","B"], last used "B" gives "B", and last used
        /// "C" gives "A".
        /// </summary>
        private void SelectedLastUsed()
        {
            var lastUsedConfigName = _lastUsedConfigProvider.Provide();
            SelectedConfiguration = Configurations.Any(name => name == lastUsedConfigName) ?
                lastUsedConfigName : Configurations.FirstOrDefault();
        }

        /// <summary>
        /// Order matters: SelectedLastUsed reads Configurations, so loading must come first.
        /// Commands are created before the handler is attached, because the handler calls
        /// OkCommand; attaching it earlier would dereference a null command when the first
        /// selection is set.
        /// </summary>
        private void Initialize()
        {
            LoadAvailableConfigurations();
            SelectedLastUsed();
            InitializeCommands();
            InitializeHandlers();
        }

        private void InitializeHandlers()
        {
            PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "SelectedConfiguration")
                {
                    OkCommand.OnCanExecuteChanged();
                }
            };
        }

        private void LoadAvailableConfigurations()
        {
            var configurations = _availableConfigurationRepository.Get();
            // An empty repository result gets a single placeholder name, so the list is never
            // empty and SelectedLastUsed always has something to select.
            if (configurations.Count == 0)
            {
                configurations.Add("Default Configuration");
            }
            Configurations = configurations;
        }

        private void InitializeCommands()
        {
            OkCommand = new RelayCommand(ExecuteOkCommand, CanExecuteOkCommand);
            EditCommand = new RelayCommand(ExecuteEditCommand);
            CancelCommand = new RelayCommand(ExecuteCancelCommand);
        }

        #endregion Proivate Methods
    }
}
