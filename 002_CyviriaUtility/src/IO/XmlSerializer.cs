using System;
using System.Xml.Serialization;

using System.Runtime.Serialization;
using IRI.Extensions;

namespace Cyviria.Utility.IO
{
    public partial class XmlSerializer<T>
        : Cyviria.Utility.Interface.ISerializable<T>, Cyviria.Utility.Interface.ISerializable
    {
        /// <summary>
        /// File the state is read from and written to.
        /// </summary>
        protected string _filename;
        /// <summary>
        /// Last write time seen, compared to detect outside changes to the file.
        /// </summary>
        protected DateTime _lastWriteTime;
        protected T _state;

        /// <summary>
        /// Reports whether the loaded state is usable.
        /// </summary>
        public bool IsStable { get; protected set; }

        public virtual T State { get; set; }

        private bool _disposed = false;
    }
}
