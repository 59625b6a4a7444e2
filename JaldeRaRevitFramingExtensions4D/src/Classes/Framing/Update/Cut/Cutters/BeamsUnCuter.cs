/*
 * Implements the beam-end cutter interface by passing one beam and the vertical elements to
 * CutUtils.UnCutBeamsWithEachOther.
 */
using System.Collections.Generic;
using JaldeRa.ElementUtils;
using JaldeRa.ElementUtils.CutUtils;
using Autodesk.Revit.DB;

 
namespace JaldeRa.Revit.FramingExtensions4D.Classes.Framing.Update.Cut.Cutters
{
    public class BeamsUnCuter : ICutBeamsWithBeamEndCutter
    {
        public bool Cut<T>(T beam, IEnumerable<T> allVertical)
            where T : Element
        {
            // The beam's document is regenerated only when that call returns true; otherwise
            // regeneration is skipped and false is returned.
            if (CutUtils.UnCutBeamsWithEachOther(beam, allVertical))
            {
                DocumentRefreshUtils.RegenerateDocument(beam.Document);
                return true;
            }

            return false;
        }
    }
}
