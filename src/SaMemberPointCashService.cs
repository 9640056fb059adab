using System;
using System.Security.Cryptography;
using System.Data.SqlClient;
using System.Web;
using QuariDex.Data;
using QuariDex.Entities;

namespace QuariDex.Services
{
	/// <summary>
	/// This class is the 'default' service class that is more accessible (as it directly
	///  creates an instance of the data layer) to the presentation layer and provides typed objects that
	///  do not have to reference the Data Access Layer. 
	///  You should write your business logic code in this class.
	/// </summary>
	/// <remarks>
	/// This class should be used as a 'typed' version of the 'QuariDex.Data.SaMemberPointCashProvider'.
	/// </remarks>
	/// <seealso cref="QuariDex.Data.SaMemberPointCashProvider"/>
	/// <seealso cref="QuariDex.Entities.SaMemberPointCash"/>
	/// <seealso cref="QuariDex.Data.SaMemberPointCashKey"></seealso>
	[CLSCompliant(true)]
	public class SaMemberPointCashService : SaMemberPointCashServiceBase
	{        
        
        public SaMemberPointCashService()
		{
		}

        /// <summary>
        /// Saves the <see cref="QuariDex.Entities.SaMemberPointCash"/> and returns the newly created <see cref="QuariDex.Entities.SaMemberPointCash"/> object.
        /// </summary>
        /// <param name="entity">The <see cref="QuariDex.Entities.SaMemberPointCash"/> object to save.</param>
        /// <returns>The saved <see cref="QuariDex.Entities.SaMemberPointCash"/> object.</returns>
        /// <remarks>
        /// <para>This method is implemented to support callers that expect to be returned a new object upon inserting a new row, or
        /// an updated object, upon saving an existing row.  It is up to your business logic to determine whether a new object is created
        /// in your business logic code and passed into the Save method, or whether a new object needs to be created after performing the insert.</para>
        /// <note type="caution">This method is different from the DataRepository.Provider.Save method in that it returns a new object rather
        /// than a boolean value.
        /// <para>For identity columns, if you insert a row, an updated object will be returned with updated information (such as identity), 
        /// and your original will remain unchanged.  You need to perform the typical:</para>
        /// <code>
        /// <para>this.SaMemberPointCash = SaMemberPointCashService.Save(this.SaMemberPointCash);</para>
        /// <para>This is necessary because if you perform subsequent saves, you will get concurrency violations (because the timestamp
        /// in the database has changed after the first save).  All timestamp/concurrency issues are handled behind the scenes in this method.</para>
        /// </code></note>
        /// </remarks>
        /// <exception cref="ApplicationException">
        /// MpcId为0说明新插入，否则为更新，更新时该集合中不存在相应值将引发异常
        /// ClientId在会员集合中不存在相应值将引发异常
        /// </exception>
		public override SaMemberPointCash Save(SaMemberPointCash entity)
		{
            // An MpcId of 0 marks a new record and skips the existence check; any other value is
            // an update whose row must still be found, or the save stops.
            if (entity.MpcId != 0)
            {
                SaMemberPointCash item = GetByMpcId(entity.MpcId);
                if (item == null) throw new ApplicationException("兑付积分已经不存在！");

            }
            
            // The member check runs for inserts and updates alike, so a record can never be saved
            // against a ClientId with no member.
            SaMemberService saMemberService = new SaMemberService();
            SaMember saMember = saMemberService.GetByClientId(entity.ClientId);
            if (saMember == null) throw new ApplicationException("该会员已经不存在！");

            // Reached only after both checks pass; callers should keep the returned object, since
            // the summary above notes that saving the original again can fail.
            return base.Save(entity);
		}

        /// <summary>
        /// Saves the <see cref="QuariDex.Entities.SaMemberPointCash"/> collection.
        /// </summary>
        /// <param name="entityCollection">The list of <see cref="QuariDex.Entities.SaMemberPointCash"/> to Save</param>
        public override TList<SaMemberPointCash> Save(TList<SaMemberPointCash> entityCollection)
        {
            // Checks the whole batch before saving, so the loop never writes; an empty collection
            // skips straight to the base save.
            foreach (SaMemberPointCash entity in entityCollection)
            {
                if (entity.MpcId != 0)
                {
                    // Same rule as the single save: a nonzero MpcId must still exist, or the whole
                    // batch is rejected.
                    SaMemberPointCash item = GetByMpcId(entity.MpcId);
                    if (item == null) throw new ApplicationException("兑付积分已经不存在！");

                }
                // A new member service is created for each record, so a batch of n records makes n
                // member lookups, with no lookup shared between records.
                SaMemberService saMemberService = new SaMemberService();
                SaMember saMember = saMemberService.GetByClientId(entity.ClientId);
                if (saMember == null) throw new ApplicationException("该会员已经不存在！");
            }


            // Reached only when every record passed both checks; one failure anywhere throws
            // before any record in the batch is saved.
            return base.Save(entityCollection);
        }

	}
}
