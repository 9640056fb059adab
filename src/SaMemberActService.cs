/*
 * Saves a SaMemberAct through the base service, but first checks that an entity with a nonzero
 * MaId still exists, throwing ApplicationException when the lookup returns null.
 */
using System;
using QuariDex.Services;
using QuariDex.Entities;

namespace QuariDex.Services
{
		/// <summary>
		///  SaMemberAct 的摘要说明。
		/// </summary>
        [CLSCompliant(true)]
        public class SaMemberActService : SaMemberActServiceBase
		{
              public SaMemberActService()
             {
             }
             
            public override SaMemberAct Save(SaMemberAct entity)
            {
                // A zero MaId skips the lookup and goes straight to base.Save.
                if (entity.MaId != 0)
                {
                    SaMemberAct saMemberAct = this.GetByMaId(entity.MaId);
                    // Throwing here means base.Save is never reached for a missing record.
                    if (saMemberAct == null) throw new ApplicationException("该活动已经不存在！");
                }
                return base.Save(entity);
            }
        }
}
