/*
 * Resolved retry settings, which each QueryProviderConfiguration requires.
 */
namespace Profile.Core.Queries.Abstractions.Configuration;

public class RetryPolicyConfiguration
{
    public int RetryCount { get; set; }
}
