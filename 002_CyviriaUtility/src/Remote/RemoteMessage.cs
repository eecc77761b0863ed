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
    }
}
