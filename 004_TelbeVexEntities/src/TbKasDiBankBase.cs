#region Using Directives

using System;
using System.Data.Common;
using System.Xml.Serialization;

using TelbeVex.Entities;
using TelbeVex.Entities.Validation;

#endregion

namespace TelbeVex.Entities
{
	#region TbKasDiBankEventArgs
	/// <summary>
	/// Encapsulates the Event Args that are a part of the events raised by the TbKasDiBank entity
	/// </summary>
	/// <remarks>
	/// There are two properties that provide more information about the event being raised
	/// 1. The Value property will contain the new value for the column
	/// 2. The Column property will reference which column had the event
	/// </remarks>
	public class TbKasDiBankEventArgs : System.EventArgs
	{
		/// <summary>
		/// Creates a new instance of the TbKasDiBankEventArgs class.
		/// </summary>
		public TbKasDiBankEventArgs(TbKasDiBankColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Creates a new instance of the TbKasDiBankEventArgs class.
		/// </summary>
		public TbKasDiBankEventArgs(TbKasDiBankColumn column, object value)
		{
			this.column = column;
			// Value holds whatever the raiser passed; the one-argument constructor leaves it null.
			this.value = value;
		}
		
		/// <summary>
		/// Gets the associated <see cref="TbKasDiBankColumn"/> for this event.
		/// </summary>
		/// <value>The column that had the event</value>
		public TbKasDiBankColumn Column
		{
			get {return column;}
		}
		
		/// <summary>
		/// Gets the new value for the column.
		/// </summary>
		/// <value>The new value being set for this property</value>
		public object Value
		{
			get {return value;}
		}
		
		private TbKasDiBankColumn column;
		private object value;
	}
	#endregion
	
	#region TbKasDiBankComparer
	/// <summary>
	/// The comparer typed object used to compare two typed composite entities.
	/// </summary>
	/// <remarks>
	/// Use this comparer to compare two TbKasDiBank entities instead of
	/// explicitly comparing each property of the entities.
	/// </remarks>
	public class TbKasDiBankComparer : System.Collections.Generic.IComparer<TbKasDiBank>
	{
		/// <summary>
		/// Compare this property (optional).
		/// </summary>
		private TbKasDiBankColumn whichComparison;
		
		/// <summary>
		/// The default constructor of the comparer class.
		/// </summary>
		public TbKasDiBankComparer()
		{
		}
		
		/// <summary>
		/// The constructor of the comparer class that initializes an instance of the object
		/// with the type of comparison or content that you want to compare.
		/// </summary>
		public TbKasDiBankComparer(TbKasDiBankColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Indicates whether the current object is equal to another object of the same type.
		/// </summary>
		/// <returns>true if the current object is equal to the other parameter; otherwise, false.</returns>
		/// <param name="other">An object to compare with this object.</param>
		public bool Equals(TbKasDiBank a, TbKasDiBank b)
		{
			// Equality is judged only on the chosen column, not on the whole entity.
			return this.Compare(a, b) == 0;	
		}
		
		/// <summary>
		/// Returns a hash code for the specified object.
		/// </summary>
		/// <param name="obj">The System.Object for which a hash code is to be returned.</param>
		/// <returns>A hash code for the specified object.</returns>
		/// <exception cref="T:System.ArgumentNullException">The type of obj is a reference type and obj is null.</exception>	
		public int GetHashCode(TbKasDiBank entity)
		{
			// Throws on a null entity and uses the entity's own hash, not the chosen column.
			return entity.GetHashCode();	
		}
		
		/// <summary>
		/// Compares two TbKasDiBank entity objects using a string comparison of the property specified 
		/// in the WhichComparison property of this TbKasDiBank object.
		/// </summary>
		/// <returns>Less than zero if a is less than b.
		/// <para>Zero if a is equal to b</para>
		/// <para>Greater than zero if a is greater than b.</para>
		/// </returns>
		public int Compare(TbKasDiBank a, TbKasDiBank b)
		{
			// The column enum name is used as the property name, so enum members must match the
			// property names exactly.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets an enum identifying which TbKasDiBank property that you
		/// want to compare.
		/// </summary>
		/// <value>An enum of type TbKasDiBankColumn.  Settings this property is optional.</value>
		public TbKasDiBankColumn WhichComparison
		{
			get {return this.whichComparison;}
			set {this.whichComparison = value;}
		}
	}
	#endregion
}
