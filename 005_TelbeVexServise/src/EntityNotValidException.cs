using System;

namespace TelbeVex.Servise
{
	/// <summary>
	/// Thrown when a service is given an entity (or collection) whose validation rules are broken.
	/// </summary>
	[Serializable]
	public class EntityNotValidException : Exception
	{
		public EntityNotValidException(object entity, string methodName)
			: this(entity, methodName, null)
		{
		}

		public EntityNotValidException(object entity, string methodName, string error)
			: base(methodName + ": the entity is not valid." + (string.IsNullOrEmpty(error) ? "" : " " + error))
		{
		}
	}
}
