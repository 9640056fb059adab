using System;
using System.Xml.Serialization;
using QuariDex.Data;
using QuariDex.Entities;

namespace QuariDex.Services
{
	/// <summary>
	///  This class is the service for the SaClient entity. 
	///  You can add methods to this class that can be called from the 
	///  presentation or business logic layers.
	/// </summary>
    [System.CLSCompliant(true)]
	public class SaClientService : SaClientServiceBase
	{
        public SaClientService()
		{
		}

        /// <summary>
        /// Returns a display name for any clientID: a personal record wins over a firm record when
        /// both match the same ID, and the same fixed text is returned for zero and for no match,
        /// so callers cannot tell these apart.
        /// </summary>
        public static string GetClientName(int clientID)
        {
            // Zero is treated as no client without querying either table.
            if (clientID == 0)
            {
                return "客户不存在";
            }
            SaClientPersonalService personalService = new SaClientPersonalService();
            SaClientPersonal personal = personalService.GetByCpClientId(clientID);
            if (personal!=null )
            {
                return personal.CpClientName;
            }
            SaClientFirmService firmService = new SaClientFirmService();
            SaClientFirm firm = firmService.GetByCfClientId(clientID);
            if (firm!=null )
            {
                return firm.CfClientName;
            }
            return "客户不存在";
        }
    }
}
