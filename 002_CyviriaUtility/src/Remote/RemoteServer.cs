using System;
using System.Collections.Generic;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;

namespace Cyviria.Utility.Remote
{
    public class RemoteServer
    {
        /// <summary>
        /// Public flag readable by callers to tell the server is shutting down.
        /// </summary>
        public bool Closing = false;
        private List<string> _logstack = new List<string>();
        private string _uri = null;

        public string Uri { get; private set; }

        /// <summary>
        /// Raised when a client calls into the host through the remoting channel.
        /// </summary>
        public event EventHandler<CallClientToHostEventArgs> CallingClientToHost;
    }
}
