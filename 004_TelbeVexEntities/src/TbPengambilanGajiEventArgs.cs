namespace TelbeVex.Entities
{
	/// <summary>
	/// Represents the event data for the <see cref="TbPengambilanGaji.ColumnChanged"/> or <see cref="TbPengambilanGaji.ColumnChanging"/> event.
	/// </summary>
	public class TbPengambilanGajiEventArgs : System.EventArgs
	{
		/// <summary>
		/// Represents the method that that handles the <see cref="TbPengambilanGaji.ColumnChanging"/> or <see cref="TbPengambilanGaji.ColumnChanged"/> events depending on value of the event parameter.
		/// </summary>
		private TbPengambilanGajiColumn column;
		
		/// <summary>
		/// Represents the method that that handles the <see cref="TbPengambilanGaji.ColumnChanging"/> or <see cref="TbPengambilanGaji.ColumnChanged"/> events depending on value of the event parameter.
		/// </summary>
		private object value;
		
		///	<summary>
		///	Initializes a new instance of the <see cref="TbPengambilanGajiEventArgs"/> class.
		///	</summary>
		public TbPengambilanGajiEventArgs(TbPengambilanGajiColumn column)
		{
			// Value stays null with this constructor.
			this.column = column;
		}

		///	<summary>
		///	Initializes a new instance of the <see cref="TbPengambilanGajiEventArgs"/> class.
		///	</summary>
		public TbPengambilanGajiEventArgs(TbPengambilanGajiColumn column, object value)
		{
			this.column = column;
			// For ColumnChanging this is the old value; for ColumnChanged it is the new value.
			this.value = value;
		}

		///	<summary>
		///	Gets the column.
		///	</summary>
		public TbPengambilanGajiColumn Column
		{
           get {return this.column;}
		}

		///	<summary>
		///	Gets the value.
		///	</summary>
		public object Value
		{
			get { return this.value; }
		}
	}
}
