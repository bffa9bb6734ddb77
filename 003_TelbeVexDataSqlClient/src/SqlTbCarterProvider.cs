using System;
using System.Data.Common;
using TelbeVex.Data;
using TelbeVex.Data.Bases;
using TelbeVex.Entities;

namespace TelbeVex.Data.SqlClient
{
	/// <summary>
	/// This class is the Sql implementation of the <see cref="TbCarterProvider"/> class.
	/// </summary>
	[System.CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SqlTbCarterProvider : SqlTbCarterProviderBase
	{
		#region Constructors

		/// <summary>
		/// Creates a new <see cref="SqlTbCarterProvider"/> instance.
		/// </summary>
		public SqlTbCarterProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}

		#endregion
	} // end class
} // end namespace
