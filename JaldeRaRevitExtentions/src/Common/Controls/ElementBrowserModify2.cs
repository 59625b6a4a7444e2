using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Collections.Generic;
using System.Linq;

namespace JaldeRa.Revit.Extentions.Common.Controls
{
    /// <summary>
    /// Lists elements of the Revit session in its browser form.
    /// </summary>
    public class ElementBrowserModify2
    {
        public BidBrowser bidBrowser;
        public UIApplication uiApp;
        public List<Element> Elements = new List<Element>();

        /// <summary>
        /// The categories of the listed elements, each once, in listing order.
        /// </summary>
        public List<Category> GetAllElementsCategories()
        {
            return Elements.Where(e => e.Category != null).Select(e => e.Category)
                .GroupBy(c => c.Id.IntegerValue).Select(g => g.First()).ToList();
        }
    }
}
