/*
 * Declares a repository contract for element-parameter filters. It joins three generic lookups, by
 * category, maybe and id, with its own category and unfiltered list queries and a per-category
 * dictionary.
 */
using System.Collections.Generic;
using JaldeRa.Common.Filtering.Interfaces;
using JaldeRa.Repository.Repositories.Interfaces;
using Autodesk.Revit.DB;

namespace JaldeRa.Revit.FramingDimensioning.DataAccess.Repositories
{
    public interface ISmartDimensionsAvailableParameterFilters : 
        IGetRepositoryWithCategory<IFilterBy<Element, Parameter, object>>,
        IGetRepositoryWithMaybe<IFilterBy<Element, Parameter, object>>, 
        IGetRepositoryWithId<IFilterBy<Element, Parameter, object>>
    {
        List<IFilterBy<Element, Parameter, object>> GetForCatagory(int categoryId);
        List<IFilterBy<Element, Parameter, object>> Get();
        /// <summary>
        /// Keyed by an int, like the categoryId that GetForCatagory takes. The property has only a
        /// getter, so callers can read the dictionary but cannot replace it.
        /// </summary>
        Dictionary<int, List<IFilterBy<Element, Parameter, object>>> CachedParametersByCategory { get; }
    }
}
