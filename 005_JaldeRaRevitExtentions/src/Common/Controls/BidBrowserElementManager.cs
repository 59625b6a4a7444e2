using Autodesk.Revit.UI;
using System.Windows.Forms;

namespace JaldeRa.Revit.Extentions.Common.Controls
{
    /// <summary>
    /// Manages the elements of a browser form on its panel; the column named by
    /// elementObjectColumnName holds the element objects.
    /// </summary>
    public class BidBrowserElementManager
    {
        protected readonly BidBrowser _formBidBrowser;
        protected readonly string _elementObjectColumnName;
        protected readonly UIApplication _uiApp;
        protected readonly Panel _panel;

        /// <summary>
        /// Set once the manager's menu is loaded.
        /// </summary>
        protected internal bool _isLoaded;

        public BidBrowserElementManager(BidBrowser formBidBrowser, string elementObjectColumnName, UIApplication uiApp, Panel panel)
        {
            _formBidBrowser = formBidBrowser;
            _elementObjectColumnName = elementObjectColumnName;
            _uiApp = uiApp;
            _panel = panel;
        }
    }
}
