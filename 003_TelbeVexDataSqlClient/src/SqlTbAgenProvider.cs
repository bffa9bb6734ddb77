using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;
using TelbeVex.Entities;
using TelbeVex.Data;
using TelbeVex.Data.Bases;
using System.ComponentModel;

#region Custom using statements
#endregion

namespace TelbeVex.Data.SqlClient
{
	///<summary>
	///Provider for SqlClient specific implementations.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlTbAgenProvider : SqlTbAgenProviderBase
	{
		#region Constructors

		#region Connection String provider
		/// <summary>
		/// Passes the connection string, the stored-procedure flag and the provider invariant
		/// name to the base unchanged.
		/// </summary>
		public SqlTbAgenProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base(connectionString, useStoredProcedure,providerInvariantName) {}
		#endregion

		#endregion

		#region Custom code

		#region Custom Static Methods
		#endregion

		#region Custom Public Methods
		#endregion

		#region Custom Private Methods
		#endregion

		#region cboCustom Methods

		#endregion

		#endregion
	}//End of class
}//End of namespace
