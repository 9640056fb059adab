/*
 * Guards saves and deletes of fee rule detail entities. Each check returns an empty string when
 * the entity may be changed and a message otherwise. Save and Delete raise any such message as an
 * ApplicationException before calling the base service, and Delete also runs inside a transaction
 * that is rolled back on failure.
 */
using System;
using System.Data.SqlTypes;
namespace QuariDex.Services
{ 
	/// <summary>
	/// 「SaSalesFeeRuleDetail」的服务说明。
	/// </summary>
	[CLSCompliant(true)]
	public class SaSalesFeeRuleDetailService : QuariDex.Services.SaSalesFeeRuleDetailServiceBase
	{
		
		public SaSalesFeeRuleDetailService()
		{ }
		/// <summary>
		/// 是否可以修改	/// </summary>
		public static string CanModify(Entities.SaSalesFeeRuleDetail entity)
		{
			if (entity == null ) return  "子公式不存在";
			if (!TimeStampHelper.Check(entity)) return TimeStampHelper.MsgTimeStampChanged;
			return "";
		}

		/// <summary>
		/// 是否可以删除	/// </summary>
		public static string CanDelete(Entities.SaSalesFeeRuleDetail entity)
		{
			if (entity == null ) return  "子公式不存在";
			if (!TimeStampHelper.Check(entity)) return TimeStampHelper.MsgTimeStampChanged;
			return "";
		}

		public override Entities.SaSalesFeeRuleDetail Save(Entities.SaSalesFeeRuleDetail entity)
		{
			string msg = CanModify(entity);
			if (msg != "") throw new ApplicationException(msg);
			return base.Save(entity);
		}

		/// <summary>
		/// 根据提供的筛选条件，删除符合指定商务需求的记录
		/// </summary>
		/// <param name="_sfrdId"></param>
		public bool Delete(System.Int32 _sfrdId)
		{
			// If the lookup returns null, CanDelete rejects it with the not-found message, which
			// is then thrown.
			return this.Delete(GetBySfrdId(_sfrdId));
		}

		public override bool Delete(Entities.SaSalesFeeRuleDetail entity)
		{
			string msg = CanDelete(entity);
			if (msg != "") throw new ApplicationException(msg);
			
			QuariDex.Data.TransactionManager tm = QuariDex.Services.ConnectionScope.CreateTransaction();
			
			try
			{
				base.Delete(entity);
				tm.Commit();
			}
			catch (Exception e)
			{
				// Rollback runs only while the transaction is still open, and the caught exception
				// is then rethrown to the caller.
				if (tm.IsOpen)
					tm.Rollback();
				throw e;
			}
			// Reaching this line means the commit succeeded.
			return true;
  		}

	}
}
