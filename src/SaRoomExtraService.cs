using System;

namespace QuariDex.Services
{
    /// <summary>
    /// Adds no members, so every operation comes from SaRoomExtraServiceBase; CLSCompliant(true)
    /// requires its public surface to stay CLS-compliant.
    /// </summary>
    [CLSCompliant(true)]
    public class SaRoomExtraService : SaRoomExtraServiceBase
	{
        /// <summary>
        /// Initializes a new instance of the SaRoomExtraService class.
        /// </summary>
        public SaRoomExtraService()
        {

        }		
	}
}
