using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using JaldeRa.Geometry.Extensions.Model;
using JaldeRa.Revit.FramingDimensioning.DataAccess.Repositories;
using JaldeRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using JaldeRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using JaldeRa.WorkshopDrawings.Model;

namespace JaldeRa.Revit.SmartAssemblies.TMP.DimensionSystem.DimensionComments
{
    /// <summary>
    /// Holds the element's bounding planes and the smart assembly settings for the text notes of its
    /// dimensions, and the default hook that special cases override.
    /// </summary>
    public class SmartAssembliesDefaultTextNoteAnnotater
    {
        protected readonly FourBoundingPlanes _elementPlanes;
        protected readonly SmartAssembliesSettingsVM _settings;

        public SmartAssembliesDefaultTextNoteAnnotater(FourBoundingPlanes elementPlanes, FourBoundingPlanes lastDimensionsPlanes, SmartAssembliesSettingsVM settings, TextNoteType tnType, ViewSection view, Func<Dimension, List<Element>> getElementsInDimensionForCountPurposes, ISmartDimensionsAvailableParameterFilters documentParametersProvider)
        {
            _elementPlanes = elementPlanes;
            _settings = settings;
        }

        /// <summary>
        /// Whether the note of a short dimension goes to its other side; by default as chosen.
        /// </summary>
        protected virtual bool FlipNoteSpecialCaseShortDimension(DimensionInfo dim, PriorityItemOnOff<DimensionableItemType> priorityItem, bool isHorizontal, Dimension dimDimension, bool flipNote)
        {
            return flipNote;
        }
    }
}
