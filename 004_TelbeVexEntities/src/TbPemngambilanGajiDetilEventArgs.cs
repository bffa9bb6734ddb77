/*
 * Event data naming which TbPemngambilanGajiDetil column an event concerns, optionally with a
 * value that goes with it.
 */
using System;

namespace TelbeVex.Entities
{
	public class TbPemngambilanGajiDetilEventArgs : EventArgs 
	{
		TbPemngambilanGajiDetilColumn column;
		object value;

		/// <summary>
		/// Leaves value unassigned, so Value returns null for arguments built with this
		/// constructor.
		/// </summary>
		public TbPemngambilanGajiDetilEventArgs( TbPemngambilanGajiDetilColumn column ) 
		{
			this.column = column;

		}

		public TbPemngambilanGajiDetilEventArgs( TbPemngambilanGajiDetilColumn column, object value ) 
		{
			this.column = column;
			this.value = value;
		}
		
		
		public TbPemngambilanGajiDetilColumn Column
		{
			get {return column;}
		}
		
		public Object Value
		{
			get {return value;}
		}
	} 
}
