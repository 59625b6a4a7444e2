using System.Collections.Generic;
using JaldeRa.Common.Model;

namespace JaldeRa.Revit.FramingDimensioning.BusinessLogic.DataRepositories
{
    public interface IDimensionTypesRepository
    {
        /// <summary>
        /// Gives the dimension types as display models in one list.
        /// </summary>
        List<DisplayModel> Get();
    }
}
