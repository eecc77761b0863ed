// Stand-in for WPFLocalizeExtension's LocalizeDictionary, which no registry here serves:
// only what the updater calls, the one dictionary and the culture it localizes to.
using System.Globalization;

namespace WPFLocalizeExtension.Engine
{
    public class LocalizeDictionary
    {
        public static LocalizeDictionary Instance { get; } = new LocalizeDictionary();

        public CultureInfo Culture { get; set; } = CultureInfo.CurrentUICulture;
    }
}
