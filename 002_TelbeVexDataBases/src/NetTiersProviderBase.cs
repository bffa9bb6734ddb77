#region Using Directives
using System;
using System.Configuration.Provider;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using TelbeVex.Entities;
#endregion

namespace TelbeVex.Data.Bases
{
	/// <summary>
	/// The base of every data provider: the settings that govern how entities are created and
	/// tracked, transactions, and commands given as text.
	/// </summary>
	public abstract class NetTiersProviderBase : ProviderBase
	{
		#region Fields
		private bool useEntityFactory = true;
		private bool enableEntityTracking;
		private bool enableMethodAuthorization;
		private LoadPolicy currentLoadPolicy = LoadPolicy.PreserveChanges;
		private Type entityCreationalFactoryType = typeof(EntityFactory);
		#endregion

		#region Settings
		/// <summary>
		/// Gets or sets whether entities are created through the entity factory (and so can be
		/// tracked). Default true.
		/// </summary>
		public virtual bool UseEntityFactory
		{
			get { return useEntityFactory; }
			set { useEntityFactory = value; }
		}

		/// <summary>
		/// Gets or sets whether loaded entities are tracked, so one row is one instance.
		/// Default false.
		/// </summary>
		public virtual bool EnableEntityTracking
		{
			get { return enableEntityTracking; }
			set { enableEntityTracking = value; }
		}

		/// <summary>
		/// Gets or sets whether service methods check the caller's authorization. Default false.
		/// </summary>
		public virtual bool EnableMethodAuthorization
		{
			get { return enableMethodAuthorization; }
			set { enableMethodAuthorization = value; }
		}

		/// <summary>
		/// Gets or sets what a load does to a tracked entity that has local changes.
		/// Default <see cref="LoadPolicy.PreserveChanges"/>.
		/// </summary>
		public virtual LoadPolicy CurrentLoadPolicy
		{
			get { return currentLoadPolicy; }
			set { currentLoadPolicy = value; }
		}

		/// <summary>
		/// Gets or sets the entity factory type. Default <see cref="EntityFactory"/>.
		/// </summary>
		public virtual Type EntityCreationalFactoryType
		{
			get { return entityCreationalFactoryType; }
			set { entityCreationalFactoryType = value; }
		}
		#endregion

		#region Transactions
		/// <summary>
		/// Gets whether <see cref="CreateTransaction"/> gives transactions that can be begun,
		/// committed and rolled back.
		/// </summary>
		public virtual bool IsTransactionSupported
		{
			get { return true; }
		}

		/// <summary>
		/// Creates a transaction manager on this provider's database; no transaction is begun yet.
		/// </summary>
		public abstract TransactionManager CreateTransaction();
		#endregion

		#region Commands given as text
		/// <summary>
		/// Runs a command on its own connection and returns every result set as a table.
		/// </summary>
		/// <param name="commandType">Text, or StoredProcedure.</param>
		/// <param name="commandText">The SQL text, or the procedure's name.</param>
		public abstract DataSet ExecuteDataSet(CommandType commandType, string commandText);
		#endregion
	}
}
