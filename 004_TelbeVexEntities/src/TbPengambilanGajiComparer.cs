using System.Collections;
using System.Collections.Generic;
using TelbeVex.Entities;
using TelbeVex.Entities.Validation;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Represents a <see cref="TbPengambilanGaji"/> object comparer instance that implements <see cref="IComparer{TbPengambilanGaji}"/>
	/// for sorting collections.
	/// You should use the <see cref="TbPengambilanGajiComparer"/> to sort <see cref="TbPengambilanGaji"/> instances so that
	/// you can take advantage of strongly-typed sorting. This is more performant than using the <see cref="TbPengambilanGaji"/>
	/// to sort using System.Collections.Generic.IComparer
	/// </summary>
	public class TbPengambilanGajiComparer : System.Collections.Generic.IComparer<TbPengambilanGaji>
	{

		/// <summary>
		/// Represents a <see cref="TbPengambilanGaji"/>  object comparer instance that implements <see cref="IComparer{TbPengambilanGaji}"/>
		/// for sorting collections.
		/// </summary>
        public TbPengambilanGajiComparer()
		{
		}
		
		/// <summary>
		/// Represents a <see cref="TbPengambilanGaji"/>  object comparer instance that implements <see cref="IComparer{TbPengambilanGaji}"/>
		/// for sorting collections.
		/// </summary>
		/// <param name="column"></param>
        public TbPengambilanGajiComparer(TbPengambilanGajiColumn column)
		{
			// With the parameterless constructor, IdPembayaranGaji is used as the column.
			this.whichComparison = column;
		}
		
		public bool Equals(TbPengambilanGaji a, TbPengambilanGaji b)
        {
            // Equality here means the chosen column compares equal, not full value equality. This
            // does not match GetHashCode below, which hashes every column.
            return this.Compare(a,b) == 0;
        }

        public int GetHashCode(TbPengambilanGaji entity)  
        {  
		                               
            // Delegates to the entity's hash.
            return entity.GetHashCode(); 
            	 
        }
        
		public int Compare(TbPengambilanGaji a, TbPengambilanGaji b)
		{
			// The enum name is passed as the property name, so the enum members must match the
			// property names on the entity.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a,b);
		}
		
		private TbPengambilanGajiColumn whichComparison = TbPengambilanGajiColumn.IdPembayaranGaji;
		///<summary>
		/// Represents the column name that will be used in comparison.
		///</summary>
		public TbPengambilanGajiColumn WhichComparison
		{
			get {return this.whichComparison;}
			set {this.whichComparison = value;}
		}
	}
}
