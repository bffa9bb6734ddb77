namespace TelbeVex.Entities
{
	/// <summary>
	/// Marker for every entity of the library; factories return it and IEntityId builds on it.
	/// </summary>
	public interface IEntity
	{
	}
}
