/*
 * Checks that AbstractConfig raises change notification for Version, and that IsMostNewVersion
 * compares the stored version with the assembly's own.
 */
using Cyviria.Utility.Data;
using Cyviria.Utility.IO;
using Xunit;

namespace Cyviria.Tests
{
    public class AbstractConfigTest
    {
        [Fact]
        public void SettingVersionRaisesPropertyChanged()
        {
            var config = new AbstractConfig();
            string changed = null;
            config.PropertyChanged += (s, e) => changed = e.PropertyName;

            config.Version = "1.0.0.0";

            Assert.Equal("Version", changed);
        }

        [Theory]
        [InlineData(null, true)]
        [InlineData("0.0.0.1", false)]
        [InlineData("", false)]
        public void IsMostNewVersionComparesSavedVersionWithRunningOne(string saved, bool expected)
        {
            var config = new AbstractConfig();
            // Null stands for the running assembly's version, the only case expected to count as
            // newest.
            config.Version = saved ?? typeof(AbstractConfig).Assembly.GetName().Version.ToString();
            // Sets the shared static instance directly so the static IsMostNewVersion reads this
            // config.
            AbstractConfig._instance = new XmlSerializer<AbstractConfig>("unused.xml") { State = config };

            Assert.Equal(expected, AbstractConfig.IsMostNewVersion);
        }
    }
}
