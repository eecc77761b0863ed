/*
 * Base for config objects: a WPF DependencyObject that raises PropertyChanged by property name
 * through OnPropertyChanged and records its runtime class name once, at construction.
 */
using System;
using System.Collections.Concurrent;
using System.Windows;
using System.ComponentModel;
using Cyviria.Utility.Interface;
using Cyviria.Utility.IO;

namespace Cyviria.Utility.Data
{
    public abstract class AbstractAbstractConfig
        : DependencyObject, INotifyPropertyChanged
    {
        private String _typeName;

        public event PropertyChangedEventHandler PropertyChanged;

        protected AbstractAbstractConfig()
        {
            // GetType() returns the most derived class, so a WindowLayoutConfig instance reports
            // "WindowLayoutConfig" rather than this base's name.
            _typeName = GetType().Name;
        }

        public String TypeName { get { return _typeName; } }

        protected void OnPropertyChanged(String propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
