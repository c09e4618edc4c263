/*
 * Holds one provider entry as read from settings; every field is nullable, so a missing key stays
 * null.
 */
namespace Profile.Core.Queries.Abstractions.Configuration;

public class ProviderConfigElement
{
    public string? Name { get; set; }
    public QueryProviderType? Provider { get; set; }
    public string? ConnectionString { get; set; }
    public int? CommandTimeout { get; set; }
    public RetryPolicyConfigElement? RetryPolicy { get; set; }
}
