/*
 * Builds an IEntity, or a view object returned as plain object, from a type name string plus a
 * default Type, with a settable current Assembly.
 */
using System;
using System.Data.Common;
using System.Reflection;

namespace TelbeVex.Entities
{
	public interface IEntityFactory
	{
		Assembly CurrentEntityAssembly {get; set;}
		IEntity CreateEntity(string typeString, Type defaultType);
		object CreateViewEntity(string typeString, Type defaultType);
	}
}
