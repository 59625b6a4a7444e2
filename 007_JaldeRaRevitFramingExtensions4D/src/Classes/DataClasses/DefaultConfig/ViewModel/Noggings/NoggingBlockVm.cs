using Autodesk.Revit.DB;
using JaldeRa.CommonControls.Filtering.Implementations.Persistance;
using JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.AdditionalElement;
using JaldeRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using JaldeRa.Revit.FramingExtensions4D.Classes.Mark;
using Prism.Events;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>
    /// Screen model of a nogging block: the block's settings with the options the screen offers.
    /// </summary>
    public class NoggingBlockVm
    {
        public NoggingBlockVm(object parent, object owner, CustomConnectionBase block, bool extendEndsEnabled, StudType studType,
            ConfigurationType configurationType, bool neglectOptionsEnabled, TypesFilter typesFilter, Document doc,
            TypeOfNogging typeOfNogging, IEventAggregator eventAggregator, object item,
            HorAdditionalElementVM horAdditionalElementVm, object verAdditionalElementVm)
        {
            Block = block;
            ExtendEndsEnabled = extendEndsEnabled;
            StudType = studType;
            ConfigurationType = configurationType;
            NeglectOptionsEnabled = neglectOptionsEnabled;
            TypesFilter = typesFilter;
            Doc = doc;
            TypeOfNogging = typeOfNogging;
            EventAggregator = eventAggregator;
            HorAdditionalElementVm = horAdditionalElementVm;
        }

        public CustomConnectionBase Block { get; }
        public bool ExtendEndsEnabled { get; }
        public StudType StudType { get; }
        public ConfigurationType ConfigurationType { get; }
        public bool NeglectOptionsEnabled { get; }
        public TypesFilter TypesFilter { get; }
        public Document Doc { get; }
        public TypeOfNogging TypeOfNogging { get; }
        public IEventAggregator EventAggregator { get; }
        public HorAdditionalElementVM HorAdditionalElementVm { get; }
    }
}
