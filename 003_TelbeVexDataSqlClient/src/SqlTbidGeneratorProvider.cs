/*
 * Concrete SqlClient provider for TbidGenerator whose only member is a constructor, so its
 * behavior is inherited from the base class.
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
	public class SqlTbidGeneratorProvider : SqlTbidGeneratorProviderBase
	{
		/// <summary>
		/// Any check or storage of the connection string and flags happens in the base constructor.
		/// </summary>
		public SqlTbidGeneratorProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base(connectionString, useStoredProcedure, providerInvariantName) {}
	}
	
}
