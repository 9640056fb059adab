using System;
using System.ComponentModel;
using QuariDex.Entities;
using QuariDex.Data;
using QuariDex.Data.Bases;

namespace QuariDex.Services
{
	/// <summary>
	///		Base service layer class.  This class provides data access and relational data source navigation
	///		for the underlying <see cref="QuariDex.Entities.SaOrders"/> entity.
	///	</summary>	
	[CLSCompliant(true)]		
	[DataObject]
	public class SaOrdersServiceBase : ServiceBase<SaOrders, SaOrdersKey>
	{
		#region Private Fields

		/// <summary>
		/// One security context is shared by every instance of this service, since the field is
		/// static, so any authorization state it holds applies to every caller of every instance.
		/// </summary>
		private static SecurityContext<SaOrders> securityContext = new SecurityContext<SaOrders>();
		/// <summary>
		/// This name is handed to DomainUtil.HandleException in every catch block, so all methods
		/// of this service follow the same configured error policy.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// Every method but the key-and-timestamp delete and the two full DeepSave overloads passes
		/// this value to ConnectionScope.ValidateOrCreateTransaction; those three call the overload
		/// with no argument.
		/// </summary>
		private static readonly bool noTranByDefault = false;

		#endregion Private Fields

		#region Constructor

		/// <summary>
		/// Creates new <see cref="SaOrdersServiceBase"/> class.
		/// </summary>
		public SaOrdersServiceBase() 
		{
		}
		
		#endregion Constructor
	
		#region Methods
		
		/// <summary>
		///	Create a new <see cref="QuariDex.Entities.SaOrders"/> instance.
		/// </summary>
		/// <returns>A new <see cref="QuariDex.Entities.SaOrders"/> instance.</returns>
		public static SaOrders CreateSaOrders
		(
		   
			System.Int32 _clientId,
		   
			System.Int32 _roomId,
		   
			System.Int32 _projectId,
		   
			System.String _oCode,
		   
			System.DateTime _oOrderDate,
		   
			System.DateTime _oPlanContractDate,
		   
			System.Decimal _oEarnest,
		   
			System.Decimal _oPayEarnest,
		   
			System.Decimal _oUnitPrice,
		   
			System.Decimal _oFactPrice,
		   
			System.Decimal _oSaleArea,
		   
			System.Int32 _oSaleType,
		   
			System.Int32 _state,
		   
			System.Decimal _oBuildingArea,
		   
			System.Decimal _oInnerArea,
		   
			System.Decimal _oListPrice,
		   
			System.Decimal _oListTotalPrice,
		   
			System.Decimal _oBasePrice,
		   
			System.Decimal _oBaseTotalPrice,
		   
			System.String _oRemark,
		   
			System.String _oSaleUser,
		   
			System.DateTime? _billDate,
		   
			System.DateTime? _auditDate,
		   
			System.DateTime? _cancelDate,
		   
			System.DateTime? _cancelAuditDate,
		   
			System.DateTime? _transferDate,
		   
			System.Int32 _transferType,
		   
			System.Int32 _transferToId,
		   
			System.DateTime? _oReturnDate)
		{
			// Only copies the given values into a new entity. Nothing is validated and nothing is
			// stored; validation happens in Insert, Update, Save or Delete through IsValid.
			SaOrders newInstance = new SaOrders();				
			    		
			newInstance.ClientId = _clientId;
				    		
			newInstance.RoomId = _roomId;
				    		
			newInstance.ProjectId = _projectId;
				    		
			newInstance.OCode = _oCode;
				    		
			newInstance.OOrderDate = _oOrderDate;
				    		
			newInstance.OPlanContractDate = _oPlanContractDate;
				    		
			newInstance.OEarnest = _oEarnest;
				    		
			newInstance.OPayEarnest = _oPayEarnest;
				    		
			newInstance.OUnitPrice = _oUnitPrice;
				    		
			newInstance.OFactPrice = _oFactPrice;
				    		
			newInstance.OSaleArea = _oSaleArea;
				    		
			newInstance.OSaleType = _oSaleType;
				    		
			newInstance.State = _state;
				    		
			newInstance.OBuildingArea = _oBuildingArea;
				    		
			newInstance.OInnerArea = _oInnerArea;
				    		
			newInstance.OListPrice = _oListPrice;
				    		
			newInstance.OListTotalPrice = _oListTotalPrice;
				    		
			newInstance.OBasePrice = _oBasePrice;
				    		
			newInstance.OBaseTotalPrice = _oBaseTotalPrice;
				    		
			newInstance.ORemark = _oRemark;
				    		
			newInstance.OSaleUser = _oSaleUser;
				    		
			newInstance.BillDate = _billDate;
				    		
			newInstance.AuditDate = _auditDate;
				    		
			newInstance.CancelDate = _cancelDate;
				    		
			newInstance.CancelAuditDate = _cancelAuditDate;
				    		
			newInstance.TransferDate = _transferDate;
				    		
			newInstance.TransferType = _transferType;
				    		
			newInstance.TransferToId = _transferToId;
				    		
			newInstance.OReturnDate = _oReturnDate;
					  
			return newInstance;
		}
		
		#endregion Methods
	
		#region Security Context

		/// <summary>
		/// Gets the security context for the current service.
		/// </summary>
		/// <value>The security context.</value>		
		public static SecurityContext<SaOrders> SecurityContext
		{
			get 
			{ 
				return securityContext; 
			} 
		}

		#endregion Security Context		
	
		#region GetByOId
		
		/// <summary>
		///	Selects a single record from the <c>SaOrders</c> table.
		/// </summary>
		/// <param name="key">The unique identifier of the entity to retrieve.</param>
		/// <returns>A <see cref="QuariDex.Entities.SaOrders"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaOrders Get(SaOrdersKey key)
		{
			// A null key throws NullReferenceException here, before any authorization check runs.
			return GetByOId(key.OId);
		}
			
		/// <summary>
		///	Selects a single record from the <c>SaOrders</c> table.
		/// </summary>
		/// <param name="_oId">Valid <c>OId</c> value.</param>
		/// <returns>A <see cref="QuariDex.Entities.SaOrders"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
        public virtual SaOrders GetByOId(System.Int32 _oId)
		{
			// The result of IsAuthorized is not checked, so a refusal only takes effect if the
			// call throws.
			SecurityContext.IsAuthorized("GetByOId");
			
			SaOrders entity = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				// Set inside the try so that a failure while getting the transaction goes through
				// the same rollback and exception policy as a failure in the query.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction
				(noTranByDefault);
								
				dataRepository = ConnectionScope.Current.DataProvider;
				
				entity = dataRepository.SaOrdersProvider.GetByOId(transactionManager, _oId);
			}
			catch (Exception exce)
			{
				// This read never commits. The rollback runs only when the transaction is still
				// open, so nothing is rolled back a second time.
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				// The rethrow depends on the policy. When HandleException returns false, the
				// exception is swallowed and the method returns null.
				if(DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
						
			return entity;
		}

		/// <summary>
		///	Selects a single record from the <c>SaOrders</c> table.
		/// </summary>
		/// <param name="_oId">Valid <c>OId</c> value.</param>
		/// <param name="start">Skip this many rows before returning an active result set.</param>
		/// <param name="pageLength">Return this many rows in the active result set.</param>
		/// <param name="totalCount">The <see cref="TransactionManager.ReturnCount"/> property value, if available.</param>
		/// <returns>A <see cref="QuariDex.Entities.SaOrders"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
        public virtual SaOrders GetByOId(System.Int32 _oId, int start, int pageLength, out int totalCount)
		{		
			SecurityContext.IsAuthorized("GetByOId");
			
			// Set before the try so the out parameter is assigned even if the provider throws and
			// the policy swallows the exception. A value of -1 means no count is available.
			totalCount = -1;

			SaOrders entity = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
								
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// The provider writes totalCount. If it fails partway, the caller sees whatever
				// value it had reached, or -1.
				entity = dataRepository.SaOrdersProvider.GetByOId(transactionManager, _oId, start, pageLength, out totalCount);
			}
			catch (Exception exce)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
		
				if( DomainUtil.HandleException(exce, layerExceptionPolicy) )
					throw;
			}
						
			return entity;
		}
				
		#endregion 
		
		#region GetByProjectId
		
		/// <summary>
		///	Selects a collection of records from the <c>SaOrders</c> table using a key to seek matches.
		/// </summary>
		/// <remarks>
		///		<para>
		///		Please see related method <see cref="SaOrdersServiceBase.Find(IFilterParameterCollection parameters)"/> for
		///		details regarding possible uses of the <see cref="IFilterParameterCollection"/>.
		///		</para>
		/// </remarks>
		/// <param name="_projectId">Valid <c>ProjectId</c> value.</param>
		/// <returns>A <c>QuariDex.Entities.TList&lt;SaOrders&gt;</c> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
        public virtual TList<SaOrders> GetByProjectId(System.Int32 _projectId)
		{
			SecurityContext.IsAuthorized("GetByProjectId");
			
			TList<SaOrders> entityList = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
								
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// Returns null rather than an empty list when the exception policy swallows a
				// failure.
				entityList = dataRepository.SaOrdersProvider.GetByProjectId(transactionManager, _projectId);
			}
			catch (Exception exce)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
		
				if( DomainUtil.HandleException(exce, layerExceptionPolicy) )
					throw;
			}
			
			return entityList;
		}

		/// <summary>
		///	Selects a collection of records from the <c>SaOrders</c> table using a key to seek matches.
		/// </summary>
		/// <remarks>
		///		<para>
		///		Please see related method <see cref="SaOrdersServiceBase.Find(IFilterParameterCollection parameters)"/> for
		///		details regarding possible uses of the <see cref="IFilterParameterCollection"/>.
		///		</para>
		/// <param name="_projectId">Valid <c>ProjectId</c> value.</param>
		/// <param name="totalCount">The <see cref="TransactionManager.ReturnCount"/> property value, if available.</param>
		/// <param name="start">Skip this many rows before returning an active result set.</param>
		/// <param name="pageLength">Return this many rows in the active result set.</param>
		/// <returns>A <c>QuariDex.Entities.TList&lt;SaOrders&gt;</c> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
        public virtual TList<SaOrders> GetByProjectId(System.Int32 _projectId, int start, int pageLength, out int totalCount)
		{		
			SecurityContext.IsAuthorized("GetByProjectId");
			
			totalCount = -1;
	
			TList<SaOrders> entityList = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// start is the number of rows to skip, not a page number. For example, start 20
				// with pageLength 10 returns rows 21 to 30.
				entityList = dataRepository.SaOrdersProvider.GetByProjectId(transactionManager, _projectId, start, pageLength, out totalCount);
			}
			catch (Exception exce)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
		
				if( DomainUtil.HandleException(exce, layerExceptionPolicy) )
					throw;
			}
			
			return entityList;
		}
		
		#endregion 
		
		#region GetByRoomId
		
		/// <summary>
		///	Selects a collection of records from the <c>SaOrders</c> table using a key to seek matches.
		/// </summary>
		/// <remarks>
		///		<para>
		///		Please see related method <see cref="SaOrdersServiceBase.Find(IFilterParameterCollection parameters)"/> for
		///		details regarding possible uses of the <see cref="IFilterParameterCollection"/>.
		///		</para>
		/// </remarks>
		/// <param name="_roomId">Valid <c>RoomId</c> value.</param>
		/// <returns>A <c>QuariDex.Entities.TList&lt;SaOrders&gt;</c> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
        public virtual TList<SaOrders> GetByRoomId(System.Int32 _roomId)
		{
			SecurityContext.IsAuthorized("GetByRoomId");
			
			TList<SaOrders> entityList = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
								
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// Returns null rather than an empty list when the exception policy swallows a
				// failure.
				entityList = dataRepository.SaOrdersProvider.GetByRoomId(transactionManager, _roomId);
			}
			catch (Exception exce)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
		
				if( DomainUtil.HandleException(exce, layerExceptionPolicy) )
					throw;
			}
			
			return entityList;
		}

		/// <summary>
		///	Selects a collection of records from the <c>SaOrders</c> table using a key to seek matches.
		/// </summary>
		/// <remarks>
		///		<para>
		///		Please see related method <see cref="SaOrdersServiceBase.Find(IFilterParameterCollection parameters)"/> for
		///		details regarding possible uses of the <see cref="IFilterParameterCollection"/>.
		///		</para>
		/// <param name="_roomId">Valid <c>RoomId</c> value.</param>
		/// <param name="totalCount">The <see cref="TransactionManager.ReturnCount"/> property value, if available.</param>
		/// <param name="start">Skip this many rows before returning an active result set.</param>
		/// <param name="pageLength">Return this many rows in the active result set.</param>
		/// <returns>A <c>QuariDex.Entities.TList&lt;SaOrders&gt;</c> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
        public virtual TList<SaOrders> GetByRoomId(System.Int32 _roomId, int start, int pageLength, out int totalCount)
		{		
			SecurityContext.IsAuthorized("GetByRoomId");
			
			totalCount = -1;
	
			TList<SaOrders> entityList = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataRepository = ConnectionScope.Current.DataProvider;
				
				entityList = dataRepository.SaOrdersProvider.GetByRoomId(transactionManager, _roomId, start, pageLength, out totalCount);
			}
			catch (Exception exce)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
		
				if( DomainUtil.HandleException(exce, layerExceptionPolicy) )
					throw;
			}
			
			return entityList;
		}
		
		#endregion 
		
		#region GetByClientId
		
		/// <summary>
		///	Selects a collection of records from the <c>SaOrders</c> table using a key to seek matches.
		/// </summary>
		/// <remarks>
		///		<para>
		///		Please see related method <see cref="SaOrdersServiceBase.Find(IFilterParameterCollection parameters)"/> for
		///		details regarding possible uses of the <see cref="IFilterParameterCollection"/>.
		///		</para>
		/// <param name="_clientId">Valid <c>ClientId</c> value.</param>
		/// <returns>A <c>QuariDex.Entities.TList&lt;SaOrders&gt;</c> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
        public virtual TList<SaOrders> GetByClientId(System.Int32 _clientId)
		{
			SecurityContext.IsAuthorized("GetByClientId");
			
			TList<SaOrders> entityList = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
								
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// Returns null rather than an empty list when the exception policy swallows a
				// failure.
				entityList = dataRepository.SaOrdersProvider.GetByClientId(transactionManager, _clientId);
			}
			catch (Exception exce)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
		
				if( DomainUtil.HandleException(exce, layerExceptionPolicy) )
					throw;
			}
			
			return entityList;
		}

		/// <summary>
		///	Selects a collection of records from the <c>SaOrders</c> table using a key to seek matches.
		/// </summary>
		/// <remarks>
		///		<para>
		///		Please see related method <see cref="SaOrdersServiceBase.Find(IFilterParameterCollection parameters)"/> for
		///		details regarding possible uses of the <see cref="IFilterParameterCollection"/>.
		///		</para>
		/// <param name="_clientId">Valid <c>ClientId</c> value.</param>
		/// <param name="totalCount">The <see cref="TransactionManager.ReturnCount"/> property value, if available.</param>
		/// <param name="start">Skip this many rows before returning an active result set.</param>
		/// <param name="pageLength">Return this many rows in the active result set.</param>
		/// <returns>A <c>QuariDex.Entities.TList&lt;SaOrders&gt;</c> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
        public virtual TList<SaOrders> GetByClientId(System.Int32 _clientId, int start, int pageLength, out int totalCount)
		{		
			SecurityContext.IsAuthorized("GetByClientId");
			
			totalCount = -1;
	
			TList<SaOrders> entityList = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataRepository = ConnectionScope.Current.DataProvider;
				
				entityList = dataRepository.SaOrdersProvider.GetByClientId(transactionManager, _clientId, start, pageLength, out totalCount);
			}
			catch (Exception exce)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
		
				if( DomainUtil.HandleException(exce, layerExceptionPolicy) )
					throw;
			}
			
			return entityList;
		}
		
		#endregion 
		
		#region GetByBillDate
		
		/// <summary>
		///	Selects a collection of records from the <c>SaOrders</c> table using a key to seek matches.
		/// </summary>
		/// <remarks>
		///		<para>
		///		Please see related method <see cref="SaOrdersServiceBase.Find(IFilterParameterCollection parameters)"/> for
		///		details regarding possible uses of the <see cref="IFilterParameterCollection"/>.
		///		</para>
		/// </remarks>
		/// <param name="_billDate">Valid <c>BillDate</c> value.</param>
		/// <returns>A <c>QuariDex.Entities.TList&lt;SaOrders&gt;</c> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
        public virtual TList<SaOrders> GetByBillDate(System.DateTime? _billDate)
		{
			SecurityContext.IsAuthorized("GetByBillDate");
			
			TList<SaOrders> entityList = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
								
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// _billDate is nullable. How a null is matched is left to the provider.
				entityList = dataRepository.SaOrdersProvider.GetByBillDate(transactionManager, _billDate);
			}
			catch (Exception exce)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
		
				if( DomainUtil.HandleException(exce, layerExceptionPolicy) )
					throw;
			}
			
			return entityList;
		}

		/// <summary>
		///	Selects a collection of records from the <c>SaOrders</c> table using a key to seek matches.
		/// </summary>
		/// <remarks>
		///		<para>
		///		Please see related method <see cref="SaOrdersServiceBase.Find(IFilterParameterCollection parameters)"/> for
		///		details regarding possible uses of the <see cref="IFilterParameterCollection"/>.
		///		</para>
		/// <param name="_billDate">Valid <c>BillDate</c> value.</param>
		/// <param name="totalCount">The <see cref="TransactionManager.ReturnCount"/> property value, if available.</param>
		/// <param name="start">Skip this many rows before returning an active result set.</param>
		/// <param name="pageLength">Return this many rows in the active result set.</param>
		/// <returns>A <c>QuariDex.Entities.TList&lt;SaOrders&gt;</c> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
        public virtual TList<SaOrders> GetByBillDate(System.DateTime? _billDate, int start, int pageLength, out int totalCount)
		{		
			SecurityContext.IsAuthorized("GetByBillDate");
			
			totalCount = -1;
	
			TList<SaOrders> entityList = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataRepository = ConnectionScope.Current.DataProvider;
				
				entityList = dataRepository.SaOrdersProvider.GetByBillDate(transactionManager, _billDate, start, pageLength, out totalCount);
			}
			catch (Exception exce)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
		
				if( DomainUtil.HandleException(exce, layerExceptionPolicy) )
					throw;
			}
			
			return entityList;
		}
		
		#endregion 
		
		#region GetByOOrderDate
		
		/// <summary>
		///	Selects a collection of records from the <c>SaOrders</c> table using a key to seek matches.
		/// </summary>
		/// <remarks>
		///		<para>
		///		Please see related method <see cref="SaOrdersServiceBase.Find(IFilterParameterCollection parameters)"/> for
		///		details regarding possible uses of the <see cref="IFilterParameterCollection"/>.
		///		</para>
		/// </remarks>
		/// <param name="_oOrderDate">Valid <c>OOrderDate</c> value.</param>
		/// <returns>A <c>QuariDex.Entities.TList&lt;SaOrders&gt;</c> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
        public virtual TList<SaOrders> GetByOOrderDate(System.DateTime _oOrderDate)
		{
			SecurityContext.IsAuthorized("GetByOOrderDate");
			
			TList<SaOrders> entityList = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
								
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// DateTime is passed unchanged, so whether the time part matters is left to the
				// provider.
				entityList = dataRepository.SaOrdersProvider.GetByOOrderDate(transactionManager, _oOrderDate);
			}
			catch (Exception exce)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
		
				if( DomainUtil.HandleException(exce, layerExceptionPolicy) )
					throw;
			}
			
			return entityList;
		}

		/// <summary>
		///	Selects a collection of records from the <c>SaOrders</c> table using a key to seek matches.
		/// </summary>
		/// <remarks>
		///		<para>
		///		Please see related method <see cref="SaOrdersServiceBase.Find(IFilterParameterCollection parameters)"/> for
		///		details regarding possible uses of the <see cref="IFilterParameterCollection"/>.
		///		</para>
		/// <param name="_oOrderDate">Valid <c>OOrderDate</c> value.</param>
		/// <param name="totalCount">The <see cref="TransactionManager.ReturnCount"/> property value, if available.</param>
		/// <param name="start">Skip this many rows before returning an active result set.</param>
		/// <param name="pageLength">Return this many rows in the active result set.</param>
		/// <returns>A <c>QuariDex.Entities.TList&lt;SaOrders&gt;</c> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
        public virtual TList<SaOrders> GetByOOrderDate(System.DateTime _oOrderDate, int start, int pageLength, out int totalCount)
		{		
			SecurityContext.IsAuthorized("GetByOOrderDate");
			
			totalCount = -1;
	
			TList<SaOrders> entityList = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataRepository = ConnectionScope.Current.DataProvider;
				
				entityList = dataRepository.SaOrdersProvider.GetByOOrderDate(transactionManager, _oOrderDate, start, pageLength, out totalCount);
			}
			catch (Exception exce)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
		
				if( DomainUtil.HandleException(exce, layerExceptionPolicy) )
					throw;
			}
			
			return entityList;
		}
		
		#endregion 

		#region GetAll
		 
		/// <summary>
		///	Gets All records from the <c>SaOrders</c> table.
		/// </summary>
		/// <returns>A <c>TList&lt;SaOrders&gt;</c> instance.</returns>
		public override TList<SaOrders> GetAll() 
		{
			// Reads the whole table in one call. The paged overload below limits the number of
			// rows.
			SecurityContext.IsAuthorized("GetAll");

			TList<SaOrders> entityList = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction
				(noTranByDefault);
				
				dataRepository = ConnectionScope.Current.DataProvider;
				
				entityList = dataRepository.SaOrdersProvider.GetAll(transactionManager);
			}
			catch (Exception exce)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
		
				if( DomainUtil.HandleException(exce, layerExceptionPolicy) )
					throw;
			}
			
			return entityList;
		}

		/// <summary>
		///	Gets All records from the <c>SaOrders</c> table.
		/// </summary>
		/// <param name="totalCount">The <see cref="TransactionManager.ReturnCount"/> property value, if available.</param>
		/// <param name="start">Skip this many rows before returning an active result set.</param>
		/// <param name="pageLength">Return this many rows in the active result set.</param>
		/// <returns>A <c>TList&lt;SaOrders&gt;</c> instance.</returns>
		public virtual TList<SaOrders> GetAll(int start, int pageLength, out int totalCount)
		{		
			SecurityContext.IsAuthorized("GetAll");
			
			// Set before the try so the out parameter holds -1 if the exception policy swallows a
			// failure.
			totalCount = -1;
			
			TList<SaOrders> entityList = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataRepository = ConnectionScope.Current.DataProvider;
				
				entityList = dataRepository.SaOrdersProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch (Exception exce)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
		
				if( DomainUtil.HandleException(exce, layerExceptionPolicy) )
					throw;
			}
			
			return entityList;
		}
			
		#endregion
		
		#region GetPaged
				
		/// <summary>
		///	Gets All records from the <c>SaOrders</c> table.
		/// </summary>
		/// <param name="totalCount">The <see cref="TransactionManager.ReturnCount"/> property value, if available.</param>
		/// <returns>A <c>TList&lt;SaOrders&gt;</c> instance.</returns>
		public virtual TList<SaOrders> GetPaged(out int totalCount)
		{
			// start 0 with int.MaxValue as the page length puts every row in one page. Null where
			// and order clauses mean no filter and no sort.
			return GetPaged( null, null, 0, int.MaxValue, out totalCount);
		}

	    /// <summary>
		///	Gets All records from the <c>SaOrders</c> table.
		/// </summary>
		/// <param name="start">Skip this many rows before returning an active result set.</param>
		/// <param name="pageLength">Return this many rows in the active result set.</param>
		/// <param name="totalCount">The <see cref="TransactionManager.ReturnCount"/> property value, if available.</param>
		/// <returns>A <c>TList&lt;SaOrders&gt;</c> instance.</returns>
		public virtual TList<SaOrders> GetPaged(int start, int pageLength, out int totalCount)
		{
			// Null where and order clauses leave filtering and sorting to the provider's defaults.
			return GetPaged(null, null, start, pageLength, out totalCount);
		}

		/// <summary>
		///	Gets some records from the <c>SaOrders</c> table.
		/// </summary>
		/// <param name="whereClause">String containing a filter that might appear in a SQL WHERE clause.</param>
		/// <param name="orderBy">String containing an ORDER BY clause.</param>
		/// <param name="start">Skip this many rows before returning an active result set.</param>
		/// <param name="pageLength">Return this many rows in the active result set.</param>
		/// <param name="totalCount">The <see cref="TransactionManager.ReturnCount"/> property value, if available.</param>
		/// <returns>A <c>TList&lt;SaOrders&gt;</c> instance.</returns>
		public override TList<SaOrders> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			// The other GetPaged overloads and GetTotalItems route through here, so they share
			// this authorization name.
			SecurityContext.IsAuthorized("GetPaged");
 
			// Set before the try so the out parameter holds -1 if the exception policy swallows a
			// failure.
			totalCount = -1;
 
			TList<SaOrders> entityList = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// whereClause and orderBy are passed to the provider as given.
				entityList = dataRepository.SaOrdersProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch (Exception exce)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
		
				if( DomainUtil.HandleException(exce, layerExceptionPolicy) )
					throw;
			}
			
			return entityList;
		}
		
		/// <summary>
		///	Gets row count from the <c>SaOrders</c> table.
		/// </summary>
		/// <param name="whereClause">String containing a filter that might appear in a SQL WHERE clause.</param>
		/// <param name="totalCount">The <see cref="TransactionManager.ReturnCount"/> property value, if available.</param>
		/// <returns>Row count value</returns>
		/// <remarks>GetPaged() returns the row count as part of the query so this call which also returns an ADO.NET
		/// row count is usually not needed</remarks>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// Check for Row Count now
			GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			
			// This is the count written by GetPaged, or -1 when the exception policy swallows a
			// failure. The rows GetPaged loads are discarded.
			return totalCount;
		}
		
		#endregion 
		
		#region Find
		
		/// <summary>
		///	Find records in the database from the <c>SaOrders</c>
		///		table using a filter parameters.
		/// </summary>
		/// <remarks>
        ///		<para>
		///		This method may return a page of data, using ANSI SQL Server 2005 syntax, if 
		///		the current <see cref="ConnectionScope"/> contains the pertinent information.
		///		</para>
		///		<para>
		///		There are various other operations that participate in the use of the returned 
		///		<see cref="IFilterParameterCollection"/>.  First, use instances of the <see cref="FilterParameter"/>
		///		class to add new filter values to the collection.  Second, remove items from the
		///		collection using the collection's RemoveAll() or ClearFilters() methods.  Do not worry
		///		about clearing the collection.  The <c>QuariDex.Entities.SaOrders</c> class provides a private 
		///		<c>System.Collection.IList</c> that contains the filter values for the most recent call of the 
		///		Find() method.
		///		</para>
        /// </remarks>
		/// <param name="parameters">An <see cref="IFilterParameterCollection"/> that participates in filtering a query.</param>
		/// <returns>A <c>QuariDex.Entities.TList&lt;SaOrders&gt;</c> instance.</returns>
		public virtual TList<SaOrders> Find(string whereClause)
		{
			// Authorized under the name Find, the same name used by every other Find overload.
			SecurityContext.IsAuthorized("Find");
			
			TList<SaOrders> entityList = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// whereClause is passed to the provider as given.
				entityList = dataRepository.SaOrdersProvider.Find(transactionManager, whereClause);
			}
			catch (Exception exce)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback(); 

				if( DomainUtil.HandleException(exce, layerExceptionPolicy) )
					throw; 
			}		
			
			return entityList;
		}

		/// <summary>
		///	Find records in the database from the <c>SaOrders</c>
		///		table using a filter parameters.
		/// </summary>
		/// <remarks>
        ///		<para>
		///		This method may return a page of data, using ANSI SQL Server 2005 syntax, if 
		///		the current <see cref="ConnectionScope"/> contains the pertinent information.
		///		</para>
		///		<para>
		///		There are various other operations that participate in the use of the returned 
		///		<see cref="IFilterParameterCollection"/>.  First, use instances of the <see cref="FilterParameter"/>
		///		class to add new filter values to the collection.  Second, remove items from the
		///		collection using the collection's RemoveAll() or ClearFilters() methods.  Do not worry
		///		about clearing the collection.  The <c>QuariDex.Entities.SaOrders</c> class provides a private 
		///		<c>System.Collection.IList</c> that contains the filter values for the most recent call of the 
		///		Find() method.
		///		</para>
        /// </remarks>
		/// <param name="parameters">An <see cref="IFilterParameterCollection"/> that participates in filtering a query.</param>
		/// <param name="totalCount">The <see cref="TransactionManager.ReturnCount"/> property value, if available.</param>
		/// <param name="start">Skip this many rows before returning an active result set.</param>
		/// <param name="pageLength">Return this many rows in the active result set.</param>
		/// <returns>A <c>QuariDex.Entities.TList&lt;SaOrders&gt;</c> instance.</returns>
		public override TList<SaOrders> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			
			// Set before the try so the out parameter holds -1 if the exception policy swallows a
			// failure.
			totalCount = -1;
			
			TList<SaOrders> entityList = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataRepository = ConnectionScope.Current.DataProvider;
				
				entityList = dataRepository.SaOrdersProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch (Exception exce)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback(); 

				if( DomainUtil.HandleException(exce, layerExceptionPolicy) )
					throw; 
			}		
			
			return entityList;
		}
		
		/// <summary>
		///	Find records in the database from the <c>SaOrders</c>
		///		table using a filter parameters.
		/// </summary>
		/// <remarks>
        ///		<para>
		///		This method may return a page of data, using ANSI SQL Server 2005 syntax, if 
		///		the current <see cref="ConnectionScope"/> contains the pertinent information.
		///		</para>
		///		<para>
		///		There are various other operations that participate in the use of the returned 
		///		<see cref="IFilterParameterCollection"/>.  First, use instances of the <see cref="FilterParameter"/>
		///		class to add new filter values to the collection.  Second, remove items from the
		///		collection using the collection's RemoveAll() or ClearFilters() methods.  Do not worry
		///		about clearing the collection.  The <c>QuariDex.Entities.SaOrders</c> class provides a private 
		///		<c>System.Collection.IList</c> that contains the filter values for the most recent call of the 
		///		Find() method.
		///		</para>
        /// </remarks>
		/// <param name="parameters">An <see cref="IFilterParameterCollection"/> that participates in filtering a query.</param>
		/// <returns>A <c>QuariDex.Entities.TList&lt;SaOrders&gt;</c> instance.</returns>
		public virtual TList<SaOrders> Find(IFilterParameterCollection parameters)
		{
			// The cast picks the overload that takes a string orderBy. A bare null would be
			// ambiguous with the overload that takes ISortColumnCollection.
			return Find(parameters, (string)null);
		}

		/// <summary>
		///	Find records in the database from the <c>SaOrders</c>
		///		table using a filter parameters.
		/// </summary>
		/// <remarks>
        ///		<para>
		///		This method may return a page of data, using ANSI SQL Server 2005 syntax, if 
		///		the current <see cref="ConnectionScope"/> contains the pertinent information.
		///		</para>
		///		<para>
		///		There are various other operations that participate in the use of the returned 
		///		<see cref="IFilterParameterCollection"/>.  First, use instances of the <see cref="FilterParameter"/>
		///		class to add new filter values to the collection.  Second, remove items from the
		///		collection using the collection's RemoveAll() or ClearFilters() methods.  Do not worry
		///		about clearing the collection.  The <c>QuariDex.Entities.SaOrders</c> class provides a private 
		///		<c>System.Collection.IList</c> that contains the filter values for the most recent call of the 
		///		Find() method.
		///		</para>
        /// </remarks>
		/// <param name="sortColumns">An <see cref="ISortColumnCollection"/> that participate in ordering records.</param>
		/// <param name="parameters">An <see cref="IFilterParameterCollection"/> that participates in filtering a query.</param>
		/// <returns>A <c>QuariDex.Entities.TList&lt;SaOrders&gt;</c> instance.</returns>
		public virtual TList<SaOrders> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// A null sortColumns throws NullReferenceException here, before any authorization
			// check runs.
			return Find(parameters, sortColumns.ToString());
		}

		/// <summary>
		///	Find records in the database from the <c>SaOrders</c>
		///		table using a filter parameters.
		/// </summary>
		/// <remarks>
        ///		<para>
		///		This method may return a page of data, using ANSI SQL Server 2005 syntax, if 
		///		the current <see cref="ConnectionScope"/> contains the pertinent information.
		///		</para>
		///		<para>
		///		There are various other operations that participate in the use of the returned 
		///		<see cref="IFilterParameterCollection"/>.  First, use instances of the <see cref="FilterParameter"/>
		///		class to add new filter values to the collection.  Second, remove items from the
		///		collection using the collection's RemoveAll() or ClearFilters() methods.  Do not worry
		///		about clearing the collection.  The <c>QuariDex.Entities.SaOrders</c> class provides a private 
		///		<c>System.Collection.IList</c> that contains the filter values for the most recent call of the 
		///		Find() method.
		///		</para>
        /// </remarks>
		/// <param name="parameters">An <see cref="IFilterParameterCollection"/> that participates in filtering a query.</param>
		/// <param name="orderBy">The sort expression to apply to the result of this query</param>
		/// <returns>A <c>QuariDex.Entities.TList&lt;SaOrders&gt;</c> instance.</returns>
		public virtual TList<SaOrders> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			
			TransactionManager transactionManager = null;
			TList<SaOrders> entityList = null;
			
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataRepository = ConnectionScope.Current.DataProvider;
				// A null orderBy leaves the sort order to the provider.
				entityList = dataRepository.SaOrdersProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception exce)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback(); 

				if( DomainUtil.HandleException(exce, layerExceptionPolicy) )
					throw;                       
			}		
			
			return entityList;
		}

		/// <summary>
		///	Find records in the database from the <c>SaOrders</c>
		///		table using a filter parameters.
		/// </summary>
		/// <remarks>
        ///		<para>
		///		This method may return a page of data, using ANSI SQL Server 2005 syntax, if 
		///		the current <see cref="ConnectionScope"/> contains the pertinent information.
		///		</para>
		///		<para>
		///		There are various other operations that participate in the use of the returned 
		///		<see cref="IFilterParameterCollection"/>.  First, use instances of the <see cref="FilterParameter"/>
		///		class to add new filter values to the collection.  Second, remove items from the
		///		collection using the collection's RemoveAll() or ClearFilters() methods.  Do not worry
		///		about clearing the collection.  The <c>QuariDex.Entities.SaOrders</c> class provides a private 
		///		<c>System.Collection.IList</c> that contains the filter values for the most recent call of the 
		///		Find() method.
		///		</para>
        /// </remarks>
		/// <param name="parameters">An <see cref="IFilterParameterCollection"/> that participates in filtering a query.</param>
		/// <param name="sortColumns">An <see cref="ISortColumnCollection"/> that participate in ordering records.</param>
		/// <param name="totalCount">The <see cref="TransactionManager.ReturnCount"/> property value, if available.</param>
		/// <param name="start">Skip this many rows before returning an active result set.</param>
		/// <param name="pageLength">Return this many rows in the active result set.</param>
		/// <returns>A <c>QuariDex.Entities.TList&lt;SaOrders&gt;</c> instance.</returns>
		public virtual TList<SaOrders> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// A null sortColumns throws NullReferenceException here, before any authorization
			// check runs.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>
		///	Find records in the database from the <c>SaOrders</c>
		///		table using a filter parameters.
		/// </summary>
		/// <remarks>
        ///		<para>
		///		This method may return a page of data, using ANSI SQL Server 2005 syntax, if 
		///		the current <see cref="ConnectionScope"/> contains the pertinent information.
		///		</para>
		///		<para>
		///		There are various other operations that participate in the use of the returned 
		///		<see cref="IFilterParameterCollection"/>.  First, use instances of the <see cref="FilterParameter"/>
		///		class to add new filter values to the collection.  Second, remove items from the
		///		collection using the collection's RemoveAll() or ClearFilters() methods.  Do not worry
		///		about clearing the collection.  The <c>QuariDex.Entities.SaOrders</c> class provides a private 
		///		<c>System.Collection.IList</c> that contains the filter values for the most recent call of the 
		///		Find() method.
		///		</para>
        /// </remarks>
		/// <param name="parameters">An <see cref="IFilterParameterCollection"/> that participates in filtering a query.</param>
		/// <param name="orderBy">The sort expression to apply to the result of this query</param>
		/// <param name="totalCount">The <see cref="TransactionManager.ReturnCount"/> property value, if available.</param>
		/// <param name="start">Skip this many rows before returning an active result set.</param>
		/// <param name="pageLength">Return this many rows in the active result set.</param>
		/// <returns>A <c>QuariDex.Entities.TList&lt;SaOrders&gt;</c> instance.</returns>
		public virtual TList<SaOrders> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			
			// Set before the try so count holds -1 if the exception policy swallows a failure.
			count = -1;
			
			TransactionManager transactionManager = null;
			TList<SaOrders> entityList = null;
						
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataRepository = ConnectionScope.Current.DataProvider;
				
				entityList = dataRepository.SaOrdersProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch (Exception exce)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback(); 

				if( DomainUtil.HandleException(exce, layerExceptionPolicy) )
					throw;                       
			}		
			
			return entityList;
		}
		
		#endregion Find
		
		#region Insert
		
		/// <summary>
        /// Inserts a <see cref="QuariDex.Entities.SaOrders"/> object into the database.
        /// </summary>
        /// <param name="entity">A <see cref="QuariDex.Entities.SaOrders"/> object.</param>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaOrders entity)
		{
		    SecurityContext.IsAuthorized("Insert");
		    
			#region PreInsert Logic

			// Thrown outside the try, so an invalid entity skips the exception policy, opens no
			// transaction and always reaches the caller.
			if (!entity.IsValid) throw new EntityNotValidException(entity, "Insert", entity.Error);
			
			#endregion				
			            
			bool retval = false;
            
			bool _shouldCloseConnection = false;
			TransactionManager transactionManager = null;
			
			try
			{

				// Read before ValidateOrCreateTransaction. Read afterwards it would always see a
				// transaction, and this method would never commit. True means the caller owns the
				// transaction and commits or rolls it back.
				_shouldCloseConnection = ConnectionScope.Current.HasTransaction;

				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;				
                // The provider call receives the current transaction, so it joins the caller's
                // transaction when there is one.
                retval = dataRepository.SaOrdersProvider.Insert(transactionManager, entity);				

				// Commits only a transaction this method started. A transaction the caller owns is
				// left open for the caller.
				if(!_shouldCloseConnection && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception exce)
			{
				// A rollback here also undoes the work of a caller's enclosing transaction,
				// because both share the same transaction.
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback(); 

				// When the policy swallows the exception, retval stays false.
				if( DomainUtil.HandleException(exce, layerExceptionPolicy) )
					throw;                       
			}
            
            // false means either that the provider reported no insert or that a failure was
            // swallowed. The caller cannot tell which.
            return retval;
		}
		
		/// <summary>
        /// Inserts a <c>TList&lt;SaOrders&gt;</c> object into the database.
        /// </summary>
        /// <param name="entityCollection">A <c>TList&lt;SaOrders&gt;</c> object.</param>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaOrders> Insert(TList<SaOrders> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// The whole collection is checked first, so one invalid item stops the insert before
			// any row is written.
			if (!entityCollection.IsValid)
			{ 
				// The message lists the errors gathered from every invalid item in the collection.
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaOrders>(entityCollection) ); 
			}
			
			bool _shouldCloseConnection = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				// Read before the transaction is created, so the commit below only happens for a
				// transaction this method started.
				_shouldCloseConnection = ConnectionScope.Current.HasTransaction;

				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// All items are inserted in one transaction, so a failure rolls back the items
				// already written.
				dataRepository.SaOrdersProvider.Insert(transactionManager, entityCollection);				

				if(!_shouldCloseConnection && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception exce)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback(); 

				if( DomainUtil.HandleException(exce, layerExceptionPolicy) )
					throw;                       
			}
			
			// Returns the same collection instance, even when a swallowed failure means nothing
			// was stored.
			return entityCollection;
		}


		#endregion
		
		#region Update
		
		/// <summary>
        /// Updates the specified <see cref="QuariDex.Entities.SaOrders"/> object.
        /// </summary>
        /// <param name="entity">A <see cref="QuariDex.Entities.SaOrders"/> object.</param>
        /// <remarks>
        ///		<para>This method does not accept an <see cref="System.Data.IDbTransaction"/> value, but it may still 
		///		participate in a transaction by use of the <see cref="QuariDex.Data.TransactionManager"/> class. 
		///		</para>
		///		<para>
		///		The <see cref="QuariDex.Data.TransactionManager"/> class's shared methods provide a wrapper for the underlying 
		///		data provider classes.  The <b>TransactionManager</b> class uses the current <see cref="QuariDex.Data.ConnectionScope"/>
		///		information regarding connections and current transactions that may be active for the currently executing
		///		thread ID (<see cref="QuariDex.Data.ConnectionScope.Current"/>).
		///		</para>
        /// </remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaOrders entity)
		{
			SecurityContext.IsAuthorized("Update");

			#region PreUpdate Logic

			// Thrown outside the try, so an invalid entity skips the exception policy and opens no
			// transaction.
			if (!entity.IsValid) throw new EntityNotValidException(entity, "Update", entity.Error);

			#endregion
			
			bool retval = false;
			
			bool _shouldCloseConnection = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// Read before the transaction is created. True means the caller owns the
				// transaction and this method does not commit it.
				_shouldCloseConnection = ConnectionScope.Current.HasTransaction;

				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
                NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;				
                retval = dataRepository.SaOrdersProvider.Update(transactionManager, entity);								
				
				// Commits only a transaction this method started.
				if(!_shouldCloseConnection && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception exce)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback(); 

				if( DomainUtil.HandleException(exce, layerExceptionPolicy) )
					throw;                       
			}
            
			// false means either that the provider reported no update or that a failure was
			// swallowed.
			return retval;
		}

		/// <summary>
        /// Updates the specified <c>TList&lt;SaOrders&gt;</c> object.
        /// </summary>
        /// <param name="entityCollection">A <c>TList&lt;SaOrders&gt;</c> object.</param>
        /// <remarks>
        ///		<para>This method does not accept an <see cref="System.Data.IDbTransaction"/> value, but it may still 
		///		participate in a transaction by use of the <see cref="QuariDex.Data.TransactionManager"/> class. 
		///		</para>
		///		<para>
		///		The <see cref="QuariDex.Data.TransactionManager"/> class's shared methods provide a wrapper for the underlying 
		///		data provider classes.  The <b>TransactionManager</b> class uses the current <see cref="QuariDex.Data.ConnectionScope"/>
		///		information regarding connections and current transactions that may be active for the currently executing
		///		thread ID (<see cref="QuariDex.Data.ConnectionScope.Current"/>).
		///		</para>
        /// </remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaOrders> Update(TList<SaOrders> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			
			// One invalid item stops the whole update before any row is written.
			if (!entityCollection.IsValid)
			{ 
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<SaOrders>(entityCollection) ); 
			}
			
			bool _shouldCloseConnection = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				_shouldCloseConnection = ConnectionScope.Current.HasTransaction;

				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// All items are updated in one transaction, so a failure rolls back the items
				// already updated.
				dataRepository.SaOrdersProvider.Update(transactionManager, entityCollection);				
					
				if(!_shouldCloseConnection && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception exce)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback(); 

				if( DomainUtil.HandleException(exce, layerExceptionPolicy) )
					throw;                       
			}
			
			// Returns the same collection instance, whether or not the update succeeded.
			return entityCollection;
		}


		#endregion

		#region Save
		
		/// <summary>
        /// Saves the specified <see cref="QuariDex.Entities.SaOrders"/> object.
        /// </summary>
        /// <param name="entity">A <see cref="QuariDex.Entities.SaOrders"/> object.</param>
        /// <remarks>
        ///		<para>This method does not accept an <see cref="System.Data.IDbTransaction"/> value, but it may still 
		///		participate in a transaction by use of the <see cref="QuariDex.Data.TransactionManager"/> class. 
		///		</para>
		///		<para>
		///		The <see cref="QuariDex.Data.TransactionManager"/> class's shared methods provide a wrapper for the underlying 
		///		data provider classes.  The <b>TransactionManager</b> class uses the current <see cref="QuariDex.Data.ConnectionScope"/>
		///		information regarding connections and current transactions that may be active for the currently executing
		///		thread ID (<see cref="QuariDex.Data.ConnectionScope.Current"/>).
		///		</para>
        ///		<para>
        ///		This method wraps the <see cref="SaOrdersServiceBase.Insert(TList&lt;SaOrders&gt;)"/>
        ///		and <see cref="SaOrdersServiceBase.Update(TList&lt;SaOrders&gt;)"/> methods.
        ///		If the <see cref="QuariDex.Entities.SaOrders"/> object was created from an
        ///		existing <see cref="QuariDex.Data"/> record.
        ///		</para>
        /// </remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaOrders Save(SaOrders entity)
		{
		    SecurityContext.IsAuthorized("Save");
		    
			#region PreSave Logic

			// Thrown outside the try, so an invalid entity skips the exception policy and opens no
			// transaction.
			if (!entity.IsValid) throw new EntityNotValidException(entity, "Save", entity.Error);

			#endregion
            
			bool _shouldCloseConnection = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// Read before the transaction is created. True means the caller owns the
				// transaction and this method does not commit it.
				_shouldCloseConnection = ConnectionScope.Current.HasTransaction;

				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;

				// The provider decides whether this is an insert or an update. Its return value is
				// not used here.
				dataRepository.SaOrdersProvider.Save(transactionManager, entity);

				// Commits only a transaction this method started.
				if(!_shouldCloseConnection && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception exce)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback(); 

				if( DomainUtil.HandleException(exce, layerExceptionPolicy) )
					throw;                       
			}
            
			// Returns the entity even when a swallowed failure means nothing was saved, so success
			// cannot be read from the return value.
			return entity;
			
		}

		/// <summary>
        /// Saves the specified <c>TList&lt;SaOrders&gt;</c> object.
        /// </summary>
        /// <param name="entityCollection">A <c>TList&lt;SaOrders&gt;</c> object.</param>
        /// <remarks>
        ///		<para>This method does not accept an <see cref="System.Data.IDbTransaction"/> value, but it may still 
		///		participate in a transaction by use of the <see cref="QuariDex.Data.TransactionManager"/> class. 
		///		</para>
		///		<para>
		///		The <see cref="QuariDex.Data.TransactionManager"/> class's shared methods provide a wrapper for the underlying 
		///		data provider classes.  The <b>TransactionManager</b> class uses the current <see cref="QuariDex.Data.ConnectionScope"/>
		///		information regarding connections and current transactions that may be active for the currently executing
		///		thread ID (<see cref="QuariDex.Data.ConnectionScope.Current"/>).
		///		</para>
        ///		<para>
        ///		For each member of the <see cref="QuariDex.Entities.SaOrders"/> collection, this 
        ///		method wraps the <see cref="SaOrdersServiceBase.Insert(TList&lt;SaOrders&gt;)"/>
        ///		and <see cref="SaOrdersServiceBase.Update(TList&lt;SaOrders&gt;)"/> methods.
        ///		If the <see cref="QuariDex.Entities.SaOrders"/> object was created from an
        ///		existing <see cref="QuariDex.Data"/> record.
        ///		</para>
        /// </remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaOrders> Save(TList<SaOrders> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			// One invalid item stops the whole save before any row is written.
			if (!entityCollection.IsValid)
			{ 
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<SaOrders>(entityCollection) ); 
			}
			
			bool _shouldCloseConnection = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				// Read before the transaction is created, so the commit below only happens for a
				// transaction this method started.
				_shouldCloseConnection = ConnectionScope.Current.HasTransaction;

				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// All items are saved in one transaction, so a failure rolls back the items
				// already saved.
				dataRepository.SaOrdersProvider.Save(transactionManager, entityCollection);
					
				if(!_shouldCloseConnection && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception exce)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback(); 

				if( DomainUtil.HandleException(exce, layerExceptionPolicy) )
					throw;                       
			}
			
			// Returns the same collection instance, whether or not the save succeeded.
			return entityCollection;
		}


		#endregion		

		#region Delete

		#region Delete Methods
        /// <summary>
        /// Deletes a <see cref="QuariDex.Entities.SaOrders"/> object from the database.
        /// </summary>
        /// <param name="entity">A <see cref="QuariDex.Entities.SaOrders"/> object.</param>
        /// <remarks>
        ///		<para>This method does not accept an <see cref="System.Data.IDbTransaction"/> value, but it may still 
		///		participate in a transaction by use of the <see cref="QuariDex.Data.TransactionManager"/> class. 
		///		</para>
		///		<para>
		///		The <see cref="QuariDex.Data.TransactionManager"/> class's shared methods provide a wrapper for the underlying 
		///		data provider classes.  The <b>TransactionManager</b> class uses the current <see cref="QuariDex.Data.ConnectionScope"/>
		///		information regarding connections and current transactions that may be active for the currently executing
		///		thread ID (<see cref="QuariDex.Data.ConnectionScope.Current"/>).
		///		</para>
        /// </remarks>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaOrders entity)
		{
		    SecurityContext.IsAuthorized("Delete");
		    
		    // The entity must pass validation even to be deleted. The exception is thrown outside
		    // the try, so it skips the exception policy.
		    if (!entity.IsValid) throw new EntityNotValidException(entity, "Delete", entity.Error);
			
            bool retval = false;
            
			bool _shouldCloseConnection = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// Read before the transaction is created. True means the caller owns the
				// transaction and this method does not commit it.
				_shouldCloseConnection = ConnectionScope.Current.HasTransaction;

				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				retval = dataRepository.SaOrdersProvider.Delete(transactionManager, entity);
				
				// Commits only a transaction this method started.
				if(!_shouldCloseConnection && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception exce)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback(); 

				if( DomainUtil.HandleException(exce, layerExceptionPolicy) )
					throw;                       
			}
			
			// false means either that the provider reported no delete or that a failure was
			// swallowed.
			return retval;
		}
		
		/// <summary>
        /// Deletes a <c>TList&lt;SaOrders&gt;</c> object from the database.
        /// </summary>
        /// <param name="entityCollection">A <c>TList&lt;SaOrders&gt;</c> object.</param>
        /// <remarks>
        ///		<para>This method does not accept an <see cref="System.Data.IDbTransaction"/> value, but it may still 
		///		participate in a transaction by use of the <see cref="QuariDex.Data.TransactionManager"/> class. 
		///		</para>
		///		<para>
		///		The <see cref="QuariDex.Data.TransactionManager"/> class's shared methods provide a wrapper for the underlying 
		///		data provider classes.  The <b>TransactionManager</b> class uses the current <see cref="QuariDex.Data.ConnectionScope"/>
		///		information regarding connections and current transactions that may be active for the currently executing
		///		thread ID (<see cref="QuariDex.Data.ConnectionScope.Current"/>).
		///		</para>
        /// </remarks>
        [DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaOrders> Delete(TList<SaOrders> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// One invalid item stops the whole delete before any row is removed.
			if (!entityCollection.IsValid)
			{ 
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaOrders>(entityCollection) ); 
			}
			
			bool _shouldCloseConnection = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				// Read before the transaction is created, so the commit below only happens for a
				// transaction this method started.
				_shouldCloseConnection = ConnectionScope.Current.HasTransaction;

				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;				

				// All items are deleted in one transaction, so a failure rolls back the items
				// already removed.
				dataRepository.SaOrdersProvider.Delete(transactionManager, entityCollection);
				
				if(!_shouldCloseConnection && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception exce)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback(); 

				if( DomainUtil.HandleException(exce, layerExceptionPolicy) )
					throw;                       
			}
			
			// Returns the same collection instance that was passed in.
			return entityCollection;
		}


		/// <summary>
		///	Deletes a row from the <c>SaOrders</c> table 
		/// through a <see cref="QuariDex.Entities.SaOrdersKey"/> key. 
		/// </summary>		
		/// <param name="key">
		///		A <c>QuariDex.Entities.SaOrdersKey</c> key containing the primary key values 
		///		used to identify the record to delete.
		/// </param>
		/// <returns>Returns true if operation is successful.</returns>
		public  bool Delete(SaOrdersKey key)
		{
            // When the key carries no entity, an empty byte array is sent as the timestamp. A null
            // key throws NullReferenceException before any authorization check runs.
            return Delete(key.OId, key.Entity == null ? new byte[0] : key.Entity.TimeStamp);
		}

		/// <summary>
		///	Deletes a row from the <c>SaOrders</c> table 
		/// through a set of explicit values for each member of the table's <em>primary key</em>.
		///
		/// </summary>		
		/// <param name="_oId">
		/// Valid <see cref="System.Int32"/> value that is a member of the table's <em>primary key</em>,
		///	and used to help locate a row to be deleted.
		///
		/// </param>
		/// <param name="_timeStamp">
		/// Valid <see cref="System.Byte[]"/> value.
		/// </param>
		/// <returns>Returns true if operation is successful.</returns>

        [DataObjectMethod(DataObjectMethodType.Delete)]
        public virtual bool Delete(System.Int32 _oId, byte[] _timeStamp)
		{
		    // This overload does its own authorization check, so a delete by key is checked once,
		    // here.
		    SecurityContext.IsAuthorized("Delete"); 
		    
			bool retval = false;
            bool _shouldCloseConnection = false;
            TransactionManager transactionManager = null;
			
			try
			{
				// Read before the transaction is created. True means the caller owns the
				// transaction and this method does not commit it.
				_shouldCloseConnection = ConnectionScope.Current.HasTransaction;

				// Calls the overload of ValidateOrCreateTransaction that takes no argument, unlike
				// the other single-call methods here.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;				
				// The timestamp is passed to the provider together with the key.
				retval = dataRepository.SaOrdersProvider.Delete(transactionManager, _oId, _timeStamp);				
				
				// Commits only a transaction this method started.
				if(!_shouldCloseConnection && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception exce)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback(); 

				if( DomainUtil.HandleException(exce, layerExceptionPolicy) )
					throw;                       
			}
            
            return retval;	
		}

        #endregion
        #endregion	
		
		#region DeepLoad Methods
		
		#region DeepLoadByOId
		
		/// <summary>
		///	This method allows an developer to deep load a parent entity into a client application.  The result will be
		///	available by accessing the data properties of this
		///	<c>QuariDex.Entities.SaOrders"/</c> object.
		/// </summary>
		/// <para>The child <see cref="QuariDex.Entities.SaOrders"/>  type instances will be deep loaded based on the values that were part of
		/// the <see cref="System.Data.IDbCommand">Select command</see> used to generate the results.</para>
		/// <para>In addition, an array of <see cref="System.Type"/> values may be used to determine which child
		/// <see cref="QuariDex.Entities.SaOrders"/> properties will be deep loaded.</para>
		/// <param name="_oId">Valid <c>OId</c> value.</param>
		/// <returns>A <see cref="QuariDex.Entities.SaOrders"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaOrders DeepLoadByOId(System.Int32 _oId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// GetByOId checks authorization again under its own name, so the caller needs both the
			// DeepLoadByOId and GetByOId rights.
			SecurityContext.IsAuthorized("DeepLoadByOId");
			
			// This value is never read in this method.
			bool _shouldCloseConnection = ConnectionScope.Current.HasTransaction;
			// Runs in its own call with its own exception handling. A swallowed failure gives
			// null, and the deep load is then skipped.
			SaOrders retval = GetByOId(_oId);
			
			if (retval != null)
			{
				// Children are loaded in a separate call, which repeats the authorization check
				// under the name DeepLoad.
				DeepLoad(retval, deep, deepLoadType, childTypes);
			}

			// Null when no row matched or when the exception policy swallowed a failure.
			return retval;
		}
		
		#endregion
		#region DeepLoadByProjectId
		
		/// <summary>
		///	This method allows an developer to deep load a parent entity into a client application.  The result will be
		///	available by accessing the data properties of this
		///	<c>QuariDex.Entities.SaOrders"/</c> object.
		/// </summary>
		/// <para>The child <see cref="QuariDex.Entities.SaOrders"/>  type instances will be deep loaded based on the values that were part of
		/// the <see cref="System.Data.IDbCommand">Select command</see> used to generate the results.</para>
		/// <para>In addition, an array of <see cref="System.Type"/> values may be used to determine which child
		/// <see cref="QuariDex.Entities.SaOrders"/> properties will be deep loaded.</para>
		/// <param name="_projectId">Valid <c>ProjectId</c> value.</param>
		/// <returns>A <see cref="QuariDex.Entities.SaOrders"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaOrders> DeepLoadByProjectId(System.Int32 _projectId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// GetByProjectId checks authorization again under its own name, and the DeepLoad call
			// checks it under DeepLoad.
			SecurityContext.IsAuthorized("DeepLoadByProjectId");
			
			// This value is never read in this method.
			bool _shouldCloseConnection = ConnectionScope.Current.HasTransaction;
			TList<SaOrders> retval = GetByProjectId(_projectId);
			
			// Null only when a failure was swallowed. An empty list is still passed on to
			// DeepLoad.
			if (retval != null)
			{
				this.DeepLoad(retval, deep, deepLoadType, childTypes);				
			}

			return retval;
		}
		
		#endregion
		#region DeepLoadByRoomId
		
		/// <summary>
		///	This method allows an developer to deep load a parent entity into a client application.  The result will be
		///	available by accessing the data properties of this
		///	<c>QuariDex.Entities.SaOrders"/</c> object.
		/// </summary>
		/// <para>The child <see cref="QuariDex.Entities.SaOrders"/>  type instances will be deep loaded based on the values that were part of
		/// the <see cref="System.Data.IDbCommand">Select command</see> used to generate the results.</para>
		/// <para>In addition, an array of <see cref="System.Type"/> values may be used to determine which child
		/// <see cref="QuariDex.Entities.SaOrders"/> properties will be deep loaded.</para>
		/// <param name="_roomId">Valid <c>RoomId</c> value.</param>
		/// <returns>A <see cref="QuariDex.Entities.SaOrders"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaOrders> DeepLoadByRoomId(System.Int32 _roomId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// GetByRoomId checks authorization again under its own name, and the DeepLoad call
			// checks it under DeepLoad.
			SecurityContext.IsAuthorized("DeepLoadByRoomId");
			
			// This value is never read in this method.
			bool _shouldCloseConnection = ConnectionScope.Current.HasTransaction;
			TList<SaOrders> retval = GetByRoomId(_roomId);
			
			// Null only when a failure was swallowed. An empty list is still passed on to
			// DeepLoad.
			if (retval != null)
			{
				this.DeepLoad(retval, deep, deepLoadType, childTypes);				
			}

			return retval;
		}
		
		#endregion
		#region DeepLoadByClientId
		
		/// <summary>
		///	This method allows an developer to deep load a parent entity into a client application.  The result will be
		///	available by accessing the data properties of this
		///	<c>QuariDex.Entities.SaOrders"/</c> object.
		/// </summary>
		/// <para>The child <see cref="QuariDex.Entities.SaOrders"/>  type instances will be deep loaded based on the values that were part of
		/// the <see cref="System.Data.IDbCommand">Select command</see> used to generate the results.</para>
		/// <para>In addition, an array of <see cref="System.Type"/> values may be used to determine which child
		/// <see cref="QuariDex.Entities.SaOrders"/> properties will be deep loaded.</para>
		/// <param name="_clientId">Valid <c>ClientId</c> value.</param>
		/// <returns>A <see cref="QuariDex.Entities.SaOrders"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaOrders> DeepLoadByClientId(System.Int32 _clientId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// GetByClientId checks authorization again under its own name, and the DeepLoad call
			// checks it under DeepLoad.
			SecurityContext.IsAuthorized("DeepLoadByClientId");
			
			// This value is never read in this method.
			bool _shouldCloseConnection = ConnectionScope.Current.HasTransaction;
			TList<SaOrders> retval = GetByClientId(_clientId);
			
			// Null only when a failure was swallowed. An empty list is still passed on to
			// DeepLoad.
			if (retval != null)
			{
				this.DeepLoad(retval, deep, deepLoadType, childTypes);				
			}

			return retval;
		}
		
		#endregion
		#region DeepLoadByBillDate
		
		/// <summary>
		///	This method allows an developer to deep load a parent entity into a client application.  The result will be
		///	available by accessing the data properties of this
		///	<c>QuariDex.Entities.SaOrders"/</c> object.
		/// </summary>
		/// <para>The child <see cref="QuariDex.Entities.SaOrders"/>  type instances will be deep loaded based on the values that were part of
		/// the <see cref="System.Data.IDbCommand">Select command</see> used to generate the results.</para>
		/// <para>In addition, an array of <see cref="System.Type"/> values may be used to determine which child
		/// <see cref="QuariDex.Entities.SaOrders"/> properties will be deep loaded.</para>
		/// <param name="_billDate">Valid <c>BillDate</c> value.</param>
		/// <returns>A <see cref="QuariDex.Entities.SaOrders"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaOrders> DeepLoadByBillDate(System.DateTime? _billDate, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// GetByBillDate checks authorization again under its own name, and the DeepLoad call
			// checks it under DeepLoad.
			SecurityContext.IsAuthorized("DeepLoadByBillDate");
			
			// This value is never read in this method.
			bool _shouldCloseConnection = ConnectionScope.Current.HasTransaction;
			// A null _billDate is passed on as is. How it is matched is left to the provider.
			TList<SaOrders> retval = GetByBillDate(_billDate);
			
			// Null only when a failure was swallowed. An empty list is still passed on to
			// DeepLoad.
			if (retval != null)
			{
				this.DeepLoad(retval, deep, deepLoadType, childTypes);				
			}

			return retval;
		}
		
		#endregion
		#region DeepLoadByOOrderDate
		
		/// <summary>
		///	This method allows an developer to deep load a parent entity into a client application.  The result will be
		///	available by accessing the data properties of this
		///	<c>QuariDex.Entities.SaOrders"/</c> object.
		/// </summary>
		/// <para>The child <see cref="QuariDex.Entities.SaOrders"/>  type instances will be deep loaded based on the values that were part of
		/// the <see cref="System.Data.IDbCommand">Select command</see> used to generate the results.</para>
		/// <para>In addition, an array of <see cref="System.Type"/> values may be used to determine which child
		/// <see cref="QuariDex.Entities.SaOrders"/> properties will be deep loaded.</para>
		/// <param name="_oOrderDate">Valid <c>OOrderDate</c> value.</param>
		/// <returns>A <see cref="QuariDex.Entities.SaOrders"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaOrders> DeepLoadByOOrderDate(System.DateTime _oOrderDate, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// GetByOOrderDate checks authorization again under its own name, and the DeepLoad call
			// checks it under DeepLoad.
			SecurityContext.IsAuthorized("DeepLoadByOOrderDate");
			
			// This value is never read in this method.
			bool _shouldCloseConnection = ConnectionScope.Current.HasTransaction;
			TList<SaOrders> retval = GetByOOrderDate(_oOrderDate);
			
			// Null only when a failure was swallowed. An empty list is still passed on to
			// DeepLoad.
			if (retval != null)
			{
				this.DeepLoad(retval, deep, deepLoadType, childTypes);				
			}

			return retval;
		}
		
		#endregion

		#region DeepLoad

		/// <summary>
		///	This method allows an developer to deep load a parent entity into a client application.  The result will be
		///	available by accessing the data properties of the specified<c>QuariDex.Entities.SaOrders</c>
		///  object.
		/// </summary>
		/// <remarks>The child <c>QuariDex.Entities.SaOrders</c>  
		/// type instances will be deep loaded based on the values that were part of
		/// the <see cref="System.Data.IDbCommand">Select command</see> used to generate the results.
		/// </remarks>
		/// <param name="entity">
		///	Instance of <c>QuariDex.Entities.SaOrders</c>
		///  for which to deep load child property collections.
		/// </param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaOrders entity)
		{
			// Not deep, and an empty type list. Which children IncludeChildren then loads is
			// decided by the provider.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///	This method allows an developer to deep load a parent entity into a client application.  The result will be
		///	available by accessing the data properties of the specified<c>QuariDex.Entities.SaOrders</c>
		///  object.
		/// </summary>
		/// <remarks>The child <c>QuariDex.Entities.SaOrders</c>  
		/// type instances will be deep loaded based on the values that were part of
		/// the <see cref="System.Data.IDbCommand">Select command</see> used to generate the results.
		/// </remarks>
		/// <param name="entity">
		///	Instance of <c>QuariDex.Entities.SaOrders</c>
		///  for which to deep load child property collections.
		/// </param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaOrders entity, bool deep)
		{
			// Only the depth is passed on. The type list stays empty.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
				
		/// <summary>
		///	This method allows an developer to deep load a parent entity into a client application.  The result will be
		///	available by accessing the data properties of the specified<c>QuariDex.Entities.SaOrders</c>
		///  object.
		/// </summary>
		/// <remarks>The child <c>QuariDex.Entities.SaOrders</c>  
		/// type instances will be deep loaded based on the values that were part of
		/// the <see cref="System.Data.IDbCommand">Select command</see> used to generate the results.
		/// </remarks>
		/// <param name="entity">
		///	Instance of <c>QuariDex.Entities.SaOrders</c>
		///  for which to deep load child property collections.
		/// </param>
				
		/// <param name="deep">A boolean value that if true indicates that the DeepLoad operation should transcend into
		/// grandchildren of the child Type array specified.
		/// </param>
				
		/// <param name="childTypes">
		/// An array of System.Type values that dictate which child property collections will
		/// be deep loaded into the parent entity.
		/// </param>
		/// <remarks>The DeepLoad contract is used to dynamically load an arbitrary 
		/// number of levels deep from the current entity object into typed 
		/// collections containing instances of each descendent type specified.
		/// The DeepLoad method also contains a type array that will further refine the
		/// destination collection type by ensuring that only the descendents 
		/// specified in the array of child types will be loaded.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaOrders entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null; 
			
			try
			{
				// Loading never commits. A failure rolls back the current transaction, which may
				// belong to the caller.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataRepository = ConnectionScope.Current.DataProvider;
				// The provider fills the entity's child properties in place, so nothing is
				// returned.
				dataRepository.SaOrdersProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exce)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback(); 

				// When the policy swallows the exception, the entity may be left partly loaded,
				// and the caller is not told.
				if( DomainUtil.HandleException(exce, layerExceptionPolicy) )
					throw;                       
			}
			
		}		
				
		/// <summary>
		///	This method allows an developer to deep load a collection of parent entities into a client application.  
		///	The result will be available by accessing the data properties of each <c>QuariDex.Entities.SaOrders</c>
		///  object contained within the collection.
		/// </summary>
		/// <remarks>The child <c>QuariDex.Entities.SaOrders</c>  
		/// type instances will be deep loaded based on the values that were part of
		/// the <see cref="System.Data.IDbCommand">Select command</see> used to generate the results.
		/// </remarks>
		/// <param name="entityCollection">
		///	Instance of a collection of <c>QuariDex.Entities.SaOrders</c>
		///	for which to deep load child property collections.
		/// </param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaOrders> entityCollection)
		{
			// Not deep, and an empty type list, as in the single-entity overload.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///	This method allows an developer to deep load a collection of parent entities into a client application.  
		///	The result will be available by accessing the data properties of each <c>QuariDex.Entities.SaOrders</c>
		///  object contained within the collection.
		/// </summary>
		/// <remarks>The child <c>QuariDex.Entities.SaOrders</c>  
		/// type instances will be deep loaded based on the values that were part of
		/// the <see cref="System.Data.IDbCommand">Select command</see> used to generate the results.
		/// </remarks>
		/// <param name="entityCollection">
		///	Instance of a collection of <c>QuariDex.Entities.SaOrders</c>
		///	for which to deep load child property collections.
		/// </param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaOrders> entityCollection, bool deep)
		{
			// Only the depth is passed on. The type list stays empty.
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		/// <summary>
		///	This method allows an developer to deep load a collection of parent entities into a client application.  
		///	The result will be available by accessing the data properties of each <c>QuariDex.Entities.SaOrders</c>
		///  object contained within the collection.
		/// </summary>
		/// <remarks>The child <c>QuariDex.Entities.SaOrders</c>  
		/// type instances will be deep loaded based on the values that were part of
		/// the <see cref="System.Data.IDbCommand">Select command</see> used to generate the results.
		/// </remarks>
		/// <param name="entityCollection">
		///	Instance of a collection of <c>QuariDex.Entities.SaOrders</c>
		///	for which to deep load child property collections.
		/// </param>
				
		/// <param name="deep">A boolean value that if true indicates that the DeepLoad operation should transcend into
		/// grandchildren of the child Type array specified.
		/// </param>
				
		/// <param name="childTypes">
		/// An array of System.Type values that dictate which child property collections will
		/// be deep loaded into the parent entity.
		/// </param>
		/// <remarks>The DeepLoad contract is used to dynamically load an arbitrary 
		/// number of levels deep from the current entity object into typed 
		/// collections containing instances of each descendent type specified.
		/// The DeepLoad method also contains a type array that will further refine the
		/// destination collection type by ensuring that only the descendents 
		/// specified in the array of child types will be loaded.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaOrders> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				// Loading never commits. A failure rolls back the current transaction, which may
				// belong to the caller.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// Fills every item in place. A failure partway can leave some items loaded and
				// others not.
				dataRepository.SaOrdersProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exce)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback(); 

				if( DomainUtil.HandleException(exce, layerExceptionPolicy) )
					throw;                       
			}			
		}
		
		#endregion
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		///	This method saves the <c>QuariDex.Entities.SaOrders</c> 
		///	object to the underlying database. In addition, a flag can be used to specify the type of deep save,
		///	which can be either shallow or deep.  If a collection of properties are marked for
		///	deletion, either by means of directly being called, or by a cascading delete operation,
		/// the parent and child object hierarchy will be deleted from the datasource.
		/// </summary>
		/// <remarks>This method does not accept an <see cref="System.Data.IDbTransaction"/> value, but it may still 
		///		participate in a transaction by use of the <see cref="QuariDex.Data.TransactionManager"/> class. 
		///		<para>
		///		The <see cref="QuariDex.Data.TransactionManager"/> class's shared methods provide a wrapper for the underlying 
		///		data provider classes.  The <b>TransactionManager</b> class uses the current <see cref="QuariDex.Data.ConnectionScope"/>
		///		information regarding connections and current transactions that may be active for the currently executing
		///		thread ID (<see cref="QuariDex.Data.ConnectionScope.Current"/>).
		///		</para>
		/// </remarks>
		/// <param name="entity">
		///	Instance of <c>QuariDex.Entities.SaOrders</c>
		///  for which to deep save child property collections.
		/// </param>
		/// <returns>true if this operation succeeds, false if it does not.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaOrders entity)
		{
			// Saves the entity and its children in one call, with no type filter.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	This method saves the <c>QuariDex.Entities.SaOrders</c> 
		///	object to the underlying database. In addition, a flag can be used to specify the type of deep save,
		///	which can be either shallow or deep.  If a collection of properties are marked for
		///	deletion, either by means of directly being called, or by a cascading delete operation,
		/// the parent and child object hierarchy will be deleted from the datasource.
		/// </summary>
		/// <remarks>This method does not accept an <see cref="System.Data.IDbTransaction"/> value, but it may still 
		///		participate in a transaction by use of the <see cref="QuariDex.Data.TransactionManager"/> class. 
		///		<para>
		///		The <see cref="QuariDex.Data.TransactionManager"/> class's shared methods provide a wrapper for the underlying 
		///		data provider classes.  The <b>TransactionManager</b> class uses the current <see cref="QuariDex.Data.ConnectionScope"/>
		///		information regarding connections and current transactions that may be active for the currently executing
		///		thread ID (<see cref="QuariDex.Data.ConnectionScope.Current"/>).
		///		</para>
		/// </remarks>
		/// <param name="entity">
		///	Instance of <c>QuariDex.Entities.SaOrders</c>
		///  for which to deep save child property collections.
		/// </param>
		/// <param name="deepSaveType">
		/// A <see cref="QuariDex.Data.DeepSaveType"/> instance that dictates the save behavior of the parent and child collections.
		/// </param>
		/// <param name="childTypes">
		/// An array of System.Types that participate in the <see cref="QuariDex.Entities.SaOrders"/>'s child property
		/// collections that will be deeply saved if the deepSaveType is set for the IncludeChildrenInclusive enumeration.
		/// </param>
		/// <returns>true if this operation succeeds, false if it does not.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaOrders entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
		    // The exception gets no error text, unlike the ones thrown by Insert, Update and Save.
		    // It is thrown outside the try, so it skips the exception policy.
		    if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "DeepSave");
			}
					

			bool retval = false;
			bool _shouldCloseConnection = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				// Read before the transaction is created. The parent and child writes then commit
				// together, and only when this method started the transaction.
				_shouldCloseConnection = ConnectionScope.Current.HasTransaction;

				// Calls the overload of ValidateOrCreateTransaction that takes no argument.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// The parent and its children are written in one transaction, so a failure rolls
				// back every part of the hierarchy written so far.
				retval = dataRepository.SaOrdersProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// Commits only a transaction this method started.
				if(!_shouldCloseConnection && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();				
			}			
			catch (Exception exce)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if( DomainUtil.HandleException(exce, layerExceptionPolicy) )
					throw;
			}

			// false also covers a failure swallowed by the exception policy.
			return retval;
		}
		
		/// <summary>
		///	This method saves the <c>QuariDex.Entities.SaOrders</c> 
		///	object to the underlying database. In addition, a flag can be used to specify the type of deep save,
		///	which can be either shallow or deep.  If a collection of properties are marked for
		///	deletion, either by means of directly being called, or by a cascading delete operation,
		/// the parent and child object hierarchy will be deleted from the datasource.
		/// </summary>
		/// <remarks>This method does not accept an <see cref="System.Data.IDbTransaction"/> value, but it may still 
		///		participate in a transaction by use of the <see cref="QuariDex.Data.TransactionManager"/> class. 
		///		<para>
		///		The <see cref="QuariDex.Data.TransactionManager"/> class's shared methods provide a wrapper for the underlying 
		///		data provider classes.  The <b>TransactionManager</b> class uses the current <see cref="QuariDex.Data.ConnectionScope"/>
		///		information regarding connections and current transactions that may be active for the currently executing
		///		thread ID (<see cref="QuariDex.Data.ConnectionScope.Current"/>).
		///		</para>
		/// </remarks>
		/// <param name="entityCollection">
		///	Instance of aTList&lt<see cref="QuariDex.Entities.SaOrders"/>></c>
		///  for which to deep save child property collections.
		/// </param>
		/// <returns>true if this operation succeeds, false if it does not.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaOrders> entityCollection)
		{
			// Saves every item with its children, with no type filter.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

        /// <summary>
		///	This method saves the <c>QuariDex.Entities.SaOrders</c> 
		///	object to the underlying database. In addition, a flag can be used to specify the type of deep save,
		///	which can be either shallow or deep.  If a collection of properties are marked for
		///	deletion, either by means of directly being called, or by a cascading delete operation,
		/// the parent and child object hierarchy will be deleted from the datasource.
		/// </summary>
		/// <remarks>This method does not accept an <see cref="System.Data.IDbTransaction"/> value, but it may still 
		///		participate in a transaction by use of the <see cref="QuariDex.Data.TransactionManager"/> class. 
		///		<para>
		///		The <see cref="QuariDex.Data.TransactionManager"/> class's shared methods provide a wrapper for the underlying 
		///		data provider classes.  The <b>TransactionManager</b> class uses the current <see cref="QuariDex.Data.ConnectionScope"/>
		///		information regarding connections and current transactions that may be active for the currently executing
		///		thread ID (<see cref="QuariDex.Data.ConnectionScope.Current"/>).
		///		</para>
		/// </remarks>
		/// <param name="entityCollection">
		///	Instance of aTList&lt<see cref="QuariDex.Entities.SaOrders"/>></c>
		///  for which to deep save child property collections.
		/// </param>
		/// <param name="deepSaveType">
		/// A <see cref="QuariDex.Data.DeepSaveType"/> instance that dictates the save behavior of the parent and child collections.
		/// </param>
		/// <param name="childTypes">
		/// An array of System.Types that participate in the <see cref="QuariDex.Entities.SaOrders"/>'s child property
		/// collections that will be deeply saved if the deepSaveType is set for the IncludeChildrenInclusive enumeration.
		/// </param>
		/// <returns>true if this operation succeeds, false if it does not.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaOrders> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
		    // One invalid item stops the whole deep save before anything is written. The exception
		    // is thrown outside the try, so it skips the exception policy.
		    if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
					

			bool retval = false;
			bool _shouldCloseConnection = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null; 

			try
			{
				// Read before the transaction is created, so the commit below only happens for a
				// transaction this method started.
				_shouldCloseConnection = ConnectionScope.Current.HasTransaction;

				// Calls the overload of ValidateOrCreateTransaction that takes no argument.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataRepository = ConnectionScope.Current.DataProvider;				
				// Every item and its children are written in one transaction, so a failure rolls
				// back all of them.
				retval = dataRepository.SaOrdersProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				// Commits only a transaction this method started.
				if(!_shouldCloseConnection && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();				
			}			
			catch (Exception exce)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if( DomainUtil.HandleException(exce, layerExceptionPolicy) )
					throw;
			}

			// false also covers a failure swallowed by the exception policy.
			return retval;
		}
		
		#endregion	
	}
}
