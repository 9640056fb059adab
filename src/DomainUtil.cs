using System;
using System.Text;
using QuariDex.Entities;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;

namespace QuariDex.Services
{
	/// <summary>
	/// Helpers every service uses.
	/// </summary>
	public static class DomainUtil
	{
		/// <summary>Hands the exception to the named policy; true when the caller must rethrow.</summary>
		public static bool HandleException(Exception exception, string policyName)
		{
			return ExceptionPolicy.HandleException(exception, policyName);
		}

		/// <summary>The errors of each invalid entity of the list, one line each.</summary>
		public static string GetErrorsFromList<Entity>(TList<Entity> entities) where Entity : IEntity
		{
			StringBuilder errors = new StringBuilder();
			foreach (Entity entity in entities)
				if (!entity.IsValid) errors.AppendLine(entity.Error);
			return errors.ToString();
		}
	}
}
