namespace TelbeVex.Data.SqlClient
{
	using System.Data.SqlClient;
	using System.Data.Common;
	using TelbeVex.Entities;
	using TelbeVex.Data.Bases;
	using Microsoft.Practices.EnterpriseLibrary.Data;
	
	/// <summary>
	/// This class is the Data Access Logic Component (DAL) or Data Layer class for the TBHarga table. It exposes Add, Get, Update, Delete and Find methods, plus additional
	/// methods that are specific to the table based on indexes defined on the table.
	/// </summary>	
	public partial class SqlTbHargaProvider : SqlTbHargaProviderBase
	{	
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbHargaProvider"/> class.
		/// </summary>
		public SqlTbHargaProvider():base()
		{
		}
		/// <summary>
		/// Overloaded constructor to accept parameters
		/// </summary>
		/// <param name="connectionString"></param>
		/// <param name="useStoredProcedure"></param>
		/// <param name="providerInvariantName"></param>
		public SqlTbHargaProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			// The values are set through the properties instead of passing them on to the base
			// constructor, which gives the same stored fields.
			this.ConnectionString = connectionString;
			this.UseStoredProcedure = useStoredProcedure;
			this.ProviderInvariantName = providerInvariantName;
		}

		#endregion
	} // End Class
} // End namespace
