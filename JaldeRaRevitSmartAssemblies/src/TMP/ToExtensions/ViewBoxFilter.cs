/*
 * Gathers the ids of non-type elements collected for one view, then tests whether an element is
 * among them.
 */
using System.Collections.Generic;
using System.Linq;
using DB = Autodesk.Revit.DB;

namespace JaldeRa.Revit.SmartAssemblies.TMP.ToExtensions;

public class ViewBoxFilter
{
    private readonly List<DB.ElementId> _visibleIds;

    public ViewBoxFilter(DB.View v)
    {
        try
        {
            _visibleIds = new DB.FilteredElementCollector(v.Document, v.Id)
                .WhereElementIsNotElementType()
                .ToElementIds()
                .ToList();
        }
        catch
        {
        }
    }
    public bool Allow(DB.Element element)
    {
        try
        {
            if (element != null)
            {
                // A linear search over the list.
                return _visibleIds.Contains(element.Id);
            }
        }
        catch
        {
        }
        // Reached for a null element, or when collection failed and the list stayed null, so the
        // element is allowed.
        return true;
    }
}
