using System.Collections.Generic;

namespace JaldeRa.Revit.Extentions.Common.Controls
{
    /// <summary>
    /// The browser form of the listed elements.
    /// </summary>
    public class BidBrowser : System.Windows.Forms.Form
    {
        /// <summary>
        /// Per category name, the names of the parameters its elements carry.
        /// </summary>
        public Dictionary<string, List<string>> ParameterData { get; set; }
    }
}
