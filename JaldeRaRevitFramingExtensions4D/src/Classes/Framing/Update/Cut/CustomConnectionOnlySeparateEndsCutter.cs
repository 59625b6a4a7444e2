/*
 * Specializes the split-beam double-cut cutter for custom connections by switching off middle cuts
 * and, for vertical framing, flipping each cut type before it is recorded as a CNC inverse
 * nogging-end command. The orientation flag is fixed at construction, and the other arguments pass
 * straight to the base constructor.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses;
using JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using JaldeRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.Framing.Update.Cut
{
    public class CustomConnectionOnlySeparateEndsCutter : CustomConnectionDoubleCutSettingsCutterWithSplitBeams
    {
        /// <summary>
        /// Set once in the constructor; decides whether SetCncInverse flips the cut type.
        /// </summary>
        private readonly bool _isVertical;

        public CustomConnectionOnlySeparateEndsCutter(bool isVertical, TotalFrame frame, Document doc, CustomConnectionBase customConnection, List<FramingBeam> framingBeams, List<FamilyInstance> customConnectionBeams, IEnumerable<FamilyInstance> beamsToCut, List<FamilyInstance> elementsCuttingNoggingsWithVoid = null)
            : base(frame, doc, customConnection, framingBeams, customConnectionBeams, beamsToCut, elementsCuttingNoggingsWithVoid, true, true)
        {
            _isVertical = isVertical;
        }

        protected override bool AllowToCutWithMiddle()
        {
            return false;
        }

        protected override void SetCncInverse(FamilyInstance beam, BridgingCutType cutType, EndPointType cutEndPoint)
        {
            // Flipping only reassigns the local parameter, so the caller's value stays unchanged.
            if (_isVertical)
            {
                cutType = BridgingCutTypeUtils.FlipCutType(cutType);
            }

            _cncInverseCommands.OnNoggingEndsCut(beam, cutType, cutEndPoint);
        }
    }
}
