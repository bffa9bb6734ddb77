using System;
using TelbeVex.Entities;

namespace TelbeVex.Entities
{
	/// <summary>
	/// .NET Class that represents the 'TbCarter' table event arg.
	/// </summary>
	/// <remarks>
	/// This class is used in conjunction with the TbCarter class, which
	/// represents a single row in the database and can be used for editing.
	/// </remarks>
	/// <seealso cref="TbCarter"/>
	/// <seealso cref="TbCarterColumn"/>
	public class TbCarterEventArgs : EventArgs
	{
		/// <summary>
		/// Constructs a new <see cref="TbCarterEventArgs"/> instance.
		/// </summary>
		/// <param name="column">The table column for the event.</param>
		public TbCarterEventArgs(TbCarterColumn column)
		{
			// The value is left null with this constructor, so handlers cannot tell "no value
			// given" apart from a null new value.
			this.column = column;
		}
		
		/// <summary>
		/// Constructs a new <see cref="TbCarterEventArgs"/> instance.
		/// </summary>
		/// <param name="column">The table column for the event.</param>
		/// <param name="value">The new value for the column.</param>		
		public TbCarterEventArgs(TbCarterColumn column, Object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// The database table column.
		/// </summary>
		public TbCarterColumn Column
		{
			get
			{				
				return this.column;
			}
		}
		
		/// <summary>
		/// The new value for the column.
		/// </summary>		
		public Object Value
		{
			get
			{				
				return this.value;
			}
		}
		
		// member variables
		TbCarterColumn column;		
		Object value;
    }
}
