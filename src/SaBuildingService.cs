/*
 * Saves and deletes buildings (SaBuilding) together with their floors, chambers and rooms, working
 * inside a transaction taken from ConnectionScope. Save branches on buildingID: zero inserts a
 * building with its floors and chambers through DeepSave and then inserts each room with its
 * SaRoomExtra, while any other value reloads the stored building, rewrites its fields, rebuilds
 * all floors and chambers, and reconciles rooms by id. Room type and area fields are copied from
 * the SaModel each room points to, and full names come from ComRFullName and ComBFullName. Delete
 * first checks that nothing references the building's rooms or the building, then removes
 * dependent rows table by table before the building itself.
 */
namespace QuariDex.Services
{
	#region Using Directives
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;

	using ObleDexBase = QuariDex.Data;
    using QuariDex.Entities;
    using QuariDex.Data;
	#endregion

	/// <summary>
	/// This class is the 'Service' class for the 'SaBuilding' table.
	/// Validate and save a SaBuilding.
	/// </summary>
	[System.CLSCompliant(true)]
	public class SaBuildingService : SaBuildingServiceBase
	{
		public SaBuildingService() { }

        /// <summary>
        /// 楼栋设置保存
        /// </summary>
        /// <param name="bmodel"></param>
        /// <param name="projectID"></param>
        /// <param name="regionID"></param>
        /// <param name="buildingID"></param>
        /// <returns></returns>
        public bool Save(BuildingModel bmodel, int projectID, int regionID, int buildingID)
        {
            ///初始化结果
            bool Flag = true;
            // A buildingID of 0 selects the insert path; any other value is treated as the id of
            // an existing building to edit. Both paths roll back the open transaction on any
            // exception and rethrow it.
            if (buildingID == 0)
            {
                //新增
                //开始事务
                TransactionManager tManager = ConnectionScope.CreateTransaction();
                // Every write from the region check to the last room insert happens before Commit,
                // so a missing region or model throws and rolls back all rows written so far in
                // this call.
                try
                {
                    //Step 1. 查找区域
                    SaRegionService SaRegionSvc = new SaRegionService();
                    SaRegion saregion = SaRegionSvc.GetByRId(regionID);

                    // The region only has to exist; its record is not used further, and the
                    // regionID argument is what gets stored on the building.
                    if (saregion == null)
                        throw new ApplicationException("区域已经不存在！");

                    //Step 2. 新增楼栋
                    SaBuilding building = new SaBuilding();
                    building.BName = bmodel.bName;
                    building.BAddress = bmodel.bAddress;
                    building.BRemark = bmodel.bRemark;
                    building.RegionId = regionID;
                    building.ProjectId = projectID;
                    // New buildings always start with BBuildType 0.
                    building.BBuildType = 0;
                    // An empty plan submit date leaves BPlanSubmitDate unset; other text goes
                    // through Convert.ToDateTime, which throws on text it cannot parse and so
                    // rolls back the insert.
                    if (bmodel.bPlanSubmitDate != "")
                        building.BPlanSubmitDate = Convert.ToDateTime(bmodel.bPlanSubmitDate);
 
                    //修改楼栋fullname
                    building.BFullName = ComBFullName(building);

                    //楼层关系添加
                    for (int i = 0; i < bmodel.Floors.Count; i++)
                    {
                        // FIndex is the floor's position in bmodel.Floors, so input order becomes
                        // stored order: the first floor gets 0 and the third gets 2.
                        SaFloor floor = building.SaFloorCollection.AddNew();
                        floor.FName = bmodel.Floors[i].fName;
                        floor.FIndex = i;
                        building.SaFloorCollection.Add(floor);
                    }

                    //栋列关系添加
                    for (int i = 0; i < bmodel.Chambers.Count; i++)
                    {
                        // Chambers use the same position-based numbering in CIndex, so the first
                        // chamber in bmodel.Chambers gets 0.
                        SaChamber chamber = building.SaChamberCollection.AddNew();
                        chamber.CName = bmodel.Chambers[i].cName;
                        chamber.CIndex = i;
                        // CAddress is filled with the chamber name, not with a separate address
                        // value.
                        chamber.CAddress = bmodel.Chambers[i].cName;
                        chamber.CRoomNum = bmodel.Chambers[i].SubChambers.Count;
                        // CRoomNum is the number of SubChambers, and the same count is written
                        // back into the input model, so the caller's BuildingModel ends up
                        // carrying it too.
                        bmodel.Chambers[i].cRoomNum = bmodel.Chambers[i].SubChambers.Count;
                        building.SaChamberCollection.Add(chamber);
                    }       
                     
                    //Step 3. 进行保存
                    this.DeepSave(building, DeepSaveType.IncludeChildren, typeof(TList<SaFloor>), typeof(TList<SaChamber>));

                    //防止为新楼栋时，building.BId被赋为0
                    int buildingId = building.BId;

                    //Step 4. 添加房间
                    for (int i = 0; i < bmodel.Rooms.Count; i++)
                    {
                        // Rooms are saved one by one after the building's DeepSave, because each
                        // one needs the BId that DeepSave produced for the new building.
                        SaRoom room = new SaRoom();
                        room.BuildingId = buildingId;
                        room.ProjectId = projectID;
                        room.RName = bmodel.Rooms[i].rName;
                        //获取户型
                        SaModelService ModelSvc = new SaModelService();
                        // A room whose modelID no longer resolves aborts the whole save and rolls
                        // back the building, floors and chambers already written.
                        SaModel model = ModelSvc.GetByMId(bmodel.Rooms[i].modelID);

                        if (model == null)
                            throw new ApplicationException("户型已经不存在！");

                        // Type and area figures come from the model, not from the input room.
                        room.ModelId = model.MId;
                        room.RHouseType = model.MHouseType;
                        room.RBuildingArea = model.MBuildingArea;
                        room.RInnerArea = model.MInnerArea;
                        room.ROtherArea = model.MOtherArea;
                        room.RSaleType = model.MSaleType;
                        // Sale area depends on the model's sale type: 0 takes the building area, 1
                        // takes the inner area, any other value gives 0. A model with building
                        // area 98.5 and inner area 80.2 stores 98.5 for type 0 and 80.2 for type
                        // 1.
                        if (room.RSaleType == 0)
                            room.RSaleArea = room.RBuildingArea;
                        else if (room.RSaleType == 1)
                            room.RSaleArea = room.RInnerArea;
                        else
                            room.RSaleArea = 0;
                        // New rooms start in state 0 with an empty remark.
                        room.RState = 0;
                        room.RRemark = "";

                        // The full name is built from the input BuildingModel, not from the saved
                        // building.
                        room.RFullName = ComRFullName(bmodel, bmodel.Rooms[i]);

                        // Layout data (spans and coordinates) lives in a separate SaRoomExtra
                        // child, which the DeepSave below writes together with the room.
                        room.SaRoomExtra = new SaRoomExtra();
                        room.SaRoomExtra.RColspan = bmodel.Rooms[i].rColspan;
                        room.SaRoomExtra.RRowspan = bmodel.Rooms[i].rRowspan;
                        room.SaRoomExtra.RCoordinatex = bmodel.Rooms[i].rCoordinateX;
                        room.SaRoomExtra.RCoordinatey = bmodel.Rooms[i].rCoordinateY;

                        SaRoomService RoomSvc = new SaRoomService();
                        RoomSvc.DeepSave(room, DeepSaveType.IncludeChildren, typeof(SaRoomExtra));
                    }

                    //事务提交
                    tManager.Commit();
                }
                catch (Exception ex)
                {
                    // Rollback is attempted only while the transaction is still open; the caught
                    // exception is then rethrown to the caller.
                    if (tManager.IsOpen)
                    {
                        //回滚事务
                        tManager.Rollback();
                    }
                    throw ex;
                }
            }
            else
            {
                //修改
                TransactionManager tManager = ConnectionScope.CreateTransaction();
                try
                {
                    //Step 1. 查询楼栋信息
                    SaBuildingService BuildingSvc = new SaBuildingService();
                    // The stored building is reloaded through a separate service instance; a
                    // building deleted since the page was opened stops the edit.
                    SaBuilding building = BuildingSvc.GetByBId(buildingID);

                    if (building == null)
                        throw new ApplicationException("楼栋已不存在！");

                    // The region comes from the stored building and overrides the regionID
                    // argument, so an edit never moves a building to another region.
                    regionID = building.RegionId;
                    //查找区域
                    SaRegionService SaRegionSvc = new SaRegionService();
                    SaRegion saregion = SaRegionSvc.GetByRId(regionID);

                    if (saregion == null)
                        throw new ApplicationException("区域已经不存在！");

                    //Step 2. 修改楼栋
                    building.BName = bmodel.bName;
                    building.BAddress = bmodel.bAddress;
                    building.BRemark = bmodel.bRemark;
                    //修改楼栋fullname
                    building.BFullName = ComBFullName(building);
                    
                    // Unlike the insert path, an empty date here clears any previously stored plan
                    // submit date.
                    if (bmodel.bPlanSubmitDate != "")
                        building.BPlanSubmitDate = Convert.ToDateTime(bmodel.bPlanSubmitDate);
                    else
                        building.BPlanSubmitDate = null;

                    // This is the single-entity Save overload, so only the building row is written
                    // at this point.
                    this.Save(building);

                    //Step 3. 修改楼层
                    SaFloorService floorSvc = new SaFloorService();
                    TList<SaFloor> floorlist = floorSvc.GetByBuildingId(buildingID);
                    // Floors and chambers are not matched by id: every existing row for the
                    // building is deleted and rebuilt from the input, so their ids change on every
                    // edit while FIndex and CIndex again follow input order.
                    floorSvc.Delete(floorlist); //批量删除

                    //栋列关系修改
                    SaChamberService colSvc = new SaChamberService();
                    TList<SaChamber> collist = colSvc.GetByBuildingId(buildingID);
                    colSvc.Delete(collist);  //批量删除
                    
                    // The list that held the deleted rows is cleared and reused for the new ones;
                    // since there is no DeepSave here, each new row is tied to the building
                    // through BuildingId.
                    floorlist.Clear();
                    for (int i = 0; i < bmodel.Floors.Count; i++)
                    {
                        SaFloor floor = floorlist.AddNew();
                        floor.FName = bmodel.Floors[i].fName;
                        floor.FIndex = i;
                        floor.BuildingId = buildingID;
                        floorlist.Add(floor);
                    }
                    floorSvc.Save(floorlist);
                    
                    collist.Clear();
                    for (int i = 0; i < bmodel.Chambers.Count; i++)
                    {
                        SaChamber chamber = collist.AddNew();
                        chamber.CName = bmodel.Chambers[i].cName;
                        chamber.CIndex = i;
                        chamber.CAddress = bmodel.Chambers[i].cName;
                        chamber.CRoomNum = bmodel.Chambers[i].SubChambers.Count;
                        // As on insert, the SubChambers count is also written back into the
                        // caller's model.
                        bmodel.Chambers[i].cRoomNum = bmodel.Chambers[i].SubChambers.Count;
                        chamber.BuildingId = buildingID;
                        collist.Add(chamber);
                    }
                    colSvc.Save(collist);

                    //Step 3. 修改房间
                    SaRoomService RoomSvc = new SaRoomService();
                    //而获取当前楼栋下的所有房间
                    TList<SaRoom> roomlist = RoomSvc.GetByBuildingId(buildingID);
                    //修改TroomList中有的
                    //而获取当前楼栋下的所有房间销控
                    //获取第一间房间的销控方式，作为此次新增房间的销控方式
                    //目前是房间公用销控方式，所以第一条数据的销售方式作为公用销售方式获取。
                    //以后若扩展到不同房间用不同的销售方式，就需要修改这里的代码。
                    RoomSvc.DeepLoad(roomlist, true, DeepLoadType.IncludeChildren, typeof(SaRoomExtra));
                    // The price-control rows of the first stored room are read once, before any
                    // room is deleted below, and later copied onto every newly added room. With no
                    // stored rooms the list stays null and new rooms get no price-control rows.
                    TList<SaRoomPriceCtrl> roomPriceList = null;
                    SaRoomPriceCtrlService rpcSvc = new SaRoomPriceCtrlService();
                    if (roomlist.Count > 0)
                    {
                        roomPriceList = rpcSvc.GetByRoomId(roomlist[0].RId);                        
                    }

                    //修改并删除Room中有的数据
                    foreach (SaRoom room in roomlist)
                    {
                        // iFoundRoom becomes 1 when an input room carries this stored room's id;
                        // if it stays 0, the stored room is deleted after the checks further down.
                        int iFoundRoom = 0;
                        //是否为修改，0无变化，1修改
                        //1. 修改相同的（此为更新前的数据)
                        for (int j=0; j<bmodel.Rooms.Count; j++)
                        {
                            RoomModel rm = bmodel.Rooms[j];
                            if (rm.rID == room.RId)
                            {

                                // isModi is 0 only when name, model, colspan and rowspan all
                                // match; coordinates are not compared, so moving a room alone
                                // still saves it without the reference and state checks.
                                if (rm.rName == room.RName &&
                                    rm.modelID == room.ModelId &&
                                    rm.rColspan == room.SaRoomExtra.RColspan &&
                                    rm.rRowspan == room.SaRoomExtra.RRowspan)
                                {
                                    rm.isModi = 0;
                                }
                                else
                                {
                                    rm.isModi = 1;
                                }

                                // The stored room is overwritten from the input and the model
                                // whether or not isModi is 1.
                                room.RName = rm.rName;
                                //获取户型
                                SaModelService ModelSvc = new SaModelService();
                                SaModel model = ModelSvc.GetByMId(rm.modelID);

                                room.ModelId = model.MId;
                                room.RHouseType = model.MHouseType;
                                room.RBuildingArea = model.MBuildingArea;
                                room.RInnerArea = model.MInnerArea;
                                room.ROtherArea = model.MOtherArea;
                                room.RSaleType = model.MSaleType;
                                if (room.RSaleType == 0)
                                    room.RSaleArea = room.RBuildingArea;
                                else if (room.RSaleType == 1)
                                    room.RSaleArea = room.RInnerArea;
                                else
                                    room.RSaleArea = 0;
                                //房间状态在销控这地方不修改

                                room.RFullName = ComRFullName(bmodel, rm);

                                room.SaRoomExtra.RColspan = rm.rColspan;
                                room.SaRoomExtra.RRowspan = rm.rRowspan;
                                room.SaRoomExtra.RCoordinatex = rm.rCoordinateX;
                                room.SaRoomExtra.RCoordinatey = rm.rCoordinateY;

                                //isModi为1时才校验
                                if (rm.isModi == 1)
                                {
                                    //20100602 add 修改，判断引用的是否销控为未售后，未售后且未被引用才可修改，目前的逻辑设计这种可能性很小
                                    string refStr1 = UFIDA.DataDict.CanDelete(room.TableName, room.RId.ToString());
                                    // A non-empty string from the data-dictionary CanDelete check
                                    // means other records still reference this room; its text is
                                    // appended to the error message.
                                    if (refStr1 != "")
                                    {
                                        throw new ApplicationException("房间：" + room.RFullName + " 不允许修改，请重新打开修改页面，" + refStr1);
                                    }
                                    //end add
                                    if (room.RState >= (int)RoomSaleState.待售)
                                        throw new ApplicationException("房间：" + room.RFullName + " 未处于销控状态，不允许修改，请重新打开修改页面！");
                                }

                                // The room is saved only after the checks pass, and the break
                                // stops the scan once the matching input room has been handled.
                                RoomSvc.DeepSave(room, DeepSaveType.IncludeChildren, typeof(SaRoomExtra));
                                iFoundRoom = 1;
                                break;
                            }
                        }

                        // Stored rooms absent from the input are deleted only when their state is
                        // below the RoomSaleState value 待售 and nothing references them; either
                        // failure rolls back the whole edit.
                        if (iFoundRoom == 0)
                        {
                            //没找到的，删除
                            if (room.RState >= (int)RoomSaleState.待售)
                                throw new ApplicationException("房间：" + room.RFullName + " 未处于销控状态，不允许修改，请重新打开修改页面！");

                            //20100602 add 删除，判断引用的是否销控为未售后，未售后且未被引用才可删除
                            string refStr = UFIDA.DataDict.CanDelete(room.TableName, room.RId.ToString());
                            if (refStr != "")
                                throw new ApplicationException("房间："+room.RFullName+" 不允许修改，请重新打开修改页面，"+refStr);
                            //end add

                            RoomSvc.Delete(room);
                        } 
                    }

                    //然后新增
                    foreach (RoomModel rm in bmodel.Rooms)
                    {
                        // Only input rooms with rID 0 are inserted; an input room whose nonzero
                        // rID matched no stored room is neither updated nor added.
                        if (rm.rID == 0)
                        {
                            //新增
                            SaRoom room = new SaRoom();
                            room.BuildingId = buildingID;
                            room.ProjectId = projectID;
                            room.RName = rm.rName;
                            //获取户型
                            SaModelService ModelSvc = new SaModelService();
                            SaModel model = ModelSvc.GetByMId(rm.modelID);

                            // Unlike the update loop above, the insert path checks for a missing
                            // model and aborts the save.
                            if (model == null)
                                throw new ApplicationException("户型已经不存在！");

                            room.ModelId = model.MId;
                            room.RHouseType = model.MHouseType;
                            room.RBuildingArea = model.MBuildingArea;
                            room.RInnerArea = model.MInnerArea;
                            room.ROtherArea = model.MOtherArea;
                            room.RSaleType = model.MSaleType;
                            if (room.RSaleType == 0)
                                room.RSaleArea = room.RBuildingArea;
                            else if (room.RSaleType == 1)
                                room.RSaleArea = room.RInnerArea;
                            else
                                room.RSaleArea = 0;
                            room.RState = 0;
                            room.RRemark = "";

                            room.RFullName = ComRFullName(bmodel, rm);

                            room.SaRoomExtra = new SaRoomExtra();
                            room.SaRoomExtra.RColspan = rm.rColspan;
                            room.SaRoomExtra.RRowspan = rm.rRowspan;
                            room.SaRoomExtra.RCoordinatex = rm.rCoordinateX;
                            room.SaRoomExtra.RCoordinatey = rm.rCoordinateY;


                            // The room is saved first so that room.RId holds its new key before
                            // the price-control copies point at it.
                            RoomSvc.DeepSave(room, DeepSaveType.IncludeChildren, typeof(SaRoomExtra));

                            //保存房间销控情况
                            if (roomPriceList != null)
                            {
                                // Each copy keeps the price type, object, model and coefficient of
                                // its source row and differs only in RoomId, so a new room gets as
                                // many price-control rows as the first stored room had.
                                foreach (SaRoomPriceCtrl rpc in roomPriceList)
                                {
                                    SaRoomPriceCtrl newRpc = new SaRoomPriceCtrl();
                                    newRpc.RoomId = room.RId;

                                    newRpc.RpcPriceType = rpc.RpcPriceType;
                                    newRpc.RpcObject = rpc.RpcObject;
                                    newRpc.RpcModel = rpc.RpcModel;
                                    newRpc.RpcCoefficient = rpc.RpcCoefficient;
                                    rpcSvc.Save(newRpc);
                                }
                            }

                        }
                    }
                    //事务提交
                    tManager.Commit(); 
                }
                catch (Exception ex)
                {
                    if (tManager.IsOpen)
                    {
                        //回滚事务
                        tManager.Rollback();
                    }
                    throw ex;
                }
            }
            // Flag is never set to false, so every normal return is true and failures arrive as
            // exceptions.
            return Flag;                                    
        }

        /// <summary>
        /// Refuses when any table still points at one of the building's rooms or when the building
        /// itself is referenced; otherwise removes rooms, their dependent rows, chambers, floors,
        /// the building extra and the building.
        /// </summary>
        public override bool Delete(int _bId)
        {
            // 根据楼栋选择房间
            SaBuilding building = this.GetByBId(_bId);

            // A missing building throws instead of returning false.
            if (building == null)
                throw new ApplicationException("楼栋已不存在！");

            string sqlstr = "";

            //20100602 add 删除楼栋前先校验其下所有房间房源是否能删除，能删除再做操作。
            SqlCommand cmd= new SqlCommand();
            ///关闭事务
            TransactionManager transactionManager = ConnectionScope.ValidateOrCreateTransaction(true);
            // One SqlCommand is reused for every statement below; only CommandText changes between
            // them.
            cmd.CommandType = CommandType.Text;

            //校验其下房源间能否删除
            sqlstr = "select tf.TableName,tf.FieldName,tt.TableDesc from tblField tf join tblTable tt on tf.tablename=tt.tablename where tf.ReferenceTable='saroom'";//获取引用房间的所有表名
            cmd.CommandText = sqlstr;
            // The metadata query returns each table and column that references saroom, with a
            // description. These reads go through ExecuteDataSet without the transaction manager,
            // while the deletes below pass transactionManager.
            DataTable dtr = DataRepository.Provider.ExecuteDataSet(cmd).Tables[0];
            foreach (DataRow dr in dtr.Rows)
            {
                // For a metadata row with TableName T and FieldName C and building 5 this builds
                // "select 1 from T where C in (select rid from saroom where buildingid=5)"; any
                // returned row stops the delete and the message names the table by its TableDesc.
                sqlstr = "select 1 from " + dr["TableName"].ToString() + " where " + dr["FieldName"].ToString() +" in (select rid from saroom where buildingid="+_bId.ToString()+")";
                cmd.CommandText = sqlstr;
                if (DataRepository.Provider.ExecuteDataSet(cmd).Tables[0].Rows.Count > 0)
                {
                    throw new ApplicationException("该房间存在"+dr["TableDesc"].ToString()+",不允许删除！");
                }
            }
            //end add
            #region 当删除楼栋时，判断楼栋下的房间是否被所有引用。
            //判断楼栋下的房间是否被所有引用
            string refStr = UFIDA.DataDict.CanDelete(building.TableName, _bId.ToString());
            // The building-level CanDelete check runs after the room probes, and its message is
            // thrown unchanged.
            if (refStr != "")
                throw new ApplicationException(refStr);
            #endregion

            //删除房间
            sqlstr = "delete from saroomextra where roomid in (select rid from saroom where buildingid="+_bId.ToString()+")";
            cmd.CommandText = sqlstr;
            // Dependent room rows are cleared table by table, each scoped by the same subquery on
            // buildingid; that subquery keeps finding the rooms because saroom itself is deleted
            // last.
            DataRepository.Provider.ExecuteNonQuery(transactionManager,cmd);

            sqlstr = "delete from SaRoomPriceSetDtl where roomid in (select rid from saroom where buildingid="+_bId.ToString()+")";
            cmd.CommandText = sqlstr;
            DataRepository.Provider.ExecuteNonQuery(transactionManager, cmd);

            sqlstr = "delete from SaRoomPriceCtrl where roomid in (select rid from saroom where buildingid="+_bId.ToString()+")";
            cmd.CommandText = sqlstr;
            DataRepository.Provider.ExecuteNonQuery(transactionManager, cmd);

            sqlstr = "delete from SaRoomElement where roomid in (select rid from saroom where buildingid="+_bId.ToString()+")";
            cmd.CommandText = sqlstr;
            DataRepository.Provider.ExecuteNonQuery(transactionManager, cmd);

            sqlstr = "delete from SaAreaChange where roomid in (select rid from saroom where buildingid="+_bId.ToString()+")";
            cmd.CommandText = sqlstr;
            DataRepository.Provider.ExecuteNonQuery(transactionManager, cmd);

            sqlstr = "delete from SaSaleControl where roomid in (select rid from saroom where buildingid="+_bId.ToString()+")";
            cmd.CommandText = sqlstr;
            DataRepository.Provider.ExecuteNonQuery(transactionManager, cmd);

            //房间业主关系表SaRoomOwner 保存了当前楼栋下的房源
            sqlstr = "delete from saroomowner where roomid in (select rid from saroom where buildingid="+_bId.ToString()+")";
            cmd.CommandText = sqlstr;
            DataRepository.Provider.ExecuteNonQuery(transactionManager, cmd);

            sqlstr = "delete from saroom where buildingid=" + _bId.ToString();
            cmd.CommandText = sqlstr;
            // Rooms are deleted only after all seven dependent tables above have been cleared.
            DataRepository.Provider.ExecuteNonQuery(transactionManager, cmd);
            
            //删除栋列关系  
            SaChamberService ColSvc = new SaChamberService();
            TList<SaChamber> collist = ColSvc.GetByBuildingId(_bId);
            // Chambers, floors and the building extra go through their services rather than SQL,
            // and each is deleted only when rows exist.
            if (collist.Count>0)
                ColSvc.Delete(collist);

            //删除楼层关系  
            SaFloorService FloorSvc = new SaFloorService();
            TList<SaFloor> floorlist = FloorSvc.GetByBuildingId(_bId);
            if (floorlist.Count>0)
            FloorSvc.Delete(floorlist);

            //删除楼栋区域大小关系  
            SaBuildingExtraService ExtraSvc = new SaBuildingExtraService();
            SaBuildingExtra extra = ExtraSvc.GetByBuildingId(_bId);
            // ExtraSvc.Delete is called with the building id.
            if (extra != null)
                ExtraSvc.Delete(_bId);
            

            //删除楼栋相关的内容
            base.Delete(_bId);

            // Returns true whenever no exception was thrown; the result of base.Delete is not
            // used.
            return true;
        }

        /// <summary>
        /// 生成房间全冠名，楼栋全冠名中不用包含区域，区域在楼栋列表中有独立的区域列
        /// </summary>
        /// <param name="b">楼栋</param>
        /// <param name="r">房间</param>
        /// <returns></returns>
        private static string ComRFullName(BuildingModel b, RoomModel r)
        {

            string RoomFullName = "";
            //房间
            ChamberModel c = b.GetChamberByIndexX(r.rCoordinateX);       
            // The chamber is the one GetChamberByIndexX returns for the room's X coordinate;
            // chamber "Unit 3" and room "0402" give "Unit 3 0402".
            RoomFullName += c.cName + " " + r.rName;
            return RoomFullName;
        }

        /// <summary>
        /// 生成楼栋全冠名
        /// </summary>
        /// <param name="b"></param>
        /// <returns></returns>
        public static string ComBFullName(SaBuilding b)
        {

            string BuingdingName = "";

            //重新获得区域信息即可
            SaRegionService rs = new SaRegionService();
            // The region is reloaded by id, so the name reflects the region data as stored now.
            SaRegion r = rs.GetByRId(b.RegionId);
            TList<SaRegion> tlRegion = new TList<SaRegion>();
            if (r != null)
            {
                // RFullId is treated as a list of ids joined by '-', and the region's own id is
                // appended so the split yields the whole chain of region ids.
                string regionids = r.RFullId + "-" + r.RId;
                SaRegionQuery sq = new SaRegionQuery();
                sq.AppendIn(SaRegionColumn.RId, regionids.Split('-'));
                // Regions with no parent are left out, so the top of the chain never appears in
                // the name.
                sq.AppendIsNotNull(SaRegionColumn.RParentId);
                // Sorting by rDeep ascending puts the outer regions first.
                tlRegion = rs.Find(sq, "rDeep ASC");
            }
            if (tlRegion.Count > 0)
            {
                foreach (SaRegion sr in tlRegion)
                {
                    // Each region name is followed by a space; regions "East" and "Zone 2" with
                    // building "B7" give "East Zone 2 B7".
                    BuingdingName += sr.RName; 
                    //如果有前级区域，则添加分隔符
                    if (BuingdingName!="")
                    {
                        BuingdingName += " ";
                    }
                }
                BuingdingName += b.BName;
            }
            else
            {
                // When the region is not found, or no region in the chain has a parent, the full
                // name is just the building name.
                BuingdingName = b.BName;
            }            
            return BuingdingName;
        }


        /// <summary>
        /// 根据BUILDINGID取得楼栋name（核算单专用）
        /// </summary>
        /// <param name="BuildingId"></param>
        /// <returns></returns>
        public static string GetSaBuildingName(int BuildingId)
        {

            string BuingdingName = "";

            SaBuildingService bs = new SaBuildingService();
            SaBuilding b = bs.GetByBId(BuildingId);

            // An unknown id yields an empty string, not null and not an exception.
            if (b != null)
            {
                BuingdingName = b.BName;
            }
            return BuingdingName;            
        }
        /// <summary>
        /// 根据BUILDINGID取得楼栋Fullname
        /// </summary>
        /// <param name="BuildingId"></param>
        /// <returns></returns>
        public static string GetSaBuildingFullName(int BuildingId)
        {

            string BuingdingFullName = "";

            SaBuildingService bs = new SaBuildingService();
            SaBuilding b = bs.GetByBId(BuildingId);

            // Returns the stored BFullName, which Save fills through ComBFullName; an unknown id
            // yields an empty string.
            if (b != null)
            {
                BuingdingFullName = b.BFullName;
            }
            return BuingdingFullName;
        }
	}
}
