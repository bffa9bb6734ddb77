using System;
using System.Data.Common;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Provides data for the CollectionDataSet events.
	/// </summary>
	
	public class LogEventArgs : EventArgs
	{
		/// <summary>
		/// Column is always set; value stays null unless the two-argument constructor supplies it.
		/// </summary>
		private LogColumn column;
		private object value;


		/// <summary>
		/// Constructs an LogEventArgs object for the specified column..
		/// </summary>
		/// <param name="column">The column <see cref="LogColumn"/>.</param>
		public LogEventArgs(LogColumn column) 
		{
			this.column = column;
		}


		/// <summary>
		/// Constructs an LogEventArgs object for the specified column and the changed value.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The changed value.</param>
		public LogEventArgs(LogColumn column, object value)
		: this(column) 
		{
			this.value = value;
		}

		/// <summary>
		/// The Column of the Log which value was changed.
		/// </summary>
		/// <value>An LogColumn object.</value>
		public LogColumn Column 
		{
			get { return column; }
		}

		/// <summary>
		/// The value of the of the Log's column which was changed.
		/// </summary>
		/// <value>An object.</value>
		public object Value 
		{
			// Null both when no value was given and when the new value is null.
			get { return value; }
		}
	}
}
