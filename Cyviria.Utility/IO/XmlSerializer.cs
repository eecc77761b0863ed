/*
 * Saves and loads a value of type T as an XML file with System.Xml.Serialization, keeping it in
 * State. DoSerialize writes State and records the file's write time; DoDeserialize rereads only
 * when that time has changed, so repeated loads of an unchanged file keep the current State. Both
 * catch every exception and report success through IsStable and their return value.
 */
using System;
using System.IO;
using System.Xml.Serialization;

using System.Runtime.Serialization;

namespace Cyviria.Utility.IO
{
    public partial class XmlSerializer<T>
        : Cyviria.Utility.Interface.ISerializable<T>, Cyviria.Utility.Interface.ISerializable
    {
        protected string _filename;
        protected DateTime _lastWriteTime;
        protected T _state;

        public XmlSerializer(string filename)
        {
            _filename = filename;
        }

        public bool IsStable { get; protected set; }

        public virtual T State
        {
            get { return _state; }
            set { _state = value; }
        }

        private bool _disposed = false;

        /// <summary>
        /// Writes State to the file as XML.
        /// </summary>
        public bool DoSerialize()
        {
            try
            {
                // FileMode.Create overwrites any existing file from the start.
                using (var stream = new FileStream(_filename, FileMode.Create))
                {
                    new XmlSerializer(typeof(T)).Serialize(stream, _state);
                }
                // Recording the time just written lets a later DoDeserialize skip rereading this
                // instance's own output.
                _lastWriteTime = File.GetLastWriteTime(_filename);
                IsStable = true;
            }
            catch (Exception)
            {
                IsStable = false;
            }
            return IsStable;
        }

        /// <summary>
        /// Reads the file into State, unless it is unchanged since it was last seen.
        /// </summary>
        public bool DoDeserialize()
        {
            try
            {
                DateTime writeTime = File.GetLastWriteTime(_filename);
                // _lastWriteTime begins at default(DateTime), so the first call reads the file; if
                // the file is missing, opening it throws and IsStable becomes false.
                if (writeTime != _lastWriteTime)
                {
                    using (var stream = new FileStream(_filename, FileMode.Open, FileAccess.Read))
                    {
                        _state = (T)new XmlSerializer(typeof(T)).Deserialize(stream);
                    }
                    // Updated only after a successful read, so a failed parse is tried again on
                    // the next call.
                    _lastWriteTime = writeTime;
                }
                IsStable = true;
            }
            catch (Exception)
            {
                IsStable = false;
            }
            return IsStable;
        }
    }
}
