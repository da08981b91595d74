/*
 * Gives every communication module a connection flag that is refreshed lazily. Subclasses override
 * refreshConnected to fill the protected _connected field.
 */
namespace EkipConnect.Models
{
    public abstract class CommunicationModule : Module
    {
        protected bool _connected = false;

        private bool _connectedRefreshed = false;

        public virtual bool CommunicationEnabled => true;

        public virtual bool Connected
        {
            get
            {
                // The refresh runs only on the first read, and this class never clears the flag,
                // so later reads return _connected as it was last set.
                if (!_connectedRefreshed)
                {
                    refreshConnected();
                    _connectedRefreshed = true;
                }

                return _connected;
            }
        }

        protected virtual void refreshConnected()
        {
        }
    }
}
