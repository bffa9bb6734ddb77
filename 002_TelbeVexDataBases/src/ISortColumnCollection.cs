namespace TelbeVex.Data
{
	/// <summary>
	/// A list of sort columns whose ToString() gives an ORDER BY list (without the ORDER BY
	/// keyword), such as "Nama ASC, Tgl DESC". The services pass that text on as orderBy.
	/// </summary>
	public interface ISortColumnCollection
	{
	}
}
