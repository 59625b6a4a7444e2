/*
 * Unit tests for the framing-dimensioning dialog view models: the file-name prompt, the
 * saved-configuration picker, the configuration editor tree and the configuration settings panel.
 * Two small generic classes serve data from delegates, so each test sets the saved names, the
 * last-used name or the label parameters inline. The tests follow OkCommand's CanExecute and
 * CanExecuteChanged together with the Close event, which passes true for OK and false for Cancel.
 * The settings test also traces how stored dimension types and label parameters are resolved
 * against the document once settings are loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using JaldeRa.Common.Filtering.Implementations.FiltersBy;
using JaldeRa.Common.Model;
using JaldeRa.Common.ValueProviders.Interfaces;
using JaldeRa.Repository.Repositories.Interfaces;
using JaldeRa.Revit.FramingDimensioning.BusinessLogic.DataRepositories;
using JaldeRa.Revit.FramingDimensioning.BusinessLogic.Model;
using JaldeRa.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations;
using JaldeRa.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.MessageViewModels;
using JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ModelWrappers;
using JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Providers;
using JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels.TreeViewModels;
using Xunit;

namespace JaldeRa.Tests
{
    public class Part007FramingDimensioningTests
    {
        /// <summary>
        /// In-memory repository for both interfaces: every read calls the All delegate, and
        /// GetForCatagory first records the category id it was asked for.
        /// </summary>
        private class Repository<T> : IGetRepositoryWithMaybe<T>, IGetRepositoryWithCategory<T>
        {
            public Func<List<T>> All;
            public List<int> AskedCategories = new List<int>();
            public List<T> Get() => All();
            public List<T> GetForCatagory(int categoryId) { AskedCategories.Add(categoryId); return All(); }
        }

        private class Provider<T> : IProvider<T>
        {
            /// <summary>
            /// Provide calls this delegate on every request, so a test can change what comes back.
            /// </summary>
            public Func<T> Value;
            public T Provide() => Value();
        }

        // Edit (ExecuteEditCommand) is not run here: its body casts to System.Windows.Window, so Mono
        // cannot compile it without WPF. The editor it opens is tested on its own below.
        private static ConfigurationSelectionMainViewModel Selection(Func<List<string>> names, string lastUsed) =>
            new ConfigurationSelectionMainViewModel(new Repository<string> { All = names }, null, new Provider<string> { Value = () => lastUsed });

        [Fact]
        public void GetValueViewModel_EnablesOkForAValidNewFileName_AndClosesWithTrue()
        {
            // "Plan" is the initial value, and OK stays disabled while the value equals it.
            var vm = new GetValueViewModel("Plan");
            int requeries = 0;
            bool? closed = null;
            vm.OkCommand.CanExecuteChanged += (s, e) => requeries++;
            vm.Close += result => closed = result;

            Assert.False(vm.OkCommand.CanExecute(null));
            vm.Value = "Plan 2";
            // A single change of Value raises CanExecuteChanged exactly once.
            Assert.Equal(1, requeries);
            Assert.True(vm.OkCommand.CanExecute(null));
            // Empty or blank names, path and drive separators, a question mark, a trailing dot and
            // reserved device names, even with an extension, all disable OK.
            foreach (var invalid in new[] { "", "  ", "a/b", "a:b", "a?", "name.", "CON", "lpt1.txt" })
            {
                vm.Value = invalid;
                Assert.False(vm.OkCommand.CanExecute(null), invalid);
            }

            vm.Value = "Plan 2";
            // OK closes the dialog with true.
            vm.OkCommand.Execute(null);
            Assert.True(closed);
        }

        [Fact]
        public void GetValueViewModel_KeepsOkDisabledForTheInitialValueAndForReservedNames_MatchedExactly()
        {
            var vm = new GetValueViewModel("Plan");
            // The reserved-name check and the initial-value check are both case sensitive: "walls"
            // and "plan" are accepted.
            vm.SetReservedValues(new[] { "Walls" });

            vm.Value = "Walls";
            Assert.False(vm.OkCommand.CanExecute(null));
            vm.Value = "walls";
            Assert.True(vm.OkCommand.CanExecute(null));
            vm.Value = "Plan";
            Assert.False(vm.OkCommand.CanExecute(null));
            vm.Value = "plan";
            Assert.True(vm.OkCommand.CanExecute(null));
        }

        [Fact]
        public void ConfigurationSelection_ListsTheSavedConfigurations_SelectsTheLastUsed_OkNeedsASelection()
        {
            var vm = Selection(() => new List<string> { "A", "B" }, "B");
            bool? closed = null;
            vm.Close += result => closed = result;

            // The list comes from the repository, and the selection is the last-used name that the
            // provider returns.
            Assert.Equal(new[] { "A", "B" }, vm.Configurations);
            Assert.Equal("B", vm.SelectedConfiguration);
            Assert.True(vm.OkCommand.CanExecute(null));
            int requeries = 0;
            vm.OkCommand.CanExecuteChanged += (s, e) => requeries++;
            // Clearing the selection requeries OK once and disables it.
            vm.SelectedConfiguration = null;
            Assert.Equal(1, requeries);
            Assert.False(vm.OkCommand.CanExecute(null));

            // Cancel closes with false and OK closes with true; Execute is called here while
            // nothing is selected.
            vm.CancelCommand.Execute(null);
            Assert.False(closed);
            vm.OkCommand.Execute(null);
            Assert.True(closed);

            Assert.Equal("globalCaptionSmartDimension", vm.Title);
            // Each text setter replaces Title, and the sheets variant also sets the OK button
            // caption.
            vm.SetSViewsSheetTexts();
            Assert.Equal("globalCaptioPlaceOnSheets.", vm.Title);
            Assert.Equal("globalCaptioPlaceViewsOnTheSheets.", vm.OkCommandTitle);
            vm.SetSmartDimensionsTexts();
            Assert.Equal("SmartDimension.", vm.Title);
        }

        [Fact]
        public void ConfigurationSelection_FallsBackToTheFirst_AndOffersAPlaceholderWhenNothingIsSaved()
        {
            // An unknown last-used name falls back to the first saved configuration.
            Assert.Equal("A", Selection(() => new List<string> { "A", "B" }, "Gone").SelectedConfiguration);

            var saved = new List<string>();
            // With nothing saved, "Default Configuration" is offered and selected.
            var vm = Selection(() => saved, "Gone");
            Assert.Equal(new[] { "Default Configuration" }, vm.Configurations);
            Assert.Equal("Default Configuration", vm.SelectedConfiguration);
            // The placeholder is added to the very list the repository returned, because All hands
            // back the same instance each time.
            Assert.Equal(new[] { "Default Configuration" }, saved);
        }

        [Fact]
        public void ConfigurationEditor_OpensOnTheConfigurationNamedByItsInitialProvider_ElseOnTheFirst()
        {
            var editor = new MainTreeViewModel(new ConfigurationSelectionViewModel(
                new[] { "A", "B" }.Select(n => new MeasureConfigurationWrapper(new MeasureConfiguration { Name = n }))));
            var selection = editor.ConfigurationSelectionViewModel;
            bool? closed = null;
            editor.Close += result => closed = result;

            selection.ChangeInitialConfigProvider(new MeasureConfigCollectionProviderByName("B"));
            // Changing the provider alone selects nothing; the selection is made only when Load
            // runs.
            Assert.Null(selection.SelectedMeasureConfiguration);
            editor.Load();
            Assert.Equal("B", selection.SelectedMeasureConfiguration.Name);

            selection.ChangeInitialConfigProvider(new MeasureConfigCollectionProviderByName("Gone"));
            // A name the provider cannot find makes Load fall back to the first configuration,
            // "A".
            editor.Load();
            Assert.Equal("A", selection.SelectedMeasureConfiguration.Name);

            editor.OkCommand.Execute(null);
            Assert.True(closed);
        }

        [Fact]
        public void ConfigurationSettings_ResolvesTheStoredTypes_ReloadsLabelParametersByCategory_AndResetsBothLabels()
        {
            var doc = new Document();
            var linear = new DimensionType(doc, "Linear");
            new DimensionType(doc, "Arrow");
            var labels = new Repository<DisplayModel> { All = () => new List<DisplayModel> { new DisplayModel("p", "Mark") } };
            var vm = new ConfigurationSettingsViewModel(null, new DimensionTypesRepository(doc), labels);
            // Dimension types are listed sorted by name: "Arrow" before "Linear".
            Assert.Equal(new[] { "Arrow", "Linear" }, vm.DimensionTypes.Select(t => t.Name));
            Assert.Equal(new[] { HorizontalDirection.Left, HorizontalDirection.Right }, vm.HorizontalSides);
            Assert.Equal(new[] { VerticalDirection.Bottom, VerticalDirection.Top }, vm.VerticalSides);

            var model = new MeasureConfigurationSettings();
            // Stored types are matched by id, so "Renamed" still resolves to the Linear type; the
            // unknown id "999" falls back to the first listed type, Arrow.
            model.TotalMeasureDetails.HorizontalDimensionType = new DisplayModel(linear.Id.ToString(), "Renamed");
            model.TotalMeasureDetails.VerticalDimensionType = new DisplayModel("999", "Gone");
            model.TotalMeasureDetails.HorizontalTextNote.Parameter = new DisplayModel("p", "Mark");
            var settings = new MeasureConfigurationSettingsWrapper(model);
            // The category of the configuration's rule, 77, is the one used to ask for label
            // parameters.
            var configuration = new MeasureConfigurationWrapper(new MeasureConfiguration { Rules = { new MeasureRule { CategoryId = 77 } } });

            vm.ChangeConfigurationSettings(settings, configuration);

            Assert.Same(vm.DimensionTypes.Last(), vm.TotalMeasureDetails.HorizontalDimensionType);
            Assert.Same(vm.DimensionTypes.First(), vm.TotalMeasureDetails.VerticalDimensionType);
            Assert.Equal(new[] { 77 }, labels.AskedCategories);
            var none = new EmptyFilterBy<Element, Parameter>();
            // Both text-note parameters are reset to the empty filter's Guid and name, even the
            // horizontal one that matched the loaded label "Mark".
            Assert.Equal(none.Guid, model.TotalMeasureDetails.HorizontalTextNote.Parameter.Guid);
            Assert.Equal(none.Name, model.TotalMeasureDetails.VerticalTextNote.Parameter.Name);
            // Loading leaves the settings unchanged, and the first edit flips IsChanged.
            Assert.False(vm.TotalMeasureDetails.IsChanged);
            vm.TotalMeasureDetails.HorizontalSide = HorizontalDirection.Right;
            Assert.True(vm.TotalMeasureDetails.IsChanged);

            vm.ChangeConfigurationSettings(settings, new MeasureConfigurationWrapper(new MeasureConfiguration()));
            // A configuration without rules asks for labels in the walls category.
            Assert.Equal((int)BuiltInCategory.OST_Walls, labels.AskedCategories.Last());
        }

        [Fact]
        public void ConfigurationSettings_NeedsADimensionTypesRepository()
        {
            // The dimension types repository is required; passing null for it throws
            // ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => new ConfigurationSettingsViewModel(null, null, new Repository<DisplayModel>()));
        }
    }
}
