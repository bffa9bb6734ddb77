using System.Collections;
using System.Collections.Generic;

namespace TelbeVex.Entities
{
	///<summary>
	/// This Class implements the generic IComparer interface 
	///</summary>  
	public class TbUangSakuDetilComparer : IComparer<TbUangSakuDetil>
	{
		/// <summary>
		/// With the parameterless constructor this stays at Idtrx, so Compare orders by that
		/// column.
		/// </summary>
		private TbUangSakuDetilColumn whichComparison = TbUangSakuDetilColumn.Idtrx;

		///<summary>
		///constructor
		///</summary> 
		public TbUangSakuDetilComparer(){}
		
		///<summary>
		///Constructor taking a specific comparer
		///</summary> 
		public TbUangSakuDetilComparer(TbUangSakuDetilColumn column)
		{
			whichComparison = column;
		}
		
		///<summary>
		/// Determines whether the specified Objects are equal. 
		///</summary> 
		public bool Equals(TbUangSakuDetil a, TbUangSakuDetil b)
		{
			// Equality here means equal on the one chosen column, not equality of whole entities.
			return this.Compare(a, b) == 0;
		}
		
		///<summary>
		/// Returns a hash code for the specified object. 
		///</summary> 
		public int GetHashCode(TbUangSakuDetil entity)
		{
			// Hashes the whole entity, so two entities that Equals treats as equal on one column
			// can still hash differently.
			return entity.GetHashCode();
		}
		
        ///<summary>
        /// Compares two TbUangSakuDetil objects based on given property
        ///</summary> 
        public int Compare(TbUangSakuDetil a, TbUangSakuDetil b)
        {
            // A new property comparer is built on every call, keyed by the column's name, so
            // changing WhichComparison takes effect on the next comparison.
            EntityPropertyComparer pc = new EntityPropertyComparer(this.whichComparison.ToString());
            return pc.Compare(a, b);
        }
		
		///<summary>
		/// Gets or sets the comparer object
		///</summary> 
		public TbUangSakuDetilColumn WhichComparison
		{
		  get {return this.whichComparison;}
		  set {this.whichComparison = value;}
		}
	}//End of class
}//End of namespace
