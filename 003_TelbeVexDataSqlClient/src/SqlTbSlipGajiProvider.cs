namespace TelbeVex.Data.SqlClient
{
	using System;
	using System.ComponentModel;
	using System.Data.SqlClient;
	using TelbeVex.Data;
	using TelbeVex.Entities;

	/// <summary>
	/// Represents the SQL Server implementation of the datasource
	/// </summary>
	[CLSCompliant(true)]
    [DataObject]
	public class SqlTbSlipGajiProvider : SqlTbSlipGajiProviderBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the SqlTbSlipGajiProvider class.
		/// </summary>
		public SqlTbSlipGajiProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
            : base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}

		#endregion
	}
}
