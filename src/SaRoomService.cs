/*
 * Enforces room rules on top of the base SaRoom service. Every delete path first checks that the
 * room still exists and that UFIDA.DataDict.CanDelete returns an empty message. It then deletes
 * the room's dependent rows through their own services before the base delete removes the room
 * row. Every save path first confirms that the referenced building and model exist. The static
 * helpers recompute a room's sale state from its contracts, orders and intents, or build display
 * names, and GetRoomBasePrice applies price-control rows to the stored totals. Each method creates
 * its own service instances, so no state is shared between calls.
 */
#region Using Directives

using System;
using QuariDex.Entities;
using QuariDex.Data;

#endregion

namespace QuariDex.Services
{
	/// <summary>
	/// This class is the 'Service Layer' class for the SaRoom table.
	/// This class inherits from SaRoomServiceBase and 
	/// is based on the DataRepository pattern
	///</summary>
	[CLSCompliant(true)]
	public class SaRoomService : SaRoomServiceBase
	{
        #region 重载函数

        /// <summary>
        /// Works in two passes. The first pass checks every room, so a refusal for any room throws
        /// before any dependent row is touched. The second pass deletes each room's dependents.
        /// Unlike the single-entity overloads, this one removes only price set details, price
        /// controls and the extra record.
        /// </summary>
        public override TList<SaRoom> Delete(TList<SaRoom> entityCollection)
        {
            SaRoom _saroom;
            foreach (SaRoom entity in entityCollection)
            {
                //删除
                string msg = "";
                // Every room passes the dictionary check before any dependent rows are removed.
                msg = UFIDA.DataDict.CanDelete("QuariDex.dbo." + entity.TableName, entity.RId.ToString());
                // An empty string from CanDelete means deletion is allowed. Any other text becomes
                // the exception message.
                if (msg != "") throw new ApplicationException(msg);
            }
            foreach (SaRoom entity in entityCollection)
            {
                //删除时需判定房间是否存在
                _saroom = this.GetByRId(entity.RId);
                // The room is re-read by RId rather than trusting the passed entity, so a row
                // already removed by someone else stops the delete here.
                if (_saroom == null) throw new ApplicationException("房间已经不存在！");

                //删除楼层价目设置
                SaRoomPriceSetDtlService _set = new SaRoomPriceSetDtlService();
                // Dependent rows are fetched by room id, and Delete is only called when the list
                // has entries.
                TList<SaRoomPriceSetDtl> _dtlset = _set.GetByRoomId(entity.RId);
                if (_dtlset.Count > 0)
                {
                    _set.Delete(_dtlset);
                }

                //删除价目调整
                SaRoomPriceCtrlService _ctrl = new SaRoomPriceCtrlService();
                TList<SaRoomPriceCtrl> _room_ctrl = _ctrl.GetByRoomId(entity.RId);
                if (_room_ctrl.Count > 0)
                {
                    _ctrl.Delete(_room_ctrl);
                }

                //删除物业扩展信息
                SaRoomExtraService _extra = new SaRoomExtraService();
                // A room has at most one extra record. It is fetched as a single entity and
                // deleted by room id rather than by entity.
                SaRoomExtra _room_extra = _extra.GetByRoomId(entity.RId);
                if (_room_extra != null) _extra.Delete(entity.RId);

            }


            // Runs only after all dependents of every room have been removed, so child rows are
            // gone before the room rows.
            return base.Delete(entityCollection);
        }
		
		/// <summary>
		/// Checks existence before CanDelete, the reverse of the collection overload. It removes
		/// six kinds of dependent rows: price set details, price controls, the extra record, area
		/// changes, elements and sale controls.
		/// </summary>
		public override bool Delete(SaRoom entity)
		{
            //删除时需判定房间是否存在
            SaRoom _saroom = this.GetByRId(entity.RId);
            if (_saroom == null) throw new ApplicationException("房间已经不存在！");

            //删除
             string msg = "";
             // The dictionary check runs before any dependent rows are removed.
             msg = UFIDA.DataDict.CanDelete("QuariDex.dbo." + entity.TableName, entity.RId.ToString());
            // A refusal here aborts before any dependent row is deleted.
            if (msg != "") throw new ApplicationException(msg);

            //删除楼层价目设置
            SaRoomPriceSetDtlService _set = new SaRoomPriceSetDtlService();
            TList<SaRoomPriceSetDtl> _dtlset = _set.GetByRoomId(entity.RId);
            if (_dtlset.Count > 0)
            {
                _set.Delete(_dtlset);
            }

            //删除价目调整
            SaRoomPriceCtrlService _ctrl = new SaRoomPriceCtrlService();
            TList<SaRoomPriceCtrl> _room_ctrl = _ctrl.GetByRoomId(entity.RId);
            if (_room_ctrl.Count > 0)
            {
                _ctrl.Delete(_room_ctrl);
            }

            //删除物业扩展信息
            SaRoomExtraService _extra = new SaRoomExtraService();
            SaRoomExtra _room_extra = _extra.GetByRoomId(entity.RId);
            if (_room_extra != null) _extra.Delete(entity.RId);

            //删除面积调整信息
            SaAreaChangeService _achange = new SaAreaChangeService();
            // Area changes, elements and sale controls are removed in this overload but not in the
            // collection overload.
            TList<SaAreaChange> _room_achange = _achange.GetByRoomId(entity.RId);
            if (_room_achange.Count > 0) _achange.Delete(_room_achange);

            //删除配套信息
            SaRoomElementService _element = new SaRoomElementService();
            TList<SaRoomElement> _room_element = _element.GetByRoomId(entity.RId);
            if (_room_element.Count > 0) _element.Delete(_room_element);

            //删除销售备注
            SaSaleControlService _salecontrol = new SaSaleControlService();
            TList<SaSaleControl> _room_salecontrol = _salecontrol.GetByRoomId(entity.RId);
            if (_room_salecontrol.Count > 0) _salecontrol.Delete(_room_salecontrol);

			// Calls the base-class delete, not this override, so the dependent cleanup does not
			// run twice.
			return base.Delete(entity);
		}

        //通过房间标识删除
        public override bool Delete(int _rId)
        {
            //删除时需判定房间是否存在
            
            SaRoom _saroom = this.GetByRId(_rId);
            // Only an id is passed in, so the stored row is loaded first. Its TableName feeds the
            // dictionary check, and the row itself is handed to the base delete.
            if (_saroom == null) throw new ApplicationException("房间不存在！");

            string msg = "";
            msg = UFIDA.DataDict.CanDelete("QuariDex.dbo." + _saroom.TableName, _rId.ToString());
            if (msg != "") throw new ApplicationException(msg);
          

            //删除附加物业
            SaRoomAttachService _attachService = new SaRoomAttachService();
            // Two attachment checks come before any deletion. A room attached to a master room is
            // refused, and a master room that still has attachments is refused. Either way its
            // dependents stay intact.
            TList<SaRoomAttach> _listAtt = _attachService.GetByAttachRoomId(_rId);
            if (_listAtt.Count > 0) 
            {
                throw new ApplicationException("属于附属物业，不能删除");
            }
            _listAtt = _attachService.GetByMasterRoomId(_rId);
            if (_listAtt.Count > 0)
            {
                throw new ApplicationException("存在附属物业，请先取消附属物业设置");
            }
            //删除楼层价目设置
            SaRoomPriceSetDtlService _set = new SaRoomPriceSetDtlService();
            // Cleanup uses the loaded row's RId, which equals _rId because the row was fetched by
            // that id.
            TList<SaRoomPriceSetDtl> _dtlset = _set.GetByRoomId(_saroom.RId);
            if (_dtlset.Count > 0)
            {
                _set.Delete(_dtlset);
            }

            //删除价目调整
            SaRoomPriceCtrlService _ctrl = new SaRoomPriceCtrlService();
            TList<SaRoomPriceCtrl> _room_ctrl = _ctrl.GetByRoomId(_saroom.RId);
            if (_room_ctrl.Count > 0)
            {
                _ctrl.Delete(_room_ctrl);
            }

            //删除物业扩展信息
            SaRoomExtraService _extra = new SaRoomExtraService();
            SaRoomExtra _room_extra = _extra.GetByRoomId(_saroom.RId);
            if (_room_extra != null) _extra.Delete(_saroom.RId);

            //删除面积调整信息
            SaAreaChangeService _achange = new SaAreaChangeService();
            TList<SaAreaChange> _room_achange = _achange.GetByRoomId(_saroom.RId);
            if (_room_achange.Count > 0) _achange.Delete(_room_achange);

            //删除公共配套信息
            //界面配套
            SaRoomElementService _element = new SaRoomElementService();
            TList<SaRoomElement> _room_element = _element.GetByRoomId(_saroom.RId);
            if (_room_element.Count > 0) _element.Delete(_room_element);

            //销售备注
             SaSaleControlService _salecontrol = new SaSaleControlService();
             TList<SaSaleControl> _room_salecontrol = _salecontrol.GetByRoomId(_saroom.RId);
             if (_room_salecontrol.Count > 0) _salecontrol.Delete(_room_salecontrol);

            // room owner            
             SaRoomOwnerService _roomOwnerService = new SaRoomOwnerService();
             // Room owners are removed only by this id-based overload.
             TList<SaRoomOwner> _lstOwner = _roomOwnerService.GetByRoomId(_saroom.RId);
             if (_lstOwner.Count > 0)
                 _roomOwnerService.Delete(_lstOwner);
            

            

            // Passes the loaded row to the base-class entity delete, which skips this class's
            // Delete(SaRoom) override and its repeated checks.
            return base.Delete(_saroom);
        }

		/// <summary>
		/// The same building and model existence checks as Save run before the base deep save.
		/// deepSaveType and childTypes pass through unchanged.
		/// </summary>
		public override bool DeepSave(SaRoom entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
            SaBuildingService _building = new SaBuildingService();
            SaBuilding _saBuild = _building.GetByBId(entity.BuildingId);
            if (_saBuild == null) throw new ApplicationException("楼栋已经不存在！");

            SaModelService _model = new SaModelService();
            SaModel _saModel = _model.GetByMId(entity.ModelId);
            if (_saModel == null) throw new ApplicationException("户型已经不存在！");

			return base.DeepSave(entity, deepSaveType, childTypes);
		}

		public override TList<SaRoom> Save(TList<SaRoom> entityCollection)
		{
            // Every entity is checked before base.Save runs, so one missing building or model
            // rejects the whole collection and nothing is saved by this method. New service
            // instances are created for each entity.
            foreach (SaRoom entity in entityCollection)
            {
                SaBuildingService _building = new SaBuildingService();
                SaBuilding _saBuild = _building.GetByBId(entity.BuildingId);
                if (_saBuild == null) throw new ApplicationException("楼栋已经不存在！");
                SaModelService _model = new SaModelService();
                SaModel _saModel = _model.GetByMId(entity.ModelId);
                if (_saModel == null) throw new ApplicationException("户型已经不存在！");
            }
            return base.Save(entityCollection);
		}

        public override SaRoom Save(SaRoom entity)
        {

            SaBuildingService _building = new SaBuildingService();
            SaBuilding _saBuild = _building.GetByBId(entity.BuildingId);
            if (_saBuild == null) throw new ApplicationException("楼栋已经不存在！");

            SaModelService _model = new SaModelService();
            SaModel _saModel = _model.GetByMId(entity.ModelId);
            if (_saModel == null) throw new ApplicationException("户型已经不存在！");

            // Reached only when both the building and the model looked up by id exist.
            return base.Save(entity);
        }
	    #endregion
        #region Utility / Business Functions

        /// <summary>
        /// 根据RoomId修改房源状态，外联使用请使用UpdateRoomStateOut
        /// </summary>
        /// <param name="_roomId"></param>
        /// <returns></returns>
        public static bool UpdateRoomState(int _roomId,int _state)
        {
            // Writes the given state as is, with no check against contracts or orders. It returns
            // false, with nothing written, when the room id is not found.
            SaRoomService _rs = new SaRoomService();
            SaRoom _room = _rs.GetByRId(_roomId);
            if (_room != null)
            {
                _room.RState = _state;
                _rs.Update(_room);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 根据RoomId修改房源状态
        /// </summary>
        /// <param name="_roomId"></param>
        /// <returns></returns>
        public static bool UpdateRoomState(int _roomId)
        {
            int newState = 0;
            // The recomputed state is discarded. Only the success flag reaches the caller.
            return UpdateRoomStateOut(_roomId, out newState);
        }

        /// <summary>       
        ///  根据RoomId修改房源状态, 状态非转出状态外，外联请使用此方法      
        /// </summary>
        /// <param name="_roomId"></param>
        /// <param name="newState">更改后的房源状态</param>
        /// <returns></returns>
        public static bool UpdateRoomStateOut(int _roomId , out int newState)
        {
            // Returns true only for an existing room whose current state is at least
            // RoomSaleState.排号. Any other room is left unchanged and yields false with newState 0,
            // the same result as a missing id.
            SaRoomService _rs = new SaRoomService();
            SaRoom _room = _rs.GetByRId(_roomId);
            int _state = 0;
            if (_room != null)
            {
                // Checks run in a fixed order and stop at the first match. A live 合同 contract
                // gives 签约, then a live 认购 contract gives 认购, then a live order gives 预订, then a
                // live intent gives 排号. Otherwise the state is 待售. Example: a room whose only 合同
                // contract is in state 已退 but which has an active order resolves to 预订.
                if ((_room.RState >= Convert.ToInt32(RoomSaleState.排号)))
                {

                    SaContractService _cs = new SaContractService();
                    SaContractQuery _cq = new SaContractQuery();
                    _cq.AppendEquals(SaContractColumn.RoomsId, _roomId.ToString());
                    _cq.AppendEquals(SaContractColumn.CContractType, Convert.ToInt32(ContractType.合同).ToString());
                    _cq.AppendNotEquals(SaContractColumn.State, Convert.ToInt32(ContractState.已退).ToString());
                    _cq.AppendNotEquals(SaContractColumn.State, Convert.ToInt32(ContractState.作废).ToString());
                    TList<SaContract> _clist = _cs.Find(_cq as IFilterParameterCollection);
                    if (_clist.Count > 0)
                    {
                        _state = Convert.ToInt32(RoomSaleState.签约);
                    }

                    // The contract query object is reused, so its conditions are cleared before
                    // the 认购 search is built.
                    _cq.Clear();
                    _clist.Clear();

                    // _state still 0 means no earlier check matched, so lower-priority searches
                    // run only while nothing has been found.
                    if (_state == 0)
                    {
                        _cq.AppendEquals(SaContractColumn.RoomsId, _roomId.ToString());
                        _cq.AppendEquals(SaContractColumn.CContractType, Convert.ToInt32(ContractType.认购).ToString());
                        _cq.AppendNotEquals(SaContractColumn.State, Convert.ToInt32(ContractState.已退).ToString());
                        _cq.AppendNotEquals(SaContractColumn.State, Convert.ToInt32(ContractState.作废).ToString());
                        _clist = _cs.Find(_cq as IFilterParameterCollection);
                        if (_clist.Count > 0)
                        {
                            _state = Convert.ToInt32(RoomSaleState.认购);
                        }
                    }

                    if (_state == 0)
                    {
                        SaOrdersService _os = new SaOrdersService();
                        SaOrdersQuery _oq = new SaOrdersQuery();
                        _oq.AppendEquals(SaOrdersColumn.RoomId, _roomId.ToString());
                        // Orders in state 已退, 已转 or 作废 are excluded. Any other order state counts
                        // as a live order.
                        _oq.AppendNotEquals(SaOrdersColumn.State, Convert.ToInt32(OrdersState.已退).ToString());
                        _oq.AppendNotEquals(SaOrdersColumn.State, Convert.ToInt32(OrdersState.已转).ToString());
                        _oq.AppendNotEquals(SaOrdersColumn.State, Convert.ToInt32(OrdersState.作废).ToString());
                        TList<SaOrders> _olist = _os.Find(_oq as IFilterParameterCollection);
                        if (_olist.Count > 0)
                        {
                            _state = Convert.ToInt32(RoomSaleState.预订);
                        }
                    }

                    //预约判定
                    if (_state == 0)
                    {
                        SaIntentService _is = new SaIntentService();
                        SaIntentQuery _iq = new SaIntentQuery();
                        _iq.AppendEquals(SaIntentColumn.RoomId, _roomId.ToString());
                        _iq.AppendNotEquals(SaIntentColumn.State, Convert.ToInt32(IntentState.已退).ToString());
                        _iq.AppendNotEquals(SaIntentColumn.State, Convert.ToInt32(IntentState.作废).ToString());
                        TList<SaIntent> _ilist = _is.Find(_iq as IFilterParameterCollection);
                        if (_ilist.Count > 0)
                        {
                            _state = Convert.ToInt32(RoomSaleState.排号);
                        }
                    }

                    
                    // Whatever the outcome, the room is updated and the written value is returned
                    // through newState.
                    if (_state != 0)
                    {
                        _room.RState = _state;
                    }
                    else
                    {
                        _room.RState = Convert.ToInt32(RoomSaleState.待售);
                    }

                    _rs.Update(_room);
                    newState = _room.RState;
                    return true;
                }
            }
            newState = 0;
            return false;
        }

        /// <summary>
        /// 返回房源此时显示名称，如：号码 位置 面积
        /// </summary>
        /// <param name="_roomId"></param>
        /// <returns></returns>
        public static string GetRoomFullName(int _roomId)
        {
            // A non-positive id returns an empty string without any lookup. A missing room also
            // yields an empty string.
            if (_roomId > 0)
            {
                SaRoomService _rs = new SaRoomService();
                SaRoom _room = _rs.GetByRId(_roomId);
                if (_room != null)
                    return _room.RFullName;
            }
            return "";
        }

        /// <summary>
        /// 返回包括楼栋在内的房源此时显示名称，如：号码 位置 面积
        /// </summary>
        /// <param name="_roomId"></param>
        /// <returns></returns>
        public static string GetRoomFullNameIncludeBuilding(int _roomId)
        {
            if (_roomId > 0)
            {
                SaRoomService _rs = new SaRoomService();
                SaRoom _room = _rs.GetByRId(_roomId);
                if (_room != null)
                    return SaBuildingService.GetSaBuildingName(_room.BuildingId) + " " + _room.RFullName;
            }
            return "";
        }

        /// <summary>
        /// 返回包括楼栋全名在内的房源此时显示名称，如：号码 位置 面积
        /// </summary>
        /// <param name="_roomId"></param>
        /// <returns></returns>
        public static string GetRoomFullNameIncludeBuildingFull(int _roomId)
        {
            if (_roomId > 0)
            {
                SaRoomService _rs = new SaRoomService();
                SaRoom _room = _rs.GetByRId(_roomId);
                if (_room != null)
                    return SaBuildingService.GetSaBuildingFullName(_room.BuildingId) + " " + _room.RFullName;
            }
            return "";
        }

        /// <summary>
        /// 返回包括楼栋全名在内的房源此时显示名称，如：号码 位置 面积
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public string GetRoomFullNameIncludeBuildingFull(SaRoom entity)
        {
           // Takes an already loaded entity, so no lookup or null check happens here. The caller
           // must pass a non-null room.
           return SaBuildingService.GetSaBuildingFullName(entity.BuildingId)+" "+entity.RFullName;
        }

        #endregion

        #region 重新封装原有的基本查询

        /// <summary>
        /// Finds active intents on a room other than notIntentId, so code editing one intent can
        /// see whether others already hold the room. An id that matches no intent returns all
        /// active ones.
        /// </summary>
        public TList<SaIntent> GetAvailIntent(int _roomId,int notIntentId)
        {
            TList<SaIntent> _list = null;
            //条件：RoomId = roomId ; State : notIn(已退，作废）
            SaIntentQuery query = new SaIntentQuery();
            SaIntentService _saIntentService = new SaIntentService();
            query.AppendEquals(SaIntentColumn.RoomId, _roomId.ToString());
            query.AppendNotEquals(SaIntentColumn.IId, notIntentId.ToString());//排除当前编辑的
            query.AppendNotEquals(SaIntentColumn.State, ((int)IntentState.已退).ToString());
            query.AppendNotEquals(SaIntentColumn.State, ((int)IntentState.作废).ToString());
            _list = _saIntentService.Find(query as IFilterParameterCollection);


            return _list;
        }

        /// <summary>
        /// 獲得基礎售價
        /// </summary>
        /// <param name="roomId"></param>
        /// <returns></returns>
        public decimal GetRoomBasePrice(int roomId)
        {
            // The room is not null-checked, so the id must exist before the price fields are read.
            SaRoom room = GetByRId(roomId);
            decimal listPrice = room.RListTotalPrice;
            decimal basePrice = room.RBaseTotalPrice;

            SaRoomPriceCtrlService __service = new SaRoomPriceCtrlService();
            TList<SaRoomPriceCtrl> __lstRpc = __service.GetByRoomId(roomId);
            // With no price-control rows, the result is simply the larger of the stored list and
            // base totals.
            if (__lstRpc.Count == 0)
                return listPrice > basePrice ? listPrice : basePrice;

            // Only the first control row with RpcPriceType 0 adjusts the list price. The first row
            // with price type 1 adjusts the base price, and any other price type values are ignored.
            SaRoomPriceCtrl rpc = __lstRpc.Find(SaRoomPriceCtrlColumn.RpcPriceType, 0);

            if (rpc != null)
            {
                // RpcModel 0 subtracts an amount. When RpcObject is 0, that amount is the
                // coefficient times the building area (RSaleType 0) or the inner area; otherwise
                // the coefficient is a flat amount. Example: list 1,000,000, coefficient 100,
                // building area 90 gives 1,000,000 − 9,000 = 991,000.
                if (rpc.RpcModel == 0)
                {
                    listPrice = listPrice - ((rpc.RpcObject == 0 ? (rpc.RpcCoefficient * (room.RSaleType == 0 ? room.RBuildingArea : room.RInnerArea)) : rpc.RpcCoefficient));
                }
                else
                {
                    // Any other RpcModel treats the coefficient as a percentage. For example, 5
                    // turns 1,000,000 into 950,000, and a negative coefficient raises the price.
                    listPrice = listPrice - (listPrice * rpc.RpcCoefficient / 100);
                }
            }

            // The same adjustment rules are applied to the base price, using the first row with
            // price type 1.
            rpc = __lstRpc.Find(SaRoomPriceCtrlColumn.RpcPriceType, 1);
            if (rpc != null)
            {
                if (rpc.RpcModel == 0)
                {
                    basePrice = basePrice - ((rpc.RpcObject == 0 ? rpc.RpcCoefficient * (room.RSaleType == 0 ? room.RBuildingArea : room.RInnerArea) : rpc.RpcCoefficient));
                }
                else
                {
                    basePrice = basePrice - (basePrice * rpc.RpcCoefficient / 100);
                }
            }
            // The larger adjusted value wins. For example, list 950,000 and base 960,000 return
            // 960,000.
            return listPrice > basePrice ? listPrice : basePrice;
        }

      
        #endregion
    }
}
