/*
 * Guards saves of room price-adjustment sheets with a timestamp check, and applies sheets that are
 * due to the room prices. AutoDoPrice finds each sheet in the 已审 state whose do-date has arrived.
 * It copies the new prices from the sheet's detail rows into saroom with a SQL update, then marks
 * the sheet 生效 and saves the whole list, all within one transaction.
 */
namespace QuariDex.Services
{
	using System;
	using System.Data;

	using QuariDex.Data;
	using QuariDex.Entities;
	
	[CLSCompliant(true)]
	public class SaRoomPriceSetService : SaRoomPriceSetServiceBase
	{
        /// <summary>
        /// Passes the call unchanged to the base deep save.
        /// </summary>
        public override bool DeepSave(SaRoomPriceSet entity, DeepSaveType deepSaveType, params Type[] childTypes)
        {
            return base.DeepSave(entity, deepSaveType, childTypes);
        }
        public override SaRoomPriceSet Save(SaRoomPriceSet entity)
        {
            // When TimeStampHelper.Check fails, the save is refused with an ApplicationException
            // before base.Save writes anything.
            if (TimeStampHelper.Check(entity) == false)
                //  判断时间戳:
                throw new System.ApplicationException("调价单已经被修改或不存在！");

            return base.Save(entity);
        }

        // 自动调价
        public static void AutoDoPrice()
        {
            // The transaction is opened before the query so that the room updates and the state
            // changes commit or roll back together.
            TransactionManager ts = ConnectionScope.CreateTransaction();
            try                
            {
                SaRoomPriceSetService svr = new SaRoomPriceSetService();


                QuariDex.Data.SaRoomPriceSetQuery query = new QuariDex.Data.SaRoomPriceSetQuery();
                // Matches sheets in the 已审 state whose RpsDoDate is on or before today, so a sheet
                // dated later is left for a later run.
                query.AppendEquals(QuariDex.Entities.SaRoomPriceSetColumn.State, ((int)RoomPriceSetState.已审).ToString());
                query.AppendLessThanOrEqual(QuariDex.Entities.SaRoomPriceSetColumn.RpsDoDate, DateTime.Today.ToString());

                QuariDex.Entities.TList<QuariDex.Entities.SaRoomPriceSet> lstSet = svr.Find(query);

                foreach (SaRoomPriceSet set in lstSet)
                {

                    System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
                    cmd.CommandType = CommandType.Text;
                    string strCmd ="";
                    // RpsPriceType 0 rewrites the list-price columns, and any other value rewrites
                    // the base-price columns. Both statements join each detail row to its room
                    // through roomid.
                    if(set.RpsPriceType==0)
                     strCmd = @"update saroom set rListPrice=rpsd.rpsdNewPrice,
                           rListTotalPrice=rpsd.rpsdNewTotalPrice
                           from saroompricesetdtl rpsd
                           join saroom r on r.rid=rpsd.roomid
                           where roompriceSetid=@roompricesetid";
                    else
                        strCmd = @"update saroom set rBasePrice=rpsd.rpsdNewPrice,
                           rBaseTotalPrice=rpsd.rpsdNewTotalPrice
                           from saroompricesetdtl rpsd
                           join saroom r on r.rid=rpsd.roomid
                           where roompriceSetid=@roompricesetid";
                    cmd.CommandText = strCmd;
                    
                    // The sheet id is bound as a parameter rather than joined into the SQL text.
                    System.Data.SqlClient.SqlParameter par = new System.Data.SqlClient.SqlParameter("@roompricesetid", set.RpsId.ToString());
                    cmd.Parameters.Add(par);

                    

                    DataRepository.Provider.ExecuteNonQuery(ts, cmd);

                    // Only the in-memory state changes here; the list save below stores it.
                    set.State = (int)RoomPriceSetState.生效;
                }



                svr.Save(lstSet);

                ts.Commit();




            }
            catch (Exception ex)
            {

                // Rolls back only if the transaction is still open, then rethrows so the caller
                // sees the failure.
                if (ts.IsOpen)
                    ts.Rollback();
                
                throw (ex);

            }
        }



	}
}
