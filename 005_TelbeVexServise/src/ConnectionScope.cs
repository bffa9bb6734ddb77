using System;
using TelbeVex.Data;
using TelbeVex.Data.Bases;
using TransactionManager = TelbeVex.Data.TransactionManager;

namespace TelbeVex.Servise
{
	/// <summary>
	/// The data provider and the caller's transaction for the current thread.
	/// </summary>
	public class ConnectionScope : IConnectionScope
	{
		[ThreadStatic]
		private static ConnectionScope current;

		private string connectionStringKey;
		private NetTiersProvider dataProvider;
		private string dynamicConnectionString;
		private TransactionManager transactionManager;

		/// <summary>The scope of the current thread, created on first use.</summary>
		public static ConnectionScope Current
		{
			get
			{
				if (current == null)
					current = new ConnectionScope();
				return current;
			}
		}

		public string ConnectionStringKey
		{
			get { return connectionStringKey; }
			set { connectionStringKey = value; }
		}

		/// <summary>The provider of this scope; DataRepository.Provider unless one was set.</summary>
		public NetTiersProvider DataProvider
		{
			get { return dataProvider ?? DataRepository.Provider; }
			set { dataProvider = value; }
		}

		public string DynamicConnectionString
		{
			get { return dynamicConnectionString; }
			set { dynamicConnectionString = value; }
		}

		/// <summary>A transaction the caller opened for several service calls.</summary>
		public TransactionManager TransactionManager
		{
			get { return transactionManager; }
			set { transactionManager = value; }
		}

		public bool HasTransaction
		{
			get { return transactionManager != null && transactionManager.IsOpen; }
		}

		/// <summary>
		/// The caller's open transaction; otherwise a new one for this call (the caller commits it),
		/// or none when noTranByDefault is set.
		/// </summary>
		public static TransactionManager ValidateOrCreateTransaction(bool noTranByDefault)
		{
			if (Current.HasTransaction)
				return Current.TransactionManager;
			if (noTranByDefault || !Current.DataProvider.IsTransactionSupported)
				return null;
			TransactionManager transactionManager = Current.DataProvider.CreateTransaction();
			transactionManager.BeginTransaction();
			return transactionManager;
		}

		public static TransactionManager ValidateOrCreateTransaction()
		{
			return ValidateOrCreateTransaction(false);
		}
	}
}
