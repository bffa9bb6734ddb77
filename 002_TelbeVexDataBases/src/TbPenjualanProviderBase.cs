#region Using Directives
using System.Data.SqlClient;
using TelbeVex.Entities;
using TelbeVex.Data;
#endregion
namespace TelbeVex.Data.Bases
{	
	///<summary>
	/// The base class for <see cref="TbPenjualanProvider"/> that provides the provider for the 'TbPenjualan' table.
	///</summary>	
	public abstract class TbPenjualanProviderBase : TbPenjualanProviderBaseCore
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="TbPenjualanProviderBase"/> class.
		/// </summary>
		protected TbPenjualanProviderBase()
		{		
		}		
		
	} // end class
} // end namespace
