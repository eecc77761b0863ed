using System;
using System.Runtime.Remoting;

namespace Cyviria.Utility.Remote
{
    /// <summary>
    /// CommsInfo is passed as the sole argument to handlers of this delegate.
    /// </summary>
    public delegate void delegateCommsInfo(CommsInfo info);

    /// <summary>
    /// Information about a communication, handed to delegateCommsInfo.
    /// </summary>
    public class CommsInfo
    {
    }

    /// <summary>
    /// Carries the message string a client sent to the host.
    /// </summary>
    public class CallClientToHostEventArgs : EventArgs
    {
        public CallClientToHostEventArgs(string message)
        {
            Message = message;
        }

        public string Message { get; private set; }
    }
}
