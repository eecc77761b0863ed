/*
 * Writes a Settings object to an XML file in the temp folder and reads it back through a second
 * XmlSerializer on the same path. It then starts a RemoteServer and sends it one message through a
 * proxy obtained from the server's Uri.
 */
using System;
using System.IO;
using Cyviria.Utility.IO;
using Cyviria.Utility.Remote;

namespace Cyviria.Example
{
    public class Settings
    {
        public string Name { get; set; }
        public int Width { get; set; }
    }

    /// <summary>
    /// Saves and loads a settings object, then has a RemoteServer receive a call from a client proxy.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            string file = Path.Combine(Path.GetTempPath(), "cyviria-example.xml");
            var saver = new XmlSerializer<Settings>(file) { State = new Settings { Name = "example", Width = 640 } };
            Console.WriteLine("saved {0}: {1}", file, saver.DoSerialize());

            // A fresh instance is used so the printed values can only have come from the file.
            var loader = new XmlSerializer<Settings>(file);
            Console.WriteLine("loaded: {0}, Name={1}, Width={2}", loader.DoDeserialize(), loader.State.Name, loader.State.Width);

            var server = new RemoteServer("CyviriaExample");
            server.CallingClientToHost += (s, e) => Console.WriteLine("received: " + e.Message);
            var proxy = (RemoteMessage)Activator.GetObject(typeof(RemoteMessage), server.Uri);
            proxy.Call("hello from the client");
        }
    }
}
