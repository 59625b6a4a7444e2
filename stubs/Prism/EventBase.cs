// Stand-in for Prism.Events.EventBase (Prism library): the base of the events an aggregator hands out.
namespace Prism.Events
{
    public abstract class EventBase
    {
    }
}
