using System;
using System.Collections;
using System.Reflection;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Orders entities by the value of one property; null sorts first.
	/// </summary>
	public class EntityPropertyComparer : IComparer
	{
		private readonly string propertyName;

		public EntityPropertyComparer(string propertyName)
		{
			this.propertyName = propertyName;
		}

		/// <summary>Compares the property values of <paramref name="x"/> and <paramref name="y"/>.</summary>
		public int Compare(object x, object y)
		{
			return Comparer.Default.Compare(this.GetValue(x), this.GetValue(y));
		}

		private object GetValue(object entity)
		{
			if (entity == null)
			{
				return null;
			}
			PropertyInfo property = entity.GetType().GetProperty(this.propertyName);
			if (property == null)
			{
				throw new ArgumentException(string.Format("{0} has no property {1}.", entity.GetType().Name, this.propertyName));
			}
			return property.GetValue(entity, null);
		}
	}
}
