namespace TelbeVex.Entities
{
	/// <summary>
	/// What a Fill does to a tracked entity that is read again from the data source.
	/// </summary>
	public enum LoadPolicy
	{
		/// <summary>Changed instances are overwritten with the stored values.</summary>
		DiscardChanges,

		/// <summary>Changed instances keep their pending changes.</summary>
		PreserveChanges
	}
}
