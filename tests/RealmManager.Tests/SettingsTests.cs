/*
 * Checks that Settings.Default gives the same instance on every read and reports itself as
 * synchronized.
 */
using RealmManager.Properties;
using Xunit;

namespace RealmManager.Tests {

    public class SettingsTests {

        [Fact]
        public void DefaultIsTheOneSynchronizedInstance() {
            Settings settings = Settings.Default;
            Assert.Same(settings, Settings.Default);
            Assert.True(settings.IsSynchronized);
        }
    }
}
