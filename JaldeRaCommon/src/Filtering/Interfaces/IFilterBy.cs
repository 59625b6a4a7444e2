namespace JaldeRa.Common.Filtering.Interfaces
{
    /// <summary>
    /// A filter on items of type TItem by a property of type TProperty holding a TValue.
    /// </summary>
    public interface IFilterBy<TItem, TProperty, TValue>
    {
    }
}
