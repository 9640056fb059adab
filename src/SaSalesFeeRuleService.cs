/*
 * Checks the saving and deleting of sales fee rules. Both paths first require that the rule exists
 * and that TimeStampHelper.Check accepts it. They then write inside one transaction, which is
 * rolled back and the error rethrown on failure. Saving a rule marked as default clears the
 * default flag on every other rule of the same project.
 */
using System;

using System.Data.SqlClient;

using QuariDex.Data;
using QuariDex.Entities;
namespace QuariDex.Services{
	/// <summary>
	/// The Service implementation of <see cref="SaSalesFeeRule"/> objects.
	/// </summary>
	[CLSCompliant(true)]
	public class SaSalesFeeRuleService : SaSalesFeeRuleServiceBase{
		#region Constructors
		/// <summary>
		/// Creates the SaSalesFeeRuleService instance.
		/// </summary>
		public SaSalesFeeRuleService(){}
		#endregion Constructors
		#region BusinessRules
		public static String CanModify(SaSalesFeeRule entity)
		{
            if (entity == null)
                return "佣金公式不存在";

            // When TimeStampHelper.Check reports false, its MsgTimeStampChanged text is returned
            // as the refusal message.
            if (!TimeStampHelper.Check(entity))
                return TimeStampHelper.MsgTimeStampChanged;

			return "";
		}
        public override SaSalesFeeRule Save(SaSalesFeeRule entity)
        {
            String strMsg = CanModify(entity);
            if (strMsg != "")
                throw new ApplicationException(strMsg);

            SaSalesFeeRule myEntity = null;
            TransactionManager transaction = ConnectionScope.CreateTransaction();
            try
            {
                myEntity = base.Save(entity);

                // Keeps at most one default rule per project. For example, with rule 1 as default
                // and rule 2 in project 5, saving rule 2 with SfrIsDefault 1 finds rule 1 by
                // ProjectId with SfrId not 2 and sets it to 0. The flag is read from the saved
                // result, so the saved rule's id is known before other rules are queried.
                if (myEntity.SfrIsDefault == 1)
                {
                    SaSalesFeeRuleQuery query = new SaSalesFeeRuleQuery();
                    SaSalesFeeRuleService ser = new SaSalesFeeRuleService();
                    query.AppendEquals(SaSalesFeeRuleColumn.ProjectId, myEntity.ProjectId.ToString());
                    query.AppendNotEquals(SaSalesFeeRuleColumn.SfrId, myEntity.SfrId.ToString());

                    TList<SaSalesFeeRule> lst = ser.Find(query);
                    foreach (SaSalesFeeRule item in lst)
                    {
                        item.SfrIsDefault = 0;
                    }
                    ser.Update(lst);
                }
                transaction.Commit();
            }
            catch (System.Exception ex)
            {
                if (transaction.IsOpen)
                    transaction.Rollback();
                throw ex;
            }
            return myEntity;
        }


        public static String CanDelete(SaSalesFeeRule entity)
        {
            if (entity == null)
                return "佣金公式不存在";

            if (!TimeStampHelper.Check(entity))
                return TimeStampHelper.MsgTimeStampChanged;

            return "";
        }
        /// <summary>
        /// This method is not an override. It loads the rule by SfrId and passes the result,
        /// possibly null, to the checks in the overload below.
        /// </summary>
        public bool Delete(int _sfrId)
        {
            return this.Delete(this.GetBySfrId(_sfrId));
        }
        public override bool Delete(SaSalesFeeRule entity)
        {
            String strMsg = CanDelete(entity);
            if (strMsg != "")
                throw new ApplicationException(strMsg);
            TransactionManager transaction = ConnectionScope.CreateTransaction();
            try
            {

                //删除子项
                SaSalesFeeRuleDetailService serChild = new SaSalesFeeRuleDetailService();
                // The detail rows are deleted first, then the rule, all within the same
                // transaction.
                TList<SaSalesFeeRuleDetail> lstChild = serChild.GetBySalesFeeRuleId(entity.SfrId);
                serChild.Delete(lstChild);

                base.Delete(entity);

                transaction.Commit();
            }
            catch (System.Exception ex)
            {
                if (transaction.IsOpen)
                    transaction.Rollback();
                throw ex;
            }
            return true;
        }
        #endregion
    }
}
