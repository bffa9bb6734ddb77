using System;
using System.Data.SqlTypes;
using System.ComponentModel;
using TelbeVex.Data;
using TelbeVex.Data.SqlClient;

namespace TelbeVex.Data.SqlClient
{
	/// <summary>
	/// This class is the concrete implementation of a SqlTbUangSakuDetilProvider. 
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlTbUangSakuDetilProvider : SqlTbUangSakuDetilProviderBase
	{
		/// <summary>
		/// Create an instance of an Concrete SqlTbUangSakuDetilProvider 
		/// </summary>
		/// <param name="connectionString">Connection string for this data connection.</param>
		/// <param name="useStoredProcedure">Flag that indicates whether stored procedures or
		/// inline parameterized queries should be used.</param>
		/// <param name="providerInvariantName">The provider invariant name.</param>
		public SqlTbUangSakuDetilProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base(connectionString, useStoredProcedure, providerInvariantName){}
	}
}
