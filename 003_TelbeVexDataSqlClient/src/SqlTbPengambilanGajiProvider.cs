#region using directives

using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.Common;
using Edata = TelbeVex.Entities;

#endregion

namespace TelbeVex.Data.SqlClient
{
	/// <summary>
	/// SqlClient implementation of <see cref="TelbeVex.Data.SqlClient.SqlTbPengambilanGajiProviderBase"/>
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlTbPengambilanGajiProvider : SqlTbPengambilanGajiProviderBase
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbPengambilanGajiProvider"/> class.
		/// </summary>
		/// <param name="connectionString">The database connection string.</param>
		/// <param name="useStoredProcedure">Value indicating if stored procedures are to be used.</param>
		/// <param name="providerInvariantName">The provider invariant name.</param>
		public SqlTbPengambilanGajiProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base ( connectionString, useStoredProcedure, providerInvariantName)
		{
		}
		#endregion
	}
}
