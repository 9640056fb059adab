using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Security.Permissions;
using System.Xml.Serialization;

using QuariDex.Entities;
using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Services;

namespace QuariDex.Services
{	
	///<summary>
	///An base entity service class that queries the SaMemberPoint domain object
	///</summary>
	///<remarks>
	///For internal service development, recommand to use BLL instead of DAL. since BLL is foundation of DAL and has transaction support.
	///</remarks>
	[DataObject]
	[CLSCompliant(true)]
	public class SaMemberPointServiceBase : ServiceBase<SaMemberPoint, SaMemberPointKey>
	{
		///<summary>
		///Creates a new <see cref="SaMemberPointServiceBase"/> instance.
		///</summary>
		public SaMemberPointServiceBase(){}
		
		
        ///<summary>
        ///Create a <see cref='SaMemberPoint'/> instance	
        ///</summary>
		public static SaMemberPoint CreateSaMemberPoint(
			Int32 _clientId, 
			String _mpType, 
			Int32 _mpPoint, 
			String _mpReason, 
			String _mpRegistUser, 
			DateTime _billDate, 
			Int32 _state, 
			Nullable<DateTime> _auditDate, 
			String _auditUser, 
			Nullable<Int32> _memberActId, 
			Nullable<Int32> _roomId)
		{
		    // Factory for an unsaved record. MpId is not set here, so it keeps the entity's
		    // default until the record is stored and read back.
		    SaMemberPoint newInstance = new SaMemberPoint();
			
			// The fields are copied one to one from the parameters, with no checks. A null reason
			// or user, or a negative point value, is only caught later by the IsValid check in
			// Insert, Update or Save, if the entity rules there reject it.
			newInstance.ClientId = _clientId;
			newInstance.MpType = _mpType;
			newInstance.MpPoint = _mpPoint;
			newInstance.MpReason = _mpReason;
			newInstance.MpRegistUser = _mpRegistUser;
			newInstance.BillDate = _billDate;
			newInstance.State = _state;
			newInstance.AuditDate = _auditDate;
			newInstance.AuditUser = _auditUser;
			newInstance.MemberActId = _memberActId;
			newInstance.RoomId = _roomId;
		    return newInstance;
		}
		
		#region Custom Methods

		///<summary>
		///Gets the security context.
		///</summary>
		///<value>The security context.</value>
		public static SecurityContext<SaMemberPoint> SecurityContext
		{
			// This is shared by all instances, because the backing field is static. Every method
			// names its own operation string when it calls IsAuthorized, so a permission setup
			// must cover each name, for example "GetByRoomId", "Insert" or "DeepLoad".
			get { return securityContext; }
		}
		    
		/// <summary>
		/// 	<para>[Required Foreign Table:SA_ShwRoom Description: MEM_PT_ROOMID]</para>
		/// </summary>
		/// <param name="_roomId"></param>
		///<returns>TList of SaMemberPoint</returns>
        [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaMemberPoint> GetByRoomId(Nullable<Int32> _roomId)
		{
			// The permission check runs before any connection or transaction is touched, so a
			// refused caller never opens a transaction.
			SecurityContext.IsAuthorized("GetByRoomId");
			
			// This stays null if the provider call fails and the exception policy swallows the
			// error, so callers must handle a null list as well as an empty one.
			TList<SaMemberPoint> tmp=null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
                ///<summary> 
                /// Retrieve connection/transaction object from System.Runtime.Remoting.Messaging.CallContext
                ///</summary>
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			    dataProvider = ConnectionScope.Current.DataProvider;
				// The provider result is wrapped in a new TList. The list handed back is not the
				// provider's own list object.
				tmp = new TList<SaMemberPoint>(dataProvider.SaMemberPointProvider.GetByRoomId(tm ,_roomId));
			}
			catch(Exception ex)
			{
				// Rollback runs whenever the transaction is still open, even one the caller
				// opened. A failure here therefore undoes the caller's earlier work in the same
				// scope as well.
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				// HandleException returning true means the policy wants the error rethrown.
				// "throw;" keeps the original stack trace. If it returns false, the error is
				// swallowed and the method falls through with its default result.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return  tmp; 
		}
		
		
		/// <summary>
		/// 	<para>[Required Foreign Table:SA_ShwRoom Description: MEM_PT_ROOMID]</para>
		/// </summary>
		/// <param name="_roomId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">[out]Number of rows in the table.</param>
		///<returns>TList of SaMemberPoint</returns>
        [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaMemberPoint> GetByRoomId(Nullable<Int32> _roomId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByRoomId");
			
			// -1 marks "no count". It is what the caller sees if the provider fails and the policy
			// swallows the error, so it can be told apart from a real count of 0.
			totalCount=-1;
			TList<SaMemberPoint> tmp=null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
                ///<summary> 
                /// Retrieve connection/transaction object from System.Runtime.Remoting.Messaging.CallContext
                ///</summary>
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			    dataProvider = ConnectionScope.Current.DataProvider;
				// start and pageLength go straight to the provider, with no range check here.
				// totalCount is the full number of matching rows, not the size of the returned
				// page.
				tmp = new TList<SaMemberPoint>(dataProvider.SaMemberPointProvider.GetByRoomId(tm, _roomId, start, pageLength,out totalCount));
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return  tmp; 
		}
		
		
        ///<summary>
        ///	Gets a record from the SA_MemberPoint table by its primary key
        ///</summary>
        /// <param name="key">SaMemberPoint key.	- Primary Key</param>
		///<returns>SaMemberPoint</returns>
        [DataObjectMethod(DataObjectMethodType.Select)]
		public override SaMemberPoint Get(SaMemberPointKey key)
		{
			// A null key throws a NullReferenceException here, before any permission check,
			// because key.MpId is read first.
			return GetByMpId(key.MpId);
		}
		
		
		/// <summary>
		/// 	Gets a record from the SA_MemberPoint table by its primary key.
		/// </summary>
		/// <param name="_mpId"></param>
		///<returns>SaMemberPoint</returns>
        [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaMemberPoint GetByMpId(Int32 _mpId)
		{
			// The operation name here is "GetByMpId", not "Get". Get(key) delegates here, so both
			// paths need this same permission.
			SecurityContext.IsAuthorized("GetByMpId");
			
			// This is null when no row has that MpId, and also when an error was swallowed by the
			// policy. The two cases look the same to the caller.
			SaMemberPoint tmp=null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
                ///<summary> 
                /// Retrieve connection/transaction object from System.Runtime.Remoting.Messaging.CallContext
                ///</summary>
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			    dataProvider = ConnectionScope.Current.DataProvider;
				tmp = dataProvider.SaMemberPointProvider.GetByMpId(tm ,_mpId);
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return  tmp; 
		}
		
		
		/// <summary>
		/// 	Gets a record from the SA_MemberPoint table by its primary key.
		/// </summary>
		/// <param name="_mpId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">[out]Number of rows in the table.</param>
		///<returns>SaMemberPoint</returns>
        [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaMemberPoint GetByMpId(Int32 _mpId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByMpId");
			
			// The primary-key lookup returns at most one row, so the paging arguments only matter
			// to the provider. totalCount still starts at -1 in case the call fails quietly.
			totalCount=-1;
			SaMemberPoint tmp=null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
                ///<summary> 
                /// Retrieve connection/transaction object from System.Runtime.Remoting.Messaging.CallContext
                ///</summary>
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			    dataProvider = ConnectionScope.Current.DataProvider;
				tmp = dataProvider.SaMemberPointProvider.GetByMpId(tm, _mpId, start, pageLength,out totalCount);
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return  tmp; 
		}
		
		
		/// <summary>
		/// 	<para>[Required Foreign Table:SA_Client Description: MEM_PT_CLIENTID]</para>
		/// </summary>
		/// <param name="_clientId"></param>
		///<returns>TList of SaMemberPoint</returns>
        [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaMemberPoint> GetByClientId(Int32 _clientId)
		{
			// Client lookup uses a plain Int32, unlike room and member activity, which take a
			// nullable value.
			SecurityContext.IsAuthorized("GetByClientId");
			
			TList<SaMemberPoint> tmp=null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
                ///<summary> 
                /// Retrieve connection/transaction object from System.Runtime.Remoting.Messaging.CallContext
                ///</summary>
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			    dataProvider = ConnectionScope.Current.DataProvider;
				// Here the provider's list is returned as is, without the TList copy that
				// GetByRoomId makes.
				tmp = dataProvider.SaMemberPointProvider.GetByClientId(tm ,_clientId);
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return  tmp; 
		}
		
		
		/// <summary>
		/// 	<para>[Required Foreign Table:SA_Client Description: MEM_PT_CLIENTID]</para>
		/// </summary>
		/// <param name="_clientId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">[out]Number of rows in the table.</param>
		///<returns>TList of SaMemberPoint</returns>
        [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaMemberPoint> GetByClientId(Int32 _clientId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByClientId");
			
			// The -1 sentinel applies as in the other paged readers.
			totalCount=-1;
			TList<SaMemberPoint> tmp=null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
                ///<summary> 
                /// Retrieve connection/transaction object from System.Runtime.Remoting.Messaging.CallContext
                ///</summary>
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			    dataProvider = ConnectionScope.Current.DataProvider;
				tmp = dataProvider.SaMemberPointProvider.GetByClientId(tm, _clientId, start, pageLength,out totalCount);
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return  tmp; 
		}
		
		
		/// <summary>
		/// 	<para>[Required Foreign Table:SA_MbActivity Description: MEM_PT_MemberActID]</para>
		/// </summary>
		/// <param name="_memberActId"></param>
		///<returns>TList of SaMemberPoint</returns>
        [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaMemberPoint> GetByMemberActId(Nullable<Int32> _memberActId)
		{
			// _memberActId may be null. What a null matches is decided by the provider.
			SecurityContext.IsAuthorized("GetByMemberActId");
			
			TList<SaMemberPoint> tmp=null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
                ///<summary> 
                /// Retrieve connection/transaction object from System.Runtime.Remoting.Messaging.CallContext
                ///</summary>
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			    dataProvider = ConnectionScope.Current.DataProvider;
				// The provider's list is returned directly, not copied.
				tmp = dataProvider.SaMemberPointProvider.GetByMemberActId(tm ,_memberActId);
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return  tmp; 
		}
		
		
		/// <summary>
		/// 	<para>[Required Foreign Table:SA_MbActivity Description: MEM_PT_MemberActID]</para>
		/// </summary>
		/// <param name="_memberActId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">[out]Number of rows in the table.</param>
		///<returns>TList of SaMemberPoint</returns>
        [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaMemberPoint> GetByMemberActId(Nullable<Int32> _memberActId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByMemberActId");
			
			// The -1 sentinel applies as in the other paged readers.
			totalCount=-1;
			TList<SaMemberPoint> tmp=null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
                ///<summary> 
                /// Retrieve connection/transaction object from System.Runtime.Remoting.Messaging.CallContext
                ///</summary>
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			    dataProvider = ConnectionScope.Current.DataProvider;
				tmp = dataProvider.SaMemberPointProvider.GetByMemberActId(tm, _memberActId, start, pageLength,out totalCount);
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return  tmp; 
		}
		
		
		/// <summary>
		/// 	<para>[Required Foreign Table:VW_SA_MemberPointType Description: MP_Type]</para>
		/// </summary>
		/// <param name="_mpType"></param>
		///<returns>TList of SaMemberPoint</returns>
        [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaMemberPoint> GetByMpType(String _mpType)
		{
			// _mpType is passed on unchanged. Null and empty strings are not checked here.
			SecurityContext.IsAuthorized("GetByMpType");
			
			TList<SaMemberPoint> tmp=null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
                ///<summary> 
                /// Retrieve connection/transaction object from System.Runtime.Remoting.Messaging.CallContext
                ///</summary>
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			    dataProvider = ConnectionScope.Current.DataProvider;
				tmp = dataProvider.SaMemberPointProvider.GetByMpType(tm ,_mpType);
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return  tmp; 
		}
		
		
		/// <summary>
		/// 	<para>[Required Foreign Table:VW_SA_MemberPointType Description: MP_Type]</para>
		/// </summary>
		/// <param name="_mpType"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">[out]Number of rows in the table.</param>
		///<returns>TList of SaMemberPoint</returns>
        [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaMemberPoint> GetByMpType(String _mpType, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByMpType");
			
			// The -1 sentinel applies as in the other paged readers.
			totalCount=-1;
			TList<SaMemberPoint> tmp=null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
                ///<summary> 
                /// Retrieve connection/transaction object from System.Runtime.Remoting.Messaging.CallContext
                ///</summary>
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			    dataProvider = ConnectionScope.Current.DataProvider;
				tmp = dataProvider.SaMemberPointProvider.GetByMpType(tm, _mpType, start, pageLength,out totalCount);
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return  tmp; 
		}
		

		///<summary>
		/// Gets All SaMemberPoint objects.
		///</summary>
		///<returns>TList of SaMemberPoint</returns>
		public override TList<SaMemberPoint> GetAll()
		{
			// This reads the whole table into memory. For large tables, the paged overload or
			// GetPaged limits the rows returned.
			SecurityContext.IsAuthorized("GetAll");
			
			TList<SaMemberPoint> tmp=null;
			TransactionManager tm=null;
			NetTiersProvider dataProvider = null;
			
			try
			{
                ///<summary> 
                /// Retrieve connection/transaction object from System.Runtime.Remoting.Messaging.CallContext
                ///</summary>
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			    dataProvider = ConnectionScope.Current.DataProvider;
				tmp = dataProvider.SaMemberPointProvider.GetAll(tm);
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return tmp;
		}

		///<summary>
		/// Gets All SaMemberPoint objects.
		///</summary>
		///<param name="start">Row number at which to start reading.</param>
		///<param name="pageLength">Number of rows to return.</param>
		///<param name="totalCount">[out]Number of rows in the table.</param>
		///<returns>TList of SaMemberPoint</returns>
		public virtual TList<SaMemberPoint> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			
			// The -1 sentinel applies as in the other paged readers.
			totalCount = -1;
			TList<SaMemberPoint> tmp=null;
			TransactionManager tm=null;
			NetTiersProvider dataProvider = null;
			
			try
			{
                ///<summary> 
                /// Retrieve connection/transaction object from System.Runtime.Remoting.Messaging.CallContext
                ///</summary>
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			    dataProvider = ConnectionScope.Current.DataProvider;
				tmp = dataProvider.SaMemberPointProvider.GetAll(tm, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// Gets a page of data from the SA_MemberPoint table.
		/// </summary>
		/// <param name="totalCount">[out]Number of rows in the table.</param>
		///<returns>TList of SaMemberPoint</returns>
		public virtual TList<SaMemberPoint> GetPaged(out int totalCount)
		{
			// Start 0 with a page length of Int32.MaxValue means one page holding every row, with
			// no filter or order. totalCount then equals the number of rows returned.
			return GetPaged(null, null, 0, System.Int32.MaxValue, out totalCount);
		}
		
		/// <summary>
		/// Gets a page of data from the SA_MemberPoint table.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">[out]Number of rows in the table.</param>
		///<returns>TList of SaMemberPoint</returns>
		public virtual TList<SaMemberPoint> GetPaged(int start, int pageLength, out int totalCount)
		{
			// A null whereClause and orderBy mean no filter and the provider's default order.
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		///<summary>
		/// Gets rows from the datasource based on the current criteria.
		///</summary>
		///<param name="whereClause">The WHERE clause to apply.</param>
		///<param name="orderBy">The ORDER BY clause to apply.</param>
		///<param name="start">Row number at which to start reading.</param>
		///<param name="pageLength">Number of rows to return.</param>
		///<param name="totalCount">[out]Number of rows in the table.</param>
		///<returns>TList of SaMemberPoint</returns>
		public override TList<SaMemberPoint> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			// This is the single point that all the GetPaged overloads and GetTotalItems pass
			// through. Its "GetPaged" permission therefore also governs those callers.
			SecurityContext.IsAuthorized("GetPaged");
			
			// totalCount stays -1 if the provider fails and the policy swallows the error.
			totalCount = -1;
			TList<SaMemberPoint> tmp=null;
			TransactionManager tm=null;
			NetTiersProvider dataProvider = null;
			
			try
			{
                ///<summary> 
                /// Retrieve connection/transaction object from System.Runtime.Remoting.Messaging.CallContext
                ///</summary>
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			    dataProvider = ConnectionScope.Current.DataProvider;
				// whereClause and orderBy are handed to the provider as text, unchanged. Their
				// syntax and escaping are the caller's concern.
				tmp = dataProvider.SaMemberPointProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return tmp;
		}
		
        ///<summary>
        /// Gets total number of records 
        ///</summary>
        /// <param name="whereClause">The WHERE clause to apply.</param>
		///<returns>Total number</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
		    // The count is obtained by loading every matching row and then discarding them. The
		    // cost grows with the match count, not just with the filter. Example: 50,000 matches
		    // means 50,000 rows are read to return 50000.
		    GetPaged(whereClause, null, 0, System.Int32.MaxValue, out totalCount);
            // The same number is given both through the out parameter and as the return value. It
            // is -1 if the read failed and the error was swallowed.
            return totalCount;
		}
		
		
		/// <summary>
		/// Returns an TList of SaMemberPoint object based on the value of it's index fields.
		/// </summary>
		///<returns>TList of SaMemberPoint</returns>
		public virtual TList<SaMemberPoint> Find(string whereClause)
		{
			// Checked under "Find", shared with every Find overload.
			SecurityContext.IsAuthorized("Find");
			
			TList<SaMemberPoint> tmp=null;
			TransactionManager tm=null;
			NetTiersProvider dataProvider = null;
			
			try
			{
                ///<summary> 
                /// Retrieve connection/transaction object from System.Runtime.Remoting.Messaging.CallContext
                ///</summary>
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			    dataProvider = ConnectionScope.Current.DataProvider;
				// The filter text goes to the provider unchanged.
				tmp = dataProvider.SaMemberPointProvider.Find(tm, whereClause);
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// Returns an TList of SaMemberPoint object based on the value of it's index fields.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">[out]Number of rows in the table.</param>
		///<returns>TList of SaMemberPoint</returns>
		public override TList<SaMemberPoint> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			
			// The -1 sentinel applies as in the other paged readers.
			totalCount = -1;
			TList<SaMemberPoint> tmp=null;
			TransactionManager tm=null;
			NetTiersProvider dataProvider = null;
			
			try
			{
                ///<summary> 
                /// Retrieve connection/transaction object from System.Runtime.Remoting.Messaging.CallContext
                ///</summary>
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			    dataProvider = ConnectionScope.Current.DataProvider;
				tmp = dataProvider.SaMemberPointProvider.Find(tm, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// Returns an TList of SaMemberPoint object based on the parameters passed.
		///</summary>
		///<param name="parameters">A 'IFilterParameterCollection' object that represents the parameters to base the search on.</param>
		/// <returns>TList of SaMemberPoint</returns>
		public virtual TList<SaMemberPoint> Find(IFilterParameterCollection parameters)
		{
			// The (string) cast picks the orderBy-string overload. A plain null would be ambiguous
			// with the ISortColumnCollection overload.
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		/// Returns an TList of SaMemberPoint object based on the parameters passed.
		///</summary>
		/// <param name="parameters">A 'IFilterParameterCollection' object that represents the parameters to base the search on.</param>
		/// <param name="sortColumns">A 'ISortColumnCollection' object that represents the column to sort on.</param>
		/// <returns>TList of SaMemberPoint</returns>
		public virtual TList<SaMemberPoint> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns must not be null, because ToString is called on it before any check. The
			// resulting text becomes the ORDER BY clause.
			return Find(parameters, sortColumns.ToString());
		}
		
		/// <summary>
		/// Returns an TList of SaMemberPoint object based on the parameters passed.
		///</summary>
		///<param name="parameters">A 'IFilterParameterCollection' object that represents the parameters to base the search on.</param>
        ///<param name="orderBy">The ORDER BY clause to apply.</param>
		/// <returns>TList of SaMemberPoint</returns>
		public virtual TList<SaMemberPoint> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// All Find overloads that take parameters end here or in the paged form below, under
			// the one "Find" permission.
			SecurityContext.IsAuthorized("Find");
			
			TransactionManager tm=null;
			TList<SaMemberPoint> tmp=null;
			
			NetTiersProvider dataProvider = null;
			
			try
			{
                ///<summary> 
                /// Retrieve connection/transaction object from System.Runtime.Remoting.Messaging.CallContext
                ///</summary>
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			    dataProvider = ConnectionScope.Current.DataProvider;
				// The filter collection is passed through unchanged. An empty collection is left
				// to the provider to interpret.
				tmp = dataProvider.SaMemberPointProvider.Find(tm, parameters, orderBy);
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return tmp;
		}
		
        /// <summary>
        /// Returns an TList of SaMemberPoint object based on the parameters passed.
        ///</summary>
        ///<param name="parameters">A 'IFilterParameterCollection' object that represents the parameters to base the search on.</param>
        /// <param name="sortColumns">A 'ISortColumnCollection' object that represents the column to sort on.</param>
        /// <param name="start">Row number at which to start reading.</param>
        /// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">[out]Number of rows in the table that match the search.</param>
        /// <returns>TList of SaMemberPoint</returns>
		public virtual TList<SaMemberPoint> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// sortColumns must not be null here either, because ToString runs before the call. The
			// out count is passed straight through.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
        /// <summary>
        /// Returns an TList of SaMemberPoint object based on the parameters passed.
        ///</summary>
        ///<param name="parameters">A 'IFilterParameterCollection' object that represents the parameters to base the search on.</param>
        /// <param name="orderBy">The ORDER BY clause to apply.</param>
        /// <param name="start">Row number at which to start reading.</param>
        /// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">[out]Number of rows in the table that match the search.</param>
        /// <returns>TList of SaMemberPoint</returns>
		public virtual TList<SaMemberPoint> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			
			// count starts at -1, so a swallowed failure can be told apart from zero matches.
			count=-1;
			TransactionManager tm=null;
			TList<SaMemberPoint> tmp=null;
			
			NetTiersProvider dataProvider = null;
			
			try
			{
                ///<summary> 
                /// Retrieve connection/transaction object from System.Runtime.Remoting.Messaging.CallContext
                ///</summary>
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			    dataProvider = ConnectionScope.Current.DataProvider;
				// count is the number of rows matching the filter, not just the rows on this page.
				tmp = dataProvider.SaMemberPointProvider.Find(tm, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return tmp;
		}

		///<summary>
		/// Inserts a SaMemberPoint object into db.
		/// Return true means success.
		///</summary>
		///<param name="entity">A SaMemberPoint object to be inserted.</param>
		/// <returns>success or not.</returns>
        [DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaMemberPoint entity)
        {
            // Authorization comes first, then validation. Both happen outside the try block, so
            // their exceptions bypass the rollback and the exception policy and reach the caller
            // directly.
            SecurityContext.IsAuthorized("Insert");
			// An invalid entity is refused before a transaction is opened. The entity's Error text
			// travels with the exception.
			if (!entity.IsValid) throw new EntityNotValidException(entity, "Insert", entity.Error);
			
			// This stays false if the insert fails and the policy swallows the error.
			Boolean ret=false;
			bool isHasTransaction=false;
			NetTiersProvider dataProvider = null;
			 
			TransactionManager tm = null;
						
			try
            {
        ///<summary> 
        /// Retrieve connection/transaction object from System.Runtime.Remoting.Messaging.CallContext
        ///</summary>
				isHasTransaction = ConnectionScope.Current.HasTransaction;//Recognize if Transaction is opened.
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			    dataProvider = ConnectionScope.Current.DataProvider;
				// The provider receives the caller's entity object itself, not a copy.
				ret = dataProvider.SaMemberPointProvider.Insert(tm,entity);
                // The method commits only when it created the transaction itself. When the caller
                // already had one open, the caller owns the commit, so several writes can succeed
                // or fail together.
                if(!isHasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
				// Rollback also happens inside a caller's transaction. A failed insert therefore
				// discards everything the caller did earlier in that scope.
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return ret;
		}
		
		///<summary>
		/// Inserts a SaMemberPoint object into database.
		/// </summary>
		///<param name="entityCollection">A TList of SaMemberPoint object to be inserted.</param>
        [DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaMemberPoint> Insert(TList<SaMemberPoint> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			// The collection is validated as a whole. One invalid item refuses the entire batch,
			// and nothing is inserted.
			if (!entityCollection.IsValid)
			{
			    // The errors of all invalid items are gathered into one exception.
			    throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaMemberPoint>(entityCollection));
			}
			
			bool isHasTransaction=false;
			NetTiersProvider dataProvider = null;
			
			TransactionManager tm = null;
			
			try
			{
                ///<summary> 
                /// Retrieve connection/transaction object from System.Runtime.Remoting.Messaging.CallContext
                ///</summary>
				isHasTransaction = ConnectionScope.Current.HasTransaction;//Recognize if Transaction is opened.
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			    dataProvider = ConnectionScope.Current.DataProvider;
				// The whole batch runs in one transaction. A failure on any item rolls back the
				// items already inserted.
				dataProvider.SaMemberPointProvider.Insert(tm, entityCollection);
                // This commits only a transaction this call opened.
                if(!isHasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
			    if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// The same collection object the caller passed in is returned. It is returned even
			// when an error was swallowed, so the return value alone does not show success.
			return entityCollection;
		}
		
		///<summary>
		/// Updates a SaMemberPoint object in database.
		/// Return true means success.
		///</summary>
		///<param name="entity">A SaMemberPoint object to be updated.</param>
		/// <returns>success or not.</returns>
        [DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaMemberPoint entity)
        {
            SecurityContext.IsAuthorized("Update");
			// Validation happens before the transaction, as in Insert.
			if (!entity.IsValid) throw new EntityNotValidException(entity, "Update", entity.Error);
			
			// This stays false on a swallowed failure.
			Boolean ret = false;
			bool isHasTransaction=false;
			NetTiersProvider dataProvider = null;
			 
			TransactionManager tm = null;
			
			try
            {
                ///<summary> 
                /// Retrieve connection/transaction object from System.Runtime.Remoting.Messaging.CallContext
                ///</summary>
                isHasTransaction = ConnectionScope.Current.HasTransaction;//Recognize if Transaction is opened.
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                dataProvider = ConnectionScope.Current.DataProvider;
                ret = dataProvider.SaMemberPointProvider.Update(tm,entity);
                // A caller-owned transaction is left open for the caller to commit.
                if(!isHasTransaction && tm != null && tm.IsOpen) tm.Commit();
            }
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return ret;
		}
		
		///<summary>
		/// Updates a SaMemberPoint object in database.
		/// Return true means success.
		///</summary>
		///<param name="entityCollection">A TList of SaMemberPoint object to be updated.</param>
        [DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaMemberPoint> Update(TList<SaMemberPoint> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			// One invalid entity stops the whole batch update.
			if (!entityCollection.IsValid)
			{
			    throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<SaMemberPoint>(entityCollection));
			}
			
            bool isHasTransaction=false;
			NetTiersProvider dataProvider = null;
			
			TransactionManager tm = null;
			
			try
			{
                ///<summary> 
                /// Retrieve connection/transaction object from System.Runtime.Remoting.Messaging.CallContext
                ///</summary>
                isHasTransaction = ConnectionScope.Current.HasTransaction;//Recognize if Transaction is opened.
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault); 
                dataProvider = ConnectionScope.Current.DataProvider;
				// All updates share one transaction. A failure rolls back every change, including
				// the caller's earlier work in the same scope.
				dataProvider.SaMemberPointProvider.Update(tm, entityCollection);
                if(!isHasTransaction && tm != null && tm.IsOpen) tm.Commit();
            }
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// The input collection is returned whatever the outcome.
			return entityCollection;
		}

		///<summary>
		/// Saves a SaMemberPoint object into database.
		/// Return the insert/update object.
		///</summary>
		///<param name="entity">A SaMemberPoint object to be saved.</param>
		///<returns>SaMemberPoint</returns>
        [DataObjectMethod(DataObjectMethodType.Update)]
		public override SaMemberPoint Save(SaMemberPoint entity)
        {
            SecurityContext.IsAuthorized("Save");
			// Save is a single entry point that covers both insert and update. The provider
			// decides which to do.
			if (!entity.IsValid) throw new EntityNotValidException(entity, "Save", entity.Error);
			
			bool isHasTransaction=false;
			
			TransactionManager tm = null;
			
			try
			{
                ///<summary> 
                /// Retrieve connection/transaction object from System.Runtime.Remoting.Messaging.CallContext
                ///</summary>
                isHasTransaction = ConnectionScope.Current.HasTransaction;//Recognize if Transaction is opened.
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			    // Unlike the other methods, this provider variable is declared inside the try
			    // block, because it is not needed afterwards.
			    NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaMemberPointProvider.Save(tm,entity);
                if(!isHasTransaction && tm != null && tm.IsOpen) tm.Commit();
            }
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// The passed-in entity is returned even if saving failed and the policy swallowed the
			// error.
			return entity;
		}
		
		///<summary>
		/// Saves a SaMemberPoint object into database.
		/// Return the insert/update object.
		///</summary>
		///<param name="entityCollection">A TList of SaMemberPoint object to be saved.</param>
        [DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaMemberPoint> Save(TList<SaMemberPoint> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			// One invalid entity refuses the whole batch save.
			if (!entityCollection.IsValid)
			{
			    throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<SaMemberPoint>(entityCollection));
			}
			
			bool isHasTransaction=false;
			
			NetTiersProvider dataProvider = null;
			 
			TransactionManager tm = null;
			
			try
			{
                ///<summary> 
                /// Retrieve connection/transaction object from System.Runtime.Remoting.Messaging.CallContext
                ///</summary>
                isHasTransaction = ConnectionScope.Current.HasTransaction;//Recognize if Transaction is opened.
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			    dataProvider = ConnectionScope.Current.DataProvider;
				// The batch is saved in a single transaction.
				dataProvider.SaMemberPointProvider.Save(tm, entityCollection);
                if(!isHasTransaction && tm != null && tm.IsOpen) tm.Commit();
            }
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// The input collection is returned whatever the outcome.
			return entityCollection;
		}

		///<summary>
		/// Deletes a SaMemberPoint object from database.
		/// Return true means success.
		///</summary>
		///<param name="entity">A SaMemberPoint object to be deleted.</param>
		/// <returns>success or not.</returns>
        [DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaMemberPoint entity)
        {
            SecurityContext.IsAuthorized("Delete");
			// Delete also requires a valid entity, so an entity that fails its own rules cannot be
			// deleted through this overload. Deleting by MpId skips this check.
			if (!entity.IsValid) throw new EntityNotValidException(entity, "Delete", entity.Error);
			
			// This stays false if the delete fails and the error is swallowed.
			bool ret = false;
			bool isHasTransaction=false;
			NetTiersProvider dataProvider = null;
			 
			TransactionManager tm = null;
			try
            {
        ///<summary> 
        /// Retrieve connection/transaction object from System.Runtime.Remoting.Messaging.CallContext
        ///</summary>
				isHasTransaction = ConnectionScope.Current.HasTransaction;//Recognize if Transaction is opened.
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault); 
			    dataProvider = ConnectionScope.Current.DataProvider;
				// Whether the delete reports success depends on the provider's result.
				ret = dataProvider.SaMemberPointProvider.Delete(tm,entity);
                if(!isHasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return ret;
		}
		
		///<summary>
		/// Deletes a SaMemberPoint object from database.
		/// Return true means success.
		///</summary>
		///<param name="entityCollection">A TList of SaMemberPoint object to be deleted.</param>
        [DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaMemberPoint> Delete(TList<SaMemberPoint> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			// A batch delete is refused entirely if any item is invalid.
			if (!entityCollection.IsValid)
			{
			    throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaMemberPoint>(entityCollection));
			}
			
			bool isHasTransaction=false;
			NetTiersProvider dataProvider = null;
			 
			TransactionManager tm = null;
			
			try
			{
                ///<summary> 
                /// Retrieve connection/transaction object from System.Runtime.Remoting.Messaging.CallContext
                ///</summary>
				isHasTransaction = ConnectionScope.Current.HasTransaction;//Recognize if Transaction is opened.
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			    dataProvider = ConnectionScope.Current.DataProvider;
				// All deletes share one transaction, so a failure on any item restores the rows
				// already removed.
				dataProvider.SaMemberPointProvider.Delete(tm, entityCollection);
                if(!isHasTransaction && tm != null && tm.IsOpen) tm.Commit();
            }
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// The input collection is returned whatever the outcome.
			return entityCollection;
		}
		
		///<summary>
		/// Deletes a row from the SA_MemberPoint table by its primary key
		/// Return true means success.
		///</summary>
		/// <param name="key">SaMemberPoint key.	- Primary Key</param>
		/// <returns>success or not</returns>
		public bool Delete(SaMemberPointKey key)
		{
			// A null key throws before any permission check.
			return Delete(key.MpId);
		}
		
		/// <summary>
		/// Deletes a row from the SA_MemberPoint table by its primary key
		/// </summary>
		/// <param name="_mpId"></param>
		/// <returns>success or not</returns>
        [DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(Int32 _mpId)
		{
			// No entity is loaded or validated here. Only the key value reaches the provider.
			SecurityContext.IsAuthorized("Delete");
			bool ret = false;
			bool isHasTransaction=false;
			NetTiersProvider dataProvider = null;
			 
			TransactionManager tm = null;
			try
			{
             	///<summary> 
                /// Retrieve connection/transaction object from System.Runtime.Remoting.Messaging.CallContext
                ///</summary>
				isHasTransaction = ConnectionScope.Current.HasTransaction;//Recognize if Transaction is opened.
				// This call passes no argument, unlike the noTranByDefault form used by most
				// methods. The transaction behaviour comes from the parameterless overload.
				tm = ConnectionScope.ValidateOrCreateTransaction(); 
			    dataProvider = ConnectionScope.Current.DataProvider;
				// ret is false if no row was removed or if an error was swallowed.
				ret = dataProvider.SaMemberPointProvider.Delete(tm ,_mpId);
                if(!isHasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return ret;
		}
		#endregion	
		#region DeepLoad method

		///<summary>
		/// Deep Loads by key the specified entity and child property objects
		///</summary>
        /// <param name="_mpId"></param>
		/// <param name="deep">Represents whether the property references should be deep loaded or not</param>
		/// <param name="deepLoadType">Specifies how to apply deep load</param>
		/// <param name="childTypes">
		/// Type Array that specifies which types to deep load on.
		/// <br />
		/// The 'deep' param must be true for this array to be evaluated.
		/// If 'deep' is false and this array is set to null then only the immediate child properties
		/// will be loaded. This value act as a filter for the deep loading functionality - this is
		/// the opposite of EntirytMap.DeepLoad(TransactionManager tm, Entity entity, DeepLoadType deepLoadType, params Type[] childTypes)
		/// </param>
        [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaMemberPoint DeepLoadByMpId(Int32 _mpId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByMpId");
			bool isHasTransaction = ConnectionScope.Current.HasTransaction;
			// GetByMpId runs its own permission check, so this path needs both "DeepLoadByMpId"
			// and "GetByMpId".
			SaMemberPoint entity=GetByMpId(_mpId);
			// A null entity, meaning no row or a swallowed error, skips the deep load and is
			// returned as null.
			if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		
		///<summary>
		/// Deep Loads by key the specified entity and child property objects
		///</summary>
        /// <param name="_clientId"></param>
		/// <param name="deep">Represents whether the property references should be deep loaded or not</param>
		/// <param name="deepLoadType">Specifies how to apply deep load</param>
		/// <param name="childTypes">
		/// Type Array that specifies which types to deep load on.
		/// <br />
		/// The 'deep' param must be true for this array to be evaluated.
		/// If 'deep' is false and this array is set to null then only the immediate child properties
		/// will be loaded. This value act as a filter for the deep loading functionality - this is
		/// the opposite of EntirytMap.DeepLoad(TransactionManager tm, Entity entity, DeepLoadType deepLoadType, params Type[] childTypes)
		/// </param>
        [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaMemberPoint> DeepLoadByClientId(Int32 _clientId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByClientId");
			bool isHasTransaction = ConnectionScope.Current.HasTransaction;
			// This needs both the "DeepLoadByClientId" and "GetByClientId" permissions, plus
			// "DeepLoad" in the next step.
			TList<SaMemberPoint> collection=GetByClientId(_clientId);
			// The lookup and the deep load each run their own transaction step. The null check
			// covers a lookup error that the policy swallowed.
			if (collection != null) DeepLoad(collection, deep, deepLoadType, childTypes);
			return collection;
		}
		
		///<summary>
		/// Deep Loads by key the specified entity and child property objects
		///</summary>
        /// <param name="_memberActId"></param>
		/// <param name="deep">Represents whether the property references should be deep loaded or not</param>
		/// <param name="deepLoadType">Specifies how to apply deep load</param>
		/// <param name="childTypes">
		/// Type Array that specifies which types to deep load on.
		/// <br />
		/// The 'deep' param must be true for this array to be evaluated.
		/// If 'deep' is false and this array is set to null then only the immediate child properties
		/// will be loaded. This value act as a filter for the deep loading functionality - this is
		/// the opposite of EntirytMap.DeepLoad(TransactionManager tm, Entity entity, DeepLoadType deepLoadType, params Type[] childTypes)
		/// </param>
        [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaMemberPoint> DeepLoadByMemberActId(Nullable<Int32> _memberActId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByMemberActId");
			bool isHasTransaction = ConnectionScope.Current.HasTransaction;
			// The same rules apply as for DeepLoadByClientId. The nullable id is passed through
			// unchanged.
			TList<SaMemberPoint> collection=GetByMemberActId(_memberActId);
			// The null check covers a lookup whose error was swallowed.
			if (collection != null) DeepLoad(collection, deep, deepLoadType, childTypes);
			return collection;
		}
		
		///<summary>
		/// Deep Loads by key the specified entity and child property objects
		///</summary>
        /// <param name="_mpType"></param>
		/// <param name="deep">Represents whether the property references should be deep loaded or not</param>
		/// <param name="deepLoadType">Specifies how to apply deep load</param>
		/// <param name="childTypes">
		/// Type Array that specifies which types to deep load on.
		/// <br />
		/// The 'deep' param must be true for this array to be evaluated.
		/// If 'deep' is false and this array is set to null then only the immediate child properties
		/// will be loaded. This value act as a filter for the deep loading functionality - this is
		/// the opposite of EntirytMap.DeepLoad(TransactionManager tm, Entity entity, DeepLoadType deepLoadType, params Type[] childTypes)
		/// </param>
        [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaMemberPoint> DeepLoadByMpType(String _mpType, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByMpType");
			bool isHasTransaction = ConnectionScope.Current.HasTransaction;
			// The same rules apply as for DeepLoadByClientId.
			TList<SaMemberPoint> collection=GetByMpType(_mpType);
			// A null result skips loading.
			if (collection != null) DeepLoad(collection, deep, deepLoadType, childTypes);
			return collection;
		}
		
		///<summary>
		/// Deep Loads the specified SaMemberPoint instance
		/// Using by Default: (Deep = false, DeepLoadType = DeepLoadType.IncludeChildren, childTypes = null)
		///</summary>
		/// <param name="entity">The SaMemberPoint object to load.</param>
        [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaMemberPoint entity)
		{
			// The default is to load only immediate children. Passing EmptyTypes rather than null
			// gives the provider a non-null filter array.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes); 
		}
		
		///<summary>
		///  Deep Loads the specified SaMemberPoint instance
		/// Using by Default: (DeepLoadType = DeepLoadType.IncludeChildren, childTypes = null)
		///</summary>
		/// <param name="entity">The SaMemberPoint object to load.</param>
		/// <param name="deep">Represents whether the property references should be deep loaded or not</param>
        [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaMemberPoint entity, bool deep)
		{
			// Only deep varies. The load type and the child filter keep their defaults.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes); 
		}
		
		///<summary>
		/// Deep Loads the specified SaMemberPoint instance
		///</summary>
		/// <param name="entity">The SaMemberPoint object to load.</param>
		/// <param name="deep">Represents whether the property references should be deep loaded or not</param>
		/// <param name="deepLoadType">Specifies how to apply deep load</param>
		/// <param name="childTypes">
		/// Type Array that specifies which types to deep load on.
		/// <br />
		/// The 'deep' param must be true for this array to be evaluated.
		/// If 'deep' is false and this array is set to null then only the immediate child properties
		/// will be loaded. This value act as a filter for the deep loading functionality - this is
		/// the opposite of EntirytMap.DeepLoad(TransactionManager tm, Entity entity, DeepLoadType deepLoadType, params Type[] childTypes)
		/// </param>
        [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaMemberPoint entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Deep loading needs its own "DeepLoad" permission in addition to whatever read
			// produced the entity.
			SecurityContext.IsAuthorized("DeepLoad");
				
			TransactionManager tm = null;
			
			NetTiersProvider dataProvider = null;
			 
			try
			{
                ///<summary> 
                /// Retrieve connection/transaction object from System.Runtime.Remoting.Messaging.CallContext
                ///</summary>
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			    dataProvider = ConnectionScope.Current.DataProvider;
				// The provider fills the child properties on the passed entity in place. Nothing
				// is returned, so a swallowed error leaves the entity partly or not at all loaded,
				// without a signal.
				dataProvider.SaMemberPointProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
            }
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		
		#region DeepLoad Overloaded methods
		
		///<summary>
		/// Deep Loads the specified <see cref="TList{SaMemberPoint}"/> instance.
		/// Using by Default: (Deep = false, DeepLoadType=DeepLoadType.IncludeChildren)
		///</summary>
        /// <param name="entityCollection">the specified <see cref="TList{SaMemberPoint}"/> instance.</param>
        [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaMemberPoint> entityCollection)
        {
		    // Collection form of the defaults: not deep, include children, no type filter.
		    DeepLoad(entityCollection,  false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		/// Deep Loads the specified <see cref="TList{SaMemberPoint}"/> instance.
		/// Using by Default: (DeepLoadType=DeepLoadType.IncludeChildren, childTypes = null)
		///</summary>
        /// <param name="entityCollection">the specified <see cref="TList{SaMemberPoint}"/> instance.</param>
		/// <param name="deep">Represents whether the property references should be deep loaded or not</param>
        [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaMemberPoint> entityCollection, bool deep)
        {
		    // Only deep varies.
		    DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		/// Deep Loads the specified <see cref="TList{SaMemberPoint}"/> instance.
		///</summary>
        /// <param name="entityCollection">the specified <see cref="TList{SaMemberPoint}"/> instance.</param>
        /// <param name="deep">Represents whether the property references should be deep loaded or not</param>
		/// <param name="deepLoadType">Specifies how to apply deep load</param>
		/// <param name="childTypes">
		/// Type Array that specifies which types to deep load on.
		/// <br />
		/// The 'deep' param must be true for this array to be evaluated.
		/// If 'deep' is false and this array is set to null then only the immediate child properties
		/// will be loaded. This value act as a filter for the deep loading functionality - this is
		/// the opposite of EntirytMap.DeepLoad(TransactionManager tm, Entity entity, DeepLoadType deepLoadType, params Type[] childTypes)
		/// </param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaMemberPoint> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
				
			TransactionManager tm=null;
			
			NetTiersProvider dataProvider = null;
			 
			try
			{
                ///<summary> 
                /// Retrieve connection/transaction object from System.Runtime.Remoting.Messaging.CallContext
                ///</summary>
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			    dataProvider = ConnectionScope.Current.DataProvider;
				// The children of every entity in the collection are loaded in place, within one
				// transaction.
				dataProvider.SaMemberPointProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
            }
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		#endregion DeepLoad Overloaded methods
		
		#endregion
	
		#region DeepSave method
		
		///<summary>
		/// Deep Save the entire object graph of the SaMemberPoint object with criteria based of a child
		/// type.
		/// <br/>
		/// Using by Default: (Deep=false, DeepSaveType = DeepSaveType.IncludeChildren, childTypes=null).
		///</summary>
        /// <param name="entity">SaMemberPoint instance</param>
        [DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaMemberPoint entity)
        {
			// This always uses IncludeChildren with no type filter.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Deep Save the entire object graph of the SaMemberPoint object with criteria based of a child
		/// type.
		///</summary>
        /// <param name="entity">SaMemberPoint instance</param>
		/// <param name="deepSaveType">Specifies how to apply deep load</param>
		/// <param name="childTypes">
		/// Type Array that specifies which types to deep save on.
		/// <br />
		/// The 'deep' param must be true for this array to be evaluated.
		/// If 'deep' is false and this array is set to null then only the immediate child properties
		/// will be loaded. This value act as a filter for the deep loading functionality - this is
		/// the opposite of EntirytMap.Save(TransactionManager tm, Entity entity, DeepSaveType deepLoadType, params Type[] childTypes)
		/// </param>
        [DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaMemberPoint entity, DeepSaveType deepSaveType, params Type[] childTypes)
        {
			SecurityContext.IsAuthorized("DeepSave");
			// Unlike Save, this validation error carries no entity error text.
			if (!entity.IsValid) throw new EntityNotValidException(entity, "DeepSave");
			
			// This stays false on a swallowed failure.
			bool ret = false;
			bool isHasTransaction=false;
			NetTiersProvider dataProvider = null;
			 
			TransactionManager tm = null;
			
			try
            {
                ///<summary> 
                /// Retrieve connection/transaction object from System.Runtime.Remoting.Messaging.CallContext
                ///</summary>
                isHasTransaction = ConnectionScope.Current.HasTransaction;//Recognize if Transaction is opened.
                // This is the parameterless overload, like Delete by MpId, rather than the
                // noTranByDefault form.
                tm = ConnectionScope.ValidateOrCreateTransaction();
                dataProvider = ConnectionScope.Current.DataProvider;
                // The entity and its selected children are written together inside one
                // transaction, so a failure on a child rolls back the parent too.
                ret = dataProvider.SaMemberPointProvider.DeepSave(tm,entity, deepSaveType, childTypes);
                // This commits only when the transaction was opened here.
                if(!isHasTransaction && tm != null && tm.IsOpen) tm.Commit();
            }
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return ret;
		}

		///<summary>
		/// Deep Save the entire object graph of the TList of SaMemberPoint object with criteria based of a child
		/// type.
		/// </summary>
		///<remarks>
        /// Using by Default: (Deep=false, DeepSaveType = DeepSaveType.IncludeChildren, childTypes=null).
		///</remarks>
        /// <param name="entityCollection">TList of SaMemberPoint instance</param>
        [DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaMemberPoint> entityCollection)
        {
			// Collection form of the defaults: IncludeChildren, no type filter.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Deep Save the entire object graph of the TList of SaMemberPoint object with criteria based of a child
		/// type.
		///</summary>
        /// <param name="entityCollection">TList of SaMemberPoint instance</param>
		/// <param name="deepSaveType">Specifies how to apply deep load</param>
		/// <param name="childTypes">
		/// Type Array that specifies which types to deep save on.
		/// <br />
		/// The 'deep' param must be true for this array to be evaluated.
		/// If 'deep' is false and this array is set to null then only the immediate child properties
		/// will be loaded. This value act as a filter for the deep loading functionality - this is
		/// the opposite of EntirytMap.Save(TransactionManager tm, Entity entity, DeepSaveType deepSaveType, params Type[] childTypes)
		/// </param>
        [DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaMemberPoint> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
        {
			SecurityContext.IsAuthorized("DeepSave");
			// Any invalid item refuses the whole graph save, with no error text attached.
			if (!entityCollection.IsValid) throw new EntityNotValidException(entityCollection, "DeepSave");
			
			bool ret = false;
			bool isHasTransaction=false;
			NetTiersProvider dataProvider = null;
			 
			TransactionManager tm=null;
			
			try
            {
                ///<summary> 
                /// Retrieve connection/transaction object from System.Runtime.Remoting.Messaging.CallContext
                ///</summary>
                isHasTransaction = ConnectionScope.Current.HasTransaction;//Recognize if Transaction is opened.
                tm = ConnectionScope.ValidateOrCreateTransaction();
                dataProvider = ConnectionScope.Current.DataProvider;
                // The whole collection graph shares one transaction.
                ret = dataProvider.SaMemberPointProvider.DeepSave(tm,entityCollection, deepSaveType, childTypes);
                // This commits only a transaction this call opened.
                if(!isHasTransaction && tm != null && tm.IsOpen) tm.Commit();
            }
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return ret;
		}
		#endregion DeepSave method

		#region Fields

		///<summary>
		/// The security context for SaMemberPoint.
		///</summary>
		private static SecurityContext<SaMemberPoint> securityContext = new SecurityContext<SaMemberPoint>();

		///<summary>
		/// The exception policy applied in this layer.
		///</summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";

		///<summary>
		/// Whether a transaction is skipped by default.
		///</summary>
		private static readonly bool noTranByDefault = false;

		#endregion Fields
	}
}
