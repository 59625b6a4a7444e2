namespace JaldeRa.Revit.Extentions.Common.Interfaces
{
    /// <summary>
    /// A controller that prepares an element browser for its tool.
    /// </summary>
    public interface IModifyElementsController2
    {
        void InitController(ref JaldeRa.Revit.Extentions.Common.Controls.ElementBrowserModify2 elementBrowser);
    }
}
