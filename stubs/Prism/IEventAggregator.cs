// Stand-in for Prism.Events.IEventAggregator (Prism, which NuGet does not serve): hands events between view models.
namespace Prism.Events
{
    public interface IEventAggregator
    {
    }
}
