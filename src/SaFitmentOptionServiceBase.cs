using System;
using System.Data;
using System.Data.SqlClient;


using System.ComponentModel;
using QuariDex.Data;
using QuariDex.Entities;
using QuariDex.Services;
using Bases = QuariDex.Data.Bases;

namespace QuariDex.Services
{
	/// <summary>
	///This class is the base class for any service class.
	///Any customizations written here will be retained.
	///Override methods in partial class to make persistent
	///Any rewrites will be overwritten.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SaFitmentOptionServiceBase : ServiceBase<SaFitmentOption, SaFitmentOptionKey>
	{
		#region CreatehheMethod

		/// <summary>
        /// Creates a new <see cref="SaFitmentOption"/> instance/record.
		/// </summary>
		/// <param name="_fitmentTypeId">
		///		Initial <c>FitmentTypeId</c> value.
		///	</param>
		/// <param name="_fName">
		///		Initial <c>FName</c> value.
		///	</param>
		/// <param name="_fCode">
		///		Initial <c>FCode</c> value.
		///	</param>
		/// <param name="_fParentId">
		///		Initial <c>FParentId</c> value.
		///	</param>
		/// <param name="_fRemark">
		///		Initial <c>FRemark</c> value.
		///	</param>
		public static SaFitmentOption CreateSaFitmentOption(int _fitmentTypeId, string _fName, string _fCode, System.Nullable<int> _fParentId, string _fRemark)
		{
			// This only builds the object in memory. No authorization check or database access
			// happens until it is passed to Insert or Save.
			SaFitmentOption newSaFitmentOption = new SaFitmentOption();
			newSaFitmentOption.FitmentTypeId = _fitmentTypeId;
			newSaFitmentOption.FName = _fName;
			newSaFitmentOption.FCode = _fCode;
			// A null FParentId is kept as null.
			newSaFitmentOption.FParentId = _fParentId;
			newSaFitmentOption.FRemark = _fRemark;
			return newSaFitmentOption;
		}
		
		#endregion
		
		#region SecurityContext method
	
		///<summary>
		///	Define a Security Context based on FK and static define for the Entity type.
		///	Used to do security check before any services operation
		///</summary>	
		public static SecurityContext<SaFitmentOption> SecurityContext
		{
			// All instances share this context, and every service method calls IsAuthorized on it
			// by operation name.
			get { return securityContext; }
		}
		
		#endregion SecurityContext
		#region GetBy_FParentId

		/// <summary>
		///	Gets a list of SaFitmentOption objects matching the search criteria.
		/// </summary>
		/// <param name="_fParentId"></param>
		/// <returns>A list of SaFitmentOption objects.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaFitmentOption> GetByFParentId(System.Nullable<System.Int32> _fParentId)
		{
			// The authorization check runs before any transaction is opened or the provider is
			// used.
			SecurityContext.IsAuthorized("GetByFParentId");
			
			TList<SaFitmentOption> _saFitmentOptionList = null;
			TransactionManager _transactionManager = null;
			Bases.NetTiersProvider dataProvider = null;
			
			try
			{
				// A transaction that already exists on the current ConnectionScope is reused.
				// Otherwise one is created using noTranByDefault.
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// The provider's result is copied into a new TList, so the returned list is a
				// separate instance from the provider's.
				_saFitmentOptionList = new TList<SaFitmentOption>(dataProvider.SaFitmentOptionProvider.GetByFParentId(_transactionManager, _fParentId));
			}
			catch(Exception _ex)
			{
				// On failure, any open transaction is rolled back, including one the caller
				// opened. If the policy says not to rethrow, the method returns null, so callers
				// must handle a null list as well as an empty one.
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return _saFitmentOptionList;
		} 
		
		/// <summary>
		///	Gets a list of SaFitmentOption objects matching the search criteria.
		/// </summary>
		/// <param name="_fParentId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. Total number of records in query.</param>
		/// <returns>A list of SaFitmentOption objects.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaFitmentOption> GetByFParentId(System.Nullable<System.Int32> _fParentId, int start, int pageLength, out int totalCount)
		{
			// Authorization runs before any out value is assigned.
			SecurityContext.IsAuthorized("GetByFParentId");
			// totalCount is set to -1 before the try block, so the out parameter is assigned even
			// when the provider throws and the exception is swallowed. A count of -1 therefore
			// means the query did not complete.
			totalCount = -1;			
			TList<SaFitmentOption> _saFitmentOptionList = null;
			TransactionManager _transactionManager = null;
			Bases.NetTiersProvider dataProvider = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// totalCount is filled by the provider only if this call succeeds. Otherwise it
				// stays -1.
				_saFitmentOptionList = new TList<SaFitmentOption>(dataProvider.SaFitmentOptionProvider.GetByFParentId(_transactionManager, _fParentId, start, pageLength, out totalCount));
			}
			catch(Exception _ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return _saFitmentOptionList;
		} 
		
		#endregion

		#region GetBy_FitmentTypeId

		/// <summary>
		///	Gets a list of SaFitmentOption objects matching the search criteria.
		/// </summary>
		/// <param name="_fitmentTypeId"></param>
		/// <returns>A list of SaFitmentOption objects.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaFitmentOption> GetByFitmentTypeId(System.Int32 _fitmentTypeId)
		{
			// This authorizes under the name GetByFitmentTypeId, the same name its paged overload
			// uses.
			SecurityContext.IsAuthorized("GetByFitmentTypeId");
			
			TList<SaFitmentOption> _saFitmentOptionList = null;
			TransactionManager _transactionManager = null;
			Bases.NetTiersProvider dataProvider = null;
			
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				_saFitmentOptionList = new TList<SaFitmentOption>(dataProvider.SaFitmentOptionProvider.GetByFitmentTypeId(_transactionManager, _fitmentTypeId));
			}
			catch(Exception _ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return _saFitmentOptionList;
		} 
		
		/// <summary>
		///	Gets a list of SaFitmentOption objects matching the search criteria.
		/// </summary>
		/// <param name="_fitmentTypeId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. Total number of records in query.</param>
		/// <returns>A list of SaFitmentOption objects.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaFitmentOption> GetByFitmentTypeId(System.Int32 _fitmentTypeId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByFitmentTypeId");
			// -1 remains the reported total if the paged query fails and the policy swallows the
			// error.
			totalCount = -1;			
			TList<SaFitmentOption> _saFitmentOptionList = null;
			TransactionManager _transactionManager = null;
			Bases.NetTiersProvider dataProvider = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				_saFitmentOptionList = new TList<SaFitmentOption>(dataProvider.SaFitmentOptionProvider.GetByFitmentTypeId(_transactionManager, _fitmentTypeId, start, pageLength, out totalCount));
			}
			catch(Exception _ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return _saFitmentOptionList;
		} 
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a record from the SaFitmentOption table through an SaFitmentOptionKey
		/// </summary>
		/// <param name="key">the SaFitmentOptionKey key</param>
		/// <returns>A SaFitmentOption object</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaFitmentOption Get(SaFitmentOptionKey key)
		{
			// A null key throws NullReferenceException here, before any authorization check or
			// exception policy.
			return GetByFId(key.FId);
		}

		
		
		/// <summary>
		///		Gets a record from the SaFitmentOption table by its FId.
		/// </summary>
		/// <param name="_fId"></param>
		/// <returns>A SaFitmentOption object</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaFitmentOption GetByFId(System.Int32 _fId)
		{
			// Both GetByFId overloads, and Get through its key, authorize under this name.
			SecurityContext.IsAuthorized("GetByFId");
			
			SaFitmentOption _saFitmentOption = null;
			TransactionManager _transactionManager = null;
			Bases.NetTiersProvider dataProvider = null;
			
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// This returns null when no row matches, and also when an error is swallowed by
				// the exception policy.
				_saFitmentOption = dataProvider.SaFitmentOptionProvider.GetByFId(_transactionManager, _fId);
			}
			catch(Exception _ex)
			{
				// The transaction is rolled back only if it is still open. A manager that was
				// never created, or is already closed, is skipped.
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return _saFitmentOption;
		}
		
		/// <summary>
		/// 	Gets a record from the SaFitmentOption table.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. Total number of records in query.</param>
		/// <returns>A SaFitmentOption object</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaFitmentOption GetByFId(System.Int32 _fId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByFId");
			totalCount = -1;			
			SaFitmentOption _saFitmentOption = null;
			TransactionManager _transactionManager = null;
			Bases.NetTiersProvider dataProvider = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// This paged overload of a single-row lookup forwards start and pageLength
				// unchanged. totalCount stays -1 if the lookup fails.
				_saFitmentOption = dataProvider.SaFitmentOptionProvider.GetByFId(_transactionManager, _fId, start, pageLength, out totalCount);
			}
			catch(Exception _ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return _saFitmentOption;
		}
		
		#endregion Get By Index Functions
		
		#region GetAll
		
		/// <summary>
		/// 	Gets All records from the SaFitmentOption table
		/// </summary>
		/// <returns>Returns a typed collection of SaFitmentOption objects.</returns>
		public override TList<SaFitmentOption> GetAll()
		{
			// The paged GetAll is authorized under the same name.
			SecurityContext.IsAuthorized("GetAll");
			
			TList<SaFitmentOption> _saFitmentOptionList = null;
			TransactionManager _transactionManager = null;
			Bases.NetTiersProvider dataProvider = null;
			
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// Unlike the filtered lookups, the provider's list is returned as is, without
				// copying.
				_saFitmentOptionList = dataProvider.SaFitmentOptionProvider.GetAll(_transactionManager);
			}
			catch(Exception _ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return _saFitmentOptionList;
		}
		
		/// <summary>
		/// 	Gets All records from the SaFitmentOption table
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. Total number of records in query.</param>
		/// <returns>Returns a typed collection of SaFitmentOption objects.</returns>
		public virtual TList<SaFitmentOption> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			
			// -1 signals that no count was obtained.
			totalCount = -1;
			TList<SaFitmentOption> _saFitmentOptionList = null;
			TransactionManager _transactionManager = null;
			Bases.NetTiersProvider dataProvider = null;
				
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				_saFitmentOptionList = dataProvider.SaFitmentOptionProvider.GetAll(_transactionManager, start, pageLength, out totalCount); 
			}
			catch(Exception _ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return _saFitmentOptionList;
		}
		
		#endregion GetAll

		#region GetPaged

		/// <summary>
		/// 	Gets a page of records from the SaFitmentOption table.
		/// </summary>
		/// <returns>Returns a typed collection of SaFitmentOption objects.</returns>
		public virtual TList<SaFitmentOption> GetPaged(out int totalCount)
		{
			// A start of 0 with a length of Int32.MaxValue requests every row in one page. For
			// example, 150 rows give a list of 150 and totalCount 150.
			return GetPaged(null, null, 0, Int32.MaxValue, out totalCount);
		}
		
		/// <summary>
		/// 	Gets a page of records from the SaFitmentOption table.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. Total number of records in query.</param>
		/// <returns>The typed list.</returns>
		public virtual TList<SaFitmentOption> GetPaged(int start, int pageLength, out int totalCount)
		{
			// Null where and order clauses mean an unfiltered, unordered page.
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary>
		/// 	Gets a record from the SaFitmentOption table.
		/// </summary>
		/// <param name="whereClause">Filter. An SQL WHERE clause.</param>
		/// <param name="orderBy">An SQL ORDER BY clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. Total number of records in query.</param>
		/// <returns>Returns a typed collection of SaFitmentOption objects.</returns>
		public override TList<SaFitmentOption> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			// Both GetPaged wrappers end here, so a single authorization check covers them.
			SecurityContext.IsAuthorized("GetPaged");
			
			// This stays -1 if the provider throws and the exception policy does not rethrow.
			totalCount = -1;
			TList<SaFitmentOption> _saFitmentOptionList = null;
			TransactionManager _transactionManager = null;
			Bases.NetTiersProvider dataProvider = null;
			try
			{
				
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// whereClause and orderBy are passed through as SQL text and are not altered here.
				_saFitmentOptionList = dataProvider.SaFitmentOptionProvider.GetPaged(_transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception _ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return _saFitmentOptionList;
		}
		
		/// <summary>
		/// 	Gets the total number of items in the SaFitmentOption table.
		/// </summary>
		/// <returns></returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// This fetches every matching row only to obtain the count, and the list is discarded.
			// On a swallowed error, both the out value and the return value are -1.
			GetPaged(whereClause, null, 0, Int32.MaxValue, out totalCount);
			return totalCount;
		}
		#endregion GetPaged
				
		#region Find
		
		/// <summary>
		/// 	Returns all rows from the SaFitmentOption table that match the specified criteria.
		/// </summary>
		/// <param name="whereClause">Filter. An SQL WHERE clause. </param>
		/// <returns>Returns a typed collection of SaFitmentOption objects.</returns>
		public virtual TList<SaFitmentOption> Find(string whereClause)
		{
			// Every Find overload authorizes under the name Find.
			SecurityContext.IsAuthorized("Find");
			
			TList<SaFitmentOption> _saFitmentOptionList = null;
			TransactionManager _transactionManager = null;
			Bases.NetTiersProvider dataProvider = null;
			
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// whereClause is SQL text handed straight to the provider.
				_saFitmentOptionList = dataProvider.SaFitmentOptionProvider.Find(_transactionManager, whereClause);
			}
			catch(Exception _ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return _saFitmentOptionList;
		} 
		
		/// <summary>
		/// 	Returns all rows from the SaFitmentOption table that match the specified criteria.
		/// </summary>
		/// <param name="whereClause">Filter. An SQL WHERE clause. </param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. Total number of records in query.</param>
		/// <returns>Returns a typed collection of SaFitmentOption objects.</returns>
		public override TList<SaFitmentOption> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			
			// -1 is kept as the total when the search fails without rethrowing.
			totalCount = -1;
			TList<SaFitmentOption> _saFitmentOptionList = null;
			TransactionManager _transactionManager = null;
			Bases.NetTiersProvider dataProvider = null;
				
			
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				_saFitmentOptionList = dataProvider.SaFitmentOptionProvider.Find(_transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception _ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return _saFitmentOptionList;
		} 
		
		/// <summary>
		/// 	Returns all rows from the SaFitmentOption table that match the specified criteria.
		/// </summary>
		/// <param name="parameters">
		///    Filter Parameters Collection. <see cref="QuariDex.Entities.SaFitmentOptionColumn"/> class
		/// 	for a list of searchable columns.
		/// </param>
		/// <returns>Returns a typed collection of SaFitmentOption objects.</returns>
		public virtual TList<SaFitmentOption> Find(IFilterParameterCollection parameters)
		{
			// The cast selects the string orderBy overload. Without it, a bare null would match
			// both that overload and the ISortColumnCollection one, and the call would be
			// ambiguous.
			return Find(parameters, (string)null);
		}
		
		public virtual TList<SaFitmentOption> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{			
		    // A null sortColumns throws NullReferenceException here, outside any try block and the
		    // exception policy.
		    return Find(parameters, sortColumns.ToString());		 
		}
		
		public virtual TList<SaFitmentOption> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// This is the non-paged path for filter-parameter searches.
			SecurityContext.IsAuthorized("Find");
			
			TransactionManager _transactionManager = null;
			TList<SaFitmentOption> _saFitmentOptionList = null;
			Bases.NetTiersProvider dataProvider = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// parameters and orderBy are forwarded to the provider without changes.
				_saFitmentOptionList = dataProvider.SaFitmentOptionProvider.Find(_transactionManager, parameters, orderBy);
			}
			catch(Exception _ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return _saFitmentOptionList;
		}
		
		/// <summary>
		/// 	Returns all rows from the SaFitmentOption table that match the specified criteria.
		/// </summary>
		/// <param name="parameters">
		///   Filter Parameters Collection. <see cref="QuariDex.Entities.SaFitmentOptionColumn"/> class
		/// 	for a list of searchable columns.
		/// </param>
		/// <param name="sortColumns"></param>
		/// <param name="start">Row number at which to start reading.</param>
		///	<param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. Total number of records in query.</param>
		/// <returns>Returns a typed collection of SaFitmentOption objects.</returns>
		public virtual TList<SaFitmentOption> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{

			// sortColumns is turned into an ORDER BY string, and a null value throws before
			// authorization.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);		 
		}
		
		
		/// <summary>
		/// 	Returns all rows from the SaFitmentOption table that match the specified criteria.
		/// </summary>
		/// <param name="parameters">
		///   Filter Parameters Collection. <see cref="QuariDex.Entities.SaFitmentOptionColumn"/> class
		/// 	for a list of searchable columns.
		/// </param>
		/// <param name="orderBy"></param>
		/// <param name="start">Row number at which to start reading.</param>
		///	<param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. Total number of records in query.</param>
		/// <returns>Returns a typed collection of SaFitmentOption objects.</returns>
		public virtual TList<SaFitmentOption> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			// The sort-column overload reaches this method, so the check runs once.
			SecurityContext.IsAuthorized("Find");

			// count is assigned before the try block, so it reads -1 when the search fails and the
			// error is swallowed.
			count = -1;
			TransactionManager _transactionManager = null;
			TList<SaFitmentOption> _saFitmentOptionList = null;
			Bases.NetTiersProvider dataProvider = null;
				
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				_saFitmentOptionList = dataProvider.SaFitmentOptionProvider.Find(_transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception _ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return _saFitmentOptionList;
		}
		#endregion Find

		#region Insert
			
		/// <summary>
		/// 	Inserts a SaFitmentOption record. 
		/// </summary>
		/// <param name="entity"></param>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaFitmentOption entity)
		{
			// Authorization runs before validation, so an unauthorized caller is never given
			// validation details.
			SecurityContext.IsAuthorized("Insert");
			
			// Validation runs before the try block. EntityNotValidException therefore reaches the
			// caller directly, bypasses the exception policy, and no transaction is opened.
			if (!entity.IsValid) throw new EntityNotValidException(entity, "Insert", entity.Error);
			bool returnValue = false;
			bool isConnectionScopeTransaction = false;
			TransactionManager _transactionManager = null;
			
			try
			{
				// This must be read before ValidateOrCreateTransaction. Read afterwards, it would
				// always report a transaction and the commit below would never run.
				isConnectionScopeTransaction = ConnectionScope.Current.HasTransaction;
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				// The provider comes from the current ConnectionScope, so it matches the one bound
				// to the transaction.
				Bases.NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				returnValue = dataProvider.SaFitmentOptionProvider.Insert(_transactionManager, entity);
				// HasTransaction is read before ValidateOrCreateTransaction, so the flag records
				// whether a transaction already existed. Commit runs only when this call started
				// the transaction. An outer caller's transaction is left for that caller to
				// commit.
				if (!isConnectionScopeTransaction && _transactionManager != null && _transactionManager.IsOpen) _transactionManager.Commit();
			}
			catch(Exception _ex)
			{
				// Rollback runs even when the transaction belongs to an outer ConnectionScope, so
				// a failed insert aborts the caller's whole unit of work too. If HandleException
				// returns false, the exception is swallowed and the method returns false.
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}	
		
		/// <summary>
		/// 	Inserts a list of SaFitmentOption records. 
		/// </summary>
		/// <param name="entityCollection"></param>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaFitmentOption> Insert(TList<SaFitmentOption> entityCollection)
		{
			// Single and batch inserts share the Insert permission name.
			SecurityContext.IsAuthorized("Insert");
			
			if (!entityCollection.IsValid)
			{
				// The whole collection must pass validation before anything is written. One
				// invalid entity rejects the batch, and the exception carries the gathered errors.
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaFitmentOption>(entityCollection));
			}
			bool isConnectionScopeTransaction = false;
			TransactionManager _transactionManager = null;
			Bases.NetTiersProvider dataProvider;
			try
            {
				// This is captured before ValidateOrCreateTransaction so that commit ownership is
				// decided correctly.
				isConnectionScopeTransaction = ConnectionScope.Current.HasTransaction;
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// All entities are written inside one transaction, so a failure rolls back the
				// entire batch when this call owns the transaction.
				dataProvider.SaFitmentOptionProvider.Insert(_transactionManager, entityCollection);
				// The commit is left to the outer scope when a transaction was already present.
				if (!isConnectionScopeTransaction && _transactionManager != null && _transactionManager.IsOpen) _transactionManager.Commit();
            }
			catch(Exception _ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			// The same collection instance that was passed in is returned, not a new list, and it
			// is returned even when an error was swallowed.
			return entityCollection;
		}
		#endregion
		
		#region Update	
		/// <summary>
		/// 	Updates an existing SaFitmentOption record. 
		/// </summary>
		/// <param name="entity"></param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaFitmentOption entity)
		{
			// Single and batch updates share the Update permission name.
			SecurityContext.IsAuthorized("Update");
			
			// An invalid entity is rejected before any transaction is opened.
			if (!entity.IsValid) throw new EntityNotValidException(entity, "Update", entity.Error);
			
			bool returnValue = false;
			bool isConnectionScopeTransaction = false;
			TransactionManager _transactionManager = null;
			
			try
			{
				isConnectionScopeTransaction = ConnectionScope.Current.HasTransaction;
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				Bases.NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// The provider's result is returned as is. It stays false when an exception is
				// swallowed.
				returnValue = dataProvider.SaFitmentOptionProvider.Update(_transactionManager, entity);
				// This commits only a transaction opened by this call.
				if (!isConnectionScopeTransaction && _transactionManager != null && _transactionManager.IsOpen) _transactionManager.Commit();
			}
			catch(Exception _ex)
			{
				// A failure also rolls back a caller-owned transaction.
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		
		
		/// <summary>
		/// 	Updates a list of existing SaFitmentOption records. 
		/// </summary>
		/// <param name="entityCollection"></param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaFitmentOption> Update(TList<SaFitmentOption> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			
			if (!entityCollection.IsValid)
			{
				// One invalid entity rejects the whole update batch before the database is
				// touched.
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<SaFitmentOption>(entityCollection));
			}
			
			bool isConnectionScopeTransaction = false;
			TransactionManager _transactionManager = null;
			Bases.NetTiersProvider dataProvider;
			try
            {
				// This is captured before the transaction is created, so the commit below happens
				// only for a transaction owned by this call.
				isConnectionScopeTransaction = ConnectionScope.Current.HasTransaction;
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// Every update in the batch shares one transaction.
				dataProvider.SaFitmentOptionProvider.Update(_transactionManager, entityCollection);
				if (!isConnectionScopeTransaction && _transactionManager != null && _transactionManager.IsOpen) _transactionManager.Commit();
			}
			catch(Exception _ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			// The input collection is returned unchanged in identity.
			return entityCollection; 
		}
		#endregion
		
		#region Save	
		/// <summary>
		/// 	Saves an existing SaFitmentOption record. 
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaFitmentOption
			 Save(SaFitmentOption entity)
		{
			// The Save permission is separate from Insert and Update.
			SecurityContext.IsAuthorized("Save");
			
			// Save is refused for an invalid entity before any database work starts.
			if (!entity.IsValid) throw new EntityNotValidException(entity, "Save", entity.Error);
			
			bool isConnectionScopeTransaction = false;
			TransactionManager _transactionManager = null;
			
			try
			{
				isConnectionScopeTransaction = ConnectionScope.Current.HasTransaction;
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				Bases.NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// The provider's return value is not used. The same entity instance is returned.
				dataProvider.SaFitmentOptionProvider.Save(_transactionManager, entity);
				if (!isConnectionScopeTransaction && _transactionManager != null && _transactionManager.IsOpen) _transactionManager.Commit();
			}
			catch(Exception _ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			// The entity is returned even if the save failed and the policy swallowed the error.
			return entity;
		}
		
		
		/// <summary>
		/// 	Saves a list of SaFitmentOption records. 
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaFitmentOption> Save(TList<SaFitmentOption> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			if (!entityCollection.IsValid)
			{
				// Validation covers the whole collection, so one bad entity prevents saving any of
				// them.
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<SaFitmentOption>(entityCollection));
			}
			
			bool isConnectionScopeTransaction = false;
			TransactionManager _transactionManager = null;
			Bases.NetTiersProvider dataProvider;
			try
            {
				// As in the other write paths, this is read before the transaction is created.
				isConnectionScopeTransaction = ConnectionScope.Current.HasTransaction;
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaFitmentOptionProvider.Save(_transactionManager, entityCollection);
				// This commits only when no outer transaction existed before this call.
				if (!isConnectionScopeTransaction && _transactionManager != null && _transactionManager.IsOpen) _transactionManager.Commit();
            }
			catch(Exception _ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection; 
		}
		#endregion
	
		#region Delete Methods
		/// <summary>
		///	Deletes a SaFitmentOption record.
		/// </summary>
		/// <param name="entity"></param>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaFitmentOption entity)
		{
			// Every Delete overload authorizes under the name Delete.
			SecurityContext.IsAuthorized("Delete");
			
			// The entity must also pass validation in order to be deleted.
			if (!entity.IsValid) throw new EntityNotValidException(entity, "Delete", entity.Error);
			
			bool returnValue = false;
			bool isConnectionScopeTransaction = false;
			TransactionManager _transactionManager = null;
			
			try
			{
				isConnectionScopeTransaction = ConnectionScope.Current.HasTransaction;
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				Bases.NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// The provider decides which row to delete from the entity. This method only
				// forwards it.
				returnValue = dataProvider.SaFitmentOptionProvider.Delete(_transactionManager, entity);		
				// This commits only a transaction that this call created.
				if (!isConnectionScopeTransaction && _transactionManager != null && _transactionManager.IsOpen) _transactionManager.Commit();
			}
			catch(Exception _ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		
		/// <summary>
		///	Deletes a list of SaFitmentOption records.
		/// </summary>
		/// <param name="entityCollection"></param>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaFitmentOption> Delete(TList<SaFitmentOption> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			
			if (!entityCollection.IsValid)
			{
				// The batch is validated as a whole before deletion.
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaFitmentOption>(entityCollection));
			}
			bool isConnectionScopeTransaction = false;
			TransactionManager _transactionManager = null;
			Bases.NetTiersProvider dataProvider;
			try
            {
				// Ownership of the commit is decided here, before the transaction is created.
				isConnectionScopeTransaction = ConnectionScope.Current.HasTransaction;
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// All deletions share one transaction.
				dataProvider.SaFitmentOptionProvider.Delete(_transactionManager, entityCollection);
				if (!isConnectionScopeTransaction && _transactionManager != null && _transactionManager.IsOpen) _transactionManager.Commit();
            }
			catch(Exception _ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection; 
		}

		public bool Delete(SaFitmentOptionKey key)
		{
			// A null key throws NullReferenceException before the authorization check.
			return Delete(key.FId);
		}
		
		/// <summary>
		/// 	Deletes a SaFitmentOption record. 
		/// </summary>
		/// <param name="_fId"></param>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Int32 _fId)
		{
			// No entity validation happens on this path, since only the id is given.
			SecurityContext.IsAuthorized("Delete");
			
			bool returnValue = false;
	        bool isConnectionScopeTransaction = false;
			TransactionManager _transactionManager = null;
			
			try
			{
                // This is read before the transaction exists, for the commit check below.
                isConnectionScopeTransaction = ConnectionScope.Current.HasTransaction;
                // This uses the parameterless ValidateOrCreateTransaction, not the noTranByDefault
                // overload.
                _transactionManager = ConnectionScope.ValidateOrCreateTransaction();
                Bases.NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				returnValue = dataProvider.SaFitmentOptionProvider.Delete(_transactionManager, _fId);
				// The commit happens only when this call opened the transaction.
				if (!isConnectionScopeTransaction && _transactionManager != null && _transactionManager.IsOpen) _transactionManager.Commit();
			}
			catch(Exception _ex)
			{
				// A failed delete rolls back the transaction even if an outer scope owns it. The
				// method then returns false when the error is swallowed.
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
			
		#endregion Delete Methods
		
		#region DeepLoad Methods
		
		/// <summary>
		/// 	Deep Loads a <see cref="SaFitmentOption"/> object, as well as all the child collections (recursively),
		/// 	by querying the database through service methods.
		/// </summary>	
		/// <param name="_fId"></param>
		/// <param name="deep">
		///		<para>Optional. Whether or not to do a Deep Load. </para>
		///		<para>Specifies whether to recursively load child collections in the entire object graph, starting
		///		with the supplied object instance.<remarks>Set to false to save the processing time 
		///		and overhead involved in the Deep Load process and only load the 'top-level' object instance.</remarks>
		///		</para>
		/// </param>
		/// <param name="deepLoadType">
		///		<para>Optional. A flag that calls the correct DeepLoad based on DeepLoadType</para>
		///		<para>
		///			<list type="bullet">
		///					<item>
		///						<term>IncludeChildren</term>
		///						<description>Recursively Deep Loads all Non-Composite Child Properties</description>
		///					</item>
		///					<item>
		///						<term>ExcludeChildren</term>
		///						<description>Only load properties of type TEntity</description>
		///					</item>
		///			</list>
		///		</para>
		///</param>
		/// <param name="childTypes">
		///		<para>Optional. Collection of child types to DeepLoad</para>
		///		<para>Loads all Child Types, if any.</para>
		///		<para>
		///			<code>
		///				<![CDATA[
		///				DeepLoad(entity, deep, deepLoadType, new Type[]{typeof(CHILD_TYPE_1), typeof(CHILD_TYPE_2)});
		///				]]>
		///			</code>
		///		</para>
		///</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaFitmentOption DeepLoadByFId(int _fId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Authorization is checked for DeepLoadByFId here. GetByFId and DeepLoad then each run
			// their own checks.
			SecurityContext.IsAuthorized("DeepLoadByFId");
			// This value is read but not used further in this method.
			bool isConnectionScopeTransaction = ConnectionScope.Current.HasTransaction;
			// GetByFId returns null for a missing id, and the deep load is skipped in that case.
			SaFitmentOption retEntity = GetByFId(_fId);
			// Null is returned unchanged when no row exists, or when the lookup error was
			// swallowed.
			if (retEntity != null) DeepLoad(retEntity, deep, deepLoadType, childTypes);
			return retEntity;
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="SaFitmentOption"/> object with criteria based of its Primary Key,
		/// 	as well as all of its child objects, if available.
		/// </summary>
		/// <param name="entity"><see cref="SaFitmentOption"/> object to load.</param>
		/// <remarks>Calls overloaded method passing a 'False' condition to 'deep' parameter.</remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaFitmentOption entity)
		{
			// Only the top-level entity is loaded, because deep is false and no child types are
			// given.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		
		/// <summary>
		/// 	Deep Loads the <see cref="SaFitmentOption"/> object with criteria based of its Primary Key,
		/// 	as well as all of its child objects, if available.
		/// </summary> 
		/// <param name="entity"><see cref="SaFitmentOption"/> object to load.</param>
		/// <param name="deep">
		///		<para>Specifies whether to recursively load child collections in the entire object graph, starting
		///		with the <paramref name="entity"/> object passed in.</para>
		///		<para>Set to false to save the processing time 
		///		and overhead involved in the Deep Load process and only load the 'top-level' object instance.</para>
		/// </param>
		/// <remarks>
		/// 	Calls overloaded method with a 'IncludeChildren' condition.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaFitmentOption entity, bool deep)
		{
			// Child types are empty, so deepLoadType and deep alone determine what gets loaded.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
					
		/// <summary>
		/// 	Deep Loads the <see cref="SaFitmentOption"/> object with criteria based of its Primary Key,
		/// 	based on the specific conditions, as well as all of its child objects, if available.
		/// </summary>
		/// <param name="entity"><see cref="SaFitmentOption"/> object to load.</param>
		/// <param name="deep">
		///		<para>Optional. Whether or not to do a Deep Load. </para>
		///		<para>Specifies whether to recursively load child collections in the entire object graph, starting
		///		with the supplied object instance.<remarks>Set to false to save the processing time 
		///		and overhead involved in the Deep Load process and only load the 'top-level' object instance.</remarks>
		///		</para>
		/// </param>
		/// <param name="deepLoadType">
		///		<para>Optional. A flag that calls the correct DeepLoad based on DeepLoadType</para>
		///		<para>
		///			<list type="bullet">
		///					<item>
		///						<term>IncludeChildren</term>
		///						<description>Recursively Deep Loads all Non-Composite Child Properties</description>
		///					</item>
		///					<item>
		///						<term>ExcludeChildren</term>
		///						<description>Only load properties of type TEntity</description>
		///					</item>
		///			</list>
		///		</para>
		///</param>
		///<param name="childTypes">
		///		<para>Optional. Collection of child types to DeepLoad</para>
		///		<para>Loads all Child Types, if any.</para>
		///		<para>
		///			<code>
		///				<![CDATA[
		///				DeepLoad(entity, deep, deepLoadType, new Type[]{typeof(CHILD_TYPE_1), typeof(CHILD_TYPE_2)});
		///				]]>
		///			</code>
		///		</para>
		///</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaFitmentOption entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Both the entity overloads and the collection overloads authorize under DeepLoad.
			SecurityContext.IsAuthorized("DeepLoad");
		
			
            TransactionManager _transactionManager = null;
			Bases.NetTiersProvider dataProvider = null;
			
			try
			{
				// Loading uses the shared transaction logic but never commits, since it only
				// reads.
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// The entity passed in is filled in place, so nothing is returned.
				dataProvider.SaFitmentOptionProvider.DeepLoad(_transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				// If loading fails, an open transaction is rolled back, and the entity may be left
				// partly loaded.
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
		}

		/// <summary>
		/// 	Deep Loads the <see cref="TList&lt;SaFitmentOption&gt;"/> object,
		/// 	as well as all of its child objects, if available.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;SaFitmentOption&gt;"/> object to load.</param>
		/// <remarks>Calls overloaded method passing a 'False' condition to 'deep' parameter.</remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaFitmentOption> entityCollection)
		{
			 	// This is a non-recursive load of every entity in the collection.
			 	this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		
		/// <summary>
		/// 	Deep Loads the <see cref="SaFitmentOption"/> object,
		/// 	as well as all of its child objects, if available.
		/// </summary> 
		/// <param name="entityCollection"><see cref="SaFitmentOption"/> object to load.</param>
		/// <param name="deep">
		///		<para>Specifies whether to recursively load child collections in the entire object graph, starting
		///		with the <paramref name="entityCollection"/> object passed in.</para>
		///		<para>Set to false to save the processing time 
		///		and overhead involved in the Deep Load process and only load the 'top-level' object instance.</para>
		/// </param>
		/// <remarks>
		/// 	Calls overloaded method with a 'IncludeChildren' condition.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaFitmentOption> entityCollection, bool deep)
		{
			 	// This forwards to the full overload with no child-type filter.
			 	this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
				

		
		/// <summary>
		/// 	Deep Loads the <see cref="TList&lt;SaFitmentOption&gt;"/> object,
		/// 	based on a <see cref="T:TList&lt;CHILD_TYPE&gt;"/>, as well as all of its child objects, if available.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;SaFitmentOption&gt;"/> object to load.</param>
		/// <param name="deep">
		///		<para>Optional. Whether or not to do a Deep Load. </para>
		///		<para>Specifies whether to recursively load child collections in the entire object graph, starting
		///		with the supplied object instance.<remarks>Set to false to save the processing time 
		///		and overhead involved in the Deep Load process and only load the 'top-level' object instance.</remarks>
		///		</para>
		/// </param>
		/// <param name="deepLoadType">
		///		<para>Optional. A flag that calls the correct DeepLoad based on DeepLoadType</para>
		///		<para>
		///			<list type="bullet">
		///					<item>
		///						<term>IncludeChildren</term>
		///						<description>Recursively Deep Loads all Non-Composite Child Properties</description>
		///					</item>
		///					<item>
		///						<term>ExcludeChildren</term>
		///						<description>Only load properties of type TEntity</description>
		///					</item>
		///			</list>
		///		</para>
		///</param>
		///<param name="childTypes">
		///		<para>Optional. Collection of child types to DeepLoad</para>
		///		<para>Loads all Child Types, if any.</para>
		///		<para>
		///			<code>
		///				<![CDATA[
		///				DeepLoad(entity, deep, deepLoadType, new Type[]{typeof(CHILD_TYPE_1), typeof(CHILD_TYPE_2)});
		///				]]>
		///			</code>
		///		</para>
		///</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaFitmentOption> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// This check covers all the collection DeepLoad wrappers.
			SecurityContext.IsAuthorized("DeepLoad");
		
			
            TransactionManager _transactionManager = null;
			Bases.NetTiersProvider dataProvider = null;
			
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// Every entity in the collection is loaded in place under one transaction.
				dataProvider.SaFitmentOptionProvider.DeepLoad(_transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				// A failure rolls back and may leave some entities in the collection loaded while
				// others are not.
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
		}
		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// 	Deep Save the entire object graph of the SaFitmentOption object with criteria based of its Primary Key.
		/// </summary>
		/// <param name="entity"><see cref="SaFitmentOption"/> object</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaFitmentOption entity)
		{
			// The whole graph is saved with no restriction on child types.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Save the entire object graph of the SaFitmentOption object with criteria based of its Primary Key.
		/// 
		/// </summary>
		/// <param name="entity"><see cref="SaFitmentOption"/> object</param>
		/// <param name="deepSaveType">
		///		<para>Optional. A flag that calls the correct DeepSave method based on DeepSaveType</para>
		///		<para>
		///			<list type="bullet">
		///				<item>
		///					<term>ChildOnly</term>
		///					<description>Saves non-composite child objects. Does not Save current tagged node or its ancestors.</description>
		///				</item>
		///				<item>
		///					<term>IncludeChildren</term>
		///					<description>Recursively Saves all the Child Objects.</description>
		///				</item>
		///				<item>
		///					<term>WithoutParent</term>
		///					<description>Saves current tagged node and its non-composite child objects. Does not Save its ancestors.</description>
		///				</item>
		///			</list>
		///		</para>
		/// </param>
		/// <param name="childTypes">
		///		<para>Optional. Collection of child typeof's to DeepSave</para>
		///		<para>Saves only child objects of the entity object typeof</para>
		///		<para>
		///			<code>
		///				<![CDATA[
		///				DeepSave(entity, deepSaveType, new Type[]{typeof(CHILD_TYPE_1), typeof(CHILD_TYPE_2)});
		///				]]>
		///			</code>
		///		</para>
		/// </param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaFitmentOption entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			// Both DeepSave forms check the DeepSave permission before validating.
			SecurityContext.IsAuthorized("DeepSave");
		
			// Only the root entity's IsValid is checked here. The exception carries no error text,
			// unlike in Insert and Update.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "DeepSave");
			}   
			
            TransactionManager _transactionManager = null;
			Bases.NetTiersProvider dataProvider = null;
			bool returnValue = false;
	        bool isConnectionScopeTransaction = false;
			
			try
			{
                // This must be read before the transaction is created, or the commit would never
                // run.
                isConnectionScopeTransaction = ConnectionScope.Current.HasTransaction;
                // This uses the parameterless ValidateOrCreateTransaction, so the root and its
                // children are saved through a single transaction manager.
                _transactionManager = ConnectionScope.ValidateOrCreateTransaction();
                dataProvider = ConnectionScope.Current.DataProvider;
				// The root and its child objects are written under the same transaction, so a
				// failure anywhere rolls back the whole graph when this call owns it.
				returnValue = dataProvider.SaFitmentOptionProvider.DeepSave(_transactionManager, entity, deepSaveType, childTypes);
				// This commits only when no transaction existed before this call.
				if (!isConnectionScopeTransaction && _transactionManager != null && _transactionManager.IsOpen) _transactionManager.Commit();	
			}
			catch(Exception _ex)
			{
				// This rolls back the entire graph save, including work done in a caller's
				// transaction.
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		
		/// <summary>
		/// 	Deep Saves the <see cref="TList&lt;SaFitmentOption&gt;"/> object,
		/// 	as well as all of its child objects, if available.
		/// </summary>
		/// <param name="entityCollection"><see cref="SaFitmentOption"/> object to save.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaFitmentOption> entityCollection)
		{
			// This saves every entity and all of its children, with no type filter.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		
		/// <summary>
		/// 	Deep Saves the <see cref="SaFitmentOption"/> object,
		/// 	based on the specific conditions, as well as all of its child objects, if available.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;SaFitmentOption&gt;"/> object to load.</param>
		/// <param name="deepSaveType">
		///		<para>Optional. A flag that calls the correct DeepSave method based on DeepSaveType</para>
		///		<para>
		///			<list type="bullet">
		///				<item>
		///					<term>ChildOnly</term>
		///					<description>Saves non-composite child objects. Does not Save current tagged node or its ancestors.</description>
		///				</item>
		///				<item>
		///					<term>IncludeChildren</term>
		///					<description>Recursively Saves all the Child Objects.</description>
		///				</item>
		///				<item>
		///					<term>WithoutParent</term>
		///					<description>Saves current tagged node and its non-composite child objects. Does not Save its ancestors.</description>
		///				</item>
		///			</list>
		///		</para>
		/// </param>
		/// <param name="childTypes">
		///		<para>Optional. Collection of child typeof's to DeepSave</para>
		///		<para>Saves only child objects of the entity object typeof</para>
		///		<para>
		///			<code>
		///				<![CDATA[
		///				DeepSave(entity, deepSaveType, new Type[]{typeof(CHILD_TYPE_1), typeof(CHILD_TYPE_2)});
		///				]]>
		///			</code>
		///		</para>
		/// </param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaFitmentOption> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			// This check covers the parameterless collection DeepSave wrapper.
			SecurityContext.IsAuthorized("DeepSave");
		
			// One invalid entity stops the whole collection from being deep-saved.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			
            TransactionManager _transactionManager = null;
			Bases.NetTiersProvider dataProvider = null;
			bool returnValue = false;
	        bool isConnectionScopeTransaction = false;
			
			try
			{
                // This is captured first so that only a transaction started here is committed.
                isConnectionScopeTransaction = ConnectionScope.Current.HasTransaction;
                _transactionManager = ConnectionScope.ValidateOrCreateTransaction();
                dataProvider = ConnectionScope.Current.DataProvider;
				// All graphs in the collection share one transaction.
				returnValue = dataProvider.SaFitmentOptionProvider.DeepSave(_transactionManager, entityCollection, deepSaveType, childTypes);
				// The commit is left to the outer scope if one already held a transaction.
				if (!isConnectionScopeTransaction && _transactionManager != null && _transactionManager.IsOpen) _transactionManager.Commit();	
			}
			catch(Exception _ex)
			{
				// If any graph fails, the entire batch is rolled back. The method then returns
				// false when the error is swallowed.
				if (_transactionManager != null && _transactionManager.IsOpen) _transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		
		#endregion
		
		#region Custom Methods
		#endregion

		/// <summary>
		/// One SecurityContext is shared by all instances of this service, and the static
		/// SecurityContext property exposes it.
		/// </summary>
		static SecurityContext<SaFitmentOption> securityContext = new SecurityContext<SaFitmentOption>();		
		/// <summary>
		/// This is the Enterprise Library exception-handling policy name passed to
		/// DomainUtil.HandleException in every catch block. It must match a policy in
		/// configuration.
		/// </summary>
		private readonly static string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// This is false, so reads and single-record writes pass false to
		/// ValidateOrCreateTransaction. Delete by FId and both full DeepSave overloads call the
		/// parameterless overload instead.
		/// </summary>
		private static readonly bool noTranByDefault = false;
	}
	
}
