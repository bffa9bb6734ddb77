#region Using Directives
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
#endregion

namespace TelbeVex.Data
{
	/// <summary>
	/// Runs provider commands either inside a <see cref="TransactionManager"/>'s transaction or on
	/// a connection of their own.
	/// </summary>
	public static class Utility
	{
		#region ExecuteReader
		/// <summary>
		/// Runs the command inside the open transaction, or on its own connection when the
		/// transaction manager has no open transaction.
		/// </summary>
		public static IDataReader ExecuteReader(TransactionManager transactionManager, DbCommand command)
		{
			if (transactionManager == null) throw new ArgumentNullException("transactionManager");

			if (transactionManager.IsOpen)
				return transactionManager.Database.ExecuteReader(command, transactionManager.TransactionObject);
			return transactionManager.Database.ExecuteReader(command);
		}

		/// <summary>
		/// Runs the command on its own connection, closed when the reader is closed.
		/// </summary>
		public static IDataReader ExecuteReader(Database database, DbCommand command)
		{
			if (database == null) throw new ArgumentNullException("database");
			return database.ExecuteReader(command);
		}
		#endregion

		#region ExecuteNonQuery
		/// <summary>
		/// Runs the command inside the open transaction, or on its own connection when the
		/// transaction manager has no open transaction; returns the number of rows affected.
		/// </summary>
		public static int ExecuteNonQuery(TransactionManager transactionManager, DbCommand command)
		{
			if (transactionManager == null) throw new ArgumentNullException("transactionManager");

			if (transactionManager.IsOpen)
				return transactionManager.Database.ExecuteNonQuery(command, transactionManager.TransactionObject);
			return transactionManager.Database.ExecuteNonQuery(command);
		}

		/// <summary>
		/// Runs the command on its own connection; returns the number of rows affected.
		/// </summary>
		public static int ExecuteNonQuery(Database database, DbCommand command)
		{
			if (database == null) throw new ArgumentNullException("database");
			return database.ExecuteNonQuery(command);
		}
		#endregion

		#region ExecuteDataSet
		/// <summary>
		/// Runs the command on its own connection; returns every result set as a table.
		/// </summary>
		public static DataSet ExecuteDataSet(Database database, DbCommand command)
		{
			if (database == null) throw new ArgumentNullException("database");
			return database.ExecuteDataSet(command);
		}
		#endregion
	}
}
