/*
 * Turns every write into an action and queues it under a lock. PassOn then replays the queue in
 * order against InnerListener once InnerListenerReady is true, and until then entries accumulate.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Common
{
    /// <summary>
    /// A trace listener that keeps every write, in order, until its InnerListener is ready
    /// (a Log4netTraceListener is ready once log4net is configured), then passes them all on and
    /// hands later writes on at once.
    /// </summary>
    public class TraceListenerDelayItems : TraceListener
    {
        private readonly Queue<Action<TraceListener>> _delayedItems = new Queue<Action<TraceListener>>();

        public TraceListener InnerListener { get; set; }

        protected virtual bool InnerListenerReady
        {
            get
            {
                var log4netListener = InnerListener as Log4netTraceListener;
                // A Log4netTraceListener is ready only once log4net is configured; any other inner
                // listener is ready as soon as it is set.
                return log4netListener != null ? log4netListener.IsConfigured : InnerListener != null;
            }
        }

        public override void Write(string message)
        {
            PassOn(l => l.Write(message));
        }

        public override void WriteLine(string message)
        {
            PassOn(l => l.WriteLine(message));
        }

        public override void TraceEvent(TraceEventCache eventCache, string source, TraceEventType eventType, int id, string message)
        {
            // The filter is applied before queueing, so a rejected entry is never stored.
            if (Filter != null && !Filter.ShouldTrace(eventCache, source, eventType, id, message, null, null, null))
            {
                return;
            }
            PassOn(l => l.TraceEvent(eventCache, source, eventType, id, message));
        }

        public override void TraceEvent(TraceEventCache eventCache, string source, TraceEventType eventType, int id, string format, params object[] args)
        {
            // The message is formatted now, so later changes to args do not alter the queued text;
            // when args is null, format passes through unchanged.
            TraceEvent(eventCache, source, eventType, id, args == null ? format : string.Format(format, args));
        }

        public override void Flush()
        {
            // Passing null drains anything already queued, if the inner listener is ready, without
            // adding an item.
            PassOn(null);
            InnerListener?.Flush();
        }

        private void PassOn(Action<TraceListener> item)
        {
            lock (_delayedItems)
            {
                if (item != null)
                {
                    _delayedItems.Enqueue(item);
                }
                // While the inner listener is not ready, the new item simply stays queued.
                if (!InnerListenerReady)
                {
                    return;
                }
                // Draining inside the lock keeps entries in their original order, so a write from
                // another thread cannot overtake queued ones.
                while (_delayedItems.Count > 0)
                {
                    _delayedItems.Dequeue()(InnerListener);
                }
            }
        }
    }
}
