#region Using Directives
using System;
using System.ComponentModel;
using TelbeVex.Data;
#endregion

namespace TelbeVex.Data.Bases
{
	/// <summary>
	/// Data of the DeepLoading event: the current <see cref="TelbeVex.Data.DeepSession"/>, and
	/// <see cref="CancelEventArgs.Cancel"/> for a handler to stop the load.
	/// </summary>
	public class DeepSessionEventArgs : CancelEventArgs
	{
		private readonly DeepSession deepSession;

		/// <summary>
		/// Initializes a new instance of the <see cref="DeepSessionEventArgs"/> class.
		/// </summary>
		/// <param name="deepSession">The session of the deep load being started.</param>
		public DeepSessionEventArgs(DeepSession deepSession)
		{
			this.deepSession = deepSession;
		}

		/// <summary>
		/// Gets the keys of the entities visited so far in this deep load.
		/// </summary>
		public DeepSession DeepSession
		{
			get { return deepSession; }
		}
	}
}
