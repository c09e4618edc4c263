/*
 * Resolved settings for one provider: type and timeout cannot be null, and RetryPolicy must be set
 * when constructed.
 */
namespace Profile.Core.Queries.Abstractions.Configuration;

public class QueryProviderConfiguration
{
    public string? Name { get; set; }
    public QueryProviderType Provider { get; set; }
    public string? ConnectionString { get; set; }
    public int CommandTimeout { get; set; }
    public required RetryPolicyConfiguration RetryPolicy { get; set; }
}
