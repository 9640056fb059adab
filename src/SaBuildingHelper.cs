/*
 * Builds a flat, table-shaped tree of one project's regions and buildings, and looks up a display
 * name from an id. GetBuildTree loads every region and building of the project, then fills one
 * DataTable in two passes. findRegionNode adds region rows depth-first, and findBuildNode then
 * hangs buildings under the region rows already present. Each row stores its ParentId, so callers
 * rebuild the hierarchy from that column. GetRegionBuildName tells building ids from region ids by
 * the RegionBeginCode threshold.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using QuariDex.Data;
using QuariDex.Entities;

namespace QuariDex.Services
{
    /// <summary>
    /// Tree form of a node, where each node holds direct references to its parent and its list of
    /// children.
    /// </summary>
    public class BuildNode
    {
        public int Id;
        public string Name;
        public string FullName;
        public BuildNodeType NodeType;
        public BuildNode Parent;
        public List<BuildNode> Children;
    }
    /// <summary>
    /// Flat form of a node, where the hierarchy is kept only through ParentId, as in the rows
    /// GetBuildTree returns.
    /// </summary>
    public class BuildListNode
    {
        public int Id;
        public string Name;
        public string FullName;
        public BuildNodeType NodeType;
        public int? ParentId;        
    }
    public class SaBuildingHelper
    {
        /// <summary>
        /// Boundary for GetRegionBuildName: ids below it are looked up as buildings, and ids at or
        /// above it as regions.
        /// </summary>
        public static int RegionBeginCode = 10000;

        /// <summary>
        /// A null regionId starts from regions whose RParentId is null. Otherwise only the
        /// descendants of that region get rows, not the region itself.
        /// </summary>
        public static DataTable GetBuildTree(int projectId, int? regionId)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Id");
            dt.Columns.Add("Name");
            dt.Columns.Add("FullName");
            dt.Columns.Add("ParentId");
            dt.Columns.Add("NodeType");

            //绑定城市分区
            SaRegionService rs = new SaRegionService();
            SaRegionQuery rq = new SaRegionQuery();
            rq.AppendEquals(SaRegionColumn.ProjectId, projectId.ToString());
            TList<SaRegion> regionList = rs.Find(rq);

            //绑定楼栋
            SaBuildingService bs = new SaBuildingService();
            SaBuildingQuery bq = new SaBuildingQuery();
            bq.AppendEquals(SaBuildingColumn.ProjectId, projectId.ToString());
            TList<SaBuilding> buildingList = bs.Find(bq);

            //遍历城市分区获得树形视图，//遍历楼栋获得树形视图
            findRegionNode(dt, regionList, regionId);
            findBuildNode(dt, buildingList);

            return dt;
        }
        protected static void findRegionNode(DataTable dt, TList<SaRegion> regionList, int? parentId)
        {
            foreach (SaRegion sr in regionList)
            {
                // Every region is scanned at each level, so each call costs a full pass over
                // regionList.
                if (sr.RParentId == parentId)
                {
                    DataRow Dr;

                    Dr = dt.NewRow();
                    // The row is added before its children recurse, so a parent always comes
                    // before its descendants in dt.Rows.
                    dt.Rows.Add(Dr);
                    Dr["Id"] = sr.RId;
                    Dr["Name"] = sr.RName;
                    Dr["FullName"] = sr.RName;
                    Dr["ParentId"] = parentId;
                    Dr["NodeType"] = BuildNodeType.Region;
                    findRegionNode(dt, regionList, sr.RId);
                }
            }
        }
        protected static void findBuildNode(DataTable dt, TList<SaBuilding> buildingList)
        {
            ArrayList alBuilding = new ArrayList();

            foreach (DataRow regionDr in dt.Rows)
            {
                foreach (SaBuilding build in buildingList)
                {
                    // Both ids are compared as strings, since the table columns were created
                    // untyped.
                    if (build.RegionId.ToString() == regionDr["Id"].ToString())
                    {
                        DataRow buildDr;
                        buildDr = dt.NewRow();
                        // Rows are buffered here because adding to dt.Rows while the foreach
                        // enumerates it would throw.
                        alBuilding.Add(buildDr);
                        buildDr["Id"] = build.BId;
                        buildDr["Name"] = build.BName;
                        buildDr["FullName"] = build.BFullName;
                        buildDr["ParentId"] = build.RegionId;
                        buildDr["NodeType"] = BuildNodeType.Building;
                    }
                }
            }

            foreach (object drObj in alBuilding)
            {
                DataRow buildDr = (DataRow)drObj;
                dt.Rows.Add(buildDr);
            }
        }

        public static string GetRegionBuildName(int id)
        {
            // For example, 9999 reads a building's BFullName, while 10000 reads a region's RName.
            if (id < RegionBeginCode)               //是楼栋
            {
                SaBuildingService bs = new SaBuildingService();
                return bs.GetByBId(id).BFullName;
            }
            else                                    //是城市分区
            {
                SaRegionService rs = new SaRegionService();
                return rs.GetByRId(id).RName;
            }
        }
    }
}
