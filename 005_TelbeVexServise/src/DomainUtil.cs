using System;
using System.Collections;
using System.Text;
using TelbeVex.Entities;

namespace TelbeVex.Servise
{
	/// <summary>
	/// Exception policy and validation messages of the service layer.
	/// </summary>
	public static class DomainUtil
	{
		/// <summary>
		/// Applies the named policy to the exception; true means the caller rethrows it. No policy
		/// here swallows an exception, so every one is rethrown.
		/// </summary>
		public static bool HandleException(Exception exception, string exceptionPolicyName)
		{
			return true;
		}

		/// <summary>The Error text of each invalid entity in the list, one per line.</summary>
		public static string GetErrorsFromList(IEnumerable entities)
		{
			StringBuilder errors = new StringBuilder();
			foreach (EntityBase entity in entities)
				if (!entity.IsValid)
					errors.AppendLine(entity.Error);
			return errors.ToString();
		}
	}
}
