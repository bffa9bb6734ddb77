using System.Data.Common;
using System.Collections;
using System.Collections.Generic;

namespace TelbeVex.Entities
{
	/// <summary>
	/// IComparer for Entity
	/// </summary>
	public class LogComparer : IComparer<Log>
	{
		/// <summary>
		/// Leaves WhichComparison at 0, which no LogColumn member has, so set it before comparing.
		/// </summary>
		public LogComparer() {}
	
		/// <summary>
		/// Constructs a LogComparer for the value of the specified column.
		/// </summary>
		/// <param name="column">The column <see cref="LogColumn"/>.</param>
		public LogComparer(LogColumn column) 
		{
			whichComparison = column;
		}
		
		public bool Equals(Log a, Log b)
		{
			int x = Compare(a, b);

			return x == 0;	
		}
		
		public int GetHashCode(Log entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(Log a, Log b)
		{
			// The member name is passed as the property name, so LogColumn names must match Log
			// properties.
			EntityPropertyComparer entityPropertyComparer = new EntityPropertyComparer(this.whichComparison.ToString());

			return entityPropertyComparer.Compare(a, b);		
		}


		private LogColumn whichComparison = LogColumn.No;

		/// <summary>
		/// Gets or sets to which column to comparer.
		/// </summary>
		/// <value>
		/// The column <see cref="LogColumn"/>.
		/// </value>
		public LogColumn WhichComparison 
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
}
