using JaldeRa.Common.Filtering.Interfaces;

namespace JaldeRa.Common.Filtering.Implementations.FiltersBy
{
    /// <summary>
    /// The "no filter" entry among the filters by a property: every instance has the same id, so
    /// a choice of it can be stored and found again.
    /// </summary>
    public class EmptyFilterBy<TItem, TProperty> : IFilterBy<TItem, TProperty, object>
    {
        public string Guid { get; } = "00000000-0000-0000-0000-000000000000";

        public string Name { get; } = "<None>";
    }
}
