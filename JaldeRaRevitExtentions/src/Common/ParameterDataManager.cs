using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Collections.Generic;
using System.Linq;

namespace JaldeRa.Revit.Extentions.Common
{
    public static class ParameterDataManager
    {
        /// <summary>
        /// Per category name, the names of the parameters that the active document's elements of
        /// that category carry, each once, sorted.
        /// </summary>
        public static Dictionary<string, List<string>> Init(UIApplication uiApp, List<Category> categories)
        {
            Document doc = uiApp.ActiveUIDocument.Document;
            Dictionary<string, List<string>> data = new Dictionary<string, List<string>>();
            foreach (Category category in categories)
            {
                data[category.Name] = new FilteredElementCollector(doc).OfCategoryId(category.Id)
                    .SelectMany(e => e.GetOrderedParameters())
                    .Select(p => p.Definition.Name).Distinct().OrderBy(n => n).ToList();
            }
            return data;
        }
    }
}
