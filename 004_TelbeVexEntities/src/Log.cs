using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Encapsulates the 'dbo.Log' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class Log : LogBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="Log"/> class.
		/// </summary>
		public Log() : base()
		{
		}
		#endregion Constructors
	}
}
