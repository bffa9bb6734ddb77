/*
 * Extends SqlTbKotaProviderBase without new members beyond a forwarding constructor, so every
 * operation is inherited from the base. The DataObject attribute marks it for design-time data
 * binding.
 */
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
	public class SqlTbKotaProvider : SqlTbKotaProviderBase
	{
		#region Constructors

		#region Connection String provider
		/// <summary>
		/// Passes the connection string, stored-procedure choice and provider invariant name
		/// through to the base class exactly as received, adding no logic here.
		/// </summary>
		public SqlTbKotaProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base(connectionString, useStoredProcedure,providerInvariantName) {}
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
