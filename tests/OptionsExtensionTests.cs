/*
 * Tests FromAppSettings against in-memory configuration: one MySql entry should yield one provider
 * with the given retry count and a CommandTimeout of 30, and an empty configuration should throw.
 */
using Microsoft.Extensions.Configuration;

using Profile.Core.Queries.Abstractions.Configuration;

using Xunit;

namespace Profile.Core.Queries.AppSettings.Tests;

public class OptionsExtensionTests
{
    [Fact]
    public void FromAppSettingsReadsEachProvider()
    {
        // Index 0 under QueryProviders makes these the first array entry; no CommandTimeout key is
        // given.
        IConfiguration configuration = new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string?> {
                ["QueryProviders:0:Provider"] = "MySql",
                ["QueryProviders:0:RetryPolicy:RetryCount"] = "3"
            })
            .Build();

        QueryProviderConfiguration provider = Assert.Single(
            new QueryProviderFactoryOptionsBuilder().FromAppSettings(configuration).ProvidersConfig);

        Assert.Equal((QueryProviderType.MySql, 30, 3),
            (provider.Provider, provider.CommandTimeout, provider.RetryPolicy.RetryCount));
    }

    [Fact]
    public void FromAppSettingsThrowsWithoutSection()
    {
        // Assert.Throws matches the exact type, so a subclass of Exception fails this test.
        Assert.Throws<Exception>(() =>
            new QueryProviderFactoryOptionsBuilder().FromAppSettings(new ConfigurationBuilder().Build()));
    }
}
