/*
 * Checks that a string sent through a proxy for the server's Uri reaches subscribers of
 * CallingClientToHost.
 */
using System;
using Cyviria.Utility.Remote;
using Xunit;

namespace Cyviria.Tests
{
    public class RemoteServerTest
    {
        [Fact]
        public void CallThroughProxyRaisesCallingClientToHost()
        {
            // A random suffix gives each run a unique name, so servers do not clash.
            var server = new RemoteServer("CyviriaTest" + Guid.NewGuid().ToString("N"));
            string received = null;
            server.CallingClientToHost += (s, e) => received = e.Message;

            var proxy = (RemoteMessage)Activator.GetObject(typeof(RemoteMessage), server.Uri);
            proxy.Call("hello");

            Assert.Equal("hello", received);
        }
    }
}
