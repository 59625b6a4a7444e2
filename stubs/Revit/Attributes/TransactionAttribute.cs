// Stand-in for Autodesk.Revit.Attributes.TransactionAttribute (Revit API): how Revit wraps a
// command in transactions; Revit runs no command without it.
using System;

namespace Autodesk.Revit.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class TransactionAttribute : Attribute
    {
        public TransactionAttribute(TransactionMode mode) { }
    }
}
