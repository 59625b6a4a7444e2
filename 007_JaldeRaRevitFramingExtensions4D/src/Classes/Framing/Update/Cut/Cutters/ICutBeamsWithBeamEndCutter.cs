using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.Framing.Update.Cut.Cutters
{
    /// <summary>
    /// Cuts a beam with the beams at its ends; true when the cuts changed.
    /// </summary>
    public interface ICutBeamsWithBeamEndCutter
    {
        bool Cut<T>(T beam, IEnumerable<T> allVertical) where T : Element;
    }
}
