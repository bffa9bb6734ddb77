using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Contains information about what Column changed and its new value.
	/// </summary>		
	public class TbBiayaEventArgs : EventArgs
	{
		private TbBiayaColumn column;
		/// <summary>
		/// Stays null when the column-only constructor is used.
		/// </summary>
		private object value;
		
		/// <summary>
		/// Constructs the arguments without providing a new value.
		/// This is used for ColumnChanging events.
		/// </summary>
		public TbBiayaEventArgs(TbBiayaColumn column)
		{
			// Value stays null for events built with this constructor.
			this.column = column;
		}
		
		/// <summary>
		/// Constructs the arguments including a new value for the Column.
		/// This is used for ColumnChanged events.
		/// </summary>
		public TbBiayaEventArgs(TbBiayaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
        /// Gets the column for this event.
        /// </summary>
		public TbBiayaColumn Column
		{
			get { return this.column; }
		}
		
		/// <summary>
        /// Gets the new value for this event.
        /// </summary>
        public object Value
		{
			get { return this.value; }
		}
	}
}
