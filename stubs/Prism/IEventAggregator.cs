// Stand-in for Prism.Events.IEventAggregator (Prism library): the main code takes it only as a parameter type.
namespace Prism.Events
{
    public interface IEventAggregator
    {
    }
}
