using System;
using System.Collections;

using TelbeVex.Entities;

namespace TelbeVex.Entities
{
	///<summary>
	/// Represents a base entity key.
	///</summary>
	/// <remarks>
	/// This class should be inherited by all the generated entity key classes.
	/// </remarks>
	[Serializable()]
    [CLSCompliant(true)]
	public abstract class EntityKeyBaseCore : IEntityKey
	{
		///<summary>
		/// Loads a dictionary into the object.
		///</summary>
		///<param name="values">Dictionary to load the object from.</param>
	    public abstract void Load(IDictionary values);
	    
		///<summary>
		/// Converts the object to a dictionary.
		///</summary>
		///<returns>Dictionary of the data.</returns>   
        public abstract IDictionary ToDictionary();
        
		///<summary>
		/// Determines whether the specified <see cref="object"/> is equal
		/// to the current <see cref="object"/>.
		///</summary>
		///<param name="obj">The <see cref="object"/> to compare with the current <see cref="object"/>.</param>
		///<returns>true if the specified <see cref="object"/> is equal to the current <see cref="object"/>; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
			//object types must be identical
			if (obj == null || this.GetType() != obj.GetType())
				return false;
			// Compare data
			return this.ToString() == obj.ToString();
        }
        
		///<summary>
		/// Provide a hash function to support the IComparable Interface. 
		///</summary>
		///<returns>Hashcode for the object.</returns>
        public override int GetHashCode()
        {
			// Keeps the hash consistent with Equals, which also compares ToString output, so
			// subclasses must put every key field into ToString.
			return this.ToString().GetHashCode();
        }
	}
}
