#region Using Directives

using System;
using System.Data.SqlClient;

using TelbeVex.Entities;

#endregion

namespace TelbeVex.Data.SqlClient
{	
	///<summary>
	///This class is the SQL Server implementation of the generated Data Access class from which all related functionality is inherited.	///</summary>
	[CLSCompliant(true)]
    [System.ComponentModel.DataObject]
	public class SqlTbUangSakuProvider : SqlTbUangSakuProviderBase
	{	
 		/// <summary>
		/// Constructs the SqlTbUangSakuProvider object.
		/// </summary>
		/// <param name="useStoredProcedure">Boolean value telling whether to use Stored Procedures or inline SQL</param>
		/// <param name="connectionString">The database connection string for database connection</param>
		/// <param name="providerInvariantName">This should be set to a valid ADO.NET Invariant value such as System.Data.SqlClient</param>
		public SqlTbUangSakuProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) 
										: base(connectionString, useStoredProcedure, providerInvariantName)
		{
		}
        
	}
}
