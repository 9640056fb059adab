#pragma warning disable 1591

namespace QuariDex.Services
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	
	using QuariDex.Entities;
	using QuariDex.Data;
	using QuariDex.Data.Bases;
	using NetTiers = QuariDex.Entities;
	
	/// <summary>
	///		The base service implementation to work with <see cref="QuariDex.Entities.SaPayment"/> objects.
	/// </summary>	
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class SaPaymentServiceBase : ServiceBase<SaPayment, SaPaymentKey>
	{
		#region Factory Methods

		/// <summary>
		///	constructor to create a new object
		/// </summary>  
		static public SaPayment CreateSaPayment(Int32 _projectId, DateTime? _pDate, Int32 _pPaymentType, Int32? _clientId, String _pMoneyType, Decimal _pExchangeRate, Decimal _pCash, Decimal _pAmount, Int32? _pOperatorId, DateTime _billDate, Int32 _state, Int32? _pAuditmanId, DateTime? _auditDate, DateTime? _cancelAuditDate)
		{
			// The new entity exists only in memory. Nothing is validated or persisted until
			// Insert, Save or DeepSave is called. The entity's key is not set here, so the
			// datasource has to assign it.
			SaPayment newEntity = new SaPayment();
			newEntity.ProjectId = _projectId;
			newEntity.PDate = _pDate;
			newEntity.PPaymentType = _pPaymentType;
			newEntity.ClientId = _clientId;
			newEntity.PMoneyType = _pMoneyType;
			newEntity.PExchangeRate = _pExchangeRate;
			newEntity.PCash = _pCash;
			newEntity.PAmount = _pAmount;
			newEntity.POperatorId = _pOperatorId;
			newEntity.BillDate = _billDate;
			newEntity.State = _state;
			newEntity.PAuditmanId = _pAuditmanId;
			newEntity.AuditDate = _auditDate;
			newEntity.CancelAuditDate = _cancelAuditDate;
			return newEntity;
		}

		#endregion Factory Methods
		
		#region Settings
		/// <summary>
		/// This is the Enterprise Library exception policy name used by every catch block in this
		/// class. Renaming it requires a matching policy in configuration.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// False is passed to ValidateOrCreateTransaction by most methods in this class.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		#endregion
		
		#region SecurityContext
		/// <summary>
		/// A single static instance is shared by every service instance and thread for SaPayment.
		/// </summary>
		private static SecurityContext<SaPayment> securityContext = new SecurityContext<SaPayment>();

		/// <summary>
		/// Gets the current SecurityContext that can be used to retrieve user and roles information or determine whether 
		/// the user is authorized to perform a given method. The context is managed per request. 
		/// Note the return value can be null if the service is called outside the scope of FdcUser (e.g. using data/services 
		/// in a Console application or System.Timers.Timer service without adding user and role information inside the worker thread). 
		/// </summary>
		public static SecurityContext<SaPayment> SecurityContext
		{
			get {return securityContext;}
		}
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets <see cref="QuariDex.Entities.SaPayment"/> objects from the datasource by PId index.
		/// </summary>
		/// <param name="_pId"></param>
		/// <returns>Returns an instance of <see cref="QuariDex.Entities.SaPayment"/>.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public override SaPayment Get(SaPaymentKey key)
		{			
			// Only the PId part of the key is used, so any entity attached to the key is ignored
			// for the lookup.
			return GetByPId(key.PId);
		}
		
		/// <summary>
		/// 	Gets <see cref="QuariDex.Entities.SaPayment"/> objects from the datasource by PId index.
		/// </summary>
		/// <param name="_pId"></param>
		/// <returns>Returns an instance of <see cref="QuariDex.Entities.SaPayment"/>.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual SaPayment GetByPId(Int32 _pId)
		{
			// The method name passed in is the operation name checked for authorization. Each
			// overload of one operation passes the same name, so paged and unpaged forms share one
			// permission.
			SecurityContext.IsAuthorized("GetByPId");
			
			SaPayment entity =  null;
			TransactionManager tm = null;
			NetTiersProvider _DataProvider = null;
			
			try
			{						
				// Read paths never commit. A transaction created here is left to the connection
				// scope, and it is rolled back only on failure.
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_DataProvider = ConnectionScope.Current.DataProvider;
				entity =  _DataProvider.SaPaymentProvider.GetByPId(tm,  _pId);
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen ) tm.Rollback();
				// If the policy swallows the exception, the method returns null rather than
				// throwing, so callers must treat null as either "no row" or "failed and handled".
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
		
		/// <summary>
		/// 	Gets <see cref="QuariDex.Entities.SaPayment"/> objects from the datasource by PId index.
		/// </summary>
		/// <param name="_pId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of total items.</param>
		/// <returns>Returns an instance of <see cref="QuariDex.Entities.SaPayment"/>.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual SaPayment GetByPId(Int32 _pId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByPId");
			// The out parameter is set before the try block so it is assigned even when the
			// provider throws and the policy swallows the exception. -1 then tells callers the
			// count is unknown, as opposed to a real count of zero.
			totalCount = -1;
			
			SaPayment entity =  null;
			TransactionManager tm = null;
			NetTiersProvider _DataProvider = null;
			
			try
			{						
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_DataProvider = ConnectionScope.Current.DataProvider;
				// Paging values are not checked here. Start and pageLength go straight to the
				// provider.
				entity =  _DataProvider.SaPaymentProvider.GetByPId(tm,  _pId, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen ) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
		
		/// <summary>
		/// 	Gets <see cref="QuariDex.Entities.SaPayment"/> objects from the datasource by ProjectId index.
		/// </summary>
		/// <param name="_projectId"></param>
		/// <returns>Returns a typed collection of <see cref="QuariDex.Entities.SaPayment"/> objects.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TList<SaPayment> GetByProjectId(Int32 _projectId)
		{
			SecurityContext.IsAuthorized("GetByProjectId");
			
			TList<SaPayment> entity  = null;
			TransactionManager tm = null;
			NetTiersProvider _DataProvider = null;
			
			try
			{						
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_DataProvider = ConnectionScope.Current.DataProvider;
				// An empty result is returned as whatever the provider gives for no matching rows.
				// Null is returned only after a failure swallowed by the policy.
				entity =  _DataProvider.SaPaymentProvider.GetByProjectId(tm, _projectId);
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen ) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
	
		/// <summary>
		/// 	Gets <see cref="QuariDex.Entities.SaPayment"/> objects from the datasource by ProjectId index.
		/// </summary>
		/// <param name="_projectId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of total items.</param>
		/// <returns>Returns a typed collection of <see cref="QuariDex.Entities.SaPayment"/> objects.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TList<SaPayment> GetByProjectId(Int32 _projectId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByProjectId");
			totalCount = -1;
			
			TList<SaPayment> entity  = null;
			TransactionManager tm = null;
			NetTiersProvider _DataProvider = null;
			
			try
			{						
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_DataProvider = ConnectionScope.Current.DataProvider;
				entity =  _DataProvider.SaPaymentProvider.GetByProjectId(tm,  _projectId, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen ) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
	
		/// <summary>
		/// 	Gets <see cref="QuariDex.Entities.SaPayment"/> objects from the datasource by ClientId index.
		/// </summary>
		/// <param name="_clientId"></param>
		/// <returns>Returns a typed collection of <see cref="QuariDex.Entities.SaPayment"/> objects.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TList<SaPayment> GetByClientId(Int32? _clientId)
		{
			SecurityContext.IsAuthorized("GetByClientId");
			
			TList<SaPayment> entity  = null;
			TransactionManager tm = null;
			NetTiersProvider _DataProvider = null;
			
			try
			{						
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_DataProvider = ConnectionScope.Current.DataProvider;
				// A null clientId is forwarded as is. How it is matched against the column is up
				// to the provider.
				entity =  _DataProvider.SaPaymentProvider.GetByClientId(tm, _clientId);
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen ) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
	
		/// <summary>
		/// 	Gets <see cref="QuariDex.Entities.SaPayment"/> objects from the datasource by ClientId index.
		/// </summary>
		/// <param name="_clientId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of total items.</param>
		/// <returns>Returns a typed collection of <see cref="QuariDex.Entities.SaPayment"/> objects.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TList<SaPayment> GetByClientId(Int32? _clientId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByClientId");
			totalCount = -1;
			
			TList<SaPayment> entity  = null;
			TransactionManager tm = null;
			NetTiersProvider _DataProvider = null;
			
			try
			{						
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_DataProvider = ConnectionScope.Current.DataProvider;
				entity =  _DataProvider.SaPaymentProvider.GetByClientId(tm,  _clientId, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen ) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
	
		/// <summary>
		/// 	Gets <see cref="QuariDex.Entities.SaPayment"/> objects from the datasource by BillDate index.
		/// </summary>
		/// <param name="_billDate"></param>
		/// <returns>Returns a typed collection of <see cref="QuariDex.Entities.SaPayment"/> objects.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TList<SaPayment> GetByBillDate(DateTime _billDate)
		{
			SecurityContext.IsAuthorized("GetByBillDate");
			
			TList<SaPayment> entity  = null;
			TransactionManager tm = null;
			NetTiersProvider _DataProvider = null;
			
			try
			{						
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_DataProvider = ConnectionScope.Current.DataProvider;
				// The DateTime is passed exactly as given, time part included.
				entity =  _DataProvider.SaPaymentProvider.GetByBillDate(tm, _billDate);
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen ) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
	
		/// <summary>
		/// 	Gets <see cref="QuariDex.Entities.SaPayment"/> objects from the datasource by BillDate index.
		/// </summary>
		/// <param name="_billDate"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of total items.</param>
		/// <returns>Returns a typed collection of <see cref="QuariDex.Entities.SaPayment"/> objects.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TList<SaPayment> GetByBillDate(DateTime _billDate, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByBillDate");
			totalCount = -1;
			
			TList<SaPayment> entity  = null;
			TransactionManager tm = null;
			NetTiersProvider _DataProvider = null;
			
			try
			{						
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_DataProvider = ConnectionScope.Current.DataProvider;
				entity =  _DataProvider.SaPaymentProvider.GetByBillDate(tm,  _billDate, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen ) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
		
		#endregion
		
		#region GetAll

		/// <summary>
		/// 	Gets all <see cref="QuariDex.Entities.SaPayment"/> objects from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="QuariDex.Entities.SaPayment"/> objects.</returns>
		public override TList<SaPayment> GetAll()
		{			
			SecurityContext.IsAuthorized("GetAll");
			
			TList<SaPayment> entity = null;
			TransactionManager tm = null;
			NetTiersProvider _DataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_DataProvider = ConnectionScope.Current.DataProvider;
				// This loads every row. Use the paged overload for large tables.
				entity = _DataProvider.SaPaymentProvider.GetAll(tm);
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen ) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}

		/// <summary>
		/// 	Gets all <see cref="QuariDex.Entities.SaPayment"/> objects from the datasource.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of total items.</param>
		/// <returns>Returns a typed collection of <see cref="QuariDex.Entities.SaPayment"/> objects.</returns>
		public virtual TList<SaPayment> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			totalCount = -1;
			
			TList<SaPayment> entity = null;
			TransactionManager tm = null;
			NetTiersProvider _DataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_DataProvider = ConnectionScope.Current.DataProvider;
				entity = _DataProvider.SaPaymentProvider.GetAll(tm, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen ) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}

		/// <summary>
		/// 	Gets all <see cref="QuariDex.Entities.SaPayment"/> objects from the datasource.
		/// </summary>
		/// <param name="count">Number of total items.</param>
		/// <returns>Returns a typed collection of <see cref="QuariDex.Entities.SaPayment"/> objects.</returns>
		public virtual TList<SaPayment> GetPaged(out int totalCount)
		{
			// Start 0 and a page length of int.MaxValue return every row in one page, with no
			// filter or ordering.
			return GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}
		
		/// <summary>
		/// 	Gets all <see cref="QuariDex.Entities.SaPayment"/> objects from the datasource.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of total items.</param>
		/// <returns>Returns a typed collection of <see cref="QuariDex.Entities.SaPayment"/> objects.</returns>
		public virtual TList<SaPayment> GetPaged(int start, int pageLength, out int totalCount)
		{
			// Null whereClause and orderBy mean no filter and provider-default ordering. Only the
			// paging window applies.
			return GetPaged(null, null, start, pageLength, out totalCount);
		}

		/// <summary>
		/// 	Gets rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="QuariDex.Entities.SaPayment"/> objects.</returns>
		/// <remarks>For optimal performance, index values should either accompany a set of rows wherein each column value in the 'WHERE clause' is indexed; or, where feasable - a single set of rows where the first column value in the 'WHERE clause' is indexed. Multiple, non-indexed or poorly indexed column values can drastically undermine performance on large sets.
		/// View the documentation for more information regarding the desired values for the 'WHERE clause'.
		/// </remarks>
		/// <param name="whereClause"></param>
		/// <param name="orderBy">(No database column should be encapsulated. Doing so will result in an ArgumentException.).</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of total items.</param>
		/// <returns>Returns a typed collection of <see cref="QuariDex.Entities.SaPayment"/> objects.</returns>
		public override TList<SaPayment> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{			
			SecurityContext.IsAuthorized("GetPaged");
			totalCount = -1;
			
			TList<SaPayment> entity = null;
			TransactionManager tm = null;
			NetTiersProvider _DataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_DataProvider = ConnectionScope.Current.DataProvider;
				// whereClause and orderBy are passed through as text to the provider. Column names
				// in orderBy must not be bracket-encapsulated, as the parameter docs state.
				entity = _DataProvider.SaPaymentProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen ) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entity;
		}

		/// <summary>
		/// 	Gets the number of <see cref="SaPayment"/> objects in the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="QuariDex.Entities.SaPayment"/> objects.</returns>
		/// <remarks>For optimal performance, index values should either accompany a set of rows wherein each column value in the 'WHERE clause' is indexed; or, where feasable - a single set of rows where the first column value in the 'WHERE clause' is indexed. Multiple, non-indexed or poorly indexed column values can drastically undermine performance on large sets.</remarks>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// The rows are fetched and thrown away: only the out count is used. With whereClause
			// unfiltered, this reads the whole table to get a number.
			GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			// The count is both returned and written to the out parameter. After a swallowed
			// failure both are -1.
			return totalCount;
		}
		
		#endregion 
		
		#region Find

		/// <summary>
		/// Returns rows meeting the whereClause condition from the <see cref="QuariDex.Entities.SaPayment"/> object in the datasource.
		/// </summary>
		/// <remarks>For optimal performance, index values should either accompany a set of rows wherein each column value in the 'WHERE clause' is indexed; or, where feasable - a single set of rows where the first column value in the 'WHERE clause' is indexed. Multiple, non-indexed or poorly indexed column values can drastically undermine performance on large sets.
		/// View the documentation for more information regarding the desired values for the 'WHERE clause'.</remarks>
		/// <returns>Returns a typed collection of <see cref="QuariDex.Entities.SaPayment"/> objects.</returns>
		public virtual TList<SaPayment> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			
			TList<SaPayment> entity  = null;
			TransactionManager tm = null;
			NetTiersProvider _DataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_DataProvider = ConnectionScope.Current.DataProvider;
				// The whereClause text is handed to the provider unchanged.
				entity = _DataProvider.SaPaymentProvider.Find(tm, whereClause);
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen ) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
		
		/// <summary>
		/// Returns rows meeting the whereClause condition from the <see cref="QuariDex.Entities.SaPayment"/> object in the datasource.
		/// </summary>
		/// <remarks>For optimal performance, index values should either accompany a set of rows wherein each column value in the 'WHERE clause' is indexed; or, where feasable - a single set of rows where the first column value in the 'WHERE clause' is indexed. Multiple, non-indexed or poorly indexed column values can drastically undermine performance on large sets.
		/// View the documentation for more information regarding the desired values for the 'WHERE clause'.</remarks>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of total items.</param>
		/// <returns>Returns a typed collection of <see cref="QuariDex.Entities.SaPayment"/> objects.</returns>
		public override TList<SaPayment> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			totalCount = -1;
			
			TList<SaPayment> entity  = null;
			TransactionManager tm = null;
			NetTiersProvider _DataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_DataProvider = ConnectionScope.Current.DataProvider;
				entity = _DataProvider.SaPaymentProvider.Find(tm, whereClause, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen ) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
		
		/// <summary>
		/// Returns rows meeting the whereClause condition from the <see cref="QuariDex.Entities.SaPayment"/> object in the datasource.
		/// </summary>
		/// <remarks>For optimal performance, index values should either accompany a set of rows wherein each column value in the 'WHERE clause' is indexed; or, where feasable - a single set of rows where the first column value in the 'WHERE clause' is indexed. Multiple, non-indexed or poorly indexed column values can drastically undermine performance on large sets.
		/// View the documentation for more information regarding the desired values for the 'WHERE clause'.</remarks>
		/// <returns>Returns a typed collection of <see cref="QuariDex.Entities.SaPayment"/> objects.</returns>
		public virtual TList<SaPayment> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the orderBy overload over the ISortColumnCollection one,
			// since a bare null would be ambiguous.
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		/// Returns rows meeting the whereClause condition from the <see cref="QuariDex.Entities.SaPayment"/> object in the datasource.
		/// </summary>
		/// <remarks>For optimal performance, index values should either accompany a set of rows wherein each column value in the 'WHERE clause' is indexed; or, where feasable - a single set of rows where the first column value in the 'WHERE clause' is indexed. Multiple, non-indexed or poorly indexed column values can drastically undermine performance on large sets.
		/// View the documentation for more information regarding the desired values for the 'WHERE clause'.</remarks>
        /// <param name="sortColumns"></param>
		/// <returns>Returns a typed collection of <see cref="QuariDex.Entities.SaPayment"/> objects.</returns>
		public virtual TList<SaPayment> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
		    // sortColumns is turned into the orderBy text. A null sortColumns throws
		    // NullReferenceException here, before any authorization check or exception policy
		    // runs.
		    return Find(parameters, sortColumns.ToString());
		}
		
		
		/// <summary>
		/// Returns rows meeting the whereClause condition from the <see cref="QuariDex.Entities.SaPayment"/> object in the datasource.
		/// </summary>
		/// <remarks>For optimal performance, index values should either accompany a set of rows wherein each column value in the 'WHERE clause' is indexed; or, where feasable - a single set of rows where the first column value in the 'WHERE clause' is indexed. Multiple, non-indexed or poorly indexed column values can drastically undermine performance on large sets.
		/// View the documentation for more information regarding the desired values for the 'WHERE clause'.</remarks>
		/// <param name="orderBy">(No database column should be encapsulated. Doing so will result in an ArgumentException.).</param>
		/// <returns>Returns a typed collection of <see cref="QuariDex.Entities.SaPayment"/> objects.</returns>
		public virtual TList<SaPayment> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");

			
			TransactionManager tm = null;
			TList<SaPayment> entity  = null;
			NetTiersProvider _DataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_DataProvider = ConnectionScope.Current.DataProvider;
				// A null orderBy leaves the ordering to the provider.
				entity = _DataProvider.SaPaymentProvider.Find(tm, parameters, orderBy);
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen ) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
		
		/// <summary>
		/// Returns rows meeting the whereClause condition from the <see cref="QuariDex.Entities.SaPayment"/> object in the datasource.
		/// </summary>
		/// <remarks>For optimal performance, index values should either accompany a set of rows wherein each column value in the 'WHERE clause' is indexed; or, where feasable - a single set of rows where the first column value in the 'WHERE clause' is indexed. Multiple, non-indexed or poorly indexed column values can drastically undermine performance on large sets.
		/// View the documentation for more information regarding the desired values for the 'WHERE clause'.</remarks>
		/// <param name="sortColumns"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of total items.</param>
		/// <returns>Returns a typed collection of <see cref="QuariDex.Entities.SaPayment"/> objects.</returns>
		public virtual TList<SaPayment> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
		    // A null sortColumns throws here, outside the exception policy, for the same reason as
		    // the unpaged overload.
		    return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>
		/// Returns rows meeting the whereClause condition from the <see cref="QuariDex.Entities.SaPayment"/> object in the datasource.
		/// </summary>
		/// <remarks>For optimal performance, index values should either accompany a set of rows wherein each column value in the 'WHERE clause' is indexed; or, where feasable - a single set of rows where the first column value in the 'WHERE clause' is indexed. Multiple, non-indexed or poorly indexed column values can drastically undermine performance on large sets.
		/// View the documentation for more information regarding the desired values for the 'WHERE clause'.</remarks>
		/// <param name="orderBy">(No database column should be encapsulated. Doing so will result in an ArgumentException.).</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of total items.</param>
		/// <returns>Returns a typed collection of <see cref="QuariDex.Entities.SaPayment"/> objects.</returns>
		public virtual TList<SaPayment> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			// The count is set before the try, so it is -1 if a failure is swallowed.
			count = -1;
			
			TransactionManager tm = null;
			TList<SaPayment> entity = null;
			NetTiersProvider _DataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_DataProvider = ConnectionScope.Current.DataProvider;
				entity = _DataProvider.SaPaymentProvider.Find(tm, parameters, orderBy, start, pageLength, out count);
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen ) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
	
		
		#endregion
		
		#region Insert
		/// <summary>
		/// Inserts a <see cref="SaPayment"/> object into the datasource.
		/// </summary>
		
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert)]
		public override bool Insert(SaPayment entity)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// Validation runs before the try block, so an invalid entity raises
			// EntityNotValidException directly. That exception skips the layer exception policy
			// and is raised before any transaction is opened.
			if (!entity.IsValid)
			{
				// entity.Error carries the validation messages into the exception. A null entity
				// fails on IsValid with a NullReferenceException before this point.
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			}
			
			bool retVal = false;
			bool _HasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				// The flag is read before ValidateOrCreateTransaction so it records whether a
				// caller already had a transaction open. Only when it was false does this method
				// own the transaction and commit it. Otherwise the outer scope decides on commit
				// or rollback.
				_HasTransaction = ConnectionScope.Current.HasTransaction;
			
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			  		
				NetTiersProvider _DataProvider = ConnectionScope.Current.DataProvider;
				
				retVal = _DataProvider.SaPaymentProvider.Insert(tm, entity);
					
				// The commit is skipped when an outer transaction exists, so this insert becomes
				// part of the caller's unit of work. Committing here would end the caller's
				// transaction early.
				if (!_HasTransaction  && tm != null && tm.IsOpen)
				{
					tm.Commit();
				}
			}
			catch (Exception ex)
			{
				// Rollback runs on any failure, including inside a caller's transaction, so the
				// caller's earlier work is undone too. The IsOpen check avoids rolling back a
				// transaction that was never opened or has already ended.
				if (tm != null && tm.IsOpen ) tm.Rollback();
				
				// HandleException returns true when the policy wants the exception rethrown. When
				// it returns false the exception is swallowed and the method falls through to
				// return retVal, which is still false.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return retVal;
		}
		
		/// <summary>
		/// Inserts multiple <see cref="SaPayment"/> objects into the datasource.
		/// </summary>
		
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert)]
		public virtual TList<SaPayment> Insert(TList<SaPayment> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");

			// The whole collection must be valid. One invalid item rejects the batch before
			// anything is written, and GetErrorsFromList gathers the messages from every item.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException((IList)entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaPayment>(entityCollection));
			}
			
			bool _HasTransaction = false;
			TransactionManager tm = null;
					
			try
			{	
				_HasTransaction = ConnectionScope.Current.HasTransaction;
			
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider _DataProvider = ConnectionScope.Current.DataProvider;
				
				// attept to save
				_DataProvider.SaPaymentProvider.Insert(tm, entityCollection);
					
				if (!_HasTransaction && tm != null && tm.IsOpen)
				tm.Commit();
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen ) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			// The same collection instance passed in is returned. Provider-assigned values such as
			// new keys show up on these objects, not on a copy.
			return entityCollection;
		}
		#endregion
		
		#region Update
			
		/// <summary>
		/// Update an existing <see cref="SaPayment"/> object in the datasource.
		/// </summary>
		
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool Update(SaPayment entity)
		{
			SecurityContext.IsAuthorized("Update");
			
			// Validation happens before authorization failures can surface as policy-handled
			// errors, so an invalid entity always throws here.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Update", entity.Error);
			}
			
			bool retVal = false;
			bool _HasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider _DataProvider = null;
						
			try
			{
				_HasTransaction = ConnectionScope.Current.HasTransaction;
			
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				  		
				_DataProvider = ConnectionScope.Current.DataProvider;
				
                           
				// retVal is the provider's success flag. It stays false if a failure was
				// swallowed.
				retVal = _DataProvider.SaPaymentProvider.Update(tm, entity);
					
				if (!_HasTransaction  && tm != null && tm.IsOpen)
				{
					tm.Commit();
				}				
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen ) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return retVal;
		}
	
		/// <summary>
		/// Updates multiple <see cref="SaPayment"/> objects in the datasource.
		/// </summary>
		
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual TList<SaPayment> Update(TList<SaPayment> entityCollection)
		{	
			SecurityContext.IsAuthorized("Update");
			
			if (!entityCollection.IsValid)
			{
				// The whole batch is rejected if any item fails validation.
				throw new EntityNotValidException((IList)entityCollection, "Update", DomainUtil.GetErrorsFromList<SaPayment>(entityCollection));
			}
			
			bool _HasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				_HasTransaction = ConnectionScope.Current.HasTransaction;
			
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				  		
				NetTiersProvider _DataProvider = ConnectionScope.Current.DataProvider;
				
				// attept to save
				_DataProvider.SaPaymentProvider.Update(tm, entityCollection);
					
				// The commit is done only when this call started the transaction.
				if (!_HasTransaction  && tm != null && tm.IsOpen)
				{
					tm.Commit();
				}
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen ) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		
		#endregion
		
		#region Save
		/// <summary>
		/// Save an existing <see cref="SaPayment"/> object in the datasource.
		/// </summary>
        
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override SaPayment Save(SaPayment entity)
		{
			SecurityContext.IsAuthorized("Save");
			
			// Save follows the same validation rule as Insert and Update.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Save", entity.Error);
			}
			
			bool _HasTransaction = false;
			TransactionManager tm = null;
					
			try
			{
				_HasTransaction = ConnectionScope.Current.HasTransaction;
			
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
		  		
				NetTiersProvider _DataProvider = ConnectionScope.Current.DataProvider;
				
				// attept to save
				_DataProvider.SaPaymentProvider.Save(tm, entity);
					
				if (!_HasTransaction  && tm != null && tm.IsOpen)
				tm.Commit();
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen ) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			// The same entity instance is returned. It is not reloaded from the datasource.
			return entity;
		}
		
		/// <summary>
		/// Save an existing list of <see cref="SaPayment"/> objects in the datasource.
		/// </summary>
        
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual TList<SaPayment> Save(TList<SaPayment> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			if (!entityCollection.IsValid)
			{
				// The whole collection must pass validation before any item is saved.
				throw new EntityNotValidException((IList)entityCollection, "Save", DomainUtil.GetErrorsFromList<SaPayment>(entityCollection));
			}
			
			bool _HasTransaction = false;
			TransactionManager tm = null;
					
			try
			{
				_HasTransaction = ConnectionScope.Current.HasTransaction;
			
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider _DataProvider = ConnectionScope.Current.DataProvider;
				
				// attept to save
				_DataProvider.SaPaymentProvider.Save(tm, entityCollection);
					
				if (!_HasTransaction  && tm != null && tm.IsOpen)
				{
					tm.Commit();
				}
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen ) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			// The same collection instance is returned, whether or not a failure was swallowed.
			return entityCollection;
		}
		#endregion
		
		#region Delete

		/// <summary>
		/// Deletes a <see cref="QuariDex.Entities.SaPayment"/> object from the datasource.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns>Returns a flag indicating success.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
		public override bool Delete(SaPayment entity)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// The entity must pass validation even to be deleted.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			}
			
			bool retVal = false;
			bool _HasTransaction = false;
			TransactionManager tm = null;

			try
			{
				_HasTransaction = ConnectionScope.Current.HasTransaction;
			
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
					
				NetTiersProvider _DataProvider = ConnectionScope.Current.DataProvider;
				
				retVal = _DataProvider.SaPaymentProvider.Delete(tm, entity);
				
				// The commit is skipped when a caller's transaction is in progress.
				if (!_HasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen ) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return retVal;
		}

		/// <summary>
		/// Deletes a list of <see cref="QuariDex.Entities.SaPayment"/> objects from the datasource.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <returns>Returns the list of deleted objects.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
		public virtual TList<SaPayment> Delete(TList<SaPayment> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			
			if (!entityCollection.IsValid)
			{
				// The whole collection must pass validation before any item is deleted.
				throw new EntityNotValidException((IList)entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaPayment>(entityCollection));
			}
			
			bool _HasTransaction = false;
			TransactionManager tm = null;
						
			try
			{
				_HasTransaction = ConnectionScope.Current.HasTransaction;
			
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
					
				NetTiersProvider _DataProvider = ConnectionScope.Current.DataProvider;
				
				_DataProvider.SaPaymentProvider.Delete(tm, entityCollection);
				
				if (!_HasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen ) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			// The returned collection is the one passed in. Entity state after deletion depends on
			// the provider.
			return entityCollection;
		}

		/// <summary>
		/// Deletes a <see cref="QuariDex.Entities.SaPayment"/> object from the datasource.
		/// </summary>
		/// <param name="key"></param>
		/// <returns>Returns a flag indicating success.</returns>
        
		public bool Delete(QuariDex.Entities.SaPaymentKey key)
		{
			// A key with no attached entity supplies an empty timestamp array instead of null, so
			// the provider always receives a byte array for the concurrency argument.
			return Delete(key.PId, key.Entity == null ?  new byte[0] : key.Entity.TimeStamp);
		}
		
		/// <summary>
		/// Deletes a <see cref="QuariDex.Entities.SaPayment"/> object from the datasource.
		/// </summary>
		/// <param name="_pId"></param>
		/// <returns>Returns a flag indicating success.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
		public virtual bool Delete(Int32 _pId, Byte[] _timeStamp)
		{
			// Both Delete overloads reach this check: Delete by key gets authorization through
			// this call, not through its own.
			SecurityContext.IsAuthorized("Delete");
			
			bool retVal = false;
			bool _HasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				_HasTransaction = ConnectionScope.Current.HasTransaction;
			
				// Unlike the other write paths, this one and both DeepSave overloads call
				// ValidateOrCreateTransaction without the noTranByDefault argument, so they get
				// that method's own default behaviour.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider _DataProvider = ConnectionScope.Current.DataProvider;
				
				retVal = _DataProvider.SaPaymentProvider.Delete(tm,  _pId, _timeStamp);
					
					
				if (!_HasTransaction && tm != null && tm.IsOpen)
				{
					tm.Commit();
				}
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen ) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return retVal;
		}
	
		#endregion
		
		#region DeepLoad methods
		
		#region GetByPId

		/// <summary>
		/// Gets a record from the datasource using a SaPayment object.
		/// </summary>
		/// <param name="_pId"></param>
		/// <param name="deep"></param>
		/// <param name="deepLoadType"></param>
		/// <param name="childTypes"></param>
		/// <returns>Returns an instance of <see cref="QuariDex.Entities.SaPayment"/>.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual SaPayment DeepLoadByPId(Int32 _pId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByPId");
			
			bool _HasTransaction = ConnectionScope.Current.HasTransaction;
			
			// GetByPId runs its own authorization check and its own transaction scope. The deep
			// load below then opens a separate one, so the two reads are not guaranteed to share a
			// transaction unless the caller already holds one.
			SaPayment entity =  GetByPId(_pId);
			
			// GetByPId returns null both when no row matches and when a failure was swallowed by
			// the policy. Deep loading a null entity is skipped in either case.
			if (entity != null)
            {
                DeepLoad(entity, deep, deepLoadType, childTypes);
            }
			
			return entity;
		}
		
		#endregion
		
		#region GetByProjectId

		/// <summary>
		/// Gets a record from the datasource using a SaPayment object.
		/// </summary>
		/// <param name="_projectId"></param>
		/// <param name="deep"></param>
		/// <param name="deepLoadType"></param>
		/// <param name="childTypes"></param>
		/// <returns>Returns a typed collection of <see cref="QuariDex.Entities.SaPayment"/> objects.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TList<SaPayment> DeepLoadByProjectId(Int32 _projectId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByProjectId");
			
			bool _HasTransaction = ConnectionScope.Current.HasTransaction;
			
			TList<SaPayment> entity =  GetByProjectId(_projectId);
			
			// A swallowed failure in GetByProjectId leaves this null. An empty list is still
			// passed on to DeepLoad.
			if (entity != null)
            {
                DeepLoad(entity, deep, deepLoadType, childTypes);
            }
			
			return entity;
		}
		
		#endregion
		
		#region GetByClientId

		/// <summary>
		/// Gets a record from the datasource using a SaPayment object.
		/// </summary>
		/// <param name="_clientId"></param>
		/// <param name="deep"></param>
		/// <param name="deepLoadType"></param>
		/// <param name="childTypes"></param>
		/// <returns>Returns a typed collection of <see cref="QuariDex.Entities.SaPayment"/> objects.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TList<SaPayment> DeepLoadByClientId(Int32? _clientId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByClientId");
			
			bool _HasTransaction = ConnectionScope.Current.HasTransaction;
			
			TList<SaPayment> entity =  GetByClientId(_clientId);
			
			// A swallowed failure in GetByClientId leaves this null, so the deep load is skipped.
			if (entity != null)
            {
                DeepLoad(entity, deep, deepLoadType, childTypes);
            }
			
			return entity;
		}
		
		#endregion
		
		#region GetByBillDate

		/// <summary>
		/// Gets a record from the datasource using a SaPayment object.
		/// </summary>
		/// <param name="_billDate"></param>
		/// <param name="deep"></param>
		/// <param name="deepLoadType"></param>
		/// <param name="childTypes"></param>
		/// <returns>Returns a typed collection of <see cref="QuariDex.Entities.SaPayment"/> objects.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TList<SaPayment> DeepLoadByBillDate(DateTime _billDate, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByBillDate");
			
			bool _HasTransaction = ConnectionScope.Current.HasTransaction;
			
			TList<SaPayment> entity =  GetByBillDate(_billDate);
			
			// A swallowed failure in GetByBillDate leaves this null, so the deep load is skipped.
			if (entity != null)
            {
                DeepLoad(entity, deep, deepLoadType, childTypes);
            }
			
			return entity;
		}
		
		#endregion
	
		#region DeepLoad

		/// <summary>
		/// Deep loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child data associated with this object. If the deep flag is set to true, 
		/// it also deep loads the child collection. You specify which <b>Type</b> you would like to include, 
		/// or ignore, all other types for this load operation.
		/// </remarks>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaPayment entity)
		{
			// Excludes with no child types means nothing is excluded, so every child type is
			// loaded, one level only because deep is false.
			DeepLoad(entity, false, DeepLoadType.ExcludeChildren);
		}
		
		/// <summary>
		/// Deep loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaPayment entity, bool deep)
		{
			// Excludes with an empty type list loads all child types. The deep flag decides
			// whether children's own children are loaded as well.
			DeepLoad(entity, deep, DeepLoadType.ExcludeChildren);
		}
	
		/// <summary>
		/// Deep Loads the <see cref="SaPayment"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child data associated with this object. If the deep flag is set to true, 
		/// it also deep loads the child collection. You specify which <b>Type</b> you would like to include, 
		/// or ignore, all other types for this load operation.
		/// </remarks>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]	
		public virtual void DeepLoad(SaPayment entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");

            TransactionManager tm = null;
			NetTiersProvider _DataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_DataProvider = ConnectionScope.Current.DataProvider;
	
				// Child data is filled into the entity passed in. Nothing is returned.
				_DataProvider.SaPaymentProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				// The rollback is attempted only when a transaction was actually opened.
				if (tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
    
		/// <summary>
		/// Deep loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child data associated with this object. If the deep flag is set to true, 
		/// it also deep loads the child collection. You specify which <b>Type</b> you would like to include, 
		/// or ignore, all other types for this load operation.
		/// </remarks>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaPayment> entityCollection)
		{
			// Collection form of the default: all child types, one level deep.
			DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren);
		}
		
		/// <summary>
		/// Deep loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaPayment> entityCollection, bool deep)
		{
			// Collection form: all child types, with recursion controlled by deep.
			DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren);
		}
	
		/// <summary>
		/// Deep Loads the <see cref="TList%lt;SaPayment%gt;"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]		
		public override void DeepLoad(TList<SaPayment> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			SecurityContext.IsAuthorized("DeepLoad");

            TransactionManager tm = null;
			NetTiersProvider _DataProvider = null;			

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_DataProvider = ConnectionScope.Current.DataProvider;
				
				// Children for every item in the collection are loaded within the same transaction
				// manager.
				_DataProvider.SaPaymentProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen ) tm.Rollback();

		        if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		
		#endregion
		
		#endregion
		
		#region DeepSave methods
		
		#region DeepSave

		/// <summary>
		/// Deep Save the <see cref="SaPayment"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>. 
		/// Use this method to save the child data associated with this object.
		/// </summary>
		/// <remarks>The <see cref="DeepSaveType.IncludeChildren"/> enumeration is the default value.</remarks>
		/// <param name="entity"><see cref="SaPayment"/> instance</param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]		
		public override bool DeepSave(SaPayment entity)
		{
			// Includes with no child types is passed through. Which children that saves is decided
			// by the provider's DeepSave.
			return DeepSave(entity, DeepSaveType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Save the <see cref="SaPayment"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>. 
		/// Use this method to save the child data associated with this object.
		/// </summary>
		/// <param name="entity"><see cref="SaPayment"/> instance</param>
		/// <param name="deepSaveType"><see cref="DeepSaveType"/> Enumeration to <b>Include</b> Only Specified Child Types or <b>Exclude</b> All Specified Child Types</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]		
		public override bool DeepSave(SaPayment entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if (!entity.IsValid)
			{
				// Unlike Insert and Update, no error text is passed, so the exception holds only
				// the entity and the operation name.
				throw new EntityNotValidException(entity, "DeepSave");
			}
			
			bool retVal = false;
			bool _HasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider _DataProvider = null;
			
			try
			{
				_HasTransaction = ConnectionScope.Current.HasTransaction;
			
				// This uses the parameterless ValidateOrCreateTransaction, as Delete by id does,
				// rather than passing noTranByDefault.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				
				_DataProvider = ConnectionScope.Current.DataProvider;
				
				// attempt to save the initial entity
				retVal = _DataProvider.SaPaymentProvider.DeepSave(tm, entity, deepSaveType, childTypes);
					
				// The commit happens only if this call opened the transaction, so a deep save
				// inside a caller's transaction stays uncommitted until the caller commits.
				if (!_HasTransaction  && tm != null && tm.IsOpen)
				{
					tm.Commit();
				}
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			// False is returned both when the provider reports no save and when a failure was
			// swallowed by the exception policy.
			return retVal;
		}
		
		/// <summary>
		/// Deep Save Method
		/// </summary>
		/// <remarks>The <see cref="DeepSaveType.IncludeChildren"/> enumeration is the default value.</remarks>
		/// <param name="entityCollection"><see cref="TList%lt;SaPayment%gt;"/> collection instance</param>		
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaPayment> entityCollection)
		{				
			// Collection form of the default, passing Includes with an empty child type list.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Save Method
		/// </summary>
		/// <param name="entityCollection"><see cref="TList%lt;SaPayment%gt;"/> collection instance</param>
		/// <param name="deepSaveType"><see cref="DeepSaveType"/> Enumeration to <b>Include</b> Only Specified Child Types or <b>Exclude</b> All Specified Child Types</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaPayment> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if (!entityCollection.IsValid)
			{
				// The collection is validated as a whole before the transaction starts. One
				// invalid item rejects the entire deep save.
				throw new EntityNotValidException((IList)entityCollection, "DeepSave");
			}
			
			bool retVal = false;
			bool _HasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider _DataProvider = null;
			
			try
			{
				_HasTransaction = ConnectionScope.Current.HasTransaction;

				tm = ConnectionScope.ValidateOrCreateTransaction();
				
				_DataProvider = ConnectionScope.Current.DataProvider;
				
				// attept to save
				retVal = _DataProvider.SaPaymentProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
					
				if (!_HasTransaction  && tm != null && tm.IsOpen)
				{
					tm.Commit();
				}
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				// A false result from HandleException swallows the error, and the method returns
				// false.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return retVal;
		}
		
		#endregion
		#endregion
	} // end class
} // end NameSpace

#pragma warning restore 1591
