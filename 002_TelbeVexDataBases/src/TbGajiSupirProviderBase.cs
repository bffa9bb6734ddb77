namespace TelbeVex.Data.Bases
{	
	///<summary>
	/// This class is the Abstract Base Class for any <see cref="TbGajiSupirProviderBase"/> implementation.
	/// It exposes predefined Save and Find methods, which are based on the unique indexes
	/// defined on the table.
	///</summary>
	public abstract class TbGajiSupirProviderBase : TbGajiSupirProviderBaseCore
	{
	}
}
