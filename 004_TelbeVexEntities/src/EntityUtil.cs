using System;
using System.Globalization;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Value conversion for entities and keys.
	/// </summary>
	public static class EntityUtil
	{
		/// <summary>
		/// Converts <paramref name="value"/> to <paramref name="type"/>; Nullable types convert to
		/// their underlying type, and null or DBNull gives null.
		/// </summary>
		public static object ChangeType(object value, Type type)
		{
			if (type == null)
			{
				throw new ArgumentNullException("type");
			}
			if (value == null || value is DBNull)
			{
				return null;
			}
			Type target = Nullable.GetUnderlyingType(type) ?? type;
			if (target.IsInstanceOfType(value))
			{
				return value;
			}
			if (target.IsEnum)
			{
				string text = value as string;
				return text != null ? Enum.Parse(target, text) : Enum.ToObject(target, value);
			}
			if (target == typeof(Guid))
			{
				return new Guid(value.ToString());
			}
			return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
		}
	}
}
