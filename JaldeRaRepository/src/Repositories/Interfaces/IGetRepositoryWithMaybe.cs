using System.Collections.Generic;

namespace JaldeRa.Repository.Repositories.Interfaces
{
    public interface IGetRepositoryWithMaybe<T>
    {
        /// <summary>
        /// Gives every item as one list, without a filter.
        /// </summary>
        List<T> Get();
    }
}
