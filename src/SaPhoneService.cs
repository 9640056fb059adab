/*
 * Concrete public subclass of SaPhoneServiceBase that adds only a parameterless constructor.
 */
namespace QuariDex.Services
{
	using System;

	/// <summary>
	/// SaPhoneService 的服务层实现
	/// </summary>
	[CLSCompliant(true)]
	public class SaPhoneService : SaPhoneServiceBase
	{
        /// <summary>
        /// Implicitly runs the base class's parameterless constructor.
        /// </summary>
        public SaPhoneService()
        {
        }
    }
}
