#region Using Directives
using System;
using System.Data.SqlClient;
using System.Web;
using System.Collections.Generic;
using TelbeVex.Entities;
using TelbeVex.Data;
using TelbeVex.Data.Bases;
using KeyValuePairs = System.Collections.Generic.KeyValuePair<System.Delegate, object>;
#endregion

namespace TelbeVex.Data.Bases
{
	/// <summary>
	/// The base class for the provider that works with the TbBiaya.
	/// Encapsulates access to the backend database.
	/// </summary>
	public abstract class TbBiayaProviderBase : TelbeVex.Data.Bases.TbBiayaProviderBaseCore
	{
		#region Constructor
		
		/// <summary>
		/// Creates a new <see cref="TbBiayaProviderBase"/> instance.
		/// </summary>
		protected TbBiayaProviderBase()
		{
		}				
		
		#endregion
	} // end class
} // end namespace
