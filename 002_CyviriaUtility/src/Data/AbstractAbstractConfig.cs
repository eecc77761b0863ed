using System;
using System.Collections.Concurrent;
using System.Windows;
using System.ComponentModel;
using IRI.Extensions;
using Cyviria.Utility.Interface;
using Cyviria.Utility.IO;

namespace Cyviria.Utility.Data
{
    public abstract class AbstractAbstractConfig
        : DependencyObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Type name exposed through TypeName, used to identify the config.
        /// </summary>
        private String _typeName;

        /// <summary>
        /// Raised for property changes so bound WPF views refresh.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        public String TypeName { get; }
    }
}
