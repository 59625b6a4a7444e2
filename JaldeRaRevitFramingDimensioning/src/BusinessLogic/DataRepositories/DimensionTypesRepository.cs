using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using JaldeRa.Common.Model;

namespace JaldeRa.Revit.FramingDimensioning.BusinessLogic.DataRepositories
{
    /// <summary>
    /// The dimension types of a document, known by element id and shown by name.
    /// </summary>
    public class DimensionTypesRepository : IDimensionTypesRepository
    {
        private readonly Document _document;

        public DimensionTypesRepository(Document document)
        {
            _document = document;
        }

        /// <summary>
        /// Read from the document on every call, sorted by name.
        /// </summary>
        public List<DisplayModel> Get()
        {
            return new FilteredElementCollector(_document).OfClass(typeof(DimensionType))
                .Select(type => new DisplayModel(type.Id.ToString(), type.Name))
                .OrderBy(type => type.Name)
                .ToList();
        }
    }
}
