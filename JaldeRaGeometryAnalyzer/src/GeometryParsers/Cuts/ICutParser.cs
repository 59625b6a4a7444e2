/*
 * Declares a contract for turning a parsed element plus cut information into a list of cuts.
 */
using System.Collections.Generic;

using JaldeRa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using JaldeRa.GeometryAnalyzer.GeometryParsers.CutParsing.CutTypes;
using JaldeRa.GeometryAnalyzer.Models;

namespace JaldeRa.GeometryAnalyzer.GeometryParsers.Cuts
{
    public interface ICutParser
    {
        /// <summary>
        /// Returns a new list, whose contents depend on the implementing parser.
        /// </summary>
        List<ICut> Calculate(IParsedElement element, CutInfo cutInfo);
    }
}
