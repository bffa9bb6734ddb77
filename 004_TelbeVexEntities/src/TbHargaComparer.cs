using System.Data.Common;
using System.Collections;
using System.Collections.Generic;

namespace TelbeVex.Entities
{
	/// <summary>
	/// IComparer for Entity
	/// </summary>
	public class TbHargaComparer : IComparer<TbHarga>
	{
		public TbHargaComparer() {}
	
		/// <summary>
		/// Constructs a TbHargaComparer for the value of the specified column.
		/// </summary>
		/// <param name="column">The column <see cref="TbHargaColumn"/>.</param>
		public TbHargaComparer(TbHargaColumn column) 
		{
			whichComparison = column;
		}
		
		/// <summary>
		/// True when the two entities hold equal values in the chosen column, not only when they
		/// are the same object.
		/// </summary>
		public bool Equals(TbHarga a, TbHarga b)
		{
			int x = Compare(a, b);

			return x == 0;	
		}
		
		public int GetHashCode(TbHarga entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(TbHarga a, TbHarga b)
		{
			// The enum member's name is passed as the property name, so each TbHargaColumn name
			// must match a TbHarga property.
			EntityPropertyComparer entityPropertyComparer = new EntityPropertyComparer(this.whichComparison.ToString());

			return entityPropertyComparer.Compare(a, b);		
		}


		private TbHargaColumn whichComparison = TbHargaColumn.Tujuan;

		/// <summary>
		/// Gets or sets to which column to comparer.
		/// </summary>
		/// <value>
		/// The column <see cref="TbHargaColumn"/>.
		/// </value>
		public TbHargaColumn WhichComparison 
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
}
