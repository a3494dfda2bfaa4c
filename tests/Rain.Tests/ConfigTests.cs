/*
 * Checks the static Config settings: names, ids, bucket and host for each edition and scheme, the
 * logo sizes, the default edition read from the registry, and when the failed-upload list counts
 * as covering every provider. Tests that set Config fields or registry values put them back in a
 * finally block or through the fixture's Dispose.
 */
using Rain.Conf;
using Xunit;

namespace Rain.Tests
{
    public class ConfigTests
    {
        /// <summary>
        /// The last row expects the https host even though SERVER_INDEX is HTTP, so the Changjiang
        /// host does not follow the scheme.
        /// </summary>
        [Theory]
        [InlineData(Config.RAIN, Config.HTTPS, "Rain", "Rain", "rain", "https://www.lecture-host.example")]
        [InlineData(Config.RAIN, Config.HTTP, "Rain", "Rain", "rain", "http://www.lecture-host.example")]
        [InlineData(Config.CHANGJIANG, Config.HTTPS, "Changjiang", "Changjiang", "thunder", "https://region-a.lecture-host.example")]
        [InlineData(Config.CHANGJIANG, Config.HTTP, "Changjiang", "Changjiang", "thunder", "https://region-a.lecture-host.example")]
        public void EditionSettingsFollowConfigAndServerIndex(int edition, int scheme, string name, string id, string bucket, string host)
        {
            Config.CONFIG_INDEX = edition;
            Config.SERVER_INDEX = scheme;
            try
            {
                Assert.Equal(name, Config.PRODUCT_NAME);
                Assert.Equal(id, Config.PRODUCT_ID);
                Assert.Equal(bucket, Config.BUCKET);
                Assert.Equal(host, Config.SERVER_HOST);
            }
            finally
            {
                // Resets to Rain over HTTPS so the next test starts from that edition and scheme.
                Config.CONFIG_INDEX = Config.RAIN;
                Config.SERVER_INDEX = Config.HTTPS;
            }
        }

        [Fact]
        public void LogosLoadAtTheirSizes()
        {
            Assert.Equal(34, Config.PRODUCTLARGELOGO.Width);
            Assert.Equal(18, Config.PRODUCTSMALLLOGO.Height);
            Assert.Equal(20, Config.PRODUCTROUNDLOGO.Width);
        }

        /// <summary>
        /// A registry value of 17 is used as given and reported as specified. Both 18 and a missing
        /// value fall back to MIN_CONFIG_INDEX and are reported as not specified.
        /// </summary>
        [Theory]
        [InlineData("17", 17, true)]
        [InlineData("18", Config.MIN_CONFIG_INDEX, false)]
        [InlineData(null, Config.MIN_CONFIG_INDEX, false)]
        public void DefaultConfigIndexComesFromTheRegistry(string value, int expected, bool specified)
        {
            using (InstallFixture install = new InstallFixture())
            {
                install.SetMachine("CONFIG_INDEX", value);
                Assert.Equal(expected, Config.DEFAULT_CONFIG_INDEX);
                Assert.Equal(specified, Config.IsDefaultConfigIndexSpecified);
            }
        }

        [Fact]
        public void AllProvidersIgnoredOnlyWhenEachOneFailed()
        {
            try
            {
                // QINIU is listed twice, so a duplicate entry does not count as another provider.
                // With three entries the result is still false, and it turns true only once
                // TENCENT is added.
                Config.Upload_Failed_Providers.AddRange(new[] {
                    Config.UPLOAD_PROVIDER_QINIU, Config.UPLOAD_PROVIDER_QINIU, Config.UPLOAD_PROVIDER_ALIYUN });
                Assert.False(Config.Upload_AreAllProvidersIgnored);
                Config.Upload_Failed_Providers.Add(Config.UPLOAD_PROVIDER_TENCENT);
                Assert.True(Config.Upload_AreAllProvidersIgnored);
            }
            finally
            {
                Config.Upload_Failed_Providers.Clear();
            }
        }
    }
}
