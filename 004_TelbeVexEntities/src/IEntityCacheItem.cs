/*
 * Internal contract for per-entity caching settings: a duration plus Enterprise Library Caching
 * priority, expiration and refresh-action objects, each readable and writable.
 */
using System;

using TelbeVex.Entities;

using System.Security.Permissions;
using Microsoft.Practices.EnterpriseLibrary.Caching;

namespace TelbeVex.Entities
{
	internal interface IEntityCacheItem
	{	
		TimeSpan EntityCacheDuration { get; set; }
		CacheItemPriority EntityCacheItemPriority { get; set; }
		ICacheItemExpiration EntityCacheItemExpiration { get; set; }
		ICacheItemRefreshAction EntityCacheItemRefreshAction { get; set; }
	}
}
