/*
 * Database engines that a provider entry can name.
 */
namespace Profile.Core.Queries.Abstractions.Configuration;

public enum QueryProviderType
{
    SqlServer,
    PostgreSql,
    MySql
}
