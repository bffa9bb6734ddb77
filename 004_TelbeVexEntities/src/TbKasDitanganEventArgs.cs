using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Contains information about what Column changed and its new value.
	/// </summary>		
	public class TbKasDitanganEventArgs : EventArgs
	{
		private TbKasDitanganColumn column;
		/// <summary>
		/// Stays null when the single-argument constructor is used.
		/// </summary>
		private object value;
		
		/// <summary>
		/// Constructs the arguments without providing a new value.
		/// This is used for ColumnChanging events.
		/// </summary>
		public TbKasDitanganEventArgs(TbKasDitanganColumn column)
		{
			// No value is stored here, so Value reads null for events built this way.
			this.column = column;
		}
		
		/// <summary>
		/// Constructs the arguments including a new value for the Column.
		/// This is used for ColumnChanged events.
		/// </summary>
		public TbKasDitanganEventArgs(TbKasDitanganColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
        /// Gets the column for this event.
        /// </summary>
		public TbKasDitanganColumn Column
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
