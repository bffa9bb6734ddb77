using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;
using TelbeVex.Entities;
using TelbeVex.Data;
using TelbeVex.Data.Bases;
using System.ComponentModel;

namespace TelbeVex.Data.SqlClient
{
	///<summary>
	///Provider for SqlClient specific implementations.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlUserManagerProvider : SqlUserManagerProviderBase
	{
		#region Constructors

		/// <summary>
		/// Passes the connection string, the stored-procedure-or-query choice and the provider
		/// invariant name to the base unchanged.
		/// </summary>
		public SqlUserManagerProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base(connectionString, useStoredProcedure, providerInvariantName) {}

		#endregion
	}//End of class
}//End of namespace
