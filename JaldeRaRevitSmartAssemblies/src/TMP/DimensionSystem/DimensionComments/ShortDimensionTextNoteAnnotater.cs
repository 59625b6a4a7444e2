/*
 * Overrides the base annotater's flip decision for notes on short dimensions, leaving construction
 * entirely to the base class. When corner joining is enabled and the dimension is horizontal, the
 * incoming flipNote is inverted if IsMostExtremeDimensionPointsCloserToFirstPlane returns true for
 * the element's Left and Right planes.
 */
using JaldeRa.Revit.FramingDimensioning.DataAccess.Repositories;
using JaldeRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using JaldeRa.Revit.Extentions.Utilities;
using JaldeRa.Revit.FramingDimensioning.DataAccess;
using JaldeRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using JaldeRa.WorkshopDrawings.Model;
using System;using System.Collections.Generic;using System.Linq;using JaldeRa.ElementExtentions;using JaldeRa.Geometry.Extensions.Model;using Autodesk.Revit.DB;using Autodesk.Revit.DB.Architecture;using Element = Autodesk.Revit.DB.Element;

namespace JaldeRa.Revit.SmartAssemblies.TMP.DimensionSystem.DimensionComments
{  public class ShortDimensionTextNoteAnnotater : SmartAssembliesDefaultTextNoteAnnotater

  {    public ShortDimensionTextNoteAnnotater(FourBoundingPlanes elementPlanes, FourBoundingPlanes lastDimensionsPlanes, SmartAssembliesSettingsVM settings, TextNoteType tnType, ViewSection view, Func<Dimension, List<Element>> getElementsInDimensionForCountPurposes, ISmartDimensionsAvailableParameterFilters documentParametersProvider):base(elementPlanes, lastDimensionsPlanes, settings, tnType, view, getElementsInDimensionForCountPurposes, documentParametersProvider)
    {
    }

    protected override bool FlipNoteSpecialCaseShortDimension(DimensionInfo
        dim, PriorityItemOnOff<DimensionableItemType> priorityItem
        , bool isHorizontal, Dimension dimDimension, bool flipNote)
    {
      // Any exception thrown by the checks below is swallowed, so the caller gets the flipNote it
      // passed in.
      try
      {
        if(_settings.DimesnionPrioritys.NotePositioningSettings
           .JoinDimensionCorners)
        {
          // Vertical dimensions keep flipNote unchanged.
          if(isHorizontal)
          {
            // Left is passed as the first plane and Right as the second, so the order decides
            // which side triggers the inversion.
            if(dimDimension.IsMostExtremeDimensionPointsCloserToFirstPlane(
                 
                _elementPlanes.Left, _elementPlanes.Right, true))
            {
              // This inverts rather than sets the flag, so a caller's true becomes false and false
              // becomes true.
              flipNote=!flipNote;
                            
            }
                        
          }
        }
      }
      catch
      {
      }

      return flipNote;
    }
  }
}
