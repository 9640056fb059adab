namespace QuariDex.Services
{
	/// <summary>
	///  The service layer class for the SaMarketPlan business entity.
	/// </summary>
	///
	/// <remarks>
	///  The methods defined in this class inherit from the SaMarketPlanServiceBase class, which provides
	/// the basic CRUD operations, and it can be extended by adding methods in this class.
	/// 
	///  To be able to replace this class with a new one, re-generate the Services layer, or
	/// be sure the new class inherits from the SaMarketPlanServiceBase and has a constructor
	/// with the same signature as the SaMarketPlanService class.
	/// 
	///  To be able to alter the default CRUD service methods, override
	/// the associated methods defined as virtual in the base class.
	/// </remarks>
	[System.CLSCompliant(true)]
	public class SaMarketPlanService : SaMarketPlanServiceBase
	{
		#region Constructors
		/// <summery>
		/// 构造函数
		/// </summery>
		public SaMarketPlanService() : base() 
		{}
		#endregion
		#region 业务逻辑
		/// <summary>
		/// Returns an empty string when the plan can be changed, or otherwise the message to show.
		/// A plan can be changed only while it exists, its time stamp still matches, and its state
		/// is 待审.
		/// </summary>
		public static string CanModify(QuariDex.Entities.SaMarketPlan entity)
		{
			if( entity == null )
				return "企划不存在";
			else if( !TimeStampHelper.Check(entity) )
				return TimeStampHelper.MsgTimeStampChanged;
			else if( entity.MpState != (int)MarketPlanState.待审 )
				return "企划状态已变，不能修改";
			else
				return "";
		}
		/// <summary>
		/// A plan can be deleted only once its state is 作废.
		/// </summary>
		public static string CanDelete(QuariDex.Entities.SaMarketPlan entity)
		{
			if( entity == null )
				return "企划不存在";
			else if( !TimeStampHelper.Check(entity) )
				return TimeStampHelper.MsgTimeStampChanged;
			else if( !(entity.MpState == (int)MarketPlanState.作废) )
				return "企划状态已变，不能删除";
			else
				return "";
		}
		/// <summary>
		/// Implementation records can be added only to an approved plan. The time stamp is not
		/// checked here.
		/// </summary>
		public static string CanAddDtl(QuariDex.Entities.SaMarketPlan entity)
		{
			if( entity == null )
				return "企划不存在";
			else if( entity.MpState != (int)MarketPlanState.已审)
				return "企划未审核通过，不能添加实施记录";
			else
				return "";
		}
		#endregion
		#region 重载
		/// <summary>
		/// Saves the plan and its detail rows together through DeepSave with children included. The
		/// plan must pass CanModify, so it must still be in the 待审 state.
		/// </summary>
		public bool Save(QuariDex.Entities.SaMarketPlan entity, QuariDex.Entities.TList<QuariDex.Entities.SaMarketPlanDtl> lstDtl)
		{
			string strMsg = CanModify(entity);
			if (strMsg != "")
				throw new System.ApplicationException(strMsg);
			foreach (QuariDex.Entities.SaMarketPlanDtl o in lstDtl)
			{
				entity.SaMarketPlanDtlCollection.Add(o);
			}
			// delete
			foreach (QuariDex.Entities.SaMarketPlanDtl o in lstDtl.DeletedItems)
			{
				entity.SaMarketPlanDtlCollection.Add(o);
			}
			return QuariDex.Data.DataRepository.Provider.SaMarketPlanProvider.DeepSave(entity, QuariDex.Data.DeepSaveType.IncludeChildren, typeof(QuariDex.Entities.TList<QuariDex.Entities.SaMarketPlanDtl>));
		}
		public override QuariDex.Entities.SaMarketPlan Save(QuariDex.Entities.SaMarketPlan entity)
		{
			string strMsg = CanModify(entity);
			if (strMsg != "")
				throw new System.ApplicationException(strMsg);
			return base.Save(entity);
		}
		public bool Delete(int _mpId)
		{
			return Delete(GetByMpId(_mpId));
		}
		public override bool Delete(QuariDex.Entities.SaMarketPlan entity)
		{
			string strMsg = CanDelete(entity);
			if (strMsg != "")
				throw new System.ApplicationException(strMsg);
			// The detail rows and the plan are deleted in one transaction, so a failure partway
			// leaves neither deleted.
			QuariDex.Data.TransactionManager tm = ConnectionScope.CreateTransaction();
			try
			{
				SaMarketPlanDtlService serv = new SaMarketPlanDtlService();
				// delete details first
				QuariDex.Entities.TList<QuariDex.Entities.SaMarketPlanDtl> lst = serv.GetByMarketPlanId(entity.MpId);
				serv.Delete(lst);
				// delete this
				base.Delete(entity);
				tm.Commit();
			}
			catch (System.Exception ex)
			{
				// The transaction is rolled back only if it is still open, so a failure after the
				// commit skips the rollback.
				if (tm.IsOpen) tm.Rollback();
				throw ex;
			}
			return true;
		}
		#endregion
		#region UDF
		/// <summary>
		/// Returns an empty string for an id of zero or less, or for a plan that is not found.
		/// </summary>
		public static string GetMarketPlanName(int _mpID)
		{
			if(_mpID > 0)
			{
				SaMarketPlanService serv = new SaMarketPlanService();
				QuariDex.Entities.SaMarketPlan entity = serv.GetByMpId(_mpID);
				if(entity != null)
					return entity.MpName;
			}
			return "";
		}
		#endregion
	} // end class
} // end namespace
