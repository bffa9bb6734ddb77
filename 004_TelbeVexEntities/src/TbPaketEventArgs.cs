using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Contains information about what Column changed and its new value.
	/// </summary>
	public class TbPaketEventArgs : EventArgs
	{
		private TbPaketColumn column;
		/// <summary>
		/// Stays null when the column-only constructor is used.
		/// </summary>
		private object value;

		/// <summary>
		/// Constructs the arguments without providing a new value.
		/// </summary>
		public TbPaketEventArgs(TbPaketColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Constructs the arguments including a value for the Column: the old value for
		/// ColumnChanging, the new one for ColumnChanged.
		/// </summary>
		public TbPaketEventArgs(TbPaketColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the column for this event.
		/// </summary>
		public TbPaketColumn Column
		{
			get { return this.column; }
		}

		/// <summary>
		/// Gets the value for this event.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
	}
}
