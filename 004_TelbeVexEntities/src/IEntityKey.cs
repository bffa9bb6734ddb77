using System.Collections;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Provides the interface for entity key used to uniquely identify an entity.
	/// </summary>
	public interface IEntityKey
	{	
		/// <summary>
		/// Gets the Key from the key object.
		/// </summary>
		/// <param name="values">values.</param>
		void Load(IDictionary values);
		
		/// <summary>
		/// Gets the entity key object values into a dictionary.
		/// </summary>
		/// <returns>The dictionary.</returns>
		IDictionary ToDictionary();
	}

}
