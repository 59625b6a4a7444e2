// Stand-in for Prism.Events.IEventAggregator (Prism library): hands out one shared instance of each event type.
namespace Prism.Events
{
    public interface IEventAggregator
    {
        TEventType GetEvent<TEventType>() where TEventType : EventBase, new();
    }
}
