/*
 * Lists three named ways two curves can relate.
 */
namespace JaldeRa.GeometryAnalyzer.Models
{
    public  enum CurvesConnectionType
    {
        None,
        AreEqual,
        Common
    }
}
