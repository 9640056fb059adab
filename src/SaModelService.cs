/*
 * Adds existence checks to the model service's update and delete. A model that is no longer stored
 * raises an ApplicationException, and a delete is also refused when the data dictionary reports a
 * blocking message.
 */
using System;
using QuariDex.Entities;
using QuariDex.Data;
using QuariDex.Data.Bases;

namespace QuariDex.Services
{
	///<summary>
	/// The default client-side implementation of the Business Logic Tier (BLL).
	///</summary>
	[CLSCompliant(true)]
	public class SaModelService : QuariDex.Services.SaModelServiceBase
	{
		public SaModelService()
		{

		}
        public override bool Delete(int _mId)
        {

            SaModel entity = GetByMId(_mId);
            if (entity == null) throw new System.ApplicationException("户型不存在！");

            // CanDelete receives the entity's table name and the id as text. Any non-empty message
            // is thrown unchanged as the reason the delete is refused, while an empty string lets
            // the base Delete run.
            string msg = UFIDA.DataDict.CanDelete(entity.TableName, _mId.ToString());
            if (msg != "")
                throw new System.ApplicationException(msg);

            return Delete(entity);
        }

        /// <summary>
        /// update户型
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public override SaModel Save(SaModel entity)
        {
            // Only updates are checked here. An entity whose MId is 0 goes straight to the base
            // Save as a new row.
            if (entity.MId != 0)
            {
                //mId==0代表insert
                SaModel m = this.GetByMId(entity.MId);
                if (m == null)
                    throw new System.ApplicationException("户型已经不存在！");
            }

            return base.Save(entity);
        }

        /// <summary>
        /// 通过户型Id，返回户型名称
        /// </summary>
        /// <param name="modelId"></param>
        /// <returns></returns>
        public static string GetModelName(int modelId)
        {
            // A new service instance is created on each call, so this static helper needs no
            // caller state. An unknown id yields an empty string rather than null.
            SaModelService ser = new SaModelService();
            SaModel entity = ser.GetByMId(modelId);
            if (entity != null)
            {
                return entity.MName;
            }
            else return "";
        }
	}
}
