using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;

using TelbeVex.Entities;

namespace TelbeVex.Entities
{
	/// <summary>
	/// This class is used to sort a generic TList collection of
	/// <see cref="TbCarter"/> objects.
	/// <para>
	/// Sorting is done by <see cref="TbCarterColumn"/> and can be done
	/// in either an ascending or descending fashion.
	/// <seealso cref="TbCarterColumn"/>
	/// </para>
	/// </summary>
	public class TbCarterComparer : System.Collections.Generic.IComparer<TbCarter>
	{
		/// <summary>
		/// Constructs a new instance of the <see cref="TbCarterComparer"/> class.
		/// </summary>
		public TbCarterComparer() : base()
		{
		}
		
		/// <summary>
		/// Constructs a new instance of the <see cref="TbCarterComparer"/> class.
		/// </summary>
		/// <param name="column">The table column for the comparer.</param>
		public TbCarterComparer(TbCarterColumn column) : base()
		{
			// With the parameterless constructor this stays at Idtrx.
			// Comparisons then run on that column.
			this.whichComparison = column;
		}

		/// <summary>
		/// Returns true if  the objects are equal, false otherwise.
		/// </summary>
		/// <param name="a">An object to a compare.</param>
		/// <param name="b">An object to a compare.</param>
		public bool Equals(TbCarter a, TbCarter b)
		{
			// Equality here means equal on the chosen column only. Two records with different keys
			// compare equal if that one column matches.
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Returns the hash code of the given entity.
		/// </summary>
		public int GetHashCode(TbCarter entity)
		{
			// This hashes all fields of the entity, not just the compared column. Records that are
			// equal under this comparer can still have different hash codes.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Returns a negative number a &lt; b,
		/// 0 if a == b,
		/// a positive number a &gt; b.
		/// </summary>
		/// <param name="a">An object to a compare.</param>
		/// <param name="b">An object to a compare.</param>
		public int Compare(TbCarter a, TbCarter b)
		{			
			// A new comparer is built on every call from the column's enum name. The enum member
			// names must therefore match the entity property names.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the member variable specifying which column to do the comparison on.
		/// </summary>
		public TbCarterColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
        #region Private Members
		// member variable for the ColumnEnum property
		private TbCarterColumn whichComparison = TbCarterColumn.Idtrx;
        #endregion

	} // End Class

} // end namespace
