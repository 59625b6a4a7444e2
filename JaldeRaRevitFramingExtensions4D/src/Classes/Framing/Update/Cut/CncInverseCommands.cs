/*
 * Collects each nogging end cut as a beam, cut side and beam end tuple, in the order
 * OnNoggingEndsCut is called.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses;
using JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.Framing.Update.Cut
{
    /// <summary>
    /// The cuts made while framing, kept for the CNC export.
    /// </summary>
    public class CncInverseCommands
    {
        /// <summary>
        /// Only the property is read-only; the list itself stays open to Add.
        /// </summary>
        public List<(FamilyInstance Beam, BridgingCutType CutType, EndPointType CutEndPoint)> NoggingEndsCuts { get; } =
            new List<(FamilyInstance Beam, BridgingCutType CutType, EndPointType CutEndPoint)>();

        public void OnNoggingEndsCut(FamilyInstance beam, BridgingCutType cutType, EndPointType cutEndPoint)
        {
            // Duplicates are not checked, so reporting the same end twice records two entries.
            NoggingEndsCuts.Add((beam, cutType, cutEndPoint));
        }
    }
}
