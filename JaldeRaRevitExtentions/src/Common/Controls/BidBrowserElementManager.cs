using Autodesk.Revit.UI;
using System.Windows.Forms;

namespace JaldeRa.Revit.Extentions.Common.Controls
{
    /// <summary>
    /// Base of the managers of a browser form's elements; keeps whether the manager's menu is loaded.
    /// </summary>
    public class BidBrowserElementManager
    {
        /// <summary>
        /// Set once the manager's menu is loaded.
        /// </summary>
        protected internal bool _isLoaded;

        public BidBrowserElementManager(BidBrowser formBidBrowser, string elementObjectColumnName, UIApplication uiApp, Panel panel)
        {
        }
    }
}
