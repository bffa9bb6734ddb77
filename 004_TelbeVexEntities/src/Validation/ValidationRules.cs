using System;
using System.Collections.Generic;

namespace TelbeVex.Entities.Validation
{
	/// <summary>
	/// The rules of one entity and the rules that were broken at the last <see cref="Validate"/>.
	/// </summary>
	public class ValidationRules
	{
		private readonly object target;
		private readonly List<KeyValuePair<ValidationRuleHandler, ValidationRuleArgs>> rules = new List<KeyValuePair<ValidationRuleHandler, ValidationRuleArgs>>();
		private readonly BrokenRulesList brokenRulesList = new BrokenRulesList();

		/// <summary>Rules run against <paramref name="target"/>.</summary>
		public ValidationRules(object target)
		{
			if (target == null)
			{
				throw new ArgumentNullException("target");
			}
			this.target = target;
		}

		/// <summary>Adds a rule.</summary>
		public void AddRule(ValidationRuleHandler handler, ValidationRuleArgs args)
		{
			if (handler == null)
			{
				throw new ArgumentNullException("handler");
			}
			if (args == null)
			{
				throw new ArgumentNullException("args");
			}
			this.rules.Add(new KeyValuePair<ValidationRuleHandler, ValidationRuleArgs>(handler, args));
		}

		/// <summary>
		/// Runs every rule and refills <see cref="BrokenRulesList"/>; true when none is broken.
		/// </summary>
		public bool Validate()
		{
			this.brokenRulesList.Clear();
			foreach (KeyValuePair<ValidationRuleHandler, ValidationRuleArgs> rule in this.rules)
			{
				ValidationRuleArgs args = rule.Value;
				args.BrokenText = null;
				if (!rule.Key(this.target, args))
				{
					this.brokenRulesList.Add(new BrokenRule(args.PropertyName, args.BrokenText ?? args.Description));
				}
			}
			return this.brokenRulesList.Count == 0;
		}

		/// <summary>The rules broken at the last <see cref="Validate"/>.</summary>
		public BrokenRulesList BrokenRulesList
		{
			get { return this.brokenRulesList; }
		}
	}

	/// <summary>
	/// A broken rule: the property and the text saying what is wrong.
	/// </summary>
	[Serializable]
	public class BrokenRule
	{
		private readonly string property;
		private readonly string description;

		public BrokenRule(string property, string description)
		{
			this.property = property;
			this.description = description;
		}

		/// <summary>The property that broke the rule.</summary>
		public string Property
		{
			get { return this.property; }
		}

		/// <summary>What is wrong, e.g. "Id Trx is required.".</summary>
		public string Description
		{
			get { return this.description; }
		}
	}

	/// <summary>
	/// The broken rules of an entity.
	/// </summary>
	[Serializable]
	public class BrokenRulesList : List<BrokenRule>
	{
	}
}
