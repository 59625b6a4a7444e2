// Stand-in for Prism.Events.PubSubEvent (Prism library): an event without payload that calls its subscribers.
using System;
using System.Collections.Generic;

namespace Prism.Events
{
    public class PubSubEvent : EventBase
    {
        private readonly List<Action> _subscribers = new List<Action>();

        public void Subscribe(Action action) => _subscribers.Add(action);

        public void Unsubscribe(Action action) => _subscribers.Remove(action);

        public void Publish()
        {
            foreach (var action in _subscribers.ToArray())
            {
                action();
            }
        }
    }
}
