using System;
using System.Text;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Builds the keys under which EntityManager tracks entities.
	/// </summary>
	public static class EntityLocator
	{
		/// <summary>
		/// "&lt;type name&gt;|&lt;pk 1&gt;|&lt;pk 2&gt;...", e.g. "TbAgen|A01": the key the providers' Fill
		/// gives a loaded entity.
		/// </summary>
		public static string ConstructKeyFromPkItems(Type type, params object[] items)
		{
			if (type == null)
			{
				throw new ArgumentNullException("type");
			}
			StringBuilder key = new StringBuilder(type.Name);
			if (items != null)
			{
				foreach (object item in items)
				{
					key.Append("|").Append(item);
				}
			}
			return key.ToString();
		}
	}
}
