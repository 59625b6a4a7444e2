namespace JaldeRa.Repository.Repositories.Interfaces
{
    /// <summary>
    /// Declares no members, so it adds nothing for an implementer to provide.
    /// </summary>
    public interface IGetRepositoryWithId<T>
    {
    }
}
