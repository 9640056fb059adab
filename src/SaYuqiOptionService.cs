/*
 * Validates and stores SaYuqiOption headers with their SaYuqiOptionDtl detail rows. Save checks
 * the header and every removed detail, then passes the header and its details to the provider's
 * deep save. Delete checks the header and all of its stored details with DataDict.CanDelete before
 * it opens a transaction. That transaction removes the details first and the header second.
 */
namespace QuariDex.Services
{
	using System;

	using QuariDex.Data;
	using QuariDex.Entities;
	
	[CLSCompliant(true)]
	public class SaYuqiOptionService : SaYuqiOptionServiceBase
	{
        /// <summary>
        /// Only a null entity is rejected. Any non-null entity gets the empty string, which callers
        /// treat as permission.
        /// </summary>
        public static string CanModify(SaYuqiOption entity)
        {
            if (entity == null)
                return "逾期公式不存在";


            return "";


        }
        public bool Save(SaYuqiOption entity, TList<SaYuqiOptionDtl> lstDtl)
        {
            string sRet = CanModify(entity);
            if (sRet != "")
                throw new ApplicationException(sRet);

            // Every removed detail must pass the dictionary check before anything is written; the
            // first refusal throws and nothing is saved.
            foreach (SaYuqiOptionDtl link in lstDtl.DeletedItems)
            {
                sRet = UFIDA.DataDict.CanDelete(link.TableName, link.YodId.ToString());
                if (sRet != "")
                    throw new ApplicationException(sRet);
            }
            foreach (SaYuqiOptionDtl link in lstDtl)
            {
                entity.SaYuqiOptionDtlCollection.Add(link);
            }
            // Deleted items are also added to the child collection, so the deep save receives the
            // removed rows along with the current ones.
            foreach (SaYuqiOptionDtl link in lstDtl.DeletedItems)
            {
                entity.SaYuqiOptionDtlCollection.Add(link);
            }


            return DataRepository.Provider.SaYuqiOptionProvider.DeepSave(entity,DeepSaveType.IncludeChildren, typeof(TList<SaYuqiOptionDtl>));
        }

        public static string CanDelete(SaYuqiOption entity)
        {
            if (entity == null)
                return "逾期公式不存在";


            return "";


        }
        /// <summary>
        /// If GetByYoId returns null, CanDelete in the overload below rejects it and the not-found
        /// message is thrown.
        /// </summary>
        public override bool Delete(int _yoId)
        {
            return Delete(GetByYoId(_yoId));
        }
		public override bool Delete(SaYuqiOption entity)
        {
            string sRet = CanDelete(entity);
            if (sRet != "")
                throw new ApplicationException(sRet);

            sRet = UFIDA.DataDict.CanDelete(entity.TableName, entity.YoId.ToString());
            if (sRet != "")
                throw new ApplicationException(sRet);
            // The details are loaded from storage, so every stored detail is checked, not only the
            // ones a caller supplied.
            SaYuqiOptionDtlService svrDtl = new SaYuqiOptionDtlService();

            TList<SaYuqiOptionDtl> lstDtl = svrDtl.GetByYuqiOptionId(entity.YoId);

            foreach (SaYuqiOptionDtl link in lstDtl)
            {
                sRet = UFIDA.DataDict.CanDelete(link.TableName, link.YodId.ToString());
                if (sRet != "")
                    throw new ApplicationException(sRet);
            }           

            // All checks run before this point, so a refusal throws with nothing deleted. Details
            // are deleted before the header so that no detail is left pointing at a removed
            // header.
            TransactionManager ts = ConnectionScope.CreateTransaction();
            try
            {
                svrDtl.Delete(lstDtl);
                base.Delete(entity);
                ts.Commit();
            }
            catch (Exception ex)
            {
                if (ts.IsOpen)
                    ts.Rollback();
                
                throw (ex);
            }



            return true;
        }
	}
}
