/*
 * Orders TbPerawatan entities by one chosen TbPerawatanColumn, which is IdTrx unless another is
 * given. On each call it passes that column's name to EntityPropertyComparer. Equals is defined as
 * Compare returning zero, so it uses the same column.
 */
#region UsingDirectives
using System.Collections;
using System.Collections.Generic;
#endregion

namespace TelbeVex.Entities
{
	#region TbPerawatanComparer
	public class TbPerawatanComparer : IComparer<TbPerawatan>
	{
		#region Private Members
			private TbPerawatanColumn whichComparison = TbPerawatanColumn.IdTrx;
		#endregion
	
		#region Constructors
			// Default Constructor
			public TbPerawatanComparer()
			{
			}
		
			public TbPerawatanComparer(TbPerawatanColumn column)
			{
				whichComparison = column;
			}
		#endregion
		
		#region Equality methods
		public bool Equals(TbPerawatan a, TbPerawatan b)
		{
			return Compare(a, b) == 0;
		}

		public int GetHashCode(TbPerawatan entity)
		{
			return entity.GetHashCode();
		}
		#endregion

		#region IComparer<TbPerawatan> methods
		public int Compare(TbPerawatan a, TbPerawatan b)
		{
			// A new comparer is built on every call, so a change to WhichComparison applies from
			// the next comparison on.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		#endregion

		#region Public Properties
			public TbPerawatanColumn WhichComparison
			{
				get { return whichComparison; }
				set { whichComparison = value; }
			}
		#endregion
	}
	#endregion
}
