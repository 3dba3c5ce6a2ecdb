/*
 * Base for builders; holds the shared query executor each builder calls.
 */
namespace BackOffice.API.Client.Abstractions;

public abstract class BaseBuilder
{
	protected IApiQuery ApiQuery { get; }

	protected BaseBuilder(IApiQuery apiQuery)
	{
		ApiQuery = apiQuery;
	}
}
