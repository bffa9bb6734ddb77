using System;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Data.Common;
using TelbeVex.Entities;
using TelbeVex;

namespace TelbeVex.Data.SqlClient
{
	/// <summary>
	/// The data access class for the <see cref="TbSopir"/> domain model class.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlTbSopirProvider : SqlTbSopirProviderBase
	{		
		
		#region Contructors

		/// <summary>
		/// Forwards all three settings unchanged to the base provider; this class adds no
		/// behaviour, so every read and write comes from SqlTbSopirProviderBase.
		/// </summary>
		public SqlTbSopirProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base(connectionString, useStoredProcedure, providerInvariantName){}

		#endregion
	}
}
