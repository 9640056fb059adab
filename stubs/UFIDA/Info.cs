// Stand-in for the UFIDA platform's session information: the current platform user, which the host
// (the example, the tests) sets before it calls the services.
namespace UFIDA
{
	public class Info
	{
		/// <summary>The session of the current platform user.</summary>
		public static Info Current { get; set; } = new Info();

		/// <summary>The user's code in the platform, as SystemUser.UserCode holds it.</summary>
		public int UserCode { get; set; }
	}
}
