/*
 * Creates or updates a client record keyed by account code and client code. It looks for a row
 * with both values, reuses the first match or builds a new entity, copies in every supplied field,
 * and passes the entity to the inherited Save.
 */
using System;
using System.Data.SqlTypes;
using QuariDex.Data;
using QuariDex.Entities;

namespace QuariDex.Services
{ 
	/// <summary>
	/// 「HeSuanClient」的服务说明。
	/// </summary>
	[CLSCompliant(true)]
	public class HeSuanClientService : QuariDex.Services.HeSuanClientServiceBase
	{

        public HeSuanClientService()
        { }
        public void Save(int accountCode, string clientCode, string cName, string hesuanClass, string hesuanCode)
        {
            QuariDex.Entities.HeSuanClient e = null;
            QuariDex.Data.HeSuanClientQuery q = new QuariDex.Data.HeSuanClientQuery();
            q.AppendEquals(QuariDex.Entities.HeSuanClientColumn.ClientCode, clientCode);
            // The account code is matched by its string form, so 12 is compared as "12".
            q.AppendEquals(QuariDex.Entities.HeSuanClientColumn.AccountCode, accountCode.ToString());
            QuariDex.Entities.TList<QuariDex.Entities.HeSuanClient> ecol = QuariDex.Data.DataRepository.HeSuanClientProvider.Find(q);
            // If several rows match, only the first is updated and the others stay unchanged.
            if (ecol.Count > 0)
            { 
                e = ecol[0];
            }else
            { 
                e = new QuariDex.Entities.HeSuanClient();
            }   
            e.AccountCode = accountCode;
            e.ClientCode = clientCode;
            e.Cname = cName;
            e.HeSuanClass = hesuanClass;
            e.HeSuanCode = hesuanCode;
            this.Save(e);
        }
	}
}
