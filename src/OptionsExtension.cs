/*
 * Binds the "QueryProviders" configuration section to a list of provider elements and appends one
 * QueryProviderConfiguration per element to the builder's ProvidersConfig, returning the same
 * builder so calls can chain.
 */
using Microsoft.Extensions.Configuration;

using Profile.Core.Queries.Abstractions.Configuration;

namespace Profile.Core.Queries.AppSettings;

/// <summary>
/// OptionsExtension.
/// </summary>
public static class OptionsExtension
{
    /// <summary>
    /// From app settings.
    /// </summary>
    /// <param name="builder">Builder.</param>
    /// <param name="configuration">Configuration.</param>
    /// <returns>Query options builder.</returns>
    /// <exception cref="System.Exception">When providers configuration missing.</exception>
    public static QueryProviderFactoryOptionsBuilder FromAppSettings(
        this QueryProviderFactoryOptionsBuilder builder, IConfiguration configuration)
    {
        // The binder yields null when the section is absent, so that case is rejected below.
        List<ProviderConfigElement>? providersCollection = configuration
            .GetSection("QueryProviders")
            .Get<List<ProviderConfigElement>>();

        if (providersCollection is null)
        {
            throw new Exception("Query providers configuration missing from app settings file");
        }

        foreach (ProviderConfigElement configProvider in providersCollection)
        {
            // Each element must supply Provider and RetryPolicy, since both are dereferenced
            // directly; an omitted CommandTimeout becomes 30.
            builder.ProvidersConfig.Add(new QueryProviderConfiguration {
                Name = configProvider.Name,
                Provider = configProvider.Provider!.Value,
                ConnectionString = configProvider.ConnectionString,
                CommandTimeout = configProvider.CommandTimeout ?? 30,
                RetryPolicy = configProvider.RetryPolicy!.ToConfiguration()
            });
        }

        // Entries are appended, so calling this twice adds duplicates.
        return builder;
    }
}
