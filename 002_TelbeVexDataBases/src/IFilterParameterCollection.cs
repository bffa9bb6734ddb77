namespace TelbeVex.Data
{
	/// <summary>
	/// Something that can give a parameterized filter: a where clause and its parameters.
	/// </summary>
	public interface IFilterParameterCollection
	{
		/// <summary>
		/// Gets the parameters, with the where clause that uses them in
		/// <see cref="SqlFilterParameterCollection.FilterExpression"/>.
		/// </summary>
		SqlFilterParameterCollection GetParameters();
	}
}
