/*
 * Declares two success-or-failure outcome enums, for reading and for validation.
 */
using System.Xml.Schema;

namespace JaldeRa.Utilities.XMLUtils
{
    public enum ReadResult
    {
        Success,
        Failed
    }

    public enum ValidationResult
    {
        Success,
        Failed
    }
}
