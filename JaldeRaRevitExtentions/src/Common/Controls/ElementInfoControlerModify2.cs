namespace JaldeRa.Revit.Extentions.Common.Controls
{
    /// <summary>
    /// Base of the controllers that the element browser's tools plug in.
    /// </summary>
    public abstract class ElementInfoControlerModify2
    {
    }
}
