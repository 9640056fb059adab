/*
 * Manages pay modes and their SaPayModeDtl children. Save first checks that no removed detail is
 * in use, then writes the pay mode with its added, changed and removed details in one DeepSave.
 * Delete checks the pay mode and each detail for use elsewhere, then removes the details and the
 * pay mode in one transaction. CanModify and CanDelete return an empty string to allow the action
 * or a message to refuse it, and callers turn any message into an ApplicationException.
 */
using System;

using System.Data.SqlClient;

using QuariDex.Data;
using QuariDex.Entities;
namespace QuariDex.Services{
	/// <summary>
	/// The Service implementation of <see cref="SaPayMode"/> objects.
	/// </summary>
	[CLSCompliant(true)]
	public class SaPayModeService : SaPayModeServiceBase{
		#region Constructors
		/// <summary>
		/// Creates the SaPayModeService instance.
		/// </summary>
		public SaPayModeService(){}
		#endregion Constructors
		#region BusinessRules
		public static String CanModify(SaPayMode entity)
		{
            if (entity == null)
                return "付款方式不存在";

			return "";
		}
        /// <summary>
        /// Returns PmName for the id, or an empty string when no pay mode has that id.
        /// </summary>
        public static string GetPayModeName(int _pmID)
        {
            SaPayModeService ser = new SaPayModeService();
            SaPayMode entity = ser.GetByPmId(_pmID);
            if (entity == null)
            {
                return "";
            }
            else
            {
                return entity.PmName;
            }
        }
        public bool Save(SaPayMode entity,TList<SaPayModeDtl> lstDtl)
        {
            String msg = CanModify(entity);
            if (msg != "")
                throw new ApplicationException(msg);

            //删除时，检查是否已使用过
            foreach (SaPayModeDtl dtl in lstDtl.DeletedItems)
            {
                // Each removed detail goes through the CanDelete usage check by table name and id.
                // A non-empty message stops the save before anything is written.
                msg=UFIDA.DataDict.CanDelete(dtl.TableName,dtl.PmdId.ToString());
                if (msg != "")
                    throw new ApplicationException(msg);
            }
            
            foreach (SaPayModeDtl dtl in lstDtl)
            {
                entity.SaPayModeDtlCollection.Add(dtl);
            }
            // Removed items are also added to the child collection so that DeepSave, limited to
            // the TList<SaPayModeDtl> child type, can delete them while saving the rest.
            foreach (SaPayModeDtl dtl in lstDtl.DeletedItems)
            {
                entity.SaPayModeDtlCollection.Add(dtl);
            }
            return DataRepository.Provider.SaPayModeProvider.DeepSave(entity, DeepSaveType.IncludeChildren, new System.Type[] { typeof(TList<SaPayModeDtl>) });
        }
        
        public static String CanDelete(SaPayMode entity)
        {
            if (entity == null)
                return "付款方式不存在";

            return "";
        }
        /// <summary>
        /// Loads the pay mode by id and passes it to the override below, so its usage checks run.
        /// </summary>
        public override bool Delete(int _pmId)
        {
            return Delete(this.GetByPmId(_pmId));
        }
        public override bool Delete(SaPayMode entity)
        {
            String strMsg = CanDelete(entity);
            if (strMsg != "")
                throw new ApplicationException(strMsg);
            strMsg=UFIDA.DataDict.CanDelete(entity.TableName,entity.PmId.ToString());
            if (strMsg != "")
                throw new ApplicationException(strMsg);

            //删除子项
            SaPayModeDtlService serChild = new SaPayModeDtlService();
            TList<SaPayModeDtl> lstChild = serChild.GetByPayModeId(entity.PmId);
            // Each child's usage is checked before the transaction opens, so a blocked child
            // leaves all data untouched.
            foreach (SaPayModeDtl dtl in lstChild)
            {
                strMsg=UFIDA.DataDict.CanDelete(dtl.TableName,dtl.PmdId.ToString());
                if (strMsg != "")
                    throw new ApplicationException(strMsg);
            }
            
            TransactionManager transaction = ConnectionScope.CreateTransaction();
            try
            {
                // The children are deleted before the pay mode itself.
                serChild.Delete(lstChild);

                base.Delete(entity);
                
                transaction.Commit();
            }
            catch (System.Exception ex)
            {
                // Rolls back only a transaction that is still open, then rethrows the same
                // exception to the caller.
                if (transaction.IsOpen)
                    transaction.Rollback();
                throw ex;
            }
            return true;
        }
        #endregion
    }
}
