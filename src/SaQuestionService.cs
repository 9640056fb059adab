/*
 * Handles questions and their SaQuestionItems. Save attaches the given items to the question and
 * writes both with one DeepSave. Delete refuses any question that an SaResearchQuestion refers to,
 * then removes its items and the question in one transaction.
 */
using System;

using System.Data.SqlClient;

using QuariDex.Data;
using QuariDex.Entities;
namespace QuariDex.Services{
	/// <summary>
	/// The Service implementation of <see cref="SaQuestion"/> objects.
	/// </summary>
	[CLSCompliant(true)]
	public class SaQuestionService : SaQuestionServiceBase{
		#region Constructors
		/// <summary>
		/// Creates the SaQuestionService instance.
		/// </summary>
		public SaQuestionService(){}
		#endregion Constructors
		#region BusinessRules
		/// <summary>
		/// Only a null entity is refused; an empty string means the save may go ahead.
		/// </summary>
		public static String CanModify(SaQuestion entity)
		{
            if (entity == null)
                return "问题不存在";
            return "";
		}
        public bool Save(SaQuestion entity,TList<SaQuestionItems> lstDtl)
        {
            String msg = CanModify(entity);
            if (msg != "")
                throw new ApplicationException(msg);
            foreach (SaQuestionItems dtl in lstDtl)
            {
                // Items added here are written by a DeepSave limited to the TList<SaQuestionItems>
                // child type.
                entity.SaQuestionItemsCollection.Add(dtl);
            }
            return DataRepository.Provider.SaQuestionProvider.DeepSave(entity, DeepSaveType.IncludeChildren, new System.Type[] { typeof(TList<SaQuestionItems>) });
        }
        
        public static String CanDelete(SaQuestion entity)
        {
            if (entity == null)
                return "问题不存在";

            // A question linked by even one SaResearchQuestion is used in a survey and cannot be
            // deleted.
            SaResearchQuestionService serQues = new SaResearchQuestionService();
            TList<SaResearchQuestion> lstResearchQuestion = serQues.GetByQuestionId(entity.QId);
            if (lstResearchQuestion.Count > 0)
            {
                return "问题已被在问卷中使用过了，不能删除";
            }

            return "";
        }
        public override bool Delete(int _qID)
        {
            // An unknown id loads null, and CanDelete turns that into an ApplicationException.
            return this.Delete(this.GetByQId(_qID));
        }
        public override bool Delete(SaQuestion entity)
        {
            String strMsg = CanDelete(entity);
            if (strMsg != "")
                throw new ApplicationException(strMsg);
            TransactionManager transaction = ConnectionScope.CreateTransaction();
            try
            {
                
                //删除子项
                SaQuestionItemsService serChild = new SaQuestionItemsService();
                // The items are loaded and deleted first, inside the transaction, so a failure on
                // the question also rolls back the item deletes.
                TList<SaQuestionItems> lstChild = serChild.GetByQuestionId(entity.QId);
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
