using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Display text of a Column enum member (e.g. "Id Trx" for IdTrx).
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class EnumTextValueAttribute : Attribute
	{
		private readonly string text;

		public EnumTextValueAttribute(string text)
		{
			this.text = text;
		}

		/// <summary>The display text.</summary>
		public string Text
		{
			get { return this.text; }
		}
	}
}
