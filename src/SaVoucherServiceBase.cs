using System;
using System.Data;
using System.Data.SqlClient;

using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;

namespace QuariDex.Services
{	
	///<summary>
	/// The base class provides the default implementation for the <see cref='SaVoucherService'/> class.
	///</summary>
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SaVoucherServiceBase : ServiceBase<SaVoucher, SaVoucherKey>
	{	
		/// <summary>
		/// Initializes a new instance of the <see cref="SaVoucherServiceBase"/> class.
		/// </summary>
  		public SaVoucherServiceBase()
		{
		}

		///<summary>
		/// Creates a new <see cref="SaVoucher"/> instance.
		///</summary>
		///<param name="_projectId"></param>
		///<param name="_accountId"></param>
		///<param name="_vType"></param>
		///<param name="_vTypeName"></param>
		///<param name="_vCode"></param>
		///<param name="_vDate"></param>
		///<param name="_state"></param>
		///<param name="_vFiscalYear"></param>
		///<param name="_vAccountingPeriod"></param>
		///<param name="_vTotalMoney"></param>
		///<param name="_vReceiptCount"></param>
		///<param name="_vOperatorId"></param>
		///<param name="_billDate"></param>
		///<param name="_vAuditManId"></param>
		///<param name="_auditDate"></param>
		///<param name="_vIsExport"></param>
		///<param name="_vExportDate"></param>
		///<param name="_vu8VoucherCode"></param>
		///<param name="_paymentIds"></param>
		///<returns>Returns an instance of the <see cref="SaVoucher"/> class.</returns>
		public static SaVoucher CreateSaVoucher
		(
			int _projectId,
			int _accountId,
			string _vType,
			string _vTypeName,
			string _vCode,
			DateTime _vDate,
			int _state,
			int _vFiscalYear,
			int _vAccountingPeriod,
			decimal _vTotalMoney,
			int _vReceiptCount,
			int _vOperatorId,
			DateTime _billDate,
			Nullable<int> _vAuditManId,
			Nullable<DateTime> _auditDate,
			int _vIsExport,
			Nullable<DateTime> _vExportDate,
			string _vu8VoucherCode,
			string _paymentIds
		)
		{
			// Plain factory that only copies arguments onto a new entity; it neither validates nor
			// persists anything, and Insert or Save must be called to store it.
			SaVoucher _saVoucher;
			_saVoucher = new SaVoucher();
			_saVoucher.ProjectId = _projectId;
			_saVoucher.AccountId = _accountId;
			_saVoucher.VType = _vType;
			_saVoucher.VTypeName = _vTypeName;
			_saVoucher.VCode = _vCode;
			_saVoucher.VDate = _vDate;
			_saVoucher.State = _state;
			_saVoucher.VFiscalYear = _vFiscalYear;
			_saVoucher.VAccountingPeriod = _vAccountingPeriod;
			_saVoucher.VTotalMoney = _vTotalMoney;
			_saVoucher.VReceiptCount = _vReceiptCount;
			_saVoucher.VOperatorId = _vOperatorId;
			_saVoucher.BillDate = _billDate;
			_saVoucher.VAuditManId = _vAuditManId;
			_saVoucher.AuditDate = _auditDate;
			_saVoucher.VIsExport = _vIsExport;
			_saVoucher.VExportDate = _vExportDate;
			_saVoucher.Vu8VoucherCode = _vu8VoucherCode;
			_saVoucher.PaymentIds = _paymentIds;
			
			return _saVoucher;
		}

		
		/// <summary>
		/// Gets the SecurityContext instance associated with this domain class.
		/// </summary>
		public static SecurityContext<SaVoucher> SecurityContext
		{
			// Static, so the same SecurityContext serves every instance of this service.
			get {return securityContext;}
		}

		#region Get By Index Functions
        /// <summary>
		/// 
		///</summary>
		///<remarks>
		/// This method wraps the 'SaVoucher_Get_List' stored procedure. 
		/// </remarks>
		/// <param name="_vId"></param> 
		/// <returns>A <see cref="SaVoucher"/> instance.</returns>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public override SaVoucher Get(SaVoucherKey key)
		{
		    // Only VId from the key is used; any other key data is ignored.
		    return GetByVId(key.VId);
		}
        		
		/// <summary>
		/// 
		///</summary>
		///<remarks>
		/// This method wraps the 'SaVoucher_Get_List' stored procedure. 
		/// </remarks>
		/// <param name="_vId"></param> 
		/// <returns>A <see cref="SaVoucher"/> instance.</returns>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual SaVoucher GetByVId(int _vId)
		{
			SecurityContext.IsAuthorized("GetByVId");
			SaVoucher _saVoucher = null;
			TransactionManager _tm = null;
			try
			{
				// The transaction is taken but never committed on the read path; it is only rolled
				// back on failure, so a transaction opened here is left to the connection scope.
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _currentProvider = ConnectionScope.Current.DataProvider;
				_saVoucher = _currentProvider.SaVoucherProvider.GetByVId(_tm, _vId);
			}
			catch(Exception _ex)
    		{
    			// rollback transaction
    			if (_tm != null)
    				if(_tm.IsOpen) _tm.Rollback();
				// When the policy swallows the exception the method returns null, the same as when
				// no voucher has this id, so callers cannot tell a failure from a miss.
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
    		}
			// Null means either no row matched or a swallowed exception.
			return _saVoucher;
		}

		/// <summary>
		/// Gets a record from the QuariDex.dbo.SaVoucher table through an index
		///</summary>
		///<remarks>
		/// This method wraps the <c>SaVoucher_Get_List</c> stored procedure. <br/>
		///  
		///</remarks>
		/// <param name="_vId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out parameter to get total records for query</param>
		/// <returns>SaVoucher record.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual SaVoucher GetByVId(int _vId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByVId");
			// -1 is left in totalCount when the provider call throws and the policy swallows the
			// exception, so -1 marks a failed count rather than an empty result, which gives 0.
			totalCount = -1;
			SaVoucher _saVoucher = null;
			TransactionManager _tm = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _currentProvider = ConnectionScope.Current.DataProvider;
				_saVoucher = _currentProvider.SaVoucherProvider.GetByVId(_tm, _vId, start, pageLength, out totalCount);
			}
			catch(Exception _ex)
    		{
    			// rollback transaction
    			if (_tm != null)
    				if(_tm.IsOpen) _tm.Rollback();
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
    		}
			return _saVoucher;
		}
		
		/// <summary>
		/// 
		///</summary>
		///<remarks>
		/// This method wraps the 'SaVoucher_Get_ListByProjectId' stored procedure. 
		/// </remarks>
		/// <param name="_projectId"></param> 
		/// <returns>A <see cref="QuariDex.Entities.TList&lt;SaVoucher&gt;"/> instance.</returns>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TList<SaVoucher> GetByProjectId(int _projectId)
		{
			SecurityContext.IsAuthorized("GetByProjectId");
			TList<SaVoucher> _saVoucherCollection = null;

			TransactionManager _tm = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _currentProvider = ConnectionScope.Current.DataProvider;
				_saVoucherCollection = _currentProvider.SaVoucherProvider.GetByProjectId(_tm, _projectId);
			}
			catch(Exception _ex)
    		{
    			// rollback transaction
    			if (_tm != null)
    				if(_tm.IsOpen) _tm.Rollback();
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
    		}
			return _saVoucherCollection;
		}

		/// <summary>
		/// Gets saVoucher records from the SaVoucher table through an index
		///</summary>
		///<remarks>
		/// This method wraps the <c>SaVoucher_Get_ListByProjectId</c> stored procedure. <br/>
		///  
		///</remarks>
		/// <param name="_projectId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out parameter to get total records for query</param>
		/// <returns>Returns a collection of <see cref="SaVoucher"/> class.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TList<SaVoucher> GetByProjectId(int _projectId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByProjectId");
			totalCount = -1;
			TList<SaVoucher> _saVoucherCollection = null;
			TransactionManager _tm = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _currentProvider = ConnectionScope.Current.DataProvider;
				_saVoucherCollection = _currentProvider.SaVoucherProvider.GetByProjectId(_tm, _projectId, start, pageLength, out totalCount);
			}
			catch(Exception _ex)
    		{
    			// rollback transaction
    			if (_tm != null)
    				if(_tm.IsOpen) _tm.Rollback();
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
    		}
			return _saVoucherCollection;
		}
		
		/// <summary>
		/// 
		///</summary>
		///<remarks>
		/// This method wraps the 'SaVoucher_Get_ListByAccountId' stored procedure. 
		/// </remarks>
		/// <param name="_accountId"></param> 
		/// <returns>A <see cref="QuariDex.Entities.TList&lt;SaVoucher&gt;"/> instance.</returns>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TList<SaVoucher> GetByAccountId(int _accountId)
		{
			SecurityContext.IsAuthorized("GetByAccountId");
			TList<SaVoucher> _saVoucherCollection = null;

			TransactionManager _tm = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _currentProvider = ConnectionScope.Current.DataProvider;
				_saVoucherCollection = _currentProvider.SaVoucherProvider.GetByAccountId(_tm, _accountId);
			}
			catch(Exception _ex)
    		{
    			// rollback transaction
    			if (_tm != null)
    				if(_tm.IsOpen) _tm.Rollback();
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
    		}
			return _saVoucherCollection;
		}

		/// <summary>
		/// Gets saVoucher records from the SaVoucher table through an index
		///</summary>
		///<remarks>
		/// This method wraps the <c>SaVoucher_Get_ListByAccountId</c> stored procedure. <br/>
		///  
		///</remarks>
		/// <param name="_accountId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out parameter to get total records for query</param>
		/// <returns>Returns a collection of <see cref="SaVoucher"/> class.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TList<SaVoucher> GetByAccountId(int _accountId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByAccountId");
			totalCount = -1;
			TList<SaVoucher> _saVoucherCollection = null;
			TransactionManager _tm = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _currentProvider = ConnectionScope.Current.DataProvider;
				_saVoucherCollection = _currentProvider.SaVoucherProvider.GetByAccountId(_tm, _accountId, start, pageLength, out totalCount);
			}
			catch(Exception _ex)
    		{
    			// rollback transaction
    			if (_tm != null)
    				if(_tm.IsOpen) _tm.Rollback();
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
    		}
			return _saVoucherCollection;
		}
		
		/// <summary>
		/// 
		///</summary>
		///<remarks>
		/// This method wraps the 'SaVoucher_Get_ListByBillDate' stored procedure. 
		/// </remarks>
		/// <param name="_billDate"></param> 
		/// <returns>A <see cref="QuariDex.Entities.TList&lt;SaVoucher&gt;"/> instance.</returns>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TList<SaVoucher> GetByBillDate(DateTime _billDate)
		{
			SecurityContext.IsAuthorized("GetByBillDate");
			TList<SaVoucher> _saVoucherCollection = null;

			TransactionManager _tm = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _currentProvider = ConnectionScope.Current.DataProvider;
				_saVoucherCollection = _currentProvider.SaVoucherProvider.GetByBillDate(_tm, _billDate);
			}
			catch(Exception _ex)
    		{
    			// rollback transaction
    			if (_tm != null)
    				if(_tm.IsOpen) _tm.Rollback();
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
    		}
			return _saVoucherCollection;
		}

		/// <summary>
		/// Gets saVoucher records from the SaVoucher table through an index
		///</summary>
		///<remarks>
		/// This method wraps the <c>SaVoucher_Get_ListByBillDate</c> stored procedure. <br/>
		///  
		///</remarks>
		/// <param name="_billDate"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out parameter to get total records for query</param>
		/// <returns>Returns a collection of <see cref="SaVoucher"/> class.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TList<SaVoucher> GetByBillDate(DateTime _billDate, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByBillDate");
			totalCount = -1;
			TList<SaVoucher> _saVoucherCollection = null;
			TransactionManager _tm = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _currentProvider = ConnectionScope.Current.DataProvider;
				_saVoucherCollection = _currentProvider.SaVoucherProvider.GetByBillDate(_tm, _billDate, start, pageLength, out totalCount);
			}
			catch(Exception _ex)
    		{
    			// rollback transaction
    			if (_tm != null)
    				if(_tm.IsOpen) _tm.Rollback();
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
    		}
			return _saVoucherCollection;
		}
		
		#endregion

		#region GetAll Methods
        /// <summary>
		///  Retrieves a all rows from the 'QuariDex.dbo.SaVoucher' table.
		///</summary>
		/// <returns>Returns a collection of <see cref="SaVoucher"/> class.</returns>
		public override TList<SaVoucher> GetAll() 
		{
			SecurityContext.IsAuthorized("GetAll");
			TList<SaVoucher> _saVoucherCollection = null;
			TransactionManager _tm = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _currentProvider = ConnectionScope.Current.DataProvider;
				_saVoucherCollection = _currentProvider.SaVoucherProvider.GetAll(_tm);
			}
			catch(Exception _ex)
    		{
    			// rollback transaction
    			if (_tm != null)
    				if(_tm.IsOpen) _tm.Rollback();
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
    		}
			return _saVoucherCollection;
		}
		
		/// <summary>
		/// Gets All QuariDex.Entities.SaVoucher objects.
		///</summary>
		///<param name="start">Row number at which to start reading.</param>
		///<param name="pageLength">Number of rows to return.</param>
		///<param name="count">out parameter to get total records for query</param>
		public virtual TList<SaVoucher> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			totalCount = -1;
			TList<SaVoucher> _saVoucherCollection = null;
			TransactionManager _tm = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _currentProvider = ConnectionScope.Current.DataProvider;
				_saVoucherCollection = _currentProvider.SaVoucherProvider.GetAll(_tm, start, pageLength,out totalCount);
			}
			catch(Exception _ex)
    		{
    			// rollback transaction
    			if (_tm != null)
    				if(_tm.IsOpen) _tm.Rollback();
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
    		}
			return _saVoucherCollection;
		}
		
		#endregion

		#region GetPaged Methods
        /// <summary>
		///  Retrieves a page of 'SaVoucher' table.
		///</summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out parameter to get total records for query</param>
		public virtual TList<SaVoucher> GetPaged(out int totalCount)
		{
			// Null where and order clauses with start 0 and int.MaxValue as page length read the
			// whole table in one page; totalCount then gives the full row count.
			return GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}

        /// <summary>
		///  Retrieves a page of 'SaVoucher' table.
		///</summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out parameter to get total records for query</param>
		public virtual TList<SaVoucher> GetPaged(int start, int pageLength, out int totalCount)
		{
			// Pages with no filter and no ordering; row order then rests with the data source.
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary>
		/// Gets a page of QuariDex.Entities.SaVoucher objects
		///</summary>
		/// <param name="whereClause"></param>
		/// <param name="orderBy"></param>
		///<param name="start">Row number at which to start reading.</param>
		///<param name="pageLength">Number of rows to return.</param>
		///<param name="count">out parameter to get total records for query</param>
		public override TList<SaVoucher> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			totalCount = -1;
			TList<SaVoucher> _saVoucherCollection = null;
			TransactionManager _tm = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _currentProvider = ConnectionScope.Current.DataProvider;
				// whereClause and orderBy are passed to the provider as raw text, so callers build
				// them from trusted column names and values.
				_saVoucherCollection = _currentProvider.SaVoucherProvider.GetPaged(_tm, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception _ex)
    		{
    			// rollback transaction
    			if (_tm != null)
    				if(_tm.IsOpen) _tm.Rollback();
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
    		}
			return _saVoucherCollection;
		}
		
		/// <summary>
		/// Gets the total number of items in the QuariDex.dbo.SaVoucher table
		/// That match the specified search criteria.
		/// </summary>
		/// <param name="whereClause"></param>
		/// <param name="totalCount">out parameter to get total records for query</param>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// The rows are fetched only to obtain totalCount and are then dropped; the returned
			// value equals the out parameter, or -1 if the query failed and the exception was
			// swallowed.
			GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			return totalCount;
		}
		#endregion
		
		#region Find Methods
		/// <summary>
		/// Find QuariDex.Entities.SaVoucher objects by passing a valid SQL WHERE clause. The 
		/// WHERE clause can be parameterized. Input parameters are marked with
		/// an at (@) sign. This method internally calls FindPaged method.
		/// </summary>
		/// <param name="whereClause"></param>
		/// <returns>QuariDex.Entities.TList&lt;SaVoucher&gt;</returns>
		public virtual TList<SaVoucher> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			TList<SaVoucher> _saVoucherCollection = null;
			TransactionManager _tm = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _currentProvider = ConnectionScope.Current.DataProvider;
				// whereClause is passed to the provider unchanged.
				_saVoucherCollection = _currentProvider.SaVoucherProvider.Find(_tm, whereClause);
			}
			catch(Exception _ex)
    		{
    			// rollback transaction
    			if (_tm != null)
    				if(_tm.IsOpen) _tm.Rollback();
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
    		}
			return _saVoucherCollection;
		}

        /// <summary>
		/// Find QuariDex.Entities.SaVoucher objects by passing a valid SQL WHERE clause. The 
		/// WHERE clause can be parameterized. Input parameters are marked with
		/// an at (@) sign. This method internally calls FindPaged method.
		/// </summary>
		/// <param name="whereClause">Specifies the WHERE clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out parameter to get total records for query</param>
		public override TList<SaVoucher> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			totalCount = -1;
			TList<SaVoucher> _saVoucherCollection = null;
			TransactionManager _tm = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _currentProvider = ConnectionScope.Current.DataProvider;
				_saVoucherCollection = _currentProvider.SaVoucherProvider.Find(_tm, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception _ex)
    		{
    			// rollback transaction
    			if (_tm != null)
    				if(_tm.IsOpen) _tm.Rollback();
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
    		}
			return _saVoucherCollection;
		}

		/// <summary>
		/// Finds a collection of objects that match the search criteria passed through the parameters.
		/// </summary>
		/// <param name="parameters">A list of parameters.</param>
		/// <returns>TList of SaVoucher objects.</returns>
		public virtual TList<SaVoucher> Find(IFilterParameterCollection parameters)
		{
			// The cast picks the string orderBy overload, since a bare null would match both the
			// string and ISortColumnCollection forms.
			return Find(parameters, (string)null);
		}

		/// <summary>
		/// Finds a collection of objects that match the search criteria passed through the parameters.
		/// </summary>
		/// <param name="parameters">A list of parameters.</param>
		/// <param name="sortColumns">A collection that allows multiple column sorting.</param>
		/// <returns>TList of SaVoucher objects.</returns>
		public virtual TList<SaVoucher> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns must not be null; its ToString() output is used as the ORDER BY text.
			return Find(parameters, sortColumns.ToString());
		}

		/// <summary>
		/// Finds a collection of objects that match the search criteria passed through the parameters.
		/// </summary>
		/// <param name="parameters">A list of parameters.</param>
		/// <returns>TList of SaVoucher objects.</returns>
		public virtual TList<SaVoucher> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			TransactionManager _tm = null;
			TList<SaVoucher> _saVoucherCollection = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _currentProvider = ConnectionScope.Current.DataProvider;
				_saVoucherCollection = _currentProvider.SaVoucherProvider.Find(_tm, parameters, orderBy);
			}
			catch(Exception _ex)
    		{
    			// rollback transaction
    			if (_tm != null)
    				if(_tm.IsOpen) _tm.Rollback();
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
    		}
			return _saVoucherCollection;
		}

		/// <summary>
		/// Finds a collection of objects that match the search criteria passed through the parameters.
		/// </summary>
		/// <param name="parameters">A list of parameters.</param>
		/// <param name="sortColumns">A collection that allows multiple column sorting.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>TList of SaVoucher objects.</returns>
		public virtual TList<SaVoucher> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// sortColumns must not be null here either; its text form becomes the orderBy
			// argument.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}

		/// <summary>
		/// Finds a collection of objects that match the search criteria passed through the parameters.
		/// </summary>
		/// <param name="parameters">A list of parameters.</param>
		/// <returns>TList of SaVoucher objects.</returns>
		public virtual TList<SaVoucher> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			// count stays -1 if the search fails and the policy does not rethrow.
			count = -1;
			TransactionManager _tm = null;
			TList<SaVoucher> _saVoucherCollection = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _currentProvider = ConnectionScope.Current.DataProvider;
				_saVoucherCollection = _currentProvider.SaVoucherProvider.Find(_tm, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception _ex)
    		{
    			// rollback transaction
    			if (_tm != null)
    				if(_tm.IsOpen) _tm.Rollback();
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
    		}
			return _saVoucherCollection;
		}
		#endregion 

		#region Insert Methods
		
		/// <summary>
		/// Inserts a QuariDex.Entities.SaVoucher object.
		/// </summary>
		/// <remarks>
		/// This method wraps the 'SaVoucher_Insert' stored procedure. <br/>
		/// </remarks>
		/// <param name="entity">QuariDex.Entities.SaVoucher object to insert.</param>
		/// <returns>Boolean.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert, false)]
		public override bool Insert(SaVoucher entity)
		{
			SecurityContext.IsAuthorized("Insert");
			// Validation runs before any transaction is opened, so an invalid entity never touches
			// the connection scope and needs no rollback.
			if(!entity.IsValid) throw new EntityNotValidException(entity, "Insert", entity.Error);
			bool _result = false;
			bool _previousHasTransaction = false;
			TransactionManager tm = null;
			try
			{
				_previousHasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _currentProvider = ConnectionScope.Current.DataProvider;
				// HasTransaction is read before ValidateOrCreateTransaction runs, because
				// afterwards it would be true either way and the method could no longer tell
				// whether it owns the transaction.
				_result = _currentProvider.SaVoucherProvider.Insert(tm, entity);	
				// Commit only when no transaction existed before this call; a transaction opened
				// by the caller is left open for the caller to commit or roll back.
				if(!_previousHasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception _ex)
			{
				// rollback transaction
				if (tm != null && tm.IsOpen) tm.Rollback(); 
				// HandleException applies the "ServiceLayerExceptionPolicy"; the exception is
				// rethrown only when the policy says so, otherwise _result stays false and is
				// returned as if the insert had not happened.
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return _result;
		}
		
		/// <summary>
		/// Inserts a QuariDex.Entities.SaVoucher object.
		/// </summary>
		/// <param name="entityCollection">The Collection of SaVoucher objects to insert.</param>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert, false)]
		public virtual TList<SaVoucher> Insert(TList<SaVoucher> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			if(!entityCollection.IsValid) 
			{
				// Errors from every invalid item are gathered into one exception, and no item is
				// inserted.
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool _previousHasTransaction = false;
			TransactionManager _tm = null;
			try
			{
				_previousHasTransaction = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _currentProvider = ConnectionScope.Current.DataProvider;
				_currentProvider.SaVoucherProvider.Insert(_tm, entityCollection);
				if(!_previousHasTransaction && _tm != null && _tm.IsOpen) _tm.Commit();
			}
			catch(Exception _ex)
			{
				if (_tm != null)
					if(_tm.IsOpen) _tm.Rollback();
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			// The same list instance that was passed in is returned; the provider works on the
			// entities in place.
			return entityCollection;
		}
		#endregion 
		
		#region Update Methods
		
		/// <summary>
		/// Updates an existing <see cref="SaVoucher"/> instance.
		///</summary>
		///<remarks>
		/// This method wraps the 'SaVoucher_Update' stored procedure. <br/>
		/// </remarks>
		/// <param name="entity">QuariDex.Entities.SaVoucher object to update.</param>
		/// <returns>True if operation is successful else False.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override bool Update(SaVoucher entity)
		{
			SecurityContext.IsAuthorized("Update");
			// Update validates before any database work, just as Insert does.
			if(!entity.IsValid) throw new EntityNotValidException(entity, "Update", entity.Error);
			bool _result = false;
			bool _previousHasTransaction = false;
			TransactionManager tm = null;
			try
			{
				_previousHasTransaction = ConnectionScope.Current.HasTransaction;
				
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _currentProvider = ConnectionScope.Current.DataProvider;
				_result = _currentProvider.SaVoucherProvider.Update(tm, entity);
				// Commit only when this call created the transaction, as in Insert.
				if(!_previousHasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception _ex)
			{
				// rollback transaction
				if (tm != null && tm.IsOpen) tm.Rollback(); 
				// If the policy swallows the error, false is returned and any transaction opened
				// here has already been rolled back.
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return _result;
		}
				
		/// <summary>
		/// Updates an existing <see cref="SaVoucher"/> instance.
		///</summary>
		///<remarks>
		/// This method wraps the 'SaVoucher_Update' stored procedure. <br/>
		/// </remarks>
		/// <param name="entity">QuariDex.Entities.SaVoucher object to update.</param>
		/// <returns>True if operation is successful else False.</returns>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public virtual TList<SaVoucher> Update(TList<SaVoucher> entityCollection) 
		{
			SecurityContext.IsAuthorized("Update");
			if(!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool _previousHasTransaction = false;
			TransactionManager _tm = null;
			try
			{
				_previousHasTransaction = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _currentProvider = ConnectionScope.Current.DataProvider;
				_currentProvider.SaVoucherProvider.Update(_tm, entityCollection);
				if(!_previousHasTransaction && _tm != null && _tm.IsOpen) _tm.Commit();
			}
			catch(Exception _ex)
    		{
    			// rollback transaction
    			if (_tm != null)
    				if(_tm.IsOpen) _tm.Rollback();
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
    		}

			// The input list is returned even when the update failed and the exception was
			// swallowed, so its return value is no sign of success.
			return entityCollection;
		}
		
		/// <summary>
		/// Saves a QuariDex.Entities.SaVoucher object.
		/// </summary>
		/// <remarks>
		/// If the SaVoucher object has not been previously persisted to the data source then an <c>Insert</c> will be executed.
		/// Calling this method on an existing record will cause an <c>Update</c> with all record values persisted.<br/>
		/// This method wraps the <c>SaVoucher_Insert</c> or <c>SaVoucher_Update</c> stored procedure.
		/// </remarks>
		/// <param name="entity">SaVoucher object to Save.</param>
		/// <returns>Returns a reference to the saved entity instance.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override SaVoucher Save(SaVoucher entity)
		{
			SecurityContext.IsAuthorized("Save");
			if(!entity.IsValid) throw new EntityNotValidException(entity, "Save", entity.Error);
			bool _previousHasTransaction = false;
			TransactionManager _tm = null;
			try
			{
				_previousHasTransaction = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _currentProvider = ConnectionScope.Current.DataProvider;
				// The provider decides between insert and update for this entity; the result flag
				// it may give is not kept, and the entity itself is returned.
				_currentProvider.SaVoucherProvider.Save(_tm, entity);
				if(!_previousHasTransaction && _tm != null && _tm.IsOpen) _tm.Commit();
			}
			catch(Exception _ex)
    		{
    			// rollback transaction
    			if (_tm != null)
    				if(_tm.IsOpen) _tm.Rollback();
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
    		}

			// The same instance is returned whether or not the save succeeded, unless the
			// exception was rethrown.
			return entity;
		}
		
		/// <summary>
		/// Saves a QuariDex.Entities.SaVoucher object.
		/// </summary>
		/// <remarks>
		/// If the SaVoucher object has not been previously persisted to the data source then an <c>Insert</c> will be executed.
		/// Calling this method on an existing record will cause an <c>Update</c> with all record values persisted.<br/>
		/// This method wraps the <c>SaVoucher_Insert</c> or <c>SaVoucher_Update</c> stored procedure.
		/// </remarks>
		/// <param name="entityCollection">SaVoucher object to Save.</param>
       [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public virtual TList<SaVoucher> Save(TList<SaVoucher> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			if(!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool _previousHasTransaction = false;
			TransactionManager _tm = null;
			try
			{
				_previousHasTransaction = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _currentProvider = ConnectionScope.Current.DataProvider;
				_currentProvider.SaVoucherProvider.Save(_tm, entityCollection);
				if(!_previousHasTransaction && _tm != null && _tm.IsOpen) _tm.Commit();
			}
			catch(Exception _ex)
    		{
    			// rollback transaction
    			if (_tm != null)
    				if(_tm.IsOpen) _tm.Rollback();
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
    		}

			// The input list is returned even when the save failed and the exception was
			// swallowed.
			return entityCollection;
		}
		
		#endregion

		#region Delete Methods
		
		/// <summary>
		/// Deletes a QuariDex.Entities.SaVoucher object.
		/// </summary>
		/// <remarks>
		/// This method wraps the 'SaVoucher_Delete' stored procedure.
		/// </remarks>
		/// <param name="entity">QuariDex.Entities.SaVoucher object to delete.</param>
		/// <returns>True if operation is successful else False.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete, false)]
		public override bool Delete(SaVoucher entity)
		{
			SecurityContext.IsAuthorized("Delete");
			// An entity must pass validation even to be deleted.
			if(!entity.IsValid) throw new EntityNotValidException(entity, "Delete", entity.Error);
			bool _result = false;
			bool _previousHasTransaction = false;
			TransactionManager tm = null;
			try
			{
				_previousHasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _currentProvider = ConnectionScope.Current.DataProvider;
				// _result is the provider's own report of whether the delete took effect.
				_result = _currentProvider.SaVoucherProvider.Delete(tm, entity);
				if(!_previousHasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception _ex)
			{
				// rollback transaction
				if (tm != null && tm.IsOpen) tm.Rollback(); 
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
						
			return _result;
		}
		
		/// <summary>
		/// Deletes a QuariDex.Entities.SaVoucher object.
		/// </summary>
		/// <remarks>
		/// This method wraps the 'SaVoucher_Delete' stored procedure.
		/// </remarks>
		/// <param name="entityCollection">QuariDex.Entities.SaVoucher object to delete.</param>
		/// <returns>True if operation is successful else False.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete, false)]
		public virtual TList<SaVoucher> Delete(TList<SaVoucher> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			if(!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool _previousHasTransaction = false;
			TransactionManager _tm = null;
			try
			{
				_previousHasTransaction = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _currentProvider = ConnectionScope.Current.DataProvider;
				_currentProvider.SaVoucherProvider.Delete(_tm, entityCollection);
				if(!_previousHasTransaction && _tm != null && _tm.IsOpen) _tm.Commit();
			}
			catch(Exception _ex)
    		{
    			// rollback transaction
    			if (_tm != null)
    				if(_tm.IsOpen) _tm.Rollback();
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
    		}

			// The input list is returned whether or not rows were removed.
			return entityCollection;
		}

		/// <summary>
		/// Deletes a QuariDex.Entities.SaVoucher object.
		/// </summary>
		/// <remarks>
		/// This method wraps the 'SaVoucher_Delete' stored procedure.
		/// </remarks>
		/// <param name="_vId"></param>
		/// <returns>True if operation is successful else False.</returns>
		public bool Delete(SaVoucherKey key)
		{
			// A key with no attached entity sends an empty timestamp array rather than null; what
			// the provider does with an empty timestamp is decided there, not here.
			return Delete(key.VId, key.Entity == null ? new byte[0] : key.Entity.TimeStamp);
		}

		/// <summary>
		/// 
		///</summary>
		///<remarks>
		/// This method wraps the 'SaVoucher_Delete' stored procedure. 
		/// </remarks>
		/// <param name="_vId"></param>
		/// <param name="_timeStamp"></param>
		/// <returns>True if operation is successful else False.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete, false)]
		public virtual bool Delete(int _vId, byte[] _timeStamp)
		{
			SecurityContext.IsAuthorized("Delete");
			bool _result = false;
			bool _previousHasTransaction = false;
			TransactionManager _tm = null;
			try
			{
				_previousHasTransaction = ConnectionScope.Current.HasTransaction;
				// Delete by id always requests a transaction through the parameterless overload,
				// unlike Delete(SaVoucher), which passes noTranByDefault.
				_tm = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider _currentProvider = ConnectionScope.Current.DataProvider;
				_result = _currentProvider.SaVoucherProvider.Delete(_tm, _vId, _timeStamp);
				// Only the call that opened the transaction commits it; inside a caller's
				// transaction the delete stays pending until that caller commits.
				if(!_previousHasTransaction && _tm != null && _tm.IsOpen) _tm.Commit();
			}
			catch(Exception _ex)
    		{
    			// rollback transaction
    			if (_tm != null)
    				if(_tm.IsOpen) _tm.Rollback();
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
    		}
			return _result;
		}
		#endregion

		#region DeepLoad Methods
        /// <summary>
		/// Deep Loads by VId
		///</summary>
		/// <returns>Returns a SaVoucher instance.</returns>
    	[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual SaVoucher DeepLoadByVId(int _vId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByVId");
			// _previousHasTransaction is read here but never used; GetByVId and DeepLoad each
			// manage their own transaction.
			bool _previousHasTransaction = ConnectionScope.Current.HasTransaction;
			// Authorization is checked twice: once as "DeepLoadByVId" and again as "GetByVId" and
			// "DeepLoad" inside the calls.
			SaVoucher _saVoucher = GetByVId(_vId);
			// A missing voucher, or a failure swallowed by the exception policy, returns null
			// without attempting the deep load.
			if (_saVoucher == null)
			    return _saVoucher;
			this.DeepLoad(_saVoucher, deep, deepLoadType, childTypes);
			return _saVoucher;
		}
		
		/// <summary>
		/// Deep Loads by ProjectId
		///</summary>
		/// <returns>Returns a collection of <see cref="SaVoucher"/> class.</returns>
    	[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TList<SaVoucher> DeepLoadByProjectId(int _projectId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByProjectId");
			bool _previousHasTransaction = ConnectionScope.Current.HasTransaction;
			TList<SaVoucher> _saVoucherCollection = GetByProjectId(_projectId);
			// A null list comes only from a swallowed exception; an empty result still goes on to
			// DeepLoad.
			if (_saVoucherCollection == null)
			    return _saVoucherCollection;
			this.DeepLoad(_saVoucherCollection, deep, deepLoadType, childTypes);
			return _saVoucherCollection;
		}
		
		/// <summary>
		/// Deep Loads by AccountId
		///</summary>
		/// <returns>Returns a collection of <see cref="SaVoucher"/> class.</returns>
    	[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TList<SaVoucher> DeepLoadByAccountId(int _accountId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByAccountId");
			bool _previousHasTransaction = ConnectionScope.Current.HasTransaction;
			TList<SaVoucher> _saVoucherCollection = GetByAccountId(_accountId);
			if (_saVoucherCollection == null)
			    return _saVoucherCollection;
			this.DeepLoad(_saVoucherCollection, deep, deepLoadType, childTypes);
			return _saVoucherCollection;
		}
		
		/// <summary>
		/// Deep Loads by BillDate
		///</summary>
		/// <returns>Returns a collection of <see cref="SaVoucher"/> class.</returns>
    	[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TList<SaVoucher> DeepLoadByBillDate(DateTime _billDate, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByBillDate");
			bool _previousHasTransaction = ConnectionScope.Current.HasTransaction;
			TList<SaVoucher> _saVoucherCollection = GetByBillDate(_billDate);
			if (_saVoucherCollection == null)
			    return _saVoucherCollection;
			this.DeepLoad(_saVoucherCollection, deep, deepLoadType, childTypes);
			return _saVoucherCollection;
		}
		
		/// <summary>
		/// Deep load child property for specified <see cref="SaVoucher"/> instance.
		///</summary>
		/// <param name="entity">Type of <see cref="SaVoucher"/> for deep load.</param>
		/// <returns>Returns a <see cref="SaVoucher"/> instance.</returns>
    	[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaVoucher entity)
		{
			// Defaults are a single-level load that includes children; an empty type list is
			// passed as the child-type filter.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep load child property for specified <see cref="SaVoucher"/> instance.
		///</summary>
		/// <param name="entity">Type of <see cref="SaVoucher"/> for deep load.</param>
		/// <param name="deep">if true recursively loads inner object graph else single level dee pload</param>
		/// <returns>Returns a <see cref="SaVoucher"/> instance.</returns>
    	[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaVoucher entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

        /// <summary>
		/// Deep load child property for specified <see cref="SaVoucher"/> instance.
		///</summary>
		/// <param name="entity">Type of <see cref="SaVoucher"/> for deep load.</param>
		/// <param name="deep">if true recursively loads inner object graph else single level dee pload</param>
		/// <param name="deepLoadType">DeepLoad Type (Include or Exclude)</param>
		/// <param name="childTypes">Collection of child types to exclude or include in deep loading.</param>
		/// <returns>Returns a <see cref="SaVoucher"/> instance.</returns>
    	[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaVoucher entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager _tm = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _currentProvider = ConnectionScope.Current.DataProvider;
				// DeepLoad fills child properties on the given entity in place; nothing is
				// returned, and on a swallowed failure the entity may be only partly loaded.
				_currentProvider.SaVoucherProvider.DeepLoad(_tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				// rollback transaction
				if (_tm != null)
					if(_tm.IsOpen) _tm.Rollback();
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
		}
		
		/// <summary>
		/// Deep load child property for specified <see cref="SaVoucher"/> instance.
		///</summary>
		/// <param name="entityCollection"><see cref="TList&lt;SaVoucher&gt;"/> instance.</param>
		/// <returns>Returns a <see cref="TList&lt;SaVoucher&gt;"/> instance.</returns>
    	[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaVoucher> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep load child property for specified <see cref="SaVoucher"/> instance.
		///</summary>
		/// <param name="entityCollection"><see cref="TList&lt;SaVoucher&gt;"/> instance.</param>
		/// <param name="deep">if true recursively loads inner object graph else single level dee pload</param>
		/// <returns>Returns a <see cref="TList&lt;SaVoucher&gt;"/> instance.</returns>
    	[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaVoucher> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

        /// <summary>
		/// Deep load child property for specified <see cref="SaVoucher"/> instance.
		///</summary>
		/// <param name="entityCollection"><see cref="TList&lt;SaVoucher&gt;"/> instance.</param>
		/// <param name="deep">if true recursively loads inner object graph else single level dee pload</param>
		/// <param name="deepLoadType">DeepLoad Type (Include or Exclude)</param>
		/// <param name="childTypes">Collection of child types to exclude or include in deep loading.</param>
		/// <returns>Returns a <see cref="TList&lt;SaVoucher&gt;"/> instance.</returns>
    	[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaVoucher> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager _tm = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _currentProvider = ConnectionScope.Current.DataProvider;
				// Children are loaded in place on each entity in the list; a failure part way
				// through can leave some items loaded and some not.
				_currentProvider.SaVoucherProvider.DeepLoad(_tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				// rollback transaction
				if (_tm != null)
					if(_tm.IsOpen) _tm.Rollback();
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
		}
		#endregion 
		
		#region DeepSave Methods	
		/// <summary>
		/// Deep Save method operates in transaction scope. If one of passed child object fails to save the entire operation is rolled back.
		/// DeepSave method that takes in all first level child Type.
		/// </summary>
		/// <param name="entity">QuariDex.Entities.SaVoucher instance</param>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override bool DeepSave(SaVoucher entity)
		{
			// Delegates to the selective DeepSave with IncludeChildren and an empty type list.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
        /// <summary>
        /// Overload that saves the voucher and only the listed child types (or all but them, per
        /// deepSaveType). It always asks for a transaction, unlike the plain CRUD calls, so all
        /// child saves share one unit of work and are committed or rolled back together.
        /// </summary>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override bool DeepSave(SaVoucher entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			//Validate the entity object
			if(!entity.IsValid) 
			{
				// Unlike Save and Insert, no error text from entity.Error is passed, so the
				// exception carries no validation detail.
				throw new EntityNotValidException(entity, "DeepSave");
			}
			bool _result = false;
			bool _previousHasTransaction = false;
			TransactionManager _tm = null;
			try
			{
				_previousHasTransaction = ConnectionScope.Current.HasTransaction;
				// The parameterless ValidateOrCreateTransaction is used here instead of the
				// noTranByDefault variant, so the whole graph is written under one transaction
				// even when the plain writes would not get one.
				_tm = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider _currentProvider = ConnectionScope.Current.DataProvider;
				_result = _currentProvider.SaVoucherProvider.DeepSave(_tm, entity, deepSaveType, childTypes);
				// Commit only when this call opened the transaction; an outer caller that began it
				// owns the commit, so committing here would end its work early.
				if(!_previousHasTransaction && _tm != null && _tm.IsOpen) _tm.Commit();
			}
			catch(Exception _ex)
    		{
    			// rollback transaction
    			if (_tm != null)
    				if(_tm.IsOpen) _tm.Rollback();
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
    		}
			return _result;
		}
		
		/// <summary>
		/// Deep Save method operates in transaction scope. If one of passed child object fails to save the entire operation is rolled back.
		/// DeepSave method that takes in all first level child Type.
		/// </summary>
		/// <param name="entityCollection">Collection of QuariDex.Entities.SaVoucher instance</param>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public virtual bool DeepSave(TList<SaVoucher> entityCollection)
		{
			// Delegates to the selective collection DeepSave with IncludeChildren and an empty
			// type list.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
        /// <summary>
        /// Collection form of the selective deep save; the same transaction and commit-ownership
        /// rules as the single-entity form apply to every item in the list.
        /// </summary>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override bool DeepSave(TList<SaVoucher> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			if(!entityCollection.IsValid) 
			{
				// The whole list is rejected if any item is invalid; nothing is written for the
				// valid items either.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			bool _result = false;
			bool _previousHasTransaction = false;
			TransactionManager _tm = null;
			try
			{
				_previousHasTransaction = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider _currentProvider = ConnectionScope.Current.DataProvider;
				_result = _currentProvider.SaVoucherProvider.DeepSave(_tm, entityCollection, deepSaveType, childTypes);
				if(!_previousHasTransaction && _tm != null && _tm.IsOpen) _tm.Commit();
			}
			catch(Exception _ex)
    		{
    			// rollback transaction
    			if (_tm != null)
    				if(_tm.IsOpen) _tm.Rollback();
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
    		}
			return _result;
		}
		#endregion
		
		#region Custom Methods

		#endregion

        #region Private Members

        /// <summary>
        /// One SecurityContext is shared by every instance and thread through this static field;
        /// each public method checks its own operation name against it before doing any data
        /// access.
        /// </summary>
        private static SecurityContext<SaVoucher> securityContext = new SecurityContext<SaVoucher>();
        /// <summary>
        /// Name of the Enterprise Library exception handling policy applied in every catch block of
        /// this class.
        /// </summary>
        private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
        /// <summary>
        /// False is passed to ValidateOrCreateTransaction in most methods; the Delete-by-id and
        /// DeepSave calls use the parameterless overload instead.
        /// </summary>
        private static readonly bool noTranByDefault = false;

        #endregion
    }//End Class

} // end namespace
