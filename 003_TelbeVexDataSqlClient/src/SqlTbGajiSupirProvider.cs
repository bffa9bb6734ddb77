using System;
using System.ComponentModel;

namespace TelbeVex.Data.SqlClient
{
	///<summary>
	///Provider for SqlClient specific implementations.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlTbGajiSupirProvider : SqlTbGajiSupirProviderBase
	{
		#region Constructors

		#region Connection String provider
		/// <summary>
		/// Passes the connection string, the stored-procedure-or-query choice and the provider
		/// invariant name to the base unchanged.
		/// </summary>
		public SqlTbGajiSupirProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base(connectionString, useStoredProcedure, providerInvariantName) {}
		#endregion

		#endregion
	}//End of class
}//End of namespace
