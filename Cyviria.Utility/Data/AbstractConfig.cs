/*
 * Config holding a version string and a window layout, each raising PropertyChanged when set, plus
 * a static check that compares the stored version with this assembly's version.
 */
using System;
using System.Windows;
using System.Xml.Serialization;
using Cyviria.Utility.Interface;

namespace Cyviria.Utility.Data
{
    public class AbstractConfig
        : AbstractAbstractConfig
    {
        public static ISerializable<Utility.Data.AbstractConfig> _instance;

        public static ISerializable<WindowLayoutConfig> WindowLayout;
	private String _version = "";
        private WindowLayoutConfig _winLayout = null;

        private static String NowVersion
        {
            get { return typeof(AbstractConfig).Assembly.GetName().Version.ToString(); }
        }
        public static bool IsMostNewVersion
        {
            // False when _instance or its State is null, since null never equals the version
            // string; also false while Version is still empty.
            get { return _instance?.State?.Version == NowVersion; }
        }

        public String Version
        {
            get { return _version; }
            set
            {
                _version = value;
                OnPropertyChanged("Version");
            }
        }
        public WindowLayoutConfig _WindowLayoutConfig
        {
            get { return _winLayout; }
            set
            {
                _winLayout = value;
                // The name passed must match the property name exactly, or bindings to
                // _WindowLayoutConfig are not refreshed.
                OnPropertyChanged("_WindowLayoutConfig");
            }
        }

        private static Func<WindowLayoutConfig> _new;
        private static Action<WindowLayoutConfig> _dispose;
    }
}
