using System.Collections;
using System.Collections.Generic;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Implements a deep copy method.
	/// </summary>
	public interface ICloneableEx
	{
		/// <summary>
		/// Clones the specified existing copies.
		/// </summary>
		/// <param name="existingCopies">The existing copies.</param>
		object Clone(IDictionary existingCopies);
	}
}
