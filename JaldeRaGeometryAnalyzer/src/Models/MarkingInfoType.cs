/*
 * Lists two kinds of marking info: beam and dummy.
 */
using System.Diagnostics.CodeAnalysis;

using Autodesk.Revit.DB;

namespace JaldeRa.GeometryAnalyzer.Models
{
    public enum MarkingInfoType
    {
        Beam,
        Dummy
    }
}
