/*
 * Provides static helpers for project records: looking up a project's name, creating a project's
 * top-level region, renaming a project together with that region, and checking whether a project
 * has an account id. The add and rename helpers wrap their saves in a transaction from
 * ConnectionScope, rolling back and rethrowing on any failure. The rename step finds the region
 * that AddProject writes by matching the project id and a null parent id.
 */
using System;
using System.Data.SqlClient;
using QuariDex.Data;
using QuariDex.Entities;




namespace QuariDex.Services
{
	/// <summary>
	/// This class encapsulates all the services for the <see cref="SaProject"/> entity.
	///</summary>
	[CLSCompliant(true)]
	public class SaProjectService: SaProjectServiceBase
	{
		#region Constructors
		    public SaProjectService() : base() { }
		#endregion
		
		#region Custom Methods
        /// <summary>
        /// Returns an empty string, not null, when no project has the given id.
        /// </summary>
        public static string GetProjName(int pid)
        {
            SaProjectService srv = new SaProjectService();
            SaProject ent = srv.GetByPId(pid);
            if (ent != null) { return ent.PName; }
            return "";
        }

        public static void AddProject(int _pID, string _pName)
        {
            // Only a region row is saved here; the project row itself is not written by this
            // method.
            TransactionManager tm = ConnectionScope.CreateTransaction();
            try
            {
                //添加项目型地区
                SaRegionService rsrv = new SaRegionService();
                SaRegion r = new SaRegion();
                r.RName = _pName;
                r.ProjectId = _pID;
                // A null parent marks this as the project's top-level region, which is how
                // ModiProjectName later finds it.
                r.RParentId = null;
                r.RDeep = 1;                //项目级总是1
                rsrv.Save(r);

                tm.Commit();
            }
            catch (Exception e)
            {
                // Rolls back only if the transaction is still open, then rethrows so the caller
                // sees the failure.
                if (tm.IsOpen) { tm.Rollback(); }
                throw e;
            }
        }

        public static void ModiProjectName(int _pID, string _pName)
        {
             TransactionManager tm = ConnectionScope.CreateTransaction();
            try
            {
                //修改项目名称
                SaProjectService srv = new SaProjectService();
                SaProject entity = srv.GetByPId(_pID);
                // Thrown inside the try, so the open transaction is rolled back before the
                // exception leaves.
                if(entity == null) { throw new ApplicationException("项目不存在！"); }
                entity.PName = _pName;
                srv.Save(entity);


                //修改项目型地区
                SaRegionService rsrv = new SaRegionService();
                SaRegionQuery query = new SaRegionQuery();
                query.AppendEquals(SaRegionColumn.ProjectId, _pID.ToString());
                query.AppendIsNull(SaRegionColumn.RParentId);

                TList<SaRegion> rs = rsrv.Find(query);
                // Only the first matching region is renamed; if none exists, the exception also
                // undoes the project rename saved above.
                if (rs.Count > 0)
                {
                    rs[0].RName = _pName;
                    rsrv.Save(rs);
                }
                else
                {
                    throw new ApplicationException("项目区域不存在！");
                }
                tm.Commit();

            }
            catch (Exception e)
            {
                if (tm.IsOpen) { tm.Rollback(); }
                throw e;
            }
        }

        /// <summary>
        /// 是否具有对应的财务核算号开放
        /// </summary>
        /// <param name="projectcode"></param>
        /// <returns></returns>
        public static bool HasProjectFinanceInterface(string projectcode) {
            try{
                // Null or empty input returns false without querying.
                if (string.IsNullOrEmpty(projectcode))
                    return false;

                SaProjectService srv = new SaProjectService();
                // A non-numeric code makes Convert.ToInt32 throw, and the catch rethrows it; for
                // example "12" looks up project 12, giving true only when its AccountId is set.
                SaProject ent = srv.GetByPId(Convert.ToInt32(projectcode));
                if (ent != null) {
                    if (ent.AccountId != null)
                        return true;
                }

                return false;
            }
            catch(Exception ex){
                throw ex;
            }
        }
		#endregion
	} // end class
} // end namespace
