using System;
using System.Data.Common;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Provides data for the CollectionDataSet events.
	/// </summary>
	
	public class TbHargaEventArgs : EventArgs
	{
		/// <summary>
		/// Column is always set; value stays null unless the two-argument constructor supplies it.
		/// </summary>
		private TbHargaColumn column;
		private object value;


		/// <summary>
		/// Constructs an TbHargaEventArgs object for the specified column..
		/// </summary>
		/// <param name="column">The column <see cref="TbHargaColumn"/>.</param>
		public TbHargaEventArgs(TbHargaColumn column) 
		{
			this.column = column;
		}


		/// <summary>
		/// Constructs an TbHargaEventArgs object for the specified column and the changed value.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The changed value.</param>
		public TbHargaEventArgs(TbHargaColumn column, object value)
		: this(column) 
		{
			this.value = value;
		}

		/// <summary>
		/// The Column of the TbHarga which value was changed.
		/// </summary>
		/// <value>An TbHargaColumn object.</value>
		public TbHargaColumn Column 
		{
			get { return column; }
		}

		/// <summary>
		/// The value of the of the TbHarga's column which was changed.
		/// </summary>
		/// <value>An object.</value>
		public object Value 
		{
			// Null both when no value was given and when the new value is null.
			get { return value; }
		}
	}
}
