#region Using Directives
using System;
#endregion

namespace TelbeVex.Data
{
	/// <summary>
	/// Tells DeepSave whether the child types it is given are the ones to save or the ones to skip.
	/// </summary>
	[Serializable]
	public enum DeepSaveType
	{
		/// <summary>Save the given child types.</summary>
		IncludeChildren,
		/// <summary>Save every child type except the given ones.</summary>
		ExcludeChildren
	}
}
