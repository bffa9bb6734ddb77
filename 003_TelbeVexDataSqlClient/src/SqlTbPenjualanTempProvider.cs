/*
 * Concrete SqlClient provider for TbPenjualanTemp; it declares no members of its own and inherits
 * everything from its base class.
 */
using System;
using System.Data.SqlClient;
using System.ComponentModel;
using TelbeVex.Data;
using TelbeVex.Entities;

namespace TelbeVex.Data.SqlClient
{		
	/// <summary>
	/// DataObject lets design-time tools offer this class as a source for data binding.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlTbPenjualanTempProvider : SqlTbPenjualanTempProviderBase
	{
		public SqlTbPenjualanTempProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base(connectionString, useStoredProcedure, providerInvariantName) {}
	}
	
}
