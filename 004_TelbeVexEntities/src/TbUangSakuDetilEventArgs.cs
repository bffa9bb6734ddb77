using System;

namespace TelbeVex.Entities
{
	///<summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	///</summary> 
	public class TbUangSakuDetilEventArgs : EventArgs
	{
		private TbUangSakuDetilColumn column;
		/// <summary>
		/// Stays null when the single-argument constructor is used.
		/// </summary>
		private object value;
	
		///<summary>
		/// Constructor
		///</summary> 
		public TbUangSakuDetilEventArgs(TbUangSakuDetilColumn column)
		{
			this.column = column;
		}
			
		///<summary>
		/// Constructor
		///</summary> 
		public TbUangSakuDetilEventArgs(TbUangSakuDetilColumn column, Object value)
		{
			this.column = column;
			// The entity raises both ColumnChanging and ColumnChanged with the column's current
			// value at that moment, so in ColumnChanging this is the old value.
			this.value = value;
		}
		
		///<summary>
		/// Gets the column that raised the event.
		///</summary> 
		public TbUangSakuDetilColumn Column { get { return this.column; }	}
		
		///<summary>
		/// Gets the new value that the column will be changed to.
		///</summary> 
		public Object Value { get { return this.value; }	}
	}
}
