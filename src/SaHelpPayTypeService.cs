/*
 * Guards saving and deleting of SaHelpPayType records. Each write first runs a static check that
 * returns an empty string when allowed or a message otherwise, and any message is thrown as an
 * ApplicationException before the base save or delete runs. Deletion also consults a
 * data-dictionary check on the record's table name and id.
 */
using System;

using Entities=QuariDex.Entities;
using Data=QuariDex.Data;
using System.Transactions;
namespace QuariDex.Services
{
	/// <summary>
	/// Represents the Service class for the 'SaHelpPayType' table.
	/// </summary>
	[CLSCompliant(true)]
	public class SaHelpPayTypeService : SaHelpPayTypeServiceBase
	{
		public SaHelpPayTypeService()
		{
		}

		/// <summary>
		/// 根据编码获取其他类收款名称
		/// </summary>
		public static string GetHelpPayTypeName(int _hptId)
		{
			SaHelpPayTypeService hpTS = new SaHelpPayTypeService();
			Entities.SaHelpPayType hp = hpTS.GetByHptId(_hptId);
			// A missing record yields an empty string, not null.
			if (hp == null)
				return "";
			return hp.HptName;
		}
        public static string CanModify(Entities.SaHelpPayType entity)
        {
            if (entity == null)
                return "其他类收款不存在";
            // When the timestamp check fails, the helper's changed-timestamp message is returned
            // instead of an empty string.
            if (TimeStampHelper.Check(entity) == false)
                return TimeStampHelper.MsgTimeStampChanged;
			
			return "";
        }
		public override Entities.SaHelpPayType Save(Entities.SaHelpPayType entity)
        {
            string msg = CanModify(entity);
            if (msg != "")
                throw new ApplicationException(msg);
			
			return base.Save(entity);
        }
        public static string CanDelete(Entities.SaHelpPayType entity)
        {
            if (entity == null)
                return "其他类收款不存在";
            if (TimeStampHelper.Check(entity) == false)
                return TimeStampHelper.MsgTimeStampChanged;
			
			return "";
        }
		public bool Delete(int _hptId)
        {
			// If the lookup returns null, CanDelete reports it and an ApplicationException is
			// thrown.
			return Delete(this.GetByHptId(_hptId));
        }
        public override bool Delete(Entities.SaHelpPayType entity)
        {
            string msg = CanDelete(entity);
            if (msg != "")
                throw new ApplicationException(msg);
            // Runs only after the null check passes, since it reads the entity's table name and
            // id.
            msg = UFIDA.DataDict.CanDelete(entity.TableName, entity.HptId.ToString());
            if (msg != "")
                throw new ApplicationException(msg);
			
			return base.Delete(entity);
        }
	}
	
	
}
