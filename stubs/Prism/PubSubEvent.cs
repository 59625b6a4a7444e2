// Stand-in for Prism.Events.PubSubEvent (Prism library): the main code uses it only as a base class.
namespace Prism.Events
{
    public class PubSubEvent
    {
    }
}
