using System;
using System.Security;
using System.Threading;
using TelbeVex.Data;

namespace TelbeVex.Servise
{
	/// <summary>
	/// Method authorization for the services of one entity. When the provider enables method
	/// authorization, the current principal must be in the role "<Entity>.<Method>".
	/// </summary>
	public class SecurityContext<Entity>
	{
		public bool IsAuthorized(string methodName)
		{
			if (!DataRepository.Provider.EnableMethodAuthorization)
				return true;
			string role = typeof(Entity).Name + "." + methodName;
			if (Thread.CurrentPrincipal == null || !Thread.CurrentPrincipal.IsInRole(role))
				throw new SecurityException("Not authorized: " + role);
			return true;
		}
	}
}
