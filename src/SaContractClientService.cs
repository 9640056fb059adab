/*
 * Looks up, lists and checks the client rows attached to a contract or an order.
 * GetContractClientInfo builds a new, unsaved SaContractClient by copying fields from either the
 * personal or the firm record of a client. The lookup and name methods each build a
 * SaContractClientQuery from equality filters and call Find, and the name methods join CcName
 * values with ", ". CanModify and CanDelete return an empty string when the action is allowed and
 * a message otherwise. CanDelete refuses when payment detail rows exist for the client. Both Save
 * overrides first confirm that every entity's client still exists, then hand off to the base Save.
 */
using System;
using System.Data.SqlClient;
using QuariDex.Entities;
using QuariDex.Data;
namespace QuariDex.Services
{
	/// <summary>
	///	The service class for the 'SaContractClient' table.
	/// </summary>	
	[CLSCompliant(true)]
	public class SaContractClientService : SaContractClientServiceBase
	{
        /// <summary>
        /// The static helpers below create an instance with this constructor only so they can call
        /// the instance Find method.
        /// </summary>
        public SaContractClientService()
		{
		} 

        /// <summary>
        /// 根据客户ID获取客户相关信息（返回单据客户对象）
        /// </summary>
        /// <param name="clientID"></param>
        /// <returns></returns>
        public SaContractClient GetContractClientInfo(int clientID)
        {
            // item stays null unless both the client and its matching personal or firm record are
            // found, so a null result covers a missing client as well as a missing detail record.
            SaContractClient item = null;
            SaClientService service = new SaClientService();
            SaClient clientEntity = service.GetByCId(clientID);
            if (clientEntity != null)
            {
                // CClientType is compared with the personal-client enum value converted to int,
                // and every other value, not only a firm value, falls through to the firm branch.
                if (clientEntity.CClientType == Convert.ToInt32(ClientType.个人客户))
                {
                    SaClientPersonalService service1 = new SaClientPersonalService();
                    SaClientPersonal clientPEntity = service1.GetByCpClientId(clientID);
                    if (clientPEntity != null)
                    {
                        // The result is a new entity that is never saved here; fields the branch
                        // doesn't copy, such as ContractId or OrdersId, keep their defaults, so
                        // the caller must set them.
                        item = new SaContractClient();
                        
                        item.ClientId = clientPEntity.CpClientId;
                        item.CcName = clientPEntity.CpClientName;
                        item.CcPhone = clientPEntity.CpPhone;
                        // The credentials fields are copied only in the personal branch, so firm
                        // results carry default credential values.
                        item.CcCredentialsId = clientPEntity.CpCredentialsId;
                        item.CcCredentialsType = clientPEntity.CpCredentialsType;
                        item.CcAddress = clientPEntity.CpAddress;
                        item.CcPost = clientPEntity.CpPost;
                    }
                }
                else
                {
                    SaClientFirmService service2 = new SaClientFirmService();
                    SaClientFirm clientFEntity = service2.GetByCfClientId(clientID);
                    if (clientFEntity != null)
                    {
                        item = new SaContractClient();
                        

                        item.ClientId = clientFEntity.CfClientId;
                        item.CcName = clientFEntity.CfClientName;
                        // For firms the address comes from CfFirstAddress, because the firm record
                        // has no single address field here.
                        item.CcAddress = clientFEntity.CfFirstAddress;
                        item.CcPhone = clientFEntity.CfPhone;
                        item.CcPost = clientFEntity.CfPost;
                    }
                }
            }
            return item;
        }


        /// <summary>
        /// 根据语句ID、客户ID返回所有列的一行（如果存在两个或更多匹配则返回第一个）。
        /// </summary>
        /// <param name="contractID"></param>
        /// <param name="clientID"></param>
        /// <returns></returns>
        public static SaContractClient GetByContractIdClientId(int contractID, int clientID)
        {
            SaContractClientService service=new SaContractClientService();
            SaContractClientQuery query=new SaContractClientQuery();

            // The ids are turned into strings for the query, and both conditions go into the same
            // query object, so rows are matched on contract and client together.
            query.AppendEquals(SaContractClientColumn.ContractId, contractID.ToString());
            query.AppendEquals(SaContractClientColumn.ClientId, clientID.ToString());

            // Ordered by CcId so "first match" is the lowest id and stays the same between
            // calls.
            TList<SaContractClient> collection= service.Find(query, SaContractClientColumn.CcId.ToString());
            // An empty result gives null rather than an exception, so callers must check for null.
            if (collection.Count>0)
            {
                return collection[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 根据订单ID、客户ID返回所有列的一行（如果存在两个或更多匹配则返回第一个）。
        /// </summary>
        /// <param name="ordersID"></param>
        /// <param name="clientID"></param>
        /// <returns></returns>
        public static SaContractClient GetByOrdersIdClientId(int ordersID, int clientID)
        {
            SaContractClientService service = new SaContractClientService();
            SaContractClientQuery query = new SaContractClientQuery();

            // This mirrors the contract lookup but filters on OrdersId, and it uses the same CcId
            // sort so the first match stays the same between calls.
            query.AppendEquals(SaContractClientColumn.OrdersId, ordersID.ToString());
            query.AppendEquals(SaContractClientColumn.ClientId, clientID.ToString());

            TList<SaContractClient> collection = service.Find(query, SaContractClientColumn.CcId.ToString());
            if (collection.Count > 0)
            {
                return collection[0];
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// 根据合同ID、是否委托人返回所有列的一行（多行）
        /// </summary>
        /// <param name="contractID"></param>
        /// <param name="isPrimary"></param>
        /// <returns></returns>
        public static TList<SaContractClient> GetContractClient(int contractID, bool isPrimary)
        {
            SaContractClientService service = new SaContractClientService();
            SaContractClientQuery query = new SaContractClientQuery();

            // When a contract has no rows of the chosen kind, Find returns an empty list to the
            // caller.
            query.AppendEquals(SaContractClientColumn.ContractId, contractID.ToString());
            if (isPrimary)
            {
                // CIsPrimaryClient is matched to "0" when isPrimary is true and to "1" when it is false,
                // so the flag and the stored value run opposite ways; the benefit-name lookup
                // depends on this by passing false.
                query.AppendEquals(SaContractClientColumn.CIsPrimaryClient, "0");
            }
            else
            {
                query.AppendEquals(SaContractClientColumn.CIsPrimaryClient, "1");
            }

            return service.Find(query, SaContractClientColumn.CcId.ToString());

        }


        /// <summary>
        /// 根据订单ID、是否委托人返回所有列的一行（多行）
        /// </summary>
        /// <param name="orderID"></param>
        /// <param name="isPrimary"></param>
        /// <returns></returns>
        public TList<SaContractClient> GetOrderClient(int orderID, bool isPrimary)
        {
            SaContractClientService service = new SaContractClientService();
            SaContractClientQuery query = new SaContractClientQuery();

            // This is the order-based twin of GetContractClient and uses the same inverted "0"/"1"
            // mapping for isPrimary, so the two methods agree on which rows count as primary.
            query.AppendEquals(SaContractClientColumn.OrdersId, orderID.ToString());
            if (isPrimary)
            {
                query.AppendEquals(SaContractClientColumn.CIsPrimaryClient, "0");
            }
            else
            {
                query.AppendEquals(SaContractClientColumn.CIsPrimaryClient, "1");
            }

            // The rows are sorted by CcId, so their order follows the row ids.
            return service.Find(query, SaContractClientColumn.CcId.ToString());

        }


        /// <summary>
        /// 根据合同ID,获取该单据受益客户名称，多个客户名称串用逗号间隔
        /// </summary>
        /// <param name="contractID"></param>
        /// <returns></returns>
        public static string GetConBenfitClientName(int contractID)
        {
            // Passing false selects rows whose CIsPrimaryClient is "1", which this method treats as the
            // benefit clients.
            TList<SaContractClient> collection = GetContractClient(contractID, false);
            // Starting from "" and testing for it lets the first name go in with no leading
            // separator; for example, names A, B and C give "A, B, C", and a contract with no
            // benefit rows gives "".
            string strClientName = "";
            foreach (SaContractClient item in collection)
            {
                if (strClientName == "")
                {
                    strClientName = item.CcName;
                }
                else
                {
                    strClientName = strClientName + ", " + item.CcName;
                }
            }
            return strClientName;
        }


        /// <summary>
        /// 根据合同语句ID,获取该单据客户名称，多个客户名称串用逗号间隔
        /// </summary>
        /// <param name="contractID"></param>
        /// <returns></returns>
        public static string GetContractClientName(int contractID)
        {
            SaContractClientService service = new SaContractClientService();
            SaContractClientQuery query = new SaContractClientQuery();

            // Only ContractId is filtered, so rows with either CIsPrimaryClient value are included
            // in the joined names.
            query.AppendEquals(SaContractClientColumn.ContractId, contractID.ToString());

            // Sorted by CIsPrimaryClient so the joined names come out grouped by that flag, "0" rows
            // before "1" rows.
            TList<SaContractClient> collection = service.Find(query, SaContractClientColumn.CIsPrimaryClient.ToString());
            // The join works the same way as in GetConBenfitClientName: with no rows the result is
            // the empty string.
            string strClientName=""; 
            foreach (SaContractClient item in collection)
            {
                if (strClientName=="")
                {
                    strClientName = item.CcName;
                }
                else
                {
                    strClientName = strClientName + ", " + item.CcName;
                }
            }
            return strClientName;
        }

        /// <summary>
        /// 检查客户行是否可编辑
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static string CanModify(SaContractClient entity)
        {
            // Only a null entity blocks editing; any existing row gets the empty string, which
            // means it may be changed.
            if (entity == null) return ("单据客户不存在");
            return "";
        }

        /// <summary>
        /// 检查客户行是否可删除
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static string CanDelete(SaContractClient entity)
        {
            if (entity == null) return ("单据客户不存在");

            // The timestamp check comes before the payment query, so a row that changed since it
            // was loaded is refused with the helper's message and the payment query never runs.
            if (!TimeStampHelper.Check(entity)) return (TimeStampHelper.MsgTimeStampChanged);



            SaPaymentDtlService serviceSal = new SaPaymentDtlService();
            SaPaymentDtlQuery querySal = new SaPaymentDtlQuery();

            // ClientId is always filtered; ContractId and OrdersId are added only when they have
            // values, so a row with neither is checked against that client's payments on every
            // document.
            querySal.AppendEquals(SaPaymentDtlColumn.ClientId, entity.ClientId.ToString());
            if (entity.ContractId.HasValue)
            {
                querySal.AppendEquals(SaPaymentDtlColumn.ContractId, entity.ContractId.ToString());
            }
            if (entity.OrdersId.HasValue)
            {
                querySal.AppendEquals(SaPaymentDtlColumn.OrdersId, entity.OrdersId.ToString());
            }

            TList<SaPaymentDtl> collectionSal = serviceSal.Find(querySal);
            // Even one matching payment row blocks removal, and the method returns a message
            // saying the client has received payments.
            if (collectionSal.Count > 0)
            {
                return ("客户收过款，不能从单据中移除");
            }

            return "";

        }


        #region update 重写装饰方法，原因为：泛型限制，采用重写方法实现Service集合泛型控制。
        /// <summary>
        /// The client must still exist before the row is saved; if it doesn't, an
        /// ApplicationException is thrown and base.Save is never reached.
        /// </summary>
        public override SaContractClient Save(SaContractClient entity)
        {
            #region 数据验证
            SaClientService service=new SaClientService();
            SaClient client = service.GetByCId(entity.ClientId);
            if (client == null) throw new ApplicationException("客户已不存在！");
            #endregion
			return base.Save(entity);
        }
        /// <summary>
        /// Every entity is checked before any saving starts, so one missing client throws and none
        /// of the collection is passed to base.Save; an empty collection goes straight through.
        /// </summary>
        public override TList<SaContractClient> Save(TList<SaContractClient> entityCollection)
        {
            // 数据验证
            foreach (SaContractClient entity in entityCollection)
            {
                SaClientService service = new SaClientService();
                SaClient client = service.GetByCId(entity.ClientId);
                if (client == null) throw new ApplicationException("客户已不存在！");
            }
            return base.Save(entityCollection);
        }

        #endregion
	} // end class
} // end namespace
