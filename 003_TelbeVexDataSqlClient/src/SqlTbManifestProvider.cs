using System;
using System.ComponentModel;

using TelbeVex.Entities;

namespace TelbeVex.Data.SqlClient
{
	/// <summary>
	/// This class is the Data Access Logic Component for the TbManifest business entity.  
	/// It exposes standard methods for synchronizing records in the TbManifest entity
	/// with data in a Microsoft SQL Server database. The fields in the table TbManifest correspond
	/// to public properties in the TbManifestDetails class.
	/// </summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class SqlTbManifestProvider : SqlTbManifestProviderBase
	{
		/// <summary>
		/// Contructor for the SqlTbManifestProvider class.  It calls the base constructor in the SqlTbManifestProviderBase class.
		/// </summary>
		/// <param name="connectionString"> The connection string for the SQL Server database.</param>
		/// <param name="useStoredProcedure">Set this to true to use Stored Procedures and false to use in-line parameterized SQL. Stored Procedures are highly recommended.</param>
		/// <param name="providerInvariantName"></param>
		public SqlTbManifestProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base(connectionString, useStoredProcedure, providerInvariantName)
		{
		}
	}
}
