using System.Collections.Generic;

namespace JaldeRa.Repository.Repositories.Interfaces
{
    public interface IGetRepositoryWithCategory<T>
    {
        List<T> Get();

        /// <summary>
        /// Gives only the items of the category with this numeric id.
        /// </summary>
        List<T> GetForCatagory(int categoryId);
    }
}
