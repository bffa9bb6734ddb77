using System;

namespace TelbeVex.Entities.Validation
{
	/// <summary>
	/// Names the property a rule checks and the text that describes it (e.g. "IdTrx", "Id Trx").
	/// </summary>
	[Serializable]
	public class ValidationRuleArgs
	{
		private readonly string propertyName;
		private readonly string description;

		public ValidationRuleArgs(string propertyName, string description)
		{
			this.propertyName = propertyName;
			this.description = description;
		}

		/// <summary>The property the rule reads from the target.</summary>
		public string PropertyName
		{
			get { return this.propertyName; }
		}

		/// <summary>The display name of the property.</summary>
		public string Description
		{
			get { return this.description; }
		}

		/// <summary>
		/// Set by a rule when it breaks: the text of the broken rule. Cleared before each check.
		/// </summary>
		internal string BrokenText { get; set; }
	}
}
