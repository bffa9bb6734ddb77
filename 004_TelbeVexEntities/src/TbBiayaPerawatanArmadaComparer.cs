using System;
using System.Collections;
using System.Collections.Generic;


namespace TelbeVex.Entities
{
	/// <summary>
	/// Defines comparison behaviors for <see cref="TbBiayaPerawatanArmada"/> implementations.
	/// </summary>
	public class TbBiayaPerawatanArmadaComparer : System.Collections.Generic.IComparer<TbBiayaPerawatanArmada>
	{	
		#region Private Instance Variables

		/// <summary>
		/// Left unset by the parameterless constructor, this holds the primary key, Idtrx.
		/// </summary>
		private TbBiayaPerawatanArmadaColumn whichComparison = TbBiayaPerawatanArmadaColumn.Idtrx;
		
		#endregion Private Instance Variables

		#region CTors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbBiayaPerawatanArmadaComparer"/> class.
		/// The default comparison method is to compare the entities by their primary keys.
		/// </summary>
		public TbBiayaPerawatanArmadaComparer()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbBiayaPerawatanArmadaComparer"/> class.
		/// </summary>
		/// <param name="column">The column to compare by.</param>
		public TbBiayaPerawatanArmadaComparer(TbBiayaPerawatanArmadaColumn column)
		{
			this.whichComparison = column;
		}
		
		#endregion CTors
		
		#region Public Comparison Methods
		
		/// <summary>
		/// Determines whether the specified entities are equal using the specified column.
		/// </summary>
		/// <param name="a">An Object to compare to b.</param>
		/// <param name="b">An Object to compare to a.</param>
		/// <returns>True if the entities are equal; otherwise, false.</returns>
		public bool Equals(TbBiayaPerawatanArmada a, TbBiayaPerawatanArmada b)
		{
			// Equality follows the chosen column only: two records with the same value in that
			// column are equal even when other fields differ.
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// Gets the hash code of the current instance.
		/// </summary>
		/// <param name="entity">The <see cref="Object"/> for which a hash function is to be computed. </param>
		public int GetHashCode(TbBiayaPerawatanArmada entity)
		{
			// This hash ignores the chosen column, so records equal under Equals may hash
			// differently; hashed collections using this comparer can miss matches.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares the specified entities using the specified columns.
		/// </summary>
		/// <param name="a">An Object to compare to b.</param>
		/// <param name="b">An Object to compare to a.</param>
		/// <returns>Zero if the entities are equal, -1 if a &lt; b, or 1 if a &gt; b.</returns>
		public int Compare(TbBiayaPerawatanArmada a, TbBiayaPerawatanArmada b)
		{ 
			// The column is passed by its enum name, so each enum member must match a property
			// name on the entity for the property comparer to find it.
			EntityPropertyComparer entityComparer = new EntityPropertyComparer(this.whichComparison.ToString());
			int val = entityComparer.Compare(a, b);
			return val;
		}
		
		/// <summary>
		/// Gets or sets the TbBiayaPerawatanArmadaColumn that you can set to specify how the entities should be sorted.
		/// </summary>
		/// <value>The column.</value>
		public TbBiayaPerawatanArmadaColumn WhichComparison
		{
			get
			{
				return this.whichComparison;
			}
			set
			{
				// Changing the column affects every later Compare call, including ones made
				// partway through a sort.
				this.whichComparison = value;
			}
		}
		
		#endregion Public Comparison Methods
	}
}
