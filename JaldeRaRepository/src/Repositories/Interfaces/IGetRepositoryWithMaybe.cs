namespace JaldeRa.Repository.Repositories.Interfaces
{
    public interface IGetRepositoryWithMaybe<T>
    {
    }
}
