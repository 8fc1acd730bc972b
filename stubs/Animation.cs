// Stand-in for part of the Unity engine: Animator. Nothing is animated: SetTrigger records
// "object:trigger" in Engine.Triggers, and the host may attach animation events (a method
// sent to the object a set time after a trigger, or after the start of the default clip) as
// a clip's events would. No states, blending, parameters other than triggers, or curves.
namespace UnityEngine
{
    public class Animator : Behaviour
    {
        private sealed class ClipEvent
        {
            public string trigger;
            public float time;
            public string method;
        }

        // Replaced, never changed in place, so a clone made by Instantiate can share it.
        private ClipEvent[] events = new ClipEvent[0];

        public void SetTrigger(string name)
        {
            Engine.Triggers.Add(gameObject.name + ":" + name);
            StartEvents(name);
        }

        // Host side: when `trigger` is set (null: when the default clip starts, at the
        // object's first frame), `method` is sent to the object `time` seconds later.
        public void AddEvent(string trigger, float time, string method)
        {
            var grown = new ClipEvent[events.Length + 1];
            events.CopyTo(grown, 0);
            grown[events.Length] = new ClipEvent { trigger = trigger, time = time, method = method };
            events = grown;
        }

        internal override void EngineStart() => StartEvents(null);

        private void StartEvents(string trigger)
        {
            foreach (ClipEvent e in events)
            {
                if (e.trigger == trigger)
                {
                    string method = e.method;
                    Engine.Schedule(this, null, e.time, 0f, () => gameObject.SendMessage(method));
                }
            }
        }
    }
}
