// Stands in for Microsoft.Practices.EnterpriseLibrary.Caching (Enterprise Library Caching Application Block): only the three types 004's IEntityCacheItem names.
namespace Microsoft.Practices.EnterpriseLibrary.Caching
{
	/// <summary>
	/// How readily a cached item may be scavenged when the cache runs short of room.
	/// </summary>
	public enum CacheItemPriority
	{
		None = 0,
		Low = 1,
		Normal = 2,
		High = 3,
		NotRemovable = 4
	}

	/// <summary>
	/// Decides when a cached item has expired (no member is called in this solution).
	/// </summary>
	public interface ICacheItemExpiration
	{
	}

	/// <summary>
	/// Reloads an item that left the cache (no member is called in this solution).
	/// </summary>
	public interface ICacheItemRefreshAction
	{
	}
}
