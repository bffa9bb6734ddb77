namespace TelbeVex.Data.SqlClient
{
	/// <summary>
	/// Constants shared by the Sql providers.
	/// </summary>
	public static class SqlUtil
	{
		/// <summary>
		/// The name of the page table in a GetPaged command text. Each GetPaged call gives it a random suffix before it runs,
		/// so commands that run side by side never share the name. The PostgreSQL bodies in procedures.sql page through
		/// dbo.get_paged and do not contain it, so for them the replacement changes nothing.
		/// </summary>
		public const string PAGE_INDEX = "#PageIndex";
	}
}
