/*
 * Carries a TbPerawatanColumn and an optional accompanying value as read-only event data, both
 * fixed at construction.
 */
#region UsingDirectives
using System;
#endregion

namespace TelbeVex.Entities
{
	#region TbPerawatanEventArgs
	public class TbPerawatanEventArgs : EventArgs
	{
		#region Private Members
			private TbPerawatanColumn column;
			private object value;
		#endregion
	
		#region Constructors
			/// <summary>
			/// With this constructor, Value stays null, so handlers cannot tell it apart from an
			/// explicit null value.
			/// </summary>
			public TbPerawatanEventArgs(TbPerawatanColumn column)
			{
				this.column = column;
			}
			
			public TbPerawatanEventArgs(TbPerawatanColumn column, object value)
			{
				this.column = column;
				this.value = value;
			}
		#endregion
		
		#region Public Properties
		
			public TbPerawatanColumn Column
			{
				get { return column; }
			}
			
			public object Value
			{
				get { return value; }
			}
		
		#endregion
	}
	#endregion
}
