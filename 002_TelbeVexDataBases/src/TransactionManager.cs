#region Using Directives
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
#endregion

namespace TelbeVex.Data
{
	/// <summary>
	/// One database transaction on its own connection, shared by the provider calls it is passed
	/// to. Dispose rolls back whatever was not committed and closes the connection.
	/// </summary>
	public class TransactionManager : IDisposable
	{
		#region Fields
		private readonly Database database;
		private readonly string connectionString;
		private DbConnection connection;
		private DbTransaction transaction;
		private bool disposed;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TransactionManager"/> class. No connection
		/// is opened until <see cref="BeginTransaction()"/>.
		/// </summary>
		/// <param name="connectionString">The connection string of the database.</param>
		public TransactionManager(string connectionString)
		{
			if (string.IsNullOrEmpty(connectionString))
				throw new ArgumentException("The connection string must not be empty.", "connectionString");

			this.connectionString = connectionString;
			this.database = new SqlDatabase(connectionString);
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets the database the transaction runs on.
		/// </summary>
		public Database Database
		{
			get { return database; }
		}

		/// <summary>
		/// Gets the connection string of the database.
		/// </summary>
		public string ConnectionString
		{
			get { return connectionString; }
		}

		/// <summary>
		/// Gets whether a transaction has begun and is neither committed nor rolled back.
		/// </summary>
		public bool IsOpen
		{
			get { return transaction != null; }
		}

		/// <summary>
		/// Gets the open transaction, or null.
		/// </summary>
		public DbTransaction TransactionObject
		{
			get { return transaction; }
		}
		#endregion

		#region Methods
		/// <summary>
		/// Opens a connection and begins a ReadCommitted transaction on it.
		/// </summary>
		public void BeginTransaction()
		{
			BeginTransaction(IsolationLevel.ReadCommitted);
		}

		/// <summary>
		/// Opens a connection and begins a transaction on it.
		/// </summary>
		/// <param name="isolationLevel">The isolation level of the transaction.</param>
		public void BeginTransaction(IsolationLevel isolationLevel)
		{
			CheckNotDisposed();
			if (IsOpen)
				throw new InvalidOperationException("A transaction is already open; commit or roll it back first.");

			connection = database.CreateConnection();
			try
			{
				connection.Open();
				transaction = connection.BeginTransaction(isolationLevel);
			}
			catch
			{
				CloseConnection();
				throw;
			}
		}

		/// <summary>
		/// Commits the transaction and closes its connection.
		/// </summary>
		public void Commit()
		{
			CheckNotDisposed();
			if (!IsOpen)
				throw new InvalidOperationException("There is no open transaction to commit.");

			try
			{
				transaction.Commit();
			}
			finally
			{
				CloseConnection();
			}
		}

		/// <summary>
		/// Rolls the transaction back and closes its connection.
		/// </summary>
		public void Rollback()
		{
			CheckNotDisposed();
			if (!IsOpen)
				throw new InvalidOperationException("There is no open transaction to roll back.");

			try
			{
				transaction.Rollback();
			}
			finally
			{
				CloseConnection();
			}
		}

		private void CloseConnection()
		{
			if (transaction != null)
			{
				transaction.Dispose();
				transaction = null;
			}
			if (connection != null)
			{
				connection.Dispose();
				connection = null;
			}
		}

		private void CheckNotDisposed()
		{
			if (disposed)
				throw new ObjectDisposedException(GetType().Name);
		}
		#endregion

		#region IDisposable
		/// <summary>
		/// Rolls back a transaction that is still open and closes the connection.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Rolls back a transaction that is still open and closes the connection.
		/// </summary>
		/// <param name="disposing">True when called from <see cref="Dispose()"/>.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposed) return;
			disposed = true;
			if (!disposing) return;

			try
			{
				if (transaction != null)
					transaction.Rollback();
			}
			catch (DbException)
			{
				// The connection is broken; the server discards the transaction with it.
			}
			catch (InvalidOperationException)
			{
				// The transaction already ended on the server; nothing is left to undo.
			}
			finally
			{
				CloseConnection();
			}
		}
		#endregion
	}
}
