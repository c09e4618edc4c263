/*
 * Retry settings as read from configuration; ToConfiguration copies the count into the resolved
 * type.
 */
namespace Profile.Core.Queries.Abstractions.Configuration;

public class RetryPolicyConfigElement
{
    public int RetryCount { get; set; }

    public RetryPolicyConfiguration ToConfiguration()
    {
        return new RetryPolicyConfiguration { RetryCount = RetryCount };
    }
}
