using TelbeVex.Entities;
using TelbeVex.Data;

namespace TelbeVex.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="TbArmadaProviderBase"/> implementation.
	/// It exposes methods to retrieve items and also transaction enabled methods to update <see cref="TelbeVex.Entities.TbArmada"/> object those are managed by this class and child classes.
	///</summary>
	public abstract partial class TbArmadaProviderBase : TbArmadaProviderBaseCore
	{
	} // end class
} // end namespace
