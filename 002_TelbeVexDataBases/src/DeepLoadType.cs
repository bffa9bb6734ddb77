#region Using Directives
using System;
#endregion

namespace TelbeVex.Data
{
	/// <summary>
	/// Tells DeepLoad whether the child types it is given are the ones to load or the ones to skip.
	/// </summary>
	[Serializable]
	public enum DeepLoadType
	{
		/// <summary>Load the given child types.</summary>
		IncludeChildren,
		/// <summary>Load every child type except the given ones.</summary>
		ExcludeChildren
	}
}
