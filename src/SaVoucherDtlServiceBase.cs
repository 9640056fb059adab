using System;
using System.Data;
using System.Data.Sql;
using System.Collections.Generic;
using System.ComponentModel;

using System.Xml.Serialization;

using QuariDex.Entities;
using QuariDex.Data;
using QuariDex.Data.Bases;


namespace QuariDex.Services
{
	/// <summary>
	///	The base class for <see cref="SaVoucherDtlService"/> that
	///	represents the Service Layer for the <see cref="SaVoucherDtl"/> object.
	/// </summary>
	[DataObjectAttribute()]
	[System.CLSCompliant(true)]
	public class SaVoucherDtlServiceBase : ServiceBase<SaVoucherDtl, SaVoucherDtlKey>
	{	
		/// <summary>
		/// Name of the Enterprise Library exception-handling policy that every method in this class
		/// passes to DomainUtil.HandleException. The policy configuration, not this class, decides
		/// whether an error is rethrown or absorbed.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// Passed to every ValidateOrCreateTransaction call that takes an argument. Changing it
		/// alters how reads and writes in this class obtain their transaction.
		/// </summary>
		private static readonly bool noTranByDefault = false;

		#region Constructors

		/// <summary>
		///	Initializes a new instance of the <see cref="SaVoucherDtlServiceBase"/> class.
		/// </summary>
		public SaVoucherDtlServiceBase() : base()
		{
		}
		
		#endregion Constructors
			
		/// <summary>
		/// Only builds an entity in memory; nothing is written and no permission check runs. Client
		/// and room ids are nullable because a line may belong to neither. The id is not set, so it
		/// is left to the data store on insert.
		/// </summary>
		public static SaVoucherDtl CreateSaVoucherDtl(int _voucherId, string _vdSummary, string _vdSubjectCode, string _vdSubjectName, string _vdMoneyType, decimal _vdExchangeRate, decimal _vdDebitCash, decimal _vdDebitMoney, decimal _vdCrebitCash, decimal _vdCrebitMoney, int? _clientId, int? _roomId, string _paymentDtlId)
		{
			SaVoucherDtl newObj = new SaVoucherDtl();
			newObj.VoucherId = _voucherId;
			newObj.VdSummary = _vdSummary;
			newObj.VdSubjectCode = _vdSubjectCode;
			newObj.VdSubjectName = _vdSubjectName;
			newObj.VdMoneyType = _vdMoneyType;
			newObj.VdExchangeRate = _vdExchangeRate;
			newObj.VdDebitCash = _vdDebitCash;
			newObj.VdDebitMoney = _vdDebitMoney;
			newObj.VdCrebitCash = _vdCrebitCash;
			newObj.VdCrebitMoney = _vdCrebitMoney;
			newObj.ClientId = _clientId;
			newObj.RoomId = _roomId;
			newObj.PaymentDtlId = _paymentDtlId;
			return newObj;
		}
		
		#region SecurityConfig

		/// <summary>
		/// Static, so one security context is shared by every instance of this service and its
		/// subclasses for the life of the process.
		/// </summary>
		private static SecurityContext<SaVoucherDtl> securityContext = new SecurityContext<SaVoucherDtl>();
		
		/// <summary>
		///		Gets the SecurityContext which provides information about the security operations that
		///		are executed against the methods in this layer.
		/// </summary>
		/// <value>The SecurityContext</value>
		public static SecurityContext<SaVoucherDtl> SecurityContext
		{
			get { return securityContext; }
		}
		
		#endregion SecurityConfig
	
		#region Standard Core Data methods

		/// <summary>
		/// 	Gets SaVoucherDtl object from the datasource using the key. 
		/// </summary>
		/// <remarks>
		/// 	This method is generally called from the UI using an ObjectDataSource control. 
		/// </remarks>
		/// <param name="key">
		/// Object key of type SaVoucherDtlKey used to find the SaVoucherDtl object the datasource.
		/// </param>
		/// <returns>
		///	An object of type <see cref="SaVoucherDtl">SaVoucherDtl</see> that contains the object data.
		/// </returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public override SaVoucherDtl Get(SaVoucherDtlKey key)
		{
			// Only VdId from the key is used, so this behaves exactly like GetByVdId, including
			// its permission check and error handling.
			return GetByVdId(key.VdId);
		
		}
		
		/// <summary>
		///	Gets an object from the datasource based on a primary key and returns an instance of <see cref="SaVoucherDtl"/>.
		/// </summary>
		/// <remarks>
		/// 	This method is generally called from the UI using an ObjectDataSource control. 
		/// </remarks>
		/// <param name="_vdId">
		/// The "_vdId" parameter is used to get the object from the datasource.
		/// </param>
		/// <returns>An instance of the <see cref="SaVoucherDtl"/> class.</returns>		
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public virtual SaVoucherDtl GetByVdId(System.Int32 _vdId)
		{	
			// The permission check runs first, ahead of any transaction or provider work, and is
			// keyed by this method name; renaming the string changes which rule applies.
			SecurityContext.IsAuthorized("GetByVdId");
			SaVoucherDtl _saVoucherDtl = null;
			
			TransactionManager transactionManager = null;
			
			try
			{
				// Reads join an open transaction when there is one, so they see uncommitted
				// changes made earlier in the same scope. They never commit.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
								
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			
				_saVoucherDtl = DataRepository.SaVoucherDtlProvider.GetByVdId(transactionManager, _vdId);
			}
			catch(Exception exceptionObject)
			{
				// rollback transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				// If the policy absorbs the exception, execution continues and returns null, which
				// is the same value returned when no row matches.
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
					throw;
			}
			// Null means either no row with this id or an error the exception policy absorbed.
			return _saVoucherDtl;
		}

		/// <summary>
		///	Gets an object from the datasource based on a primary key and returns an instance of <see cref="SaVoucherDtl"/>.
		/// </summary>
		/// <remarks>
		/// 	This method is generally called from the UI using an ObjectDataSource control. 
		/// </remarks>
		/// <param name="_vdId">
		/// The "_vdId" parameter is used to get the object from the datasource.
		/// </param>
		/// <returns>An instance of the <see cref="SaVoucherDtl"/> class.</returns>		
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public virtual SaVoucherDtl GetByVdId(System.Int32 _vdId, int start, int pageLength, out int totalCount)
		{	
			SecurityContext.IsAuthorized("GetByVdId");
			// Assigned before the try so the out parameter is always set; it stays -1 when the
			// provider call throws and the error is absorbed, which lets callers tell a failure
			// from a real count of zero.
			totalCount = -1;
			SaVoucherDtl _saVoucherDtl = null;
			
			TransactionManager transactionManager = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			
				// The provider fills totalCount; start and pageLength are passed through
				// unchecked.
				_saVoucherDtl = DataRepository.SaVoucherDtlProvider.GetByVdId(transactionManager, _vdId, start, pageLength, out totalCount);
			}
			catch(Exception exceptionObject)
			{
				// rollback transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
					throw;
			}
			return _saVoucherDtl;
		}

		/// <summary>
		///	Gets an object from the datasource based on a partial primary key (a Foreign Key) and returns an instance of <see cref="SaVoucherDtl"/>.
		/// </summary>
		/// <remarks>
		/// 	This method is generally called from the UI using an ObjectDataSource control. 
		/// </remarks>
		/// <param name="_voucherId">
		/// The "_voucherId" parameter is used to get the object from the datasource.
		/// </param>
		/// <returns>A collection of <see cref="SaVoucherDtl"/> class.</returns>		
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public virtual TList<SaVoucherDtl> GetByVoucherId(System.Int32 _voucherId)
		{
			SecurityContext.IsAuthorized("GetByVoucherId");
			TList<SaVoucherDtl> _saVoucherDtlCollection = null;
			
			TransactionManager transactionManager = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			
				// Returns every line of the given voucher; an unknown voucher id gives whatever
				// the provider returns for no match, while an absorbed error gives null.
				_saVoucherDtlCollection = DataRepository.SaVoucherDtlProvider.GetByVoucherId(transactionManager, _voucherId);
			}
			catch(Exception exceptionObject)
			{
				// rollback transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
					throw;
			}
			return _saVoucherDtlCollection;
		}

		/// <summary>
		///	Gets an object from the datasource based on a partial primary key (a Foreign Key) and returns an instance of <see cref="SaVoucherDtl"/>.
		/// </summary>
		/// <remarks>
		/// 	This method is generally called from the UI using an ObjectDataSource control. 
		/// </remarks>
		/// <param name="_voucherId">
		/// The "_voucherId" parameter is used to get the object from the datasource.
		/// </param>
		/// <returns>A collection of <see cref="SaVoucherDtl"/> class.</returns>		
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public virtual TList<SaVoucherDtl> GetByVoucherId(System.Int32 _voucherId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByVoucherId");
			// -1 marks a failed call whose exception was absorbed; any value the provider wrote is
			// kept only when the call completes.
			totalCount = -1;
			TList<SaVoucherDtl> _saVoucherDtlCollection = null;
			
			TransactionManager transactionManager = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			 _saVoucherDtlCollection = DataRepository.SaVoucherDtlProvider.GetByVoucherId(transactionManager, _voucherId, start, pageLength, out totalCount);
			}
			catch(Exception exceptionObject)
			{
				// rollback transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
					throw;
			}
			return _saVoucherDtlCollection;
		}

		/// <summary>
		///	Gets an object from the datasource based on a partial primary key (a Foreign Key) and returns an instance of <see cref="SaVoucherDtl"/>.
		/// </summary>
		/// <remarks>
		/// 	This method is generally called from the UI using an ObjectDataSource control. 
		/// </remarks>
		/// <param name="_clientId">
		/// The "_clientId" parameter is used to get the object from the datasource.
		/// </param>
		/// <returns>A collection of <see cref="SaVoucherDtl"/> class.</returns>		
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public virtual TList<SaVoucherDtl> GetByClientId(System.Nullable<System.Int32> _clientId)
		{
			// The client id is nullable; a null value is handed to the provider as is, so what it
			// matches is the provider's rule.
			SecurityContext.IsAuthorized("GetByClientId");
			TList<SaVoucherDtl> _saVoucherDtlCollection = null;
			
			TransactionManager transactionManager = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			
				_saVoucherDtlCollection = DataRepository.SaVoucherDtlProvider.GetByClientId(transactionManager, _clientId);
			}
			catch(Exception exceptionObject)
			{
				// rollback transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
					throw;
			}
			return _saVoucherDtlCollection;
		}

		/// <summary>
		///	Gets an object from the datasource based on a partial primary key (a Foreign Key) and returns an instance of <see cref="SaVoucherDtl"/>.
		/// </summary>
		/// <remarks>
		/// 	This method is generally called from the UI using an ObjectDataSource control. 
		/// </remarks>
		/// <param name="_clientId">
		/// The "_clientId" parameter is used to get the object from the datasource.
		/// </param>
		/// <returns>A collection of <see cref="SaVoucherDtl"/> class.</returns>		
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public virtual TList<SaVoucherDtl> GetByClientId(System.Nullable<System.Int32> _clientId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByClientId");
			// Same -1 convention as the other paged reads: set before the call so an absorbed
			// error leaves it at -1.
			totalCount = -1;
			TList<SaVoucherDtl> _saVoucherDtlCollection = null;
			
			TransactionManager transactionManager = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			 _saVoucherDtlCollection = DataRepository.SaVoucherDtlProvider.GetByClientId(transactionManager, _clientId, start, pageLength, out totalCount);
			}
			catch(Exception exceptionObject)
			{
				// rollback transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
					throw;
			}
			return _saVoucherDtlCollection;
		}

		/// <summary>
		///	Gets an object from the datasource based on a partial primary key (a Foreign Key) and returns an instance of <see cref="SaVoucherDtl"/>.
		/// </summary>
		/// <remarks>
		/// 	This method is generally called from the UI using an ObjectDataSource control. 
		/// </remarks>
		/// <param name="_roomId">
		/// The "_roomId" parameter is used to get the object from the datasource.
		/// </param>
		/// <returns>A collection of <see cref="SaVoucherDtl"/> class.</returns>		
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public virtual TList<SaVoucherDtl> GetByRoomId(System.Nullable<System.Int32> _roomId)
		{
			// The room id is nullable and passed on unchanged, null included.
			SecurityContext.IsAuthorized("GetByRoomId");
			TList<SaVoucherDtl> _saVoucherDtlCollection = null;
			
			TransactionManager transactionManager = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			
				_saVoucherDtlCollection = DataRepository.SaVoucherDtlProvider.GetByRoomId(transactionManager, _roomId);
			}
			catch(Exception exceptionObject)
			{
				// rollback transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
					throw;
			}
			return _saVoucherDtlCollection;
		}

		/// <summary>
		///	Gets an object from the datasource based on a partial primary key (a Foreign Key) and returns an instance of <see cref="SaVoucherDtl"/>.
		/// </summary>
		/// <remarks>
		/// 	This method is generally called from the UI using an ObjectDataSource control. 
		/// </remarks>
		/// <param name="_roomId">
		/// The "_roomId" parameter is used to get the object from the datasource.
		/// </param>
		/// <returns>A collection of <see cref="SaVoucherDtl"/> class.</returns>		
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public virtual TList<SaVoucherDtl> GetByRoomId(System.Nullable<System.Int32> _roomId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByRoomId");
			// Stays -1 if the paged room query throws and the policy absorbs the error.
			totalCount = -1;
			TList<SaVoucherDtl> _saVoucherDtlCollection = null;
			
			TransactionManager transactionManager = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			 _saVoucherDtlCollection = DataRepository.SaVoucherDtlProvider.GetByRoomId(transactionManager, _roomId, start, pageLength, out totalCount);
			}
			catch(Exception exceptionObject)
			{
				// rollback transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
					throw;
			}
			return _saVoucherDtlCollection;
		}

        /// <summary>
        ///		Gets all rows from the datasource.
        /// </summary>
        /// <returns>List of all <see cref="SaVoucherDtl"/> objects.</returns>
		public override TList<SaVoucherDtl> GetAll()
		{
			// Loads every row in one call with no paging; the result size grows with the table.
			SecurityContext.IsAuthorized("GetAll");
			TList<SaVoucherDtl> _saVoucherDtlCollection = null;
			
			TransactionManager transactionManager = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			
				_saVoucherDtlCollection = DataRepository.SaVoucherDtlProvider.GetAll(transactionManager);
			}
			catch(Exception exceptionObject)
			{
				// rollback transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
					throw;
			}
			return _saVoucherDtlCollection;
		}
		
		public virtual TList<SaVoucherDtl> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			// -1 until the provider sets the real total.
			totalCount = -1;
			TList<SaVoucherDtl> _saVoucherDtlCollection = null;
			
			TransactionManager transactionManager = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			 _saVoucherDtlCollection = DataRepository.SaVoucherDtlProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch(Exception exceptionObject)
			{
				// rollback transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
					throw;
			}
			return _saVoucherDtlCollection;
		}

		/// <summary>
		///	Gets a page of rows from the datasource.
		/// </summary>
		/// <returns>A TList&lt;SaVoucherDtl&gt; class.</returns>
		public virtual TList<SaVoucherDtl> GetPaged(out int totalCount)
		{
			// Start 0 with Int32.MaxValue as page length asks for all rows as a single page, while
			// still returning the total count through the out parameter.
			return GetPaged(null, null, 0, System.Int32.MaxValue, out totalCount);
		}

		/// <summary>
		///	Gets a page of rows from the datasource.
		/// </summary>
		/// <returns>A TList&lt;SaVoucherDtl&gt; class.</returns>
		public virtual TList<SaVoucherDtl> GetPaged(int start, int pageLength, out int totalCount)
		{
			// No filter and no ordering: null where clause and null order-by are passed to the
			// full overload.
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary>
		///	Gets a page of rows from the datasource.
		/// </summary>
		/// <returns>A TList&lt;SaVoucherDtl&gt; class.</returns>
		public override TList<SaVoucherDtl> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			// All GetPaged overloads end here, so this is the single permission check named
			// "GetPaged" for them, and also for GetTotalItems.
			SecurityContext.IsAuthorized("GetPaged");
			totalCount = -1;
			TList<SaVoucherDtl> _saVoucherDtlCollection = null;
			
			TransactionManager transactionManager = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			
				// whereClause and orderBy go to the provider as given; this layer adds no checks
				// of its own on them.
				_saVoucherDtlCollection = DataRepository.SaVoucherDtlProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception exceptionObject)
			{
				// rollback transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
					throw;
			}
			return _saVoucherDtlCollection;
		}
		
		/// <summary>
		///	Gets total of rows in the datasource.
		/// </summary>
		/// <returns>Integer value</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// Counts by running a full paged query with page length Int32.MaxValue, so the
			// matching rows are loaded as well as counted. The returned list is discarded; only
			// the count is used.
			GetPaged(whereClause, null, 0, Int32.MaxValue, out totalCount);
			// The same value is returned and also written to the out parameter; it is -1 when the
			// query failed and the error was absorbed.
			return totalCount;
		}
		
						
		/// <summary>
		/// 	Retrieve all SaVoucherDtl objects that match a where clause.
		/// </summary>
		/// <returns>A typed collection object.</returns>
		public virtual TList<SaVoucherDtl> Find(string whereClause)
		{
			// Uses the "Find" permission, the same name shared by every Find overload.
			SecurityContext.IsAuthorized("Find");
			
			TList<SaVoucherDtl> _saVoucherDtlCollection = null;
			
			TransactionManager transactionManager = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			
				// The where clause text goes straight to the provider.
				_saVoucherDtlCollection = DataRepository.SaVoucherDtlProvider.Find(transactionManager, whereClause);
			}
			catch(Exception exceptionObject)
			{
				// rollback transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
					throw;
			}
			return _saVoucherDtlCollection;
		}
		
		/// <summary>
		/// 	Retrieve a page of SaVoucherDtl objects that match a where clause.
		/// </summary>
		/// <returns>A typed collection object.</returns>
		public override TList<SaVoucherDtl> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			// Set to -1 before the query so an absorbed error is visible to the caller.
			totalCount = -1;
			TList<SaVoucherDtl> _saVoucherDtlCollection = null;
			
			TransactionManager transactionManager = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			
				_saVoucherDtlCollection = DataRepository.SaVoucherDtlProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception exceptionObject)
			{
				// rollback transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
					throw;
			}
			return _saVoucherDtlCollection;
		}
		
		
				
		/// <summary>
		/// 	Retrieve all SaVoucherDtl objects that match the filter parameters.
		/// </summary>
		/// <returns>A typed collection object.</returns>
		public virtual TList<SaVoucherDtl> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the string order-by overload; a bare null would be
			// ambiguous between that and the ISortColumnCollection overload.
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		/// 	Retrieve all SaVoucherDtl objects that match the filter parameters.
		/// </summary>
		/// <returns>A typed collection object.</returns>
		public virtual TList<SaVoucherDtl> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns must not be null, since ToString is called on it before anything else
			// runs, ahead of the permission check.
			return Find(parameters, sortColumns.ToString());
		}
		
		/// <summary>
		/// 	Retrieve a list of objects that match the filter parameters.
		/// </summary>
		/// <returns>A typed collection object.</returns>
		public virtual TList<SaVoucherDtl> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// All non-paged filter-parameter searches end here, under the "Find" permission.
			SecurityContext.IsAuthorized("Find");
			TransactionManager transactionManager = null;
			TList<SaVoucherDtl> _saVoucherDtlCollection = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			
				// A null orderBy is passed through, leaving the order to the provider.
				_saVoucherDtlCollection = DataRepository.SaVoucherDtlProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exceptionObject)
			{
				// rollback transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
					throw;
			}
			return _saVoucherDtlCollection;
		}
		
		/// <summary>
		/// 	Retrieve a page of objects that match the filter parameters.
		/// </summary>
		/// <returns>A typed collection object.</returns>
		public virtual TList<SaVoucherDtl> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// sortColumns must not be null here either; it is turned into an order-by string
			// before the paged search.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Retrieve a page of objects that match the filter parameters.
		/// </summary>
		/// <returns>A typed collection object.</returns>
		public virtual TList<SaVoucherDtl> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			// The paged filter search reports its total through count, which stays -1 on an
			// absorbed error.
			count = -1;
			TransactionManager transactionManager = null;
			TList<SaVoucherDtl> _saVoucherDtlCollection = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			
				// The provider applies parameters, order, start and page length and fills count.
				_saVoucherDtlCollection = DataRepository.SaVoucherDtlProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception exceptionObject)
			{
				// rollback transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
					throw;
			}
			return _saVoucherDtlCollection;
		}
		
				
		/// <summary>
		///	Inserts an object to the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="SaVoucherDtl"/> instance</param>
		/// <returns>Returns true if operation is successful.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Insert)]
		public override bool Insert(SaVoucherDtl entity)
		{	
			// Permission is checked before validation, so an unauthorised caller is refused even
			// when the entity is invalid.
			SecurityContext.IsAuthorized("Insert");
			// Validation happens outside the try block, so EntityNotValidException always reaches
			// the caller and is never passed to the exception policy; no transaction is touched
			// for an invalid entity.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			
			bool retVal = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				// Read whether a transaction was already open before asking for one, because the
				// call on the next line may create it. Only a transaction this method created is
				// committed here; one opened by a caller is left for that caller to commit or roll
				// back.
				hasTransaction = ConnectionScope.Current.HasTransaction;
                // Either joins the ambient transaction or opens a new one; noTranByDefault (false)
                // is passed through unchanged.
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				retVal = dataRepository.SaVoucherDtlProvider.Insert(transactionManager, entity);
				// Commit only when no transaction existed on entry. With an enclosing transaction
				// the insert stays pending until the outer scope commits, so several service calls
				// can succeed or fail together.
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception exceptionObject)
			{
				// rollback transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				// HandleException decides whether the exception propagates. When it returns false
				// the error is absorbed and the method falls through to return false, so callers
				// must check the result rather than rely on an exception.
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
					throw;
			}
			// False either when the provider reports no row inserted or when an error was absorbed
			// by the exception policy.
			return retVal;
		}
		
						
		/// <summary>
		///	Inserts a collection of TList&lt;SaVoucherDtl&gt; objects.
		/// </summary>
		/// <param name="entityCollection">A collection of type TList&lt;SaVoucherDtl&gt; containing the datasource row(s).</param>
		/// <returns>A TList&lt;SaVoucherDtl&gt; object.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Insert)]
		public virtual TList<SaVoucherDtl> Insert(TList<SaVoucherDtl> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			// The whole collection must be valid; one invalid item stops the insert before any row
			// is written.
			if (!entityCollection.IsValid)
	 		{
				// The error text is gathered from every entity in the list.
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				// Read before the transaction is created so that only a transaction opened by this
				// call is committed below.
				hasTransaction = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				// All rows go through one provider call inside one transaction, so when this
				// method owns the transaction a failure rolls back every row of the batch.
				dataRepository.SaVoucherDtlProvider.Insert(transactionManager, entityCollection);

				// If true it means that this method created a Transaction scope view previously, 
				// so it should be the one to dispose of it. Otherwise it is the responsability of 
				// the upper layers.		
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception exceptionObject)
			{
				// The rollback also applies to a transaction opened by a caller, which discards
				// the caller's earlier work in that scope.
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				// When the error is absorbed the same collection is still returned, so the
				// returned value does not prove the rows were stored.
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
					throw;
			}
			// Returns the instance that was passed in, not a new list.
			return entityCollection;
		}
		

		/// <summary>
		///	Updates data in the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="SaVoucherDtl"/> instance</param>
		/// <returns>Returns true if operation is successful.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Update)]
		public override bool Update(SaVoucherDtl entity)
		{			
			// Checked ahead of the validity test, as with Insert.
			SecurityContext.IsAuthorized("Update");
			// Invalid entities are rejected before any transaction starts; the exception bypasses
			// the exception policy.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Update", entity.Error);
			
			bool retVal = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				// Must come before ValidateOrCreateTransaction, which would otherwise make a
				// transaction appear to be already open.
				hasTransaction = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				retVal = dataRepository.SaVoucherDtlProvider.Update(transactionManager, entity);
				// Commit only when this call opened the transaction.
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception exceptionObject)
			{
				// rollback transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
					throw;
			}
			// False when the provider reports no change or when an error was absorbed.
			return retVal;
		}
		
						
		/// <summary>
		///	Updates a collection of TList&lt;SaVoucherDtl&gt; objects.
		/// </summary>
		/// <param name="entityCollection">A collection of type TList&lt;SaVoucherDtl&gt; containing the datasource row(s).</param>
		/// <remarks>
		/// 	This method is generally called from the UI using an ObjectDataSource control. 
		/// </remarks>
		[DataObjectMethodAttribute(DataObjectMethodType.Update)]
		public virtual TList<SaVoucherDtl> Update(TList<SaVoucherDtl> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			// One invalid item rejects the whole batch before anything is sent to the data store.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				// Taken before the transaction is created so the commit below only happens for a
				// transaction owned by this call.
				hasTransaction = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				// The provider updates the whole list within the one transaction.
				dataRepository.SaVoucherDtlProvider.Update(transactionManager, entityCollection);

				// If true it means that this method created a Transaction scope view previously, 
				// so it should be the one to dispose of it. Otherwise it is the responsability of 
				// the upper layers.			
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception exceptionObject)
			{
				// A failure rolls back the full batch and, when the transaction was the caller's,
				// the caller's pending work too.
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
					throw;
			}
			// Same instance as passed in, returned even when an absorbed error left it unsaved.
			return entityCollection;
		}
		

		/// <summary>
		///	Save data in the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="SaVoucherDtl"/> instance</param>
		/// <returns>The saved <see cref="SaVoucherDtl"/> instance.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Update)]
		public override SaVoucherDtl Save(SaVoucherDtl entity)
		{			
			// Save has its own permission name, separate from Insert and Update.
			SecurityContext.IsAuthorized("Save");
			// Rejected before any transaction work; the exception is not routed through the
			// policy.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Save", entity.Error);
			
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				// Recorded before the transaction is obtained so that ownership of the commit is
				// known.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				// The provider's return value is ignored; the entity itself is returned, whether
				// it was stored or an error was absorbed.
				dataRepository.SaVoucherDtlProvider.Save(transactionManager, entity);
				// Commit only when this call opened the transaction.
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception exceptionObject)
			{
				// rollback transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
					throw;
			}
			// The instance passed in, with any changes the provider made to it.
			return entity;
		}
		
						
		/// <summary>
		///	Saves a collection of TList&lt;SaVoucherDtl&gt; objects.
		/// </summary>
		/// <param name="entityCollection">A collection of type TList&lt;SaVoucherDtl&gt; containing the datasource row(s).</param>
		/// <remarks>
		/// 	This method is generally called from the UI using an ObjectDataSource control. 
		/// </remarks>
		[DataObjectMethodAttribute(DataObjectMethodType.Update)]
		public virtual TList<SaVoucherDtl> Save(TList<SaVoucherDtl> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			// The whole list is validated up front; one bad item blocks the entire save.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				// Read ahead of ValidateOrCreateTransaction for the same ownership reason as the
				// other writes.
				hasTransaction = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				// One provider call for the whole list, inside one transaction.
				dataRepository.SaVoucherDtlProvider.Save(transactionManager, entityCollection);

				// If true it means that this method created a Transaction scope view previously, 
				// so it should be the one to dispose of it. Otherwise it is the responsability of 
				// the upper layers.
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception exceptionObject)
			{
				// rollback transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				// If absorbed, the collection is still returned below although nothing may have
				// been saved.
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
					throw;
			}
			// The collection passed in, not a copy.
			return entityCollection;
		}
		
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="entity">The <see cref="SaVoucherDtl"/> instance</param>
		/// <returns>Returns true if operation is successful.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Delete)]
		public override bool Delete(SaVoucherDtl entity)
		{
			// Delete uses its own permission name, shared by all Delete overloads that run a
			// check.
			SecurityContext.IsAuthorized("Delete");
			// The entity must pass validation even to be deleted; an invalid one throws before any
			// transaction is opened.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			
			bool retVal = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				// Read before the transaction is obtained so only a transaction created here is
				// committed.
				hasTransaction = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				// Deletes the row for this entity inside the current transaction.
				retVal = dataRepository.SaVoucherDtlProvider.Delete(transactionManager, entity);
				// Commit only when this call opened the transaction.
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception exceptionObject)
			{
				// rollback transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
					throw;
			}
			// False when no row was deleted or when an error was absorbed.
			return retVal;
		}
		
		/// <summary>
		///	Deletes a list of <see cref="SaVoucherDtl"/> objects.
		/// </summary>
		/// <param name="entityCollection">A collection of type TList&lt;SaVoucherDtl&gt; containing the datasource row(s).</param>
		/// <returns>The collection that was passed in.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Delete)]
		public virtual TList<SaVoucherDtl> Delete(TList<SaVoucherDtl> entityCollection)
		{			
			SecurityContext.IsAuthorized("Delete");
			// An invalid item anywhere in the list stops the whole delete before anything is
			// removed.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasTransaction = false;
			
			TransactionManager transactionManager = null;
			try
			{
				// Taken before the transaction is created so that ownership of the commit is
				// known.
				hasTransaction = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
			 	// All rows are deleted in one provider call within one transaction.
			 	dataRepository.SaVoucherDtlProvider.Delete(transactionManager, entityCollection);

				// If true it means that this method created a Transaction scope view previously, 
				// so it should be the one to dispose of it. Otherwise it is the responsability of 
				// the upper layers.
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception exceptionObject)
			{
				// The rollback undoes the whole batch, and a caller's pending work when the
				// transaction was theirs.
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
					throw;
			}
			// The same collection that came in; it is returned whether or not the delete
			// completed.
			return entityCollection;
		
		}
		
		/// <summary>
		/// Deletes an row from the DataSource.
		/// </summary>
		/// <param name="key">
		/// Object key of type SaVoucherDtlKey used to find the SaVoucherDtl object the datasource.
		/// </param>
		public bool Delete(SaVoucherDtlKey key)
		{
			// Uses only VdId from the key, so the permission check and transaction handling are
			// those of Delete by id.
			return Delete(key.VdId);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <returns>Returns true if the operation is successful.</returns>
		/// <remarks>
		/// 	This method is generally called from the UI using an ObjectDataSource control. 
		/// </remarks>
		[DataObjectMethodAttribute(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Int32 _vdId)
		{
			// No entity is loaded or validated; the row is deleted by id alone.
			SecurityContext.IsAuthorized("Delete");
			bool retVal = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				// Read before the transaction is obtained.
				hasTransaction = ConnectionScope.Current.HasTransaction;
                // This call passes no argument, unlike the other methods that use noTranByDefault;
                // the default behaviour is whatever the overload without an argument provides.
                transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				// True only when the provider reports a row deleted for this id.
				retVal = DataRepository.SaVoucherDtlProvider.Delete(transactionManager, _vdId);
				// Commit only when this call opened the transaction.
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception exceptionObject)
			{
				// rollback transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
					throw;
			}			
			return retVal;
		}
	
		#endregion Delete Methods
        
		#region DeepLoad Methods
				
		/// <summary>
		/// Deep Loads an object from the datasource based on a primary key and returns an instance of <see cref="SaVoucherDtl"/> class.
		/// </summary>
		/// <remarks>
		/// 	This method is generally called from the UI using an ObjectDataSource control. 
		/// </remarks>
		/// <param name="_vdId">
		/// The "_vdId" parameter is used to get the object from the datasource.
		/// </param>
		/// <param name="deep">
		/// if set to <c>true</c>, objects with hierarchical relationship will be loaded along with the main requested entity from the data source.
		/// </param>
		/// <param name="deepLoadType">Determines which properties are loaded during a deep load.</param>
		/// <param name="childTypes">Type of properties to be excluded/included that are loaded during a deep load.</param>
		/// <returns>An instance of <see cref="SaVoucherDtl"/> class.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public virtual SaVoucherDtl DeepLoadByVdId(System.Int32 _vdId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Two permissions are involved: this one, then "GetByVdId" inside the lookup and
			// "DeepLoad" in the load that follows, so a caller needs all three.
			SecurityContext.IsAuthorized("DeepLoadByVdId");
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// Null when the id does not exist or when the lookup error was absorbed.
			SaVoucherDtl entity = GetByVdId(_vdId);
			// Nothing to deep load; the null is returned as is.
			if (entity == null)
				return entity;
			
			// Related objects are filled into the same instance, which is then returned.
			this.DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}

		/// <summary>
		/// Deep Loads an object from the datasource based on a partial primary key (a Foreign Key) and returns a collection of <see cref="SaVoucherDtl"/> class.
		/// </summary>
		/// <remarks>
		/// 	This method is generally called from the UI using an ObjectDataSource control. 
		/// </remarks>
		/// <param name="_voucherId">
		/// The "_voucherId" parameter is used to get the object from the datasource.
		/// </param>
		/// <param name="deep">
		/// if set to <c>true</c>, objects with hierarchical relationship will be loaded along with the main requested entity from the data source.
		/// </param>
		/// <param name="deepLoadType">Determines which properties are loaded during a deep load.</param>
		/// <param name="childTypes">Type of properties to be excluded/included that are loaded during a deep load.</param>
		/// <returns>A collection of <see cref="SaVoucherDtl"/> objects.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public virtual TList<SaVoucherDtl> DeepLoadByVoucherId(System.Int32 _voucherId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// The lookup and the deep load each run their own permission checks as well as this
			// one.
			SecurityContext.IsAuthorized("DeepLoadByVoucherId");
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// Null only when the lookup failed and the error was absorbed.
			TList<SaVoucherDtl> saVoucherDtlCollection = GetByVoucherId(_voucherId);
			if (saVoucherDtlCollection == null)
				return saVoucherDtlCollection;
			
			// Loads related objects for every item in the list.
			this.DeepLoad(saVoucherDtlCollection, deep, deepLoadType, childTypes);
			return saVoucherDtlCollection;
		}

		/// <summary>
		/// Deep Loads an object from the datasource based on a partial primary key (a Foreign Key) and returns a collection of <see cref="SaVoucherDtl"/> class.
		/// </summary>
		/// <remarks>
		/// 	This method is generally called from the UI using an ObjectDataSource control. 
		/// </remarks>
		/// <param name="_clientId">
		/// The "_clientId" parameter is used to get the object from the datasource.
		/// </param>
		/// <param name="deep">
		/// if set to <c>true</c>, objects with hierarchical relationship will be loaded along with the main requested entity from the data source.
		/// </param>
		/// <param name="deepLoadType">Determines which properties are loaded during a deep load.</param>
		/// <param name="childTypes">Type of properties to be excluded/included that are loaded during a deep load.</param>
		/// <returns>A collection of <see cref="SaVoucherDtl"/> objects.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public virtual TList<SaVoucherDtl> DeepLoadByClientId(System.Nullable<System.Int32> _clientId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Also requires the "GetByClientId" and "DeepLoad" permissions through the calls
			// below.
			SecurityContext.IsAuthorized("DeepLoadByClientId");
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// The nullable client id is passed on unchanged.
			TList<SaVoucherDtl> saVoucherDtlCollection = GetByClientId(_clientId);
			if (saVoucherDtlCollection == null)
				return saVoucherDtlCollection;
			
			// Fills related objects into each entity of the returned list.
			this.DeepLoad(saVoucherDtlCollection, deep, deepLoadType, childTypes);
			return saVoucherDtlCollection;
		}

		/// <summary>
		/// Deep Loads an object from the datasource based on a partial primary key (a Foreign Key) and returns a collection of <see cref="SaVoucherDtl"/> class.
		/// </summary>
		/// <remarks>
		/// 	This method is generally called from the UI using an ObjectDataSource control. 
		/// </remarks>
		/// <param name="_roomId">
		/// The "_roomId" parameter is used to get the object from the datasource.
		/// </param>
		/// <param name="deep">
		/// if set to <c>true</c>, objects with hierarchical relationship will be loaded along with the main requested entity from the data source.
		/// </param>
		/// <param name="deepLoadType">Determines which properties are loaded during a deep load.</param>
		/// <param name="childTypes">Type of properties to be excluded/included that are loaded during a deep load.</param>
		/// <returns>A collection of <see cref="SaVoucherDtl"/> objects.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public virtual TList<SaVoucherDtl> DeepLoadByRoomId(System.Nullable<System.Int32> _roomId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Also requires "GetByRoomId" and "DeepLoad" through the calls below.
			SecurityContext.IsAuthorized("DeepLoadByRoomId");
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// The nullable room id is passed on unchanged.
			TList<SaVoucherDtl> saVoucherDtlCollection = GetByRoomId(_roomId);
			if (saVoucherDtlCollection == null)
				return saVoucherDtlCollection;
			
			// Fills related objects into each entity of the returned list.
			this.DeepLoad(saVoucherDtlCollection, deep, deepLoadType, childTypes);
			return saVoucherDtlCollection;
		}

		/// <summary>
		/// Deep Loads the <see cref="SaVoucherDtl"/> object.
		/// </summary>
		/// <param name="entity">The entity of <see cref="SaVoucherDtl"/> object to load.</param>
		/// <remarks>
		/// 	This method is generally called from the UI using an ObjectDataSource control. 
		/// </remarks>
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaVoucherDtl entity)
		{
			// Default deep load: one level only (deep is false), including children, with no child
			// types listed.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaVoucherDtl"/> object.
		/// </summary>
		/// <param name="entity">The entity of <see cref="SaVoucherDtl"/> object to load.</param>
		/// <param name="deep">
		/// if set to <c>true</c>, objects with heirarchical relationship will be loaded along with the main requested entity from the data source.
		/// </param>
		/// <remarks>
		/// 	This method is generally called from the UI using an ObjectDataSource control. 
		/// </remarks>
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaVoucherDtl entity, bool deep)
		{
			// Includes children with no child-type list; deep controls whether loading goes past
			// the first level.
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="SaVoucherDtl"/> object.
		/// </summary>
		/// <param name="entity">The entity of <see cref="SaVoucherDtl"/> object to load.</param>
		/// <param name="deep">
		/// if set to <c>true</c>, objects with heirarchical relationship will be loaded along with the main requested entity from the data source.
		/// </param>
		/// <param name="deepLoadType">Determines which properties are loaded during a deep load.</param>
		/// <param name="childTypes">Type of properties to be excluded/included that are loaded during a deep load.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaVoucherDtl entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Every single-entity deep load ends here under the "DeepLoad" permission.
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;
			
			try
			{
				// Joins an existing transaction when one is open; a deep load never commits.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				// The provider fills related objects into the given instance; nothing is returned.
				DataRepository.SaVoucherDtlProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exceptionObject)
			{
				// rollback transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				// If the error is absorbed the entity may be only partly loaded, and the caller
				// gets no sign of it.
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
					throw;
			}		
		}
		
		/// <summary>
		/// Deep Loads a collection of <see cref="SaVoucherDtl"/> objects.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="SaVoucherDtl"/> objects to load.</param>
		/// <remarks>
		/// 	This method is generally called from the UI using an ObjectDataSource control. 
		/// </remarks>
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaVoucherDtl> entityCollection)
		{
			// One level, children included, no child types listed.
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads a collection of <see cref="SaVoucherDtl"/> objects.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="SaVoucherDtl"/> objects to load.</param>
		/// <param name="deep">
		/// if set to <c>true</c>, objects with heirarchical relationship will be loaded along with the main requested entity from the data source.
		/// </param>
		/// <remarks>
		/// 	This method is generally called from the UI using an ObjectDataSource control. 
		/// </remarks>
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaVoucherDtl> entityCollection, bool deep)
		{
			// Children included with no child-type list; deep decides how far loading goes.
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads a collection of <see cref="SaVoucherDtl"/> objects.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="SaVoucherDtl"/> objects to load.</param>
		/// <param name="deep">
		/// if set to <c>true</c>, objects with heirarchical relationship will be loaded along with the main requested entity from the data source.
		/// </param>
		/// <param name="deepLoadType">Determines which properties are loaded during a deep load.</param>
		/// <param name="childTypes">Type of properties to be excluded/included that are loaded during a deep load.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaVoucherDtl> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Collection deep loads share the "DeepLoad" permission with the single-entity form.
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				
				// Related objects are loaded for every entity in the list within the one
				// transaction.
				DataRepository.SaVoucherDtlProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exceptionObject)
			{
				// rollback transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				// An absorbed error can leave some entities loaded and others not.
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
					throw;
			}			
		}
		
		#endregion
		
		#region DeepSave Methods

        /// <summary>
        /// Deep Save the <see cref="SaVoucherDtl"/> object.
        /// </summary>
        /// <param name="entity">The entity of <see cref="SaVoucherDtl"/> object to save.</param>
        /// <returns>Returns true if operation is successful.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Update, false)]
		public override bool DeepSave(SaVoucherDtl entity)
		{
			// Default deep save: children included, no child types listed.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}		
		
		/// <summary>
		/// Deep Save the <see cref="SaVoucherDtl"/> object.
		/// </summary>
		/// <param name="entity">The entity of <see cref="SaVoucherDtl"/> object to save.</param>
		/// <param name="deepSaveType">Determines which properties are saved during a deep save.</param>
		/// <param name="childTypes">Type of properties to be excluded/included that are saved during a deep save.</param>
        /// <returns>Returns true if operation is successful.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Update, false)]
		public override bool DeepSave(SaVoucherDtl entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			// Checked before validation so an unauthorised caller is refused first.
			SecurityContext.IsAuthorized("DeepSave");
			// Unlike Insert and Update, the exception here carries no error text from the entity.
			if (!entity.IsValid)
			{
				// Thrown before any transaction work, so it never reaches the exception policy.
				throw new EntityNotValidException(entity, "DeepSave");
			}			
			bool retVal = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;			
			
			try
			{
				// Read before the transaction is obtained so only a transaction created here is
				// committed.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// This call passes no argument, unlike the methods that use noTranByDefault.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				dataRepository = ConnectionScope.Current.DataProvider;
				// The entity and the related objects selected by deepSaveType and childTypes are
				// saved in the same transaction.
				retVal = dataRepository.SaVoucherDtlProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Commit only when this call opened the transaction, so the entity and its related
				// objects are committed together.
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();				
			}
			catch(Exception exceptionObject)
			{
				// rollback transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
					throw;
			}
			
			// False when the provider reports failure or when an error was absorbed.
			return retVal;
		}

        /// <summary>
        /// Deep Save a list of <see cref="SaVoucherDtl"/> objects.
        /// </summary>
        /// <param name="entityCollection">The collection of <see cref="SaVoucherDtl"/> objects to save.</param>
        /// <returns>Returns true if operation is successful.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Update, false)]
		public virtual bool DeepSave(TList<SaVoucherDtl> entityCollection)
		{
			// Children included, no child types listed.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save a list of <see cref="SaVoucherDtl"/> objects.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="SaVoucherDtl"/> objects to save.</param>
		/// <param name="deepSaveType">Determines which properties are saved during a deep save.</param>
		/// <param name="childTypes">Type of properties to be excluded/included that are saved during a deep save.</param>
		/// <returns>Returns true if operation is successful.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Update, false)]
		public override bool DeepSave(TList<SaVoucherDtl> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			// Shares the "DeepSave" permission with the single-entity form.
			SecurityContext.IsAuthorized("DeepSave");
			// The whole list must be valid; the exception carries no per-item error text.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			
			bool retVal = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				// Recorded before the transaction is obtained.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// No argument is passed here, as in the single-entity deep save.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// All entities and their selected related objects are saved in one transaction.
				retVal = dataRepository.SaVoucherDtlProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				// Commit only when this call opened the transaction, so the whole list is
				// committed at once.
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception exceptionObject)
			{
				// rollback transaction in case of error
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				// When rethrown, nothing from the list remains committed by this method; when
				// absorbed, false is returned.
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
					throw;
			}
			
			// False when the provider reports failure or an error was absorbed.
			return retVal;
		}
	
		#endregion
	}
}
