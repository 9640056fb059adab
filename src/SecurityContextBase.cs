using System;
using QuariDex.Entities;

namespace QuariDex.Services
{
	/// <summary>
	/// Authorization is the sign-in service of the host application, not part of this library:
	/// this plain form lets every operation run.
	/// </summary>
	public class SecurityContextBase<Entity> where Entity : IEntity, new()
	{
		public bool IsAuthorized(string operation)
		{
			return true;
		}
	}
}
