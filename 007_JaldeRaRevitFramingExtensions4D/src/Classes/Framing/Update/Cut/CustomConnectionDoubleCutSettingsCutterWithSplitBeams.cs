using System.Collections.Generic;
using Autodesk.Revit.DB;
using JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses;
using JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using JaldeRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.Framing.Update.Cut
{
    /// <summary>
    /// Cuts beams with the beams of a custom connection, following the connection's cut settings.
    /// </summary>
    public class CustomConnectionDoubleCutSettingsCutterWithSplitBeams
    {
        protected readonly TotalFrame _frame;
        protected readonly Document _doc;
        protected readonly CustomConnectionBase _customConnection;
        protected readonly List<FramingBeam> _framingBeams;
        protected readonly List<FamilyInstance> _customConnectionBeams;
        protected readonly IEnumerable<FamilyInstance> _beamsToCut;
        protected readonly List<FamilyInstance> _elementsCuttingNoggingsWithVoid;
        protected readonly bool _cutStart;
        protected readonly bool _cutEnd;
        protected readonly CncInverseCommands _cncInverseCommands = new CncInverseCommands();

        public CustomConnectionDoubleCutSettingsCutterWithSplitBeams(TotalFrame frame, Document doc, CustomConnectionBase customConnection,
            List<FramingBeam> framingBeams, List<FamilyInstance> customConnectionBeams, IEnumerable<FamilyInstance> beamsToCut,
            List<FamilyInstance> elementsCuttingNoggingsWithVoid, bool cutStart, bool cutEnd)
        {
            _frame = frame;
            _doc = doc;
            _customConnection = customConnection;
            _framingBeams = framingBeams;
            _customConnectionBeams = customConnectionBeams;
            _beamsToCut = beamsToCut;
            _elementsCuttingNoggingsWithVoid = elementsCuttingNoggingsWithVoid;
            _cutStart = cutStart;
            _cutEnd = cutEnd;
        }

        /// <summary>
        /// Whether a beam may also be cut through its middle, not only at its ends.
        /// </summary>
        protected virtual bool AllowToCutWithMiddle()
        {
            return true;
        }

        /// <summary>
        /// Records the cut of a beam end for CNC.
        /// </summary>
        protected virtual void SetCncInverse(FamilyInstance beam, BridgingCutType cutType, EndPointType cutEndPoint)
        {
            _cncInverseCommands.OnNoggingEndsCut(beam, cutType, cutEndPoint);
        }
    }
}
