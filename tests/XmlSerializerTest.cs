/*
 * Round-trips a Settings object through XmlSerializer on a unique temp file. It also checks that a
 * change written by another instance is picked up, and that a non-XML file makes loading fail.
 */
using System;
using System.IO;
using Cyviria.Utility.IO;
using Xunit;

namespace Cyviria.Tests
{
    public class Settings
    {
        public string Name { get; set; }
        public int Size { get; set; }
    }

    public class XmlSerializerTest : IDisposable
    {
        /// <summary>
        /// A new GUID name per test instance keeps tests from sharing a file; Dispose deletes it.
        /// </summary>
        private readonly string _file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");

        public void Dispose()
        {
            File.Delete(_file);
        }

        [Fact]
        public void SavedStateLoadsInNewInstance()
        {
            var saver = new XmlSerializer<Settings>(_file) { State = new Settings { Name = "a", Size = 3 } };
            Assert.True(saver.DoSerialize());

            var loader = new XmlSerializer<Settings>(_file);
            Assert.True(loader.DoDeserialize());
            Assert.True(loader.IsStable);
            Assert.Equal("a", loader.State.Name);
            Assert.Equal(3, loader.State.Size);
        }

        [Fact]
        public void OutsideChangeIsReadAgain()
        {
            var serializer = new XmlSerializer<Settings>(_file) { State = new Settings { Name = "a" } };
            serializer.DoSerialize();
            new XmlSerializer<Settings>(_file) { State = new Settings { Name = "b" } }.DoSerialize();
            // Moves the write time a minute ahead so the file is clearly newer than when this
            // instance saved it, even if both writes share one timestamp.
            File.SetLastWriteTime(_file, DateTime.Now.AddMinutes(1));

            Assert.True(serializer.DoDeserialize());
            Assert.Equal("b", serializer.State.Name);
        }

        [Fact]
        public void UnreadableFileGivesFalse()
        {
            File.WriteAllText(_file, "not xml");
            var serializer = new XmlSerializer<Settings>(_file);

            Assert.False(serializer.DoDeserialize());
            Assert.False(serializer.IsStable);
        }
    }
}
