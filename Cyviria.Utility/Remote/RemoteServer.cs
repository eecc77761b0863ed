/*
 * Publishes one RemoteMessage over a .NET Remoting IPC channel named by portName and forwards each
 * client Call to the CallingClientToHost event with the message text. The object is registered
 * under the RemoteMessage type name, and Uri holds the resulting address for clients.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;

namespace Cyviria.Utility.Remote
{
    public class RemoteServer
    {
        public bool Closing = false;
        private List<string> _logstack = new List<string>();
        private string _uri = null;

        public RemoteServer(string portName)
        {
            var channel = new IpcChannel(portName);
            ChannelServices.RegisterChannel(channel, false);
            var message = new RemoteMessage();
            // The handler reads CallingClientToHost at call time, so subscribers added after
            // construction still get calls; with none, the message is dropped.
            message.eventCall += msg => CallingClientToHost?.Invoke(this, new CallClientToHostEventArgs(msg));
            RemotingServices.Marshal(message, typeof(RemoteMessage).Name);
            Uri = channel.GetUrlsForUri(typeof(RemoteMessage).Name)[0];
        }

        /// <summary>
        /// Address a client passes to Activator.GetObject.
        /// </summary>
        public string Uri
        {
            get { return _uri; }
            private set { _uri = value; }
        }

        public event EventHandler<CallClientToHostEventArgs> CallingClientToHost;
    }
}
