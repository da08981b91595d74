using System;
using System.Reflection;

namespace EkipConnect.Helpers
{
    /// <summary>
    /// Relays an event to a handler without keeping the handler's owner alive: the owner is held
    /// through a weak reference, and once it is collected the event is no longer relayed.
    /// Subscribe and unsubscribe with the Handler method of the same instance.
    /// </summary>
    public class WeakEventHandler<TEventArgs> where TEventArgs : EventArgs
    {
        private readonly WeakReference _target;
        private readonly MethodInfo _method;

        public WeakEventHandler(EventHandler<TEventArgs> handler)
        {
            if (handler == null) throw new ArgumentNullException(nameof(handler));
            _target = handler.Target == null ? null : new WeakReference(handler.Target);
            _method = handler.Method;
        }

        public void Handler(object sender, TEventArgs e)
        {
            if (_target == null)
            {
                _method.Invoke(null, new object[] { sender, e });
                return;
            }
            var target = _target.Target;
            if (target != null)
                _method.Invoke(target, new object[] { sender, e });
        }
    }
}
