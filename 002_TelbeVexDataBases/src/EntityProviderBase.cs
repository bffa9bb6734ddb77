#region Using Directives
using System;
using TelbeVex.Entities;
#endregion

namespace TelbeVex.Data.Bases
{
	/// <summary>
	/// The base class of every table's ProviderBaseCore; all the shared plumbing is in
	/// <see cref="EntityProviderBaseCore{TEntity, TKey}"/>.
	/// </summary>
	/// <typeparam name="TEntity">The entity type.</typeparam>
	/// <typeparam name="TKey">The entity's primary key type.</typeparam>
	public abstract class EntityProviderBase<TEntity, TKey> : EntityProviderBaseCore<TEntity, TKey>
		where TEntity : EntityBase
		where TKey : IEntityKey, new()
	{
	}
}
