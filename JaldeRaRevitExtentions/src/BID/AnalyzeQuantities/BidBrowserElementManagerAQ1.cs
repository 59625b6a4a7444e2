/*
 * Specialises the bid browser element manager, handing the form, the element object column name,
 * the UI application and the panel unchanged to the base constructor.
 */
namespace JaldeRa.Revit.Extentions.BID.AnalyzeQuantities
{
    internal class BidBrowserElementManagerAQ1 : JaldeRa.Revit.Extentions.Common.Controls.BidBrowserElementManager
    {
        public BidBrowserElementManagerAQ1(JaldeRa.Revit.Extentions.Common.Controls.BidBrowser formBidBrowser, string elementObjectColumnName, Autodesk.Revit.UI.UIApplication uiApp, System.Windows.Forms.Panel panel) : base(formBidBrowser, elementObjectColumnName, uiApp, panel)
        {
        }
        private void miShowElementById_Click(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Sets only the inherited _isLoaded flag, so calling it marks the manager as loaded.
        /// </summary>
        public void GenerateMenuDl()
        {
            _isLoaded = true;
        }
    }
}
