using System.Collections.Generic;

namespace TelbeVex.Entities
{
	/// <summary>
	/// This class is used whenever you want to compare two TbBiaya entities
	/// </summary>
	public class TbBiayaComparer : IComparer<TbBiaya>
	{
		/// <summary>
		/// With the empty constructor this is IdTrx until WhichComparison is set.
		/// </summary>
		TbBiayaColumn whichComparison = TbBiayaColumn.IdTrx;
		
		/// <summary>
		/// Empty Constructor for TbBiayaComparer
		/// </summary>
		public TbBiayaComparer()
		{}
		
	     /// <summary>
	     /// Overloaded Constructor for TbBiayaComparer
	     /// </summary>
        public TbBiayaComparer(TbBiayaColumn column)
        {
			whichComparison = column;
        }

	     /// <summary>
	     /// Determines whether two TbBiaya entities compare as equal.
	     /// </summary>
		public bool Equals(TbBiaya a, TbBiaya b)
		{
			return this.Compare(a, b) == 0;
		}

		/// <summary>
	     /// Returns the hash code of a TbBiaya entity.
	     /// </summary>
		public int GetHashCode(TbBiaya entity)
		{
			// This returns the entity hash over all five fields, so two entities that are equal on
			// one column can still hash differently.
			return entity.GetHashCode();
		}

		/// <summary>
        /// An implementation of IComparer&lt;TbBiaya&gt;.Compare
        /// </summary>
		public int Compare(TbBiaya a, TbBiaya b)
		{
			// The column's enum name is used as the property name, so TbBiayaColumn members have
			// to match TbBiaya property names exactly.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());			
			return comparer.Compare(a, b);
		}
	
		/// <summary>
		/// A TbBiayaColumn, which is the column to evaluate during the comparison.
		/// </summary>
		public  TbBiayaColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
    }
}
