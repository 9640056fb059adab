/*
 * Declares a CLS-compliant service class that adds nothing to its inherited base behaviour.
 */
using System;

using System.Security;
using System.Xml.Serialization;


using System.Data.SqlClient;
using System.Data.Common;

namespace QuariDex.Services
{
    [CLSCompliant(true)]
    public class SaRoomPriceCtrlService : SaRoomPriceCtrlServiceBase
    {
        /// <summary>
        /// Performs no setup; the parameterless base constructor runs implicitly.
        /// </summary>
        public SaRoomPriceCtrlService()
        {
        }

    }
}
