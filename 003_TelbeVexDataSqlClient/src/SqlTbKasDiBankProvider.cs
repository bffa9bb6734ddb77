/*
 * Concrete SqlClient provider for TbKasDiBank that adds no members, so all data access behavior
 * comes from its base class.
 */
using System;
using System.Data.SqlClient;
using System.ComponentModel;
using TelbeVex.Data;
using TelbeVex.Entities;

namespace TelbeVex.Data.SqlClient
{		
	[CLSCompliant(true)]
	[DataObject]
	public class SqlTbKasDiBankProvider : SqlTbKasDiBankProviderBase
	{
		/// <summary>
		/// Passes all three arguments unchanged to the base constructor; the body is empty.
		/// </summary>
		public SqlTbKasDiBankProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base(connectionString, useStoredProcedure, providerInvariantName) {}
	}
	
}
