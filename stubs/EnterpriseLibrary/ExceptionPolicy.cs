// Stand-in for Enterprise Library's Exception Handling block: only the member the services call.
// A configured policy would decide per exception type; the plain policy asks for a rethrow.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling
{
	public static class ExceptionPolicy
	{
		/// <summary>True: the caller rethrows the exception.</summary>
		public static bool HandleException(Exception exceptionToHandle, string policyName)
		{
			return true;
		}
	}
}
