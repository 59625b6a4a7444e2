namespace JaldeRa.Revit.Extentions.Common.Interfaces
{
    /// <summary>
    /// A controller that prepares an element browser for its tool.
    /// </summary>
    public interface IModifyElementsController2
    {
    }
}
