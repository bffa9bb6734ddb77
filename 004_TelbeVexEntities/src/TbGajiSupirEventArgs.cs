using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Xml.Schema;
using TelbeVex.Entities;
using TelbeVex.Entities.Validation;

namespace TelbeVex.Entities
{	
	/// <summary>
	///	This class is used by the TList class and is passed along with events to event handlers.
	/// </summary>
	public class TbGajiSupirEventArgs : EventArgs
	{
		/// <summary>
		/// Column that raised the event; always set by both constructors.
		/// </summary>
		TbGajiSupirColumn column;
		/// <summary>
		/// Holds the old value in the changing event and the new value in the changed event; null
		/// when raised without a value.
		/// </summary>
		object value;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbGajiSupirEventArgs"/> class.
		/// </summary>
		/// <param name="column">Column.</param>
		public TbGajiSupirEventArgs(TbGajiSupirColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbGajiSupirEventArgs"/> class.
		/// </summary>
		/// <param name="column">Column.</param>
		/// <param name="value">Value.</param>
		public TbGajiSupirEventArgs(TbGajiSupirColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the column.
		/// </summary>
		/// <value>The column.</value>
		public TbGajiSupirColumn Column
		{
			get	{ return this.column; }
		}
		
		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <value>The value.</value>
		public object Value
		{
			get	{ return this.value; }
		}
	}
}
