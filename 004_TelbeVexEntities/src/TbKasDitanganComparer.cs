using System.Collections.Generic;

namespace TelbeVex.Entities
{
	/// <summary>
	/// This class is used whenever you want to compare two TbKasDitangan entities
	/// </summary>
	public class TbKasDitanganComparer : IComparer<TbKasDitangan>
	{
		/// <summary>
		/// With the empty constructor this is Idtransaksi until WhichComparison is set.
		/// </summary>
		TbKasDitanganColumn whichComparison = TbKasDitanganColumn.Idtransaksi;
		
		/// <summary>
		/// Empty Constructor for TbKasDitanganComparer
		/// </summary>
		public TbKasDitanganComparer()
		{}
		
	     /// <summary>
	     /// Overloaded Constructor for TbKasDitanganComparer
	     /// </summary>
        public TbKasDitanganComparer(TbKasDitanganColumn column)
        {
			whichComparison = column;
        }

	     /// <summary>
	     /// Determines whether two TbKasDitangan entities compare as equal.
	     /// </summary>
		public bool Equals(TbKasDitangan a, TbKasDitangan b)
		{
			return this.Compare(a, b) == 0;
		}

		/// <summary>
	     /// Returns the hash code of a TbKasDitangan entity.
	     /// </summary>
		public int GetHashCode(TbKasDitangan entity)
		{
			// This uses the entity's own hash code, which may not agree with Equals here when the
			// chosen column is the only thing being compared.
			return entity.GetHashCode();
		}

		/// <summary>
        /// An implementation of IComparer&lt;TbKasDitangan&gt;.Compare
        /// </summary>
		public int Compare(TbKasDitangan a, TbKasDitangan b)
		{
			// A new EntityPropertyComparer is built on each call, so a change to WhichComparison
			// takes effect on the next comparison.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());			
			return comparer.Compare(a, b);
		}
	
		/// <summary>
		/// A TbKasDitanganColumn, which is the column to evaluate during the comparison.
		/// </summary>
		public  TbKasDitanganColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
    }
}
