#region Using Directives
using System;
using System.Data.SqlClient;
using System.Data.Sql;

using TelbeVex.Entities;
#endregion

namespace TelbeVex.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbPenjualanTempProviderBase"/> implementation.
	/// It exposes methods associated with the database in which it is mapping Custom Stored Procedures, Primary Key Stored Procedures, Fk/Index selects and Custom Properties, Etc.
	/// </summary>
	/// <remarks>
	/// This class is generated and can therefore not be modified. Any override methods should be placed in the <see cref="TbPenjualanTempProvider"/> class which also contains
	/// all other public methods for working in conjunction with this data repository.
	/// </remarks>
	public abstract class TbPenjualanTempProviderBase : TbPenjualanTempProviderBaseCore
	{
	}
}
