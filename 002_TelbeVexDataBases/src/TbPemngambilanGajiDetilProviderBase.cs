using System.Data.Common;
using System.Data.SqlTypes;

using TelbeVex.Data;
using TelbeVex.Entities;

#region TbPemngambilanGajiDetilProviderBase
namespace TelbeVex.Data.Bases
{	
	///<summary>
	/// This class is the Abstract Base Class for any <see cref="TbPemngambilanGajiDetilProviderBase"/> implementation.
	/// It exposes predefined Save and Find methods, which are based on the unique indexes
	/// defined on the table.
	///</summary>
	public abstract class TbPemngambilanGajiDetilProviderBase : TbPemngambilanGajiDetilProviderBaseCore
	{
	}
}
#endregion
