/*
 * Finds one SaClientProject record by client id and project id. It builds a query with two
 * equality conditions, both passed as strings, runs it through a new service instance, and returns
 * the first match or null when nothing is found.
 */
using System;

using Entities=QuariDex.Entities;
using Data=QuariDex.Data;
using System.Transactions;
namespace QuariDex.Services
{
	/// <summary>
	/// Represents the Service class for the 'SaClientProject' table.
	/// </summary>
	[CLSCompliant(true)]
	public class SaClientProjectService : SaClientProjectServiceBase
	{
		public SaClientProjectService()
		{
		}

        public static Entities.SaClientProject GetByClientIdByProjectId(int clientId, int projectId)
        {
            SaClientProjectService ts = new SaClientProjectService();
            Data.SaClientProjectQuery tq = new Data.SaClientProjectQuery();

            tq.AppendEquals(Entities.SaClientProjectColumn.ClientId,clientId.ToString());
            tq.AppendEquals(Entities.SaClientProjectColumn.ProjectId, projectId.ToString());

            // If several rows share both ids, only the first one in the returned list is used; an
            // empty list gives null.
            Entities.TList<Entities.SaClientProject> _list = ts.Find(tq);
            if (_list.Count > 0)
            {
                return _list[0];
            }
            else
                return null;
        }

	}
	
	
}
