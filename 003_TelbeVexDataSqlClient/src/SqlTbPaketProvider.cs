using System;
using System.Data.SqlTypes;
using System.ComponentModel;
using TelbeVex.Data;
using TelbeVex.Data.SqlClient;

namespace TelbeVex.Data.SqlClient
{
	/// <summary>
	/// This class is the concrete implementation of a SqlTbPaketProvider. 
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlTbPaketProvider : SqlTbPaketProviderBase
	{
		/// <summary>
		/// Create an instance of an Concrete SqlTbPaketProvider 
		/// </summary>
		/// <param name="connectionString">Connection string for this data connection.</param>
		/// <param name="useStoredProcedure">Flag that indicates whether stored procedures or
		/// inline parameterized queries should be used.</param>
		/// <param name="providerInvariantName">The provider invariant name.</param>
		public SqlTbPaketProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base(connectionString, useStoredProcedure, providerInvariantName){}
	}
}
