#region Using Directives
using System;
using System.Collections.Generic;
#endregion

namespace TelbeVex.Data
{
	/// <summary>
	/// The keys of the entities already visited by one DeepLoad or DeepSave call, so that a graph
	/// is not walked twice. Handlers of the DeepLoading event read it to stop deep loads.
	/// </summary>
	[Serializable]
	public class DeepSession : List<string>
	{
		/// <summary>
		/// Initializes a new, empty instance of the <see cref="DeepSession"/> class.
		/// </summary>
		public DeepSession()
		{
		}
	}
}
