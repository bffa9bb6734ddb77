#region

using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;
using TelbeVex.Entities;
using TelbeVex.Data;

#endregion

namespace TelbeVex.Data.SqlClient
{
	/// <summary>
	/// Represents a SQL Server implementation of the <see cref="SqlTbPenjualanProviderBase"/> class.
	/// </summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class SqlTbPenjualanProvider : SqlTbPenjualanProviderBase
	{
		#region Constructor
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbPenjualanProvider"/> class.
		/// </summary>			
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">Specifies if Stored Procedures sare used.</param>
		/// <param name="providerInvariantName">The provider invariant name.</param>
		public SqlTbPenjualanProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base(connectionString, useStoredProcedure, providerInvariantName) {}
		#endregion
	}
}
