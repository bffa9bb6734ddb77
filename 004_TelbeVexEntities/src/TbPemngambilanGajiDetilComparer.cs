using System.Collections.Generic;

namespace TelbeVex.Entities
{
	/// <summary>
	/// You can use a TbPemngambilanGajiDetilComparer object to compare two instances of TbPemngambilanGajiDetil.
	/// </summary>
	public class TbPemngambilanGajiDetilComparer : IComparer<TbPemngambilanGajiDetil> {

		/// <summary>
		/// Without an explicit column, sorting uses the first column, IdPembayaranGaji.
		/// </summary>
		private TbPemngambilanGajiDetilColumn whichComparison = TbPemngambilanGajiDetilColumn.IdPembayaranGaji;

		/// <summary>
		/// Create a default TbPemngambilanGajiDetilComparer object that sorts on the
		///  default TbPemngambilanGajiDetilColumn.
		/// </summary>
		public TbPemngambilanGajiDetilComparer() {}


		/// <summary>
		/// Create a TbPemngambilanGajiDetilComparer object that can sort on the property
		///  represented by the column argument, TbPemngambilanGajiDetilColumn.
		/// </summary>
		/// <param name="column">TbPemngambilanGajiDetilColumn to use when sorting.</param>
		public TbPemngambilanGajiDetilComparer(TbPemngambilanGajiDetilColumn column) {
			this.whichComparison = column;
		}


		/// <summary>
		/// Test TbPemngambilanGajiDetil instances for equality. The test for equality 
		/// is done on the value of the property represented by the TbPemngambilanGajiDetilColumn
		/// used to construct this <c>TbPemngambilanGajiDetilComparer</c> object.
		/// </summary>
		/// <param name="a">TbPemngambilanGajiDetil to compare.</param>
		/// 
		/// <param name="b">TbPemngambilanGajiDetil to compare</param>
		/// <returns>bool</returns>
		public bool Equals(TbPemngambilanGajiDetil a, TbPemngambilanGajiDetil b) {
			// Equality depends only on the selected column, so two different records with the same
			// value in that column count as equal.
			return this.Compare(a, b) == 0;
		}


		/// <summary>
		/// Serves as a hash function for a particular type, suitable for use in hashing
		/// algorithms and data structures like a hash table. 
		/// </summary>
		/// 
		/// <param name="entity">An instance of TbPemngambilanGajiDetil.</param>
		/// <returns>int</returns>
		public int GetHashCode(TbPemngambilanGajiDetil entity) {
			// The hash comes from the whole entity, not the selected column, so records that
			// Equals treats as equal can hash differently.
			return entity.GetHashCode();
		}


		/// <summary>
		/// Compare two instances of TbPemngambilanGajiDetil instances. The compare 
		/// is done on the value of the property represented by the TbPemngambilanGajiDetilColumn
		/// used to construct this <c>TbPemngambilanGajiDetilComparer</c> object.
		/// </summary>
		/// <param name="a">TbPemngambilanGajiDetil to compare</param>
		/// 
		/// <param name="b">TbPemngambilanGajiDetil to compare</param>
		/// <returns>int</returns>
		public int Compare(TbPemngambilanGajiDetil a, TbPemngambilanGajiDetil b) {
			// The column enum's name is passed as the property name, so each enum member must
			// match a property of TbPemngambilanGajiDetil exactly.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a , b);
		}

		/// <summary>
		/// Get or set the TbPemngambilanGajiDetilColumn used by this TbPemngambilanGajiDetilComparer to 
		/// sort instances of TbPemngambilanGajiDetil. 
		/// </summary>
		public TbPemngambilanGajiDetilColumn WhichComparison {
			get {
				return this.whichComparison;
			}
		    // Changing the column affects later comparisons made by this same comparer, since each
		    // comparison reads the current column.
		    set {
				this.whichComparison = value;
			}
		}
	}
}
