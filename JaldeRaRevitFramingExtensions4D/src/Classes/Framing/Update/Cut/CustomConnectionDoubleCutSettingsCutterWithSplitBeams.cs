using System.Collections.Generic;
using Autodesk.Revit.DB;
using JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses;
using JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using JaldeRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.Framing.Update.Cut
{
    /// <summary>
    /// Base of the cutters of a custom connection's beams: whether a beam may be cut through its
    /// middle, and the CNC record of a cut beam end.
    /// </summary>
    public abstract class CustomConnectionDoubleCutSettingsCutterWithSplitBeams
    {
        protected readonly CncInverseCommands _cncInverseCommands = new CncInverseCommands();

        public CustomConnectionDoubleCutSettingsCutterWithSplitBeams(TotalFrame frame, Document doc, CustomConnectionBase customConnection,
            List<FramingBeam> framingBeams, List<FamilyInstance> customConnectionBeams, IEnumerable<FamilyInstance> beamsToCut,
            List<FamilyInstance> elementsCuttingNoggingsWithVoid, bool cutStart, bool cutEnd)
        {
        }

        /// <summary>
        /// Whether a beam may also be cut through its middle, not only at its ends.
        /// </summary>
        protected abstract bool AllowToCutWithMiddle();

        /// <summary>
        /// Records the cut of a beam end for CNC.
        /// </summary>
        protected abstract void SetCncInverse(FamilyInstance beam, BridgingCutType cutType, EndPointType cutEndPoint);
    }
}
