using System;
using TelbeVex.Entities;
using TelbeVex.Data;
using TelbeVex.Data.Bases;

namespace TelbeVex.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbUangSakuDetilProviderBase"/> implementation.
	/// It exposes methods to retrieve items base on each unique index available in the database. 
	///</summary>
	[CLSCompliant(true)]
	public abstract class TbUangSakuDetilProviderBase : TbUangSakuDetilProviderBaseCore
	{	
	} // end class
} // end namespace
