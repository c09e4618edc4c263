/*
 * Collects provider settings in a get-only list that callers add to, not replace.
 */
namespace Profile.Core.Queries.Abstractions.Configuration;

public class QueryProviderFactoryOptionsBuilder
{
    public List<QueryProviderConfiguration> ProvidersConfig { get; } = [];
}
