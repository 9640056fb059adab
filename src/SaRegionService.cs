/*
 * Recomputes the stored full names of buildings under a region and its descendant regions inside
 * one transaction. It loads the region, finds the affected regions of the same project, rebuilds
 * each building's BFullName with SaBuildingService.ComBFullName, and saves each region's
 * buildings. On any exception an open transaction is rolled back and the exception is rethrown.
 */
using System;
using QuariDex.Data;
using QuariDex.Entities;

namespace QuariDex.Services
{
	/// <summary>
	/// SaRegion服务对象类。
	/// </summary>
	[CLSCompliant(true)]
	public class SaRegionService : SaRegionServiceBase
	{

        public SaRegionService()
		{
		}

        public static void UpdateBuildFullName(int _regionID)
        {
            TransactionManager TransMgr = ConnectionScope.CreateTransaction();
            try
            {
                SaRegionService rs = new SaRegionService();
                SaBuildingService bs = new SaBuildingService();
                SaRegion region = rs.GetByRId(_regionID);
                // A missing region aborts before any update, and the catch below rolls back.
                if (region == null)
                    throw new ApplicationException("区域不存在！");

                //查询所有子区域
                SaRegionQuery q = new SaRegionQuery();
                q.AppendEquals(SaRegionColumn.ProjectId, region.ProjectId.ToString());
                // A root region, with no parent, skips this filter, so every region of the project
                // is processed.
                if (region.RParentId.HasValue)
                {
                    q.BeginGroup();
                    // Matches descendants by RFullId prefix. For example, RFullId "1-5" and RId 8
                    // give the pattern "1-5-8%". The OR also keeps the region itself.
                    q.AppendLike("", SaRegionColumn.RFullId, region.RFullId + "-" + region.RId.ToString() + "%");
                    q.AppendEquals("OR", SaRegionColumn.RId, region.RId.ToString());
                    q.EndGroup();
                }
                TList<SaRegion> subRegions = rs.Find(q);

                //重新生成城市分区下楼栋的楼栋全名
                TList<SaBuilding> buildings;
                if (subRegions.Count > 0)
                {
                    foreach (SaRegion sr in subRegions)
                    {
                        buildings = bs.GetByRegionId(sr.RId);
                        if (buildings.Count > 0)
                        {
                            foreach (SaBuilding build in buildings)
                            {
                                build.BFullName = SaBuildingService.ComBFullName(build);
                            }
                            // Buildings are saved per region, and nothing is final until the
                            // Commit below.
                            bs.Save(buildings);
                        }
                    }
                }

                TransMgr.Commit();
            }
            catch (Exception ex)
            {
                if(TransMgr.IsOpen) TransMgr.Rollback();
                throw ex;
            }
        }
	} // end class
} // end namespace
