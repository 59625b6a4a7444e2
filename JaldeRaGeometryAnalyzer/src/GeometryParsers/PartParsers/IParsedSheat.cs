/*
 * Describes a parsed sheet as a parsed element that also carries its profile contour, corner
 * points and cuts.
 */
using System.Collections.Generic;

using JaldeRa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using JaldeRa.GeometryAnalyzer.GeometryParsers.CutParsing.CutTypes;
using JaldeRa.GeometryAnalyzer.Models;
using JaldeRa.GeometryAnalyzer.ValueObjects;

using Autodesk.Revit.DB;

namespace JaldeRa.GeometryAnalyzer.GeometryParsers.PartParsers
{
    public interface IParsedSheat : IParsedElement
    {
        ProfileByVectors ProfileContour { get; set; }
        BoundaryPointsByFrame CornerPoints { get; set; }
        /// <summary>
        /// Every property is settable, so any holder of the interface can replace the list.
        /// </summary>
        List<ICut> Cuts { get; set; }
    }
}
