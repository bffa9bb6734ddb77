using System.Data;
using System.Data.Common;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Pending persistence action for an entity; Unchanged is the enum default, 0.
	/// </summary>
	public enum EntityState
	{	
	
		/// <summary>
		/// Not yet changed.
		/// </summary>
		Unchanged,
		
		/// <summary>
		/// New entity to be inserted.
		/// </summary>
		Added,
		
		/// <summary>
		/// Updated to be saved.
		/// </summary>
		Changed,
		
		/// <summary>
		/// Deleted to be removed.
		/// </summary>
		Deleted
	}
}
