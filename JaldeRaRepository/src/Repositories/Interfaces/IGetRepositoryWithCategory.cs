namespace JaldeRa.Repository.Repositories.Interfaces
{
    public interface IGetRepositoryWithCategory<T>
    {
    }
}
