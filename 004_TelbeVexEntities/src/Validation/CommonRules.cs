using System;
using System.Reflection;

namespace TelbeVex.Entities.Validation
{
	/// <summary>
	/// The rules the entities add in AddValidationRules. Each reads the target's property named
	/// by the args and returns false when the rule is broken.
	/// </summary>
	public static class CommonRules
	{
		/// <summary>
		/// Broken when the property value is null.
		/// </summary>
		public static bool NotNull(object target, ValidationRuleArgs e)
		{
			if (GetPropertyValue(target, e.PropertyName) != null)
			{
				return true;
			}
			e.BrokenText = string.Format("{0} is required.", e.Description);
			return false;
		}

		/// <summary>
		/// Broken when the property is a string longer than the MaxLength of the
		/// <see cref="MaxLengthRuleArgs"/>; null passes.
		/// </summary>
		public static bool StringMaxLength(object target, ValidationRuleArgs e)
		{
			MaxLengthRuleArgs args = e as MaxLengthRuleArgs;
			if (args == null)
			{
				throw new ArgumentException("StringMaxLength needs MaxLengthRuleArgs.", "e");
			}
			string value = GetPropertyValue(target, e.PropertyName) as string;
			if (value == null || value.Length <= args.MaxLength)
			{
				return true;
			}
			e.BrokenText = string.Format("{0} can not be longer than {1} characters.", e.Description, args.MaxLength);
			return false;
		}

		/// <summary>
		/// Reads a public instance property by name, taking the most derived declaration.
		/// </summary>
		private static object GetPropertyValue(object target, string propertyName)
		{
			for (Type type = target.GetType(); type != null; type = type.BaseType)
			{
				PropertyInfo property = type.GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
				if (property != null)
				{
					return property.GetValue(target, null);
				}
			}
			throw new ArgumentException(string.Format("{0} has no property {1}.", target.GetType().Name, propertyName), "propertyName");
		}

		/// <summary>
		/// Args of <see cref="StringMaxLength"/>: adds the longest allowed length.
		/// </summary>
		[Serializable]
		public class MaxLengthRuleArgs : ValidationRuleArgs
		{
			private readonly int maxLength;

			public MaxLengthRuleArgs(string propertyName, string description, int maxLength)
				: base(propertyName, description)
			{
				this.maxLength = maxLength;
			}

			/// <summary>The longest allowed length.</summary>
			public int MaxLength
			{
				get { return this.maxLength; }
			}
		}
	}
}
