using System;

namespace Cyviria.Utility.Remote
{
    public class RemoteMessage 
        : MarshalByRefObject
    {
        /// <summary>
        /// Handler for messages passed across processes via this marshal-by-ref object.
        /// </summary>
        public delegate void CallHandler(string msg);
        public event CallHandler eventCall;

        /// <summary>
        /// Called by a client through its proxy; raises eventCall in the host.
        /// </summary>
        public void Call(string msg)
        {
            eventCall?.Invoke(msg);
        }

        /// <summary>
        /// No lease: the published object stays reachable while the host runs.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
