/*
 * Removes all SaBuchaOption records of a project together with their detail rows inside one
 * transaction, and declares the BuchaType enum with three numbered kinds.
 */
namespace QuariDex.Services
{
    using System;

	using QuariDex.Data;
	using QuariDex.Entities;
	
    [CLSCompliant(true)]
    public class SaBuchaOptionService : SaBuchaOptionServiceBase
    {
        /// <summary>
        /// Loads the project's options and deletes each option's detail rows before the option
        /// itself, then commits. Any exception rolls back an open transaction and is rethrown, so
        /// true is returned only after a commit; a project with no options still commits and
        /// returns true.
        /// </summary>
        public bool DeleteByProjectId(int projectId)
        {
            SaBuchaOptionService svr = new SaBuchaOptionService();
            SaBuchaOptionDtlService svrDtl = new SaBuchaOptionDtlService();

            TransactionManager ts = ConnectionScope.CreateTransaction();

            try
            {
                TList<SaBuchaOption> lst =  svr.GetByProjectId(projectId);

                foreach (SaBuchaOption link in lst)
                {

                    //删除分摊公式明细
                    svrDtl.Delete(svrDtl.GetByBuchaOptionID(link.BoId));

                    //删除分摊公式
                    svr.Delete(link);
                }
                ts.Commit();

            }
            catch (Exception ex)
            {
                if (ts.IsOpen)
                    ts.Rollback();

                throw (ex);
            }


            return true;
        }

        /// <summary>
        /// The values 0 to 2 are set explicitly, so reordering the members does not change them.
        /// </summary>
        public enum BuchaType
        {
            BuildDim=0,
            RoomDimPoolDim = 1,
            RoomDim = 2
        }

	}
}
