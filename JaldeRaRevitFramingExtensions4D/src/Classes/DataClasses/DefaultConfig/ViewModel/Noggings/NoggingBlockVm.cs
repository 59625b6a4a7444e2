/*
 * Declares the screen model of a nogging block, built from its parent and owner, the block's
 * connection, framing options, the document, the kind of nogging, an event aggregator, an item and
 * the horizontal and vertical additional element models.
 */
using Autodesk.Revit.DB;
using JaldeRa.CommonControls.Filtering.Implementations.Persistance;
using JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.AdditionalElement;
using JaldeRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using JaldeRa.Revit.FramingExtensions4D.Classes.Mark;
using Prism.Events;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>
    /// Screen model of a nogging block.
    /// </summary>
    public class NoggingBlockVm
    {
        /// <summary>
        /// The parent, owner, item and vertical additional element are typed as object, so any
        /// value is accepted for them.
        /// </summary>
        public NoggingBlockVm(object parent, object owner, CustomConnectionBase block, bool extendEndsEnabled, StudType studType,
            ConfigurationType configurationType, bool neglectOptionsEnabled, TypesFilter typesFilter, Document doc,
            TypeOfNogging typeOfNogging, IEventAggregator eventAggregator, object item,
            HorAdditionalElementVM horAdditionalElementVm, object verAdditionalElementVm)
        {
        }
    }
}
