/*
 * Sets up parameter data for an element browser. Initialising reads the browser's UI application
 * and the categories of all its elements, then stores the resulting parameter data on the
 * browser's bid browser.
 */
namespace JaldeRa.Revit.Extentions.BID.AnalyzeQuantities
{
    public class AnalyseParametersController : JaldeRa.Revit.Extentions.Common.Controls.ElementInfoControlerModify2, JaldeRa.Revit.Extentions.Common.Interfaces.IModifyElementsController2
    {
        public void InitController(ref JaldeRa.Revit.Extentions.Common.Controls.ElementBrowserModify2 elementBrowser)
        {
            // Only members of the browser are assigned here; the ref parameter itself is never
            // replaced.
            elementBrowser.bidBrowser.ParameterData = JaldeRa.Revit.Extentions.Common.ParameterDataManager.Init(elementBrowser.uiApp, elementBrowser.GetAllElementsCategories());
        }
        public AnalyseParametersController() { }
    }
}
