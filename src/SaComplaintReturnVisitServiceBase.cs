using System;
using System.Data;
using System.ComponentModel;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;

#region using
using QuariDex.Entities;
using QuariDex.Data;
using QuariDex.Data.Bases;
#endregion

namespace QuariDex.Services
{
	///<summary>
	/// The base class for service 'SaComplaintReturnVisitService'
	/// with all CRUD functionality
	///</summary> 
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class SaComplaintReturnVisitServiceBase : ServiceBase<SaComplaintReturnVisit, SaComplaintReturnVisitKey>
	{
		#region Constructors 
		
		/// <summary>
		/// Create a new instance of the 'SaComplaintReturnVisitServiceBase' class.
		/// </summary>
		public SaComplaintReturnVisitServiceBase()
		{}
		#endregion 

		#region Factory Methods


		/// <summary>
		/// Create an instance of SaComplaintReturnVisit
		/// </summary>
		public static SaComplaintReturnVisit CreateSaComplaintReturnVisit(Int32 _complaintId, DateTime _billDate, String _crvVisitUser, String _crvVisitContent, Int32 _crvSatisfaction, Int32 _crvLastVisit) 
		{
			// The factory fills every column except CrvId, so the returned entity carries no key
			// until the data layer assigns one during an insert or save.
			SaComplaintReturnVisit item = new SaComplaintReturnVisit();
			item.ComplaintId = _complaintId; 
			item.BillDate = _billDate; 
			item.CrvVisitUser = _crvVisitUser; 
			item.CrvVisitContent = _crvVisitContent; 
			item.CrvSatisfaction = _crvSatisfaction; 
			item.CrvLastVisit = _crvLastVisit; 
			return item;	
		}

		#endregion 

		#region Properties



		/// <summary>
		/// Provides direct access to the underlying security provider.
		/// </summary>
		public static new SecurityContext<SaComplaintReturnVisit> SecurityContext
		{
			// This hides the base class member with "new", so calls made through this type reach
			// the single static instance shared by every service object of this class.
			get {return securityContext;}
		}
		
		#endregion
		
		#region Get By Index Functions
		
		/// <returns>Returns an instance of the Entity class.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public override SaComplaintReturnVisit Get(SaComplaintReturnVisitKey key)
		{
			// A null key throws a NullReferenceException here, before any security check or
			// transaction handling runs.
			return GetByCrvId(key.CrvId);
		}

		/// <summary>
		///	Gets rows from the datasource based on the ICrvId index.
		/// </summary>
		/// <returns>Returns an instance of the Entity class.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual SaComplaintReturnVisit GetByCrvId(System.Int32 _crvId)
		{
			#region Call Security
			// If you don't want to use the generated Security, just comment the
			// following Security statement out, and add your own Security Provider-call at the
			// appropriate place in the code (for example in the method from the derived class).
			SecurityContext.IsAuthorized("GetByCrvId");
			#endregion

			// These start as null so the catch block can tell whether the transaction was ever
			// obtained before it tries a rollback.
			SaComplaintReturnVisit entity = null;
			TransactionManager _transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{
				// Passing noTranByDefault (false) asks the scope for a transaction, either reusing
				// the one already open on the current scope or creating one. A read never commits
				// it.
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				currentProvider = ConnectionScope.Current.DataProvider;
				// A missing row leaves entity null. The caller cannot tell that apart from a
				// failure the exception policy chose to swallow.
				entity = currentProvider.SaComplaintReturnVisitProvider.GetByCrvId(_transactionManager, _crvId);
			}
			catch (Exception ex)
			{
				// Rollback runs only on an open transaction. A failure in
				// ValidateOrCreateTransaction leaves the manager null, so the check prevents a
				// second exception from hiding the first.
				if (  _transactionManager != null && _transactionManager.IsOpen )
					_transactionManager.Rollback();
				// The policy decides the outcome. True rethrows the original exception with its
				// stack intact. False swallows it, and the method falls through and returns
				// whatever default the local still holds.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// If an exception was swallowed, this returns null instead of throwing.
			return entity;
		}
		#region GetByCrvId
		
		/// <summary>
		///	Gets rows from the datasource based on the CrvId index with paging.
		/// </summary>
		/// <returns>Returns an instance of the Entity class.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual SaComplaintReturnVisit GetByCrvId(System.Int32 _crvId, int start, int pageLength, out int totalCount)
		{
			#region Call Security
			// If you don't want to use the generated Security, just comment the
			// following Security statement out, and add your own Security Provider-call at the
			// appropriate place in the code (for example in the method from the derived class).
			SecurityContext.IsAuthorized("GetByCrvId");
			#endregion
			// An out parameter must be assigned on every path. If the provider throws and the
			// policy swallows the exception, -1 reaches the caller and marks the count as unknown,
			// which is different from zero rows.
			totalCount = -1;
			SaComplaintReturnVisit entity = null;
			TransactionManager _transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				currentProvider = ConnectionScope.Current.DataProvider;
				// start and pageLength pass through unchanged, so their meaning (zero- or
				// one-based, rows or pages) is whatever the provider defines.
				entity = currentProvider.SaComplaintReturnVisitProvider.GetByCrvId(_transactionManager, _crvId, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (  _transactionManager != null && _transactionManager.IsOpen )
					_transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entity;
		}
		
		#endregion GetByCrvId
		
		
		/// <summary>
		///	Gets rows from the datasource based on the IComplaintId index.
		/// </summary>
		/// <returns>Returns a collection of SaComplaintReturnVisit Entity objects.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaComplaintReturnVisit> GetByComplaintId(System.Int32 _complaintId)
		{
			#region Call Security
			// If you don't want to use the generated Security, just comment the
			// following Security statement out, and add your own Security Provider-call at the
			// appropriate place in the code (for example in the method from the derived class).
			SecurityContext.IsAuthorized("GetByComplaintId");
			#endregion

			// Stays null if the call fails and the policy swallows the exception. A successful
			// lookup with no matches is returned by the provider as its own result.
			TList<SaComplaintReturnVisit> entityList = null;
			TransactionManager _transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				currentProvider = ConnectionScope.Current.DataProvider;
				// Returns every visit recorded against one complaint. Several rows per ComplaintId
				// are expected, which is why this returns a list.
				entityList = currentProvider.SaComplaintReturnVisitProvider.GetByComplaintId(_transactionManager, _complaintId);
			}
			catch (Exception ex)
			{
				if (  _transactionManager != null && _transactionManager.IsOpen )
					_transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entityList;
		}
		#region GetByComplaintId
			
		/// <summary>
		///	Gets rows from the datasource based on the ComplaintId index.
		/// </summary>
		/// <returns>Returns a collection of SaComplaintReturnVisit Entity objects.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaComplaintReturnVisit> GetByComplaintId(System.Int32 _complaintId, int start, int pageLength, out int totalCount)
		{
			#region Call Security
			// If you don't want to use the generated Security, just comment the
			// following Security statement out, and add your own Security Provider-call at the
			// appropriate place in the code (for example in the method from the derived class).
			SecurityContext.IsAuthorized("GetByComplaintId");
			#endregion
			// Same out-parameter rule as the other paged reads: -1 survives only when a swallowed
			// exception stops the provider from setting the count.
			totalCount = -1;
			TList<SaComplaintReturnVisit> entityList = null;
			TransactionManager _transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				currentProvider = ConnectionScope.Current.DataProvider;
				entityList = currentProvider.SaComplaintReturnVisitProvider.GetByComplaintId(_transactionManager, _complaintId, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (  _transactionManager != null && _transactionManager.IsOpen )
					_transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entityList;
		}
		
		#endregion GetByComplaintId

		
		
		#endregion

		#region Get Methods

		/// <summary>
		/// 	Gets All SaComplaintReturnVisit objects.
		/// </summary>
		/// <returns>A TList&lt;SaComplaintReturnVisit&gt; object.</returns>
		public override TList<SaComplaintReturnVisit> GetAll()
		{
			#region Call Security
			// If you don't want to use the generated Security, just comment the
			// following Security statement out, and add your own Security Provider-call at the
			// appropriate place in the code (for example in the method from the derived class).
			SecurityContext.IsAuthorized("GetAll");
			#endregion

			// GetAll has no filter, so the whole table is read inside a single call.
			TList<SaComplaintReturnVisit> entityList = null;
			TransactionManager _transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				currentProvider = ConnectionScope.Current.DataProvider;
				entityList = currentProvider.SaComplaintReturnVisitProvider.GetAll(_transactionManager);
			}
			catch (Exception ex)
			{
				if (  _transactionManager != null && _transactionManager.IsOpen )
					_transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entityList;
		}
		
		/// <summary>
		///  Gets a paged collection of SaComplaintReturnVisit objects.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out parameter to get total records for query</param>
		/// <returns>A TList&lt;SaComplaintReturnVisit&gt; class that contains the rows from the database.</returns>
		public virtual TList<SaComplaintReturnVisit> GetAll(int start, int pageLength, out int totalCount)
		{
			#region Call Security
			// If you don't want to use the generated Security, just comment the
			// following Security statement out, and add your own Security Provider-call at the
			// appropriate place in the code (for example in the method from the derived class).
			SecurityContext.IsAuthorized("GetAll");
			#endregion
			// A value of -1 after the call means the provider never ran to completion.
			totalCount = -1;
			TList<SaComplaintReturnVisit> entityList = null;
			TransactionManager _transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				currentProvider = ConnectionScope.Current.DataProvider;
				entityList = currentProvider.SaComplaintReturnVisitProvider.GetAll(_transactionManager, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (  _transactionManager != null && _transactionManager.IsOpen )
					_transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entityList;
		}

		/// <summary> 
		///  Gets a page full of entities.
		/// </summary>
		/// <param name="totalCount">out parameter to get total records for query</param>
		/// <returns>
		///  A <see cref="TList&lt;SaComplaintReturnVisit&gt;"/> class that contains the rows from the database.
		/// </returns>
		public virtual TList<SaComplaintReturnVisit> GetPaged(out int totalCount)
		{
			// Start 0 and pageLength int.MaxValue turn the paged query into one page holding every
			// row. Null where and order clauses mean no filter and the provider's default order.
			return GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}
		
		/// <summary>
		///  Gets a page full of entities.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out parameter to get total records for query</param>
		/// <returns>
		///  A <see cref="TList&lt;SaComplaintReturnVisit&gt;"/> class that contains the rows from the database.
		/// </returns>
		public virtual TList<SaComplaintReturnVisit> GetPaged(int start, int pageLength, out int totalCount)
		{
			// Null filter and null ordering. Only the window is set by the caller.
			return GetPaged(null, null,  start, pageLength, out totalCount);
		}
		
		/// <summary>
		///  Gets a page full of entities.
		/// </summary>
		/// <param name="whereClause">Contains the where clause filter for the paged results.</param>
		/// <param name="orderBy">Contains the order clause filter for the paged results.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out parameter to get total records for query</param>
		/// <returns>
		///  A <see cref="TList&lt;SaComplaintReturnVisit&gt;"/> class that contains the rows from the database.
		/// </returns>
		public override TList<SaComplaintReturnVisit> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			#region Call Security
			// If you don't want to use the generated Security, just comment the
			// following Security statement out, and add your own Security Provider-call at the
			// appropriate place in the code (for example in the method from the derived class).
			SecurityContext.IsAuthorized("GetPaged");
			#endregion
			// Preset so the out parameter is defined even when a swallowed exception skips the
			// provider call.
			totalCount = -1;
			TList<SaComplaintReturnVisit> entityList = null;
			TransactionManager _transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				currentProvider = ConnectionScope.Current.DataProvider;
				// whereClause and orderBy are handed to the provider as raw SQL fragments. What
				// reaches the database is exactly what the caller built.
				entityList = currentProvider.SaComplaintReturnVisitProvider.GetPaged(_transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (  _transactionManager != null && _transactionManager.IsOpen )
					_transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entityList;
		}
			
		
		/// <summary> 
		/// Gets the total number of records matching the filter in the datasource.
		/// </summary>
		/// <param name="whereClause">The search filter to use for the query.</param>
		/// <param name="totalCount">out parameter to get total records in the datasource.</param>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// The page of rows is discarded and only the count is kept. Because pageLength is
			// int.MaxValue, the provider is still asked for every matching row. The security check
			// is the one for "GetPaged".
			this.GetPaged(whereClause, null, 0, System.Int32.MaxValue, out totalCount);			
			// Returns the same value already written to the out parameter, so both carry the
			// count, or -1 if the query failed and the exception was swallowed.
			return totalCount;
		}
		
		#endregion
		
		#region Find Methods

		/// <summary>
		/// 	Finds SaComplaintReturnVisit objects using the supplied filter.
		/// </summary>
		/// <param name="whereClause">The SQL parameters to use for the query. Must be a valid SQL where clause NOT including the WHERE keyword.</param>
		/// <returns>A TList&lt;SaComplaintReturnVisit&gt; object.</returns>
		public virtual TList<SaComplaintReturnVisit> Find(string whereClause)
		{
			#region Call Security
			// If you don't want to use the generated Security, just comment the
			// following Security statement out, and add your own Security Provider-call at the
			// appropriate place in the code (for example in the method from the derived class).
			SecurityContext.IsAuthorized("Find");
			#endregion

			// Remains null if the query fails and the exception policy does not rethrow.
			TList<SaComplaintReturnVisit> entityList = null;
			TransactionManager _transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				currentProvider = ConnectionScope.Current.DataProvider;
				// whereClause is raw SQL without the WHERE keyword, as the summary states, and is
				// passed through untouched.
				entityList = currentProvider.SaComplaintReturnVisitProvider.Find(_transactionManager, whereClause);
			}
			catch (Exception ex)
			{
				if (  _transactionManager != null && _transactionManager.IsOpen )
					_transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entityList;
		}


		/// <summary>
		/// 	Finds SaComplaintReturnVisit objects using the supplied filter and with paging options.
		/// </summary>
		/// <param name="whereClause">The SQL parameters to use for the query. Must be a valid SQL where clause NOT including the WHERE keyword.</param>
		/// <returns>A TList&lt;SaComplaintReturnVisit&gt; object.</returns>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out parameter to get total records for query</param>
		public override TList<SaComplaintReturnVisit> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			#region Call Security
			// If you don't want to use the generated Security, just comment the
			// following Security statement out, and add your own Security Provider-call at the
			// appropriate place in the code (for example in the method from the derived class).
			SecurityContext.IsAuthorized("Find");
			#endregion
			// Holds -1 when a swallowed failure prevents the provider from reporting a count.
			totalCount = -1;
			TList<SaComplaintReturnVisit> entityList = null;
			TransactionManager _transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				currentProvider = ConnectionScope.Current.DataProvider;
				entityList = currentProvider.SaComplaintReturnVisitProvider.Find(_transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (  _transactionManager != null && _transactionManager.IsOpen )
					_transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entityList;
		}
		
		
		/// <summary>
		/// 	Finds SaComplaintReturnVisit objects using the supplied filter.
		/// </summary>
		/// <param name="parameters">The <see cref="SqlFilterParameters"/> to use for the query. Must be a valid SQL where clause NOT including the WHERE keyword.</param>
		/// <returns>A TList&lt;SaComplaintReturnVisit&gt; object.</returns>
		public virtual TList<SaComplaintReturnVisit> Find(IFilterParameterCollection parameters)
		{
			// The cast selects the string overload, so the order is the provider's default.
			// Without it the call would be ambiguous with the ISortColumnCollection overload.
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		/// 	Finds SaComplaintReturnVisit objects using the supplied filter and sorted according to the supplied sort expression.
		/// </summary>
		/// <param name="parameters">The <see cref="SqlFilterParameters"/> to use for the query. Must be a valid SQL where clause NOT including the WHERE keyword.</param>
		/// <param name="sortColumns">A list of sort expressions.</param>
		/// <returns>A TList&lt;SaComplaintReturnVisit&gt; object(s).</returns>
		public virtual TList<SaComplaintReturnVisit> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns.ToString() runs before any security check. A null sortColumns throws a
			// NullReferenceException here, outside the exception policy.
			return Find(parameters, sortColumns.ToString());
		}
		
		/// <summary>
		/// 	Finds SaComplaintReturnVisit objects using the supplied filter.
		/// </summary>
		/// <param name="parameters">The <see cref="SqlFilterParameters"/> to use for the query. Must be a valid SQL where clause NOT including the WHERE keyword.</param>
		/// <param name="orderBy">The SQL sort expression to use for the query. Must be a valid SQL order by clause NOT including the ORDER BY keywords.</param>
		/// <returns>A TList&lt;SaComplaintReturnVisit&gt; object.</returns>
		public virtual TList<SaComplaintReturnVisit> Find(IFilterParameterCollection parameters, string orderBy)
		{
			#region Call Security
			// If you don't want to use the generated Security, just comment the
			// following Security statement out, and add your own Security Provider-call at the
			// appropriate place in the code (for example in the method from the derived class).
			SecurityContext.IsAuthorized("Find");
			#endregion

			// Stays null when a failure is swallowed by the exception policy.
			TList<SaComplaintReturnVisit> entityList = null;
			TransactionManager _transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				currentProvider = ConnectionScope.Current.DataProvider;
				// Filter values travel as a parameter collection, unlike the string Find overloads
				// that take a raw where clause.
				entityList = currentProvider.SaComplaintReturnVisitProvider.Find(_transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				if (  _transactionManager != null && _transactionManager.IsOpen )
					_transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entityList;
		}
		
		/// <summary>
		///  Finds SaComplaintReturnVisit objects using the supplied filter.
		/// </summary>
		/// <param name="parameters">The <see cref="SqlFilterParameters"/> to use for the query. Must be a valid SQL where clause NOT including the WHERE keyword.</param>
		/// <param name="sortColumns">A list of sort expressions.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A TList&lt;SaComplaintReturnVisit&gt; object.</returns>
		public virtual TList<SaComplaintReturnVisit> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// A null sortColumns throws here before the security check in the overload it forwards
			// to. The exception policy never sees that throw.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Finds SaComplaintReturnVisit objects using the supplied filter and with paging options.
		/// </summary>
		/// <param name="parameters">The <see cref="SqlFilterParameters"/> to use for the query. Must be a valid SQL where clause NOT including the WHERE keyword.</param>
		/// <param name="orderBy">The SQL sort expression to use for the query. Must be a valid SQL order by clause NOT including the ORDER BY keywords.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A TList&lt;SaComplaintReturnVisit&gt; object.</returns>
		public virtual TList<SaComplaintReturnVisit> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			#region Call Security
			// If you don't want to use the generated Security, just comment the
			// following Security statement out, and add your own Security Provider-call at the
			// appropriate place in the code (for example in the method from the derived class).
			SecurityContext.IsAuthorized("Find");
			#endregion
			// Named count here rather than totalCount. The same -1 rule applies when a failure is
			// swallowed.
			count = -1;
			TList<SaComplaintReturnVisit> entityList = null;
			TransactionManager _transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				currentProvider = ConnectionScope.Current.DataProvider;
				// Both the parameter collection and the raw orderBy string reach the provider
				// unchanged.
				entityList = currentProvider.SaComplaintReturnVisitProvider.Find(_transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch (Exception ex)
			{
				if (  _transactionManager != null && _transactionManager.IsOpen )
					_transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entityList;
		}
    		
		#endregion

		#region Insert Methods

		/// <summary>
		/// 	Inserts a SaComplaintReturnVisit object.
		/// </summary>
		/// <param name="entity">SaComplaintReturnVisit object to insert.</param>
		/// <returns>Returns true if operation is successful</returns>
		 [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert)]
		public override bool Insert(SaComplaintReturnVisit entity)
		{
			#region Call security
			// If you don't want to use the generated Security, just comment the
			// following Security statement out, and add your own Security Provider-call at the
			// appropriate place in the code (for example in the method from the derived class).
			SecurityContext.IsAuthorized("Insert");
			#endregion

			// Validation runs after the security check but before any transaction is opened. An
			// invalid entity throws EntityNotValidException directly and bypasses the exception
			// policy, with nothing to roll back.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			// Stays false when the insert fails and the policy swallows the exception. The caller
			// then gets false instead of an exception.
			bool retval = false;
			// Read before ValidateOrCreateTransaction. Afterwards a transaction always exists, so
			// reading it later would always give true.
			bool _ownTransaction = false;
			TransactionManager _transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{
				// True means an outer scope already opened a transaction. That scope then owns the
				// commit, and this method only adds work to it.
				_ownTransaction = ConnectionScope.Current.HasTransaction;
				// Either joins the caller's transaction or creates a new one on the current
				// connection scope.
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				currentProvider = ConnectionScope.Current.DataProvider;
				// Provider keys and defaults are written back into this same entity instance.
				retval = currentProvider.SaComplaintReturnVisitProvider.Insert(_transactionManager, entity);
				
				// commit the transaction
				if (!_ownTransaction && _transactionManager != null && _transactionManager.IsOpen)
					_transactionManager.Commit();
			}
			catch (Exception ex)
			{
				// Rollback runs whether or not the transaction was created here. A failure inside
				// an outer caller's transaction therefore rolls back that outer work too.
				if (  _transactionManager != null && _transactionManager.IsOpen )
					_transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// False here can mean either that the provider reported failure or that an exception
			// was swallowed.
			return retval;
		}
		
		 /// <summary>
		 /// 	Insert a collection of SaComplaintReturnVisit objects.
		 /// </summary>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert)]
		public virtual TList<SaComplaintReturnVisit> Insert(TList<SaComplaintReturnVisit> entityCollection)
		{
			#region Call security
			// If you don't want to use the generated Security, just comment the
			// following Security statement out, and add your own Security Provider-call at the
			// appropriate place in the code (for example in the method from the derived class).
			SecurityContext.IsAuthorized("Insert");
			#endregion

			// One invalid item rejects the whole collection before anything is written. The
			// exception carries the combined error text from every entity.
			if (!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaComplaintReturnVisit>(entityCollection));
			// Read before the transaction is created, for the same reason as in the single-entity
			// insert.
			bool _ownTransaction = false;
			TransactionManager _transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{
				// Read before ValidateOrCreateTransaction so an outer transaction can be detected.
				// When one exists, the commit is left to it.
				_ownTransaction = ConnectionScope.Current.HasTransaction;
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				currentProvider = ConnectionScope.Current.DataProvider;
				// The provider's return value is ignored. The caller learns of a failure only
				// through an exception that the policy rethrows.
				currentProvider.SaComplaintReturnVisitProvider.Insert(_transactionManager, entityCollection);
				
				// commit the transaction
				if (!_ownTransaction && _transactionManager != null && _transactionManager.IsOpen)
					_transactionManager.Commit();
			}
			catch (Exception ex)
			{
				// Any item failing rolls back the whole batch, since all items share this one
				// transaction.
				if (  _transactionManager != null && _transactionManager.IsOpen )
					_transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// The same collection instance comes back even when a failure was swallowed, so a
			// returned list does not prove the rows were stored.
			return entityCollection;
		}
		#endregion
		
		#region Update Methods

		/// <summary>
		/// 	Updates an existing SaComplaintReturnVisit.
		/// </summary>
		/// <param name="entity">The SaComplaintReturnVisit object to update.</param>
		 [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool Update(SaComplaintReturnVisit entity)
		{
			#region Call security
			// If you don't want to use the generated Security, just comment the
			// following Security statement out, and add your own Security Provider-call at the
			// appropriate place in the code (for example in the method from the derived class).
			SecurityContext.IsAuthorized("Update");
			#endregion
			
			// Invalid entities are rejected before any transaction exists and outside the
			// exception policy.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Update", entity.Error);
			// False if the provider reports no update, or if an exception was swallowed.
			bool retval = false;
			bool _ownTransaction = false;
			TransactionManager _transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{
				// Must be captured before the transaction is created, so that only a transaction
				// made here gets committed here.
				_ownTransaction = ConnectionScope.Current.HasTransaction;
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				currentProvider = ConnectionScope.Current.DataProvider;
				// The provider's result is the only success signal. Nothing here checks how many
				// rows changed.
				retval = currentProvider.SaComplaintReturnVisitProvider.Update(_transactionManager, entity);

				// Commits only when no transaction existed before this call. Inside an outer
				// transaction, the changes stay uncommitted until the outer owner commits.
				if (!_ownTransaction && _transactionManager != null && _transactionManager.IsOpen)
					_transactionManager.Commit();
			}
			catch (Exception ex)
			{
				// Rolls back the shared transaction, including any outer caller's earlier work,
				// before the policy decides whether to rethrow.
				if (  _transactionManager != null && _transactionManager.IsOpen )
					_transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return retval;
		}
		
		/// <summary>
		/// 	Updates a collection of SaComplaintReturnVisit objects.
		/// </summary>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual TList<SaComplaintReturnVisit> Update(TList<SaComplaintReturnVisit> entityCollection)
		{
			#region Call security
			// If you don't want to use the generated Security, just comment the
			// following Security statement out, and add your own Security Provider-call at the
			// appropriate place in the code (for example in the method from the derived class).
			SecurityContext.IsAuthorized("Update");
			#endregion
			
			// The whole collection is validated up front, so no partial update starts from an
			// invalid list.
			if (!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<SaComplaintReturnVisit>(entityCollection));
				
			// As in the other writes, this is read before creating the transaction to detect an
			// existing outer one.
			bool _ownTransaction = false;
			TransactionManager _transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{
				// Captured before ValidateOrCreateTransaction. After that call a transaction is
				// always present.
				_ownTransaction = ConnectionScope.Current.HasTransaction;
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				currentProvider = ConnectionScope.Current.DataProvider;
				// The provider's result is discarded. Failures surface only as exceptions that the
				// policy rethrows.
				currentProvider.SaComplaintReturnVisitProvider.Update(_transactionManager, entityCollection);
				
				// Committing only a self-created transaction lets this method join a larger unit
				// of work without ending it early.
				if (!_ownTransaction && _transactionManager != null && _transactionManager.IsOpen)
					_transactionManager.Commit();
			}
			catch (Exception ex)
			{
				// All items share one transaction, so a single failure undoes every update in the
				// batch.
				if (  _transactionManager != null && _transactionManager.IsOpen )
					_transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// Returns the input collection whether or not the update succeeded, if an exception
			// was swallowed.
			return entityCollection;
		}
		
		#endregion UpdateMethods

		#region Save Methods
		
		/// <summary>
		/// 	Saves (INSERTS or UPDATES) a row in the SaComplaintReturnVisit table.
        /// </summary>
		/// <param name="entity">SaComplaintReturnVisit object to insert or update.</param>
		 [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public override SaComplaintReturnVisit Save(SaComplaintReturnVisit entity)
		{
			#region Call security
			// If you don't want to use the generated Security, just comment the
			// following Security statement out, and add your own Security Provider-call at the
			// appropriate place in the code (for example in the method from the derived class).
 			SecurityContext.IsAuthorized("Save");
			#endregion			
			
			// Checked before opening a transaction. The exception carries entity.Error and is not
			// routed through the exception policy.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Save", entity.Error);

			// Save has no boolean result. The entity itself is returned and is updated in place by
			// the provider.
			bool _ownTransaction = false;
			TransactionManager _transactionManager = null;
			try
			{
				// Detects a caller-owned transaction before this method possibly creates its own.
				_ownTransaction = ConnectionScope.Current.HasTransaction;
				// Whether the provider inserts or updates is decided inside its Save call, not
				// here.
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// Any key or state change from the provider lands on the same entity object that
				// is returned below.
				currentProvider.SaComplaintReturnVisitProvider.Save(_transactionManager, entity);
				// Committed only when this call created the transaction.
				if (!_ownTransaction && _transactionManager != null && _transactionManager.IsOpen)
					_transactionManager.Commit();

			}
			catch (Exception ex)
			{
				// The rollback covers the whole current transaction, including work done earlier
				// by an outer caller.
				if (  _transactionManager != null && _transactionManager.IsOpen )
					_transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// Returned even after a swallowed failure, so it may not match what is stored.
			return entity;
		}

		/// <summary>
		/// 	Save an entire collection of SaComplaintReturnVisit objects.
		/// </summary>
		 [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual TList<SaComplaintReturnVisit> Save(TList<SaComplaintReturnVisit> entityCollection)
		{
			#region Call security
			// If you don't want to use the generated Security, just comment the
			// following Security statement out, and add your own Security Provider-call at the
			// appropriate place in the code (for example in the method from the derived class).
			SecurityContext.IsAuthorized("Save");
			#endregion
			
			// A single invalid entity aborts the save of the whole collection before any database
			// work.
			if (!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<SaComplaintReturnVisit>(entityCollection));
			// Set from HasTransaction before the transaction is created, so the later commit check
			// can tell who owns it.
			bool _ownTransaction = false;
			TransactionManager _transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{
				// Must come before ValidateOrCreateTransaction, which guarantees a transaction
				// exists afterwards.
				_ownTransaction = ConnectionScope.Current.HasTransaction;
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				currentProvider = ConnectionScope.Current.DataProvider;
				// Inserts and updates for all items run in one transaction.
				currentProvider.SaComplaintReturnVisitProvider.Save(_transactionManager, entityCollection);
				// An outer transaction is left open for its owner to commit.
				if (!_ownTransaction && _transactionManager != null && _transactionManager.IsOpen)
					_transactionManager.Commit();
			}
			catch (Exception ex)
			{
				// Undoes every item saved so far in this batch, plus any outer work in the same
				// transaction.
				if (  _transactionManager != null && _transactionManager.IsOpen )
					_transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// The same list instance goes back to the caller, whether or not the save completed.
			return entityCollection;
		}
		
		#endregion SaveMethods

		#region Delete Methods

        /// <summary>
        /// 	Deletes a SaComplaintReturnVisit object.
        /// </summary>
        /// <param name="entity">SaComplaintReturnVisit object to delete.</param>
        /// <returns>Returns true if operation is successful.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete)]
		public override bool Delete(SaComplaintReturnVisit entity)
		{
			#region Call security
			// If you don't want to use the generated Security, just comment the
			// following Security statement out, and add your own Security Provider-call at the
			// appropriate place in the code (for example in the method from the derived class).
			SecurityContext.IsAuthorized("Delete");
			#endregion			

			// A delete still demands a fully valid entity. An entity that fails validation cannot
			// be deleted through this overload, though Delete(int) accepts a bare key.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			// False when the provider deleted nothing, or when an exception was swallowed.
			bool retval = false;
			bool _ownTransaction = false;
			TransactionManager _transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{
				// Captured before the transaction is created, to decide whether this call should
				// commit.
				_ownTransaction = ConnectionScope.Current.HasTransaction;
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				currentProvider = ConnectionScope.Current.DataProvider;
				// The provider identifies the row from this entity.
				retval = currentProvider.SaComplaintReturnVisitProvider.Delete(_transactionManager, entity);
				// Commit only if the transaction was created by this call.
				if (!_ownTransaction && _transactionManager != null && _transactionManager.IsOpen)
					_transactionManager.Commit();
			}
			catch (Exception ex)
			{
				// Rolls back the current transaction, whether or not this method owns it.
				if (  _transactionManager != null && _transactionManager.IsOpen )
					_transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return retval;
		}
		
		/// <summary>
		/// 	Deletes a list of SaComplaintReturnVisit objects.
		/// </summary>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete)]
		public virtual TList<SaComplaintReturnVisit> Delete(TList<SaComplaintReturnVisit> entityCollection)
		{
			#region Call security
			// If you don't want to use the generated Security, just comment the
			// following Security statement out, and add your own Security Provider-call at the
			// appropriate place in the code (for example in the method from the derived class).
			SecurityContext.IsAuthorized("Delete");
			#endregion			

			// Every entity must pass validation before any row is deleted.
			if (!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaComplaintReturnVisit>(entityCollection));
			// Read before creating the transaction, as in the other writes.
			bool _ownTransaction = false;
			TransactionManager _transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{
				// An existing outer transaction means this method must not commit.
				_ownTransaction = ConnectionScope.Current.HasTransaction;
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				currentProvider = ConnectionScope.Current.DataProvider;
				// The result is discarded, and all deletions share one transaction.
				currentProvider.SaComplaintReturnVisitProvider.Delete(_transactionManager, entityCollection);
				// Commits only a transaction this call created.
				if (!_ownTransaction && _transactionManager != null && _transactionManager.IsOpen)
					_transactionManager.Commit();
			}
			catch (Exception ex)
			{
				// Any failure undoes all deletions in the batch.
				if (  _transactionManager != null && _transactionManager.IsOpen )
					_transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// The caller receives the input list unchanged, whatever the outcome.
			return entityCollection;
		}
		
		/// <summary>
		/// Delete an instance of the Entity class based on CrvId
		/// </summary>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(SaComplaintReturnVisitKey key)
		{
			// A null key throws a NullReferenceException before the security check in Delete(int).
			return Delete(key.CrvId);
		}

		/// <summary>
		/// Delete an instance of the Entity class based on CrvId
		/// </summary>
		/// <returns>Returns true if operation is successful.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Int32 _crvId)
		{
			#region Call security
			// If you don't want to use the generated Security, just comment the
			// following Security statement out, and add your own Security Provider-call at the
			// appropriate place in the code (for example in the method from the derived class).
			SecurityContext.IsAuthorized("Delete");
			#endregion			

			// False if no row matched the key, or if an exception was swallowed.
			bool retval = false;
			bool _ownTransaction = false;
			TransactionManager _transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{
				// Open Connection
				_ownTransaction = ConnectionScope.Current.HasTransaction;
				// This uses the parameterless overload rather than passing noTranByDefault as the
				// other methods do.
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				currentProvider = ConnectionScope.Current.DataProvider;
				// No entity validation happens on this path. Only the key is sent to the provider.
				retval = currentProvider.SaComplaintReturnVisitProvider.Delete(_transactionManager, _crvId);

				// Committed only when this call created the transaction.
				if (!_ownTransaction && _transactionManager != null && _transactionManager.IsOpen)
					_transactionManager.Commit();
			}
			catch (Exception ex)
			{
				// Rollback also discards any earlier work in an outer caller's transaction.
				if (  _transactionManager != null && _transactionManager.IsOpen )
					_transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return retval;
		}
		
		#endregion DeleteMethods

		#region DeepLoad Methods
		#region DeepLoadByCrvId

		/// <summary>
		/// 	Deep Loads a single instance of <see cref="SaComplaintReturnVisit"/> class based on CrvId index.
		/// </summary>
		/// <param name="deep">
		///		<para>
		///			When true, all child collections (1:N relationships) in the object hierarchy are deep loaded.
		///		</para>
		///		<para>
		///			When false, deep loading stops at the current entity. This is typically used only when deep loading
		///			is being handled at a higher level in the chain.
		///		</para></param>
        /// <param name="deepLoadType">
        /// 	<para>Type of deep load.</para>
        ///  <list type="table">
        ///     <listheader>
        ///  		<term>DeepLoadType</term>
        ///  		<description>Method Invoked</description>
        ///  	</listheader>
        ///  	<item>
        ///  		<term>IncludeChildren</term>
        ///  		<description>DeepLoad</description>
        ///  	</item>
        ///  	<item>
        ///  		<term>ExcludeChildren</term>
        ///  		<description>DeepLoad</description>
        ///  	</item>
        ///  	<item>
        ///  		<term>Hierarchical</term>
        ///  		<description>DeepLoad</description>
        ///  	</item>
        ///  </list>
		///  </param>
        /// <param name="childTypes">
        ///	 	<para>
        /// 		Some deep load method have an optional <see cref="Type"/> array parameter that 
        /// 		allows the developer to opt-in to underlying chid collections loads one by one.
        ///		</para>
        ///	 	<para>
        /// 		When this parameter is passed in, only properties of the types contained in the
        /// 		Type[] array are loaded into the specified collection properties.
        /// 	</para>
        /// </param>
		/// <returns>SaComplaintReturnVisit instance</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual SaComplaintReturnVisit DeepLoadByCrvId(System.Int32 _crvId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			#region Call security
			// If you don't want to use the generated Security, just comment the
			// following Security statement out, and add your own Security Provider-call at the
			// appropriate place in the code (for example in the method from the derived class).
			SecurityContext.IsAuthorized("DeepLoadByCrvId");
			#endregion
			
			// Read but never used below. Transaction handling is left to GetByCrvId and DeepLoad.
			bool _ownTransaction = ConnectionScope.Current.HasTransaction;
			// Authorization is checked again inside GetByCrvId under "GetByCrvId", and later under
			// "DeepLoad". A caller needs all three permissions.
			SaComplaintReturnVisit retValue = GetByCrvId(_crvId);
			// A missing row, or a swallowed read failure, returns null without attempting the deep
			// load.
			if (retValue == null)
				return null;
				
			// The related objects are filled into the same instance that is returned.
			DeepLoad(retValue, deep, deepLoadType, childTypes);
			return retValue;
		}

		#endregion

		#region DeepLoadByComplaintId

		/// <summary>
		/// 	Deep Loads the <see cref="SaComplaintReturnVisit"/> instances based on ComplaintId index.
		/// </summary>
		/// <param name="deep">
		///		<para>
		///			When true, all child collections (1:N relationships) in the object hierarchy are deep loaded.
		///		</para>
		///		<para>
		///			When false, deep loading stops at the current entity. This is typically used only when deep loading
		///			is being handled at a higher level in the chain.
		///		</para></param>
        /// <param name="deepLoadType">
        /// 	<para>Type of deep load.</para>
        ///  <list type="table">
        ///     <listheader>
        ///  		<term>DeepLoadType</term>
        ///  		<description>Method Invoked</description>
        ///  	</listheader>
        ///  	<item>
        ///  		<term>IncludeChildren</term>
        ///  		<description>DeepLoad</description>
        ///  	</item>
        ///  	<item>
        ///  		<term>ExcludeChildren</term>
        ///  		<description>DeepLoad</description>
        ///  	</item>
        ///  	<item>
        ///  		<term>Hierarchical</term>
        ///  		<description>DeepLoad</description>
        ///  	</item>
        ///  </list>
		///  </param>
        /// <param name="childTypes">
        ///	 	<para>
        /// 		Some deep load method have an optional <see cref="Type"/> array parameter that 
        /// 		allows the developer to opt-in to underlying chid collections loads one by one.
        ///		</para>
        ///	 	<para>
        /// 		When this parameter is passed in, only properties of the types contained in the
        /// 		Type[] array are loaded into the specified collection properties.
        /// 	</para>
        /// </param>
		/// <returns>Collection of <c>SaComplaintReturnVisit</c> instances</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaComplaintReturnVisit> DeepLoadByComplaintId(System.Int32 _complaintId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			#region Call security
			// If you don't want to use the generated Security, just comment the
			// following Security statement out, and add your own Security Provider-call at the
			// appropriate place in the code (for example in the method from the derived class).
			SecurityContext.IsAuthorized("DeepLoadByComplaintId");
			#endregion
			
			// Read but never used below. Each called method opens or joins the transaction itself.
			bool _ownTransaction = ConnectionScope.Current.HasTransaction;
			// Requires the "GetByComplaintId" permission in addition to "DeepLoadByComplaintId"
			// and "DeepLoad".
			TList<SaComplaintReturnVisit> retValue = GetByComplaintId(_complaintId);
			// Null only when the read failed and the policy swallowed the exception. An empty list
			// still goes through the deep load.
			if (retValue == null)
				return null;
				
			// Loads the related objects into every entity of the list in place.
			DeepLoad(retValue, deep, deepLoadType, childTypes);
			return retValue;
		}

		#endregion
		#endregion 
		
		#region DeepLoad By Type Methods

		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see langword="SaComplaintReturnVisit"/> object.
		/// </summary>
		/// <remarks>
		/// 	Since this entity may reference other entities that in turn reference even more entities, it is often desirable to retrieve
		/// 	entities beyond just those referenced by a particular <c>SaComplaintReturnVisit</c>.  The DeepLoad method 
		/// 	is a convenience method that helps you completely populate entities of a particular type and makes it easier to work
		/// 	with objects that reference other objects.
		/// </remarks>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaComplaintReturnVisit entity)
		{
			// deep=false with IncludeChildren and no type filter: only this entity's direct
			// relations are loaded, not the relations of those relations.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);			
		}

		/// <summary>
		/// Deep Loads the <see langword="SaComplaintReturnVisit"/> object to the specified depth.
		/// </summary>
		/// <param name="deep">
		///		<para>
		///			When true, all child collections (1:N relationships) in the object hierarchy are deep loaded.
		///		</para>
		///		<para>
		///			When false, deep loading stops at the current entity. This is typically used only when deep loading
		///			is being handled at a higher level in the chain.
		///		</para>
		/// </param>
		/// <remarks>
		/// 	Since this entity may reference other entities that in turn reference even more entities, it is often desirable to retrieve
		/// 	entities beyond just those referenced by a particular <c>SaComplaintReturnVisit</c>.  The DeepLoad method 
		/// 	is a convenience method that helps you completely populate entities of a particular type and makes it easier to work
		/// 	with objects that reference other objects.
		/// </remarks>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaComplaintReturnVisit entity, bool deep)
		{
			// Forwards with IncludeChildren and an empty type filter, so only the depth is chosen
			// by the caller.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);			
		}

		/// <summary>
		/// Deep Loads the <see langword="SaComplaintReturnVisit"/> object to the specified depth.
		/// </summary>
		/// <param name="entity">SaComplaintReturnVisit object to load with deep style.</param>
		/// <param name="deepLoadType">
		///		<para>Type of deep load.</para>
        ///		<list type="table">
        ///			<listheader>
        ///				<term>DeepLoadType</term>
        ///				<description>Method Invoked</description>
        ///			</listheader>
        ///			<item>
        ///				<term>IncludeChildren</term>
        ///				<description>DeepLoad</description>
        ///			</item>
        ///			<item>
        ///				<term>ExcludeChildren</term>
        ///				<description>DeepLoad</description>
        ///			</item>
        ///			<item>
        ///				<term>Hierarchical</term>
        ///				<description>DeepLoad</description>
        ///			</item>
        ///		</list>
		///	</param>
        /// <param name="childTypes">
        ///		<para>
        ///			Some deep load method have an optional <see cref="Type"/> array parameter that 
        ///			allows the developer to opt-in to underlying chid collections loads one by one.
        ///		</para>
        ///	 	<para>
        ///		 	When this parameter is passed in, only properties of the types contained in the
        /// 			Type[] array are loaded into the specified collection properties.
        /// 	</para>
        /// </param>
		/// <param name="deep">
		///		<para>
		///			When true, all child collections (1:N relationships) in the object hierarchy are deep loaded.
		///		</para>
		///		<para>
		///			When false, deep loading stops at the current entity. This is typically used only when deep loading
		///			is being handled at a higher level in the chain.
		///		</para>
		/// </param>
		/// <remarks>
		/// 	Since this entity may reference other entities that in turn reference even more entities, it is often desirable to retrieve
		/// 	entities beyond just those referenced by a particular <c>SaComplaintReturnVisit</c>.  The DeepLoad method 
		/// 	is a convenience method that helps you completely populate entities of a particular type and makes it easier to work
		/// 	with objects that reference other objects.
		/// </remarks>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaComplaintReturnVisit entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			#region Call Security
			// If you don't want to use the generated Security, just comment the
			// following Security statement out, and add your own Security Provider-call at the
			// appropriate place in the code (for example in the method from the derived class).
			SecurityContext.IsAuthorized("DeepLoad");
			#endregion
			
			// Remains null if obtaining the transaction fails, and the catch block relies on that
			// null to skip the rollback.
			TransactionManager _transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{
				// Deep loading only reads, so this joins or creates a transaction and never
				// commits it.
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                
                // A swallowed failure leaves the entity only partly loaded, with no signal to the
                // caller because the method returns void.
                currentProvider = ConnectionScope.Current.DataProvider;
				// perform service call
				currentProvider.SaComplaintReturnVisitProvider.DeepLoad(_transactionManager, entity, deep, deepLoadType, childTypes);
				
			}
			catch (Exception ex)
			{
				// Rolls back the current transaction, which may be a caller's, before the policy
				// decides whether to rethrow.
				if (  _transactionManager != null && _transactionManager.IsOpen )
					_transactionManager.Rollback();
				// Because the method returns void, a swallowed exception is invisible to the
				// caller.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

        }
        
        /// <summary>
		/// Deep Loads the <see langword="SaComplaintReturnVisit"/> object.
		/// </summary>
		/// <remarks>
		/// 	Since this object may reference other objects that in turn reference even more objects, it is often desirable to retrieve
		/// 	objects beyond just those referenced by a particular <c>SaComplaintReturnVisit</c>.  The DeepLoad method 
		/// 	is a convenience method that helps you completely populate objects of a particular type and makes it easier to work
		/// 	with objects that reference other objects.
		/// </remarks>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaComplaintReturnVisit> entityCollection)
		{
			// Shallow load (deep=false) of every entity in the list, with no restriction on
			// related types.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);			
		}

		/// <summary>
		/// Deep Loads the <see langword="SaComplaintReturnVisit"/> object to the specified depth.
		/// </summary>
		/// <param name="deep">
		///		<para>
		///			When true, all child collections (1:N relationships) in the object hierarchy are deep loaded.
		///		</para>
		///		<para>
		///			When false, deep loading stops at the current entity. This is typically used only when deep loading
		///			is being handled at a higher level in the chain.
		///		</para>
		/// </param>
		/// <remarks>
		/// 	Since this object may reference other objects that in turn reference even more objects, it is often desirable to retrieve
		/// 	objects beyond just those referenced by a particular <c>SaComplaintReturnVisit</c>.  The DeepLoad method 
		/// 	is a convenience method that helps you completely populate objects of a particular type and makes it easier to work
		/// 	with objects that reference other objects.
		/// </remarks>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaComplaintReturnVisit> entityCollection, bool deep)
		{
			// Only the depth varies. The load type is always IncludeChildren with no type filter.
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);			
		}

		/// <summary>
		/// Deep Loads a collection of <see langword="SaComplaintReturnVisit"/> objects to the specified depth.
		/// </summary>
		/// <param name="entityCollection">SaComplaintReturnVisit collection object to load with deep style.</param>
		/// <param name="deepLoadType">
		///		<para>Type of deep load.</para>
        ///		<list type="table">
        ///			<listheader>
        ///				<term>DeepLoadType</term>
        ///				<description>Method Invoked</description>
        ///			</listheader>
        ///			<item>
        ///				<term>IncludeChildren</term>
        ///				<description>DeepLoad</description>
        ///			</item>
        ///			<item>
        ///				<term>ExcludeChildren</term>
        ///				<description>DeepLoad</description>
        ///			</item>
        ///			<item>
        ///				<term>Hierarchical</term>
        ///				<description>DeepLoad</description>
        ///			</item>
        ///		</list>
		///	</param>
        /// <param name="childTypes">
        ///		<para>
        ///			Some deep load method have an optional <see cref="Type"/> array parameter that 
        ///			allows the developer to opt-in to underlying chid collections loads one by one.
        ///		</para>
        ///	 	<para>
        ///		 	When this parameter is passed in, only properties of the types contained in the
        /// 			Type[] array are loaded into the specified collection properties.
        /// 	</para>
        /// </param>
		/// <param name="deep">
		///		<para>
		///			When true, all child collections (1:N relationships) in the object hierarchy are deep loaded.
		///		</para>
		///		<para>
		///			When false, deep loading stops at the current entity. This is typically used only when deep loading
		///			is being handled at a higher level in the chain.
		///		</para>
		/// </param>
		/// <remarks>
		/// 	Since this object may reference other objects that in turn reference even more objects, it is often desirable to retrieve
		/// 	objects beyond just those referenced by a particular <c>SaComplaintReturnVisit</c>.  The DeepLoad method 
		/// 	is a convenience method that helps you completely populate objects of a particular type and makes it easier to work
		/// 	with objects that reference other objects.
		/// </remarks>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaComplaintReturnVisit> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			#region Call Security
			// If you don't want to use the generated Security, just comment the
			// following Security statement out, and add your own Security Provider-call at the
			// appropriate place in the code (for example in the method from the derived class).
			SecurityContext.IsAuthorized("DeepLoad");
			#endregion			
		
			// Null until a transaction is obtained, which guards the rollback in the catch block.
			TransactionManager _transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{
				// A read-only operation: the transaction is obtained but never committed here.
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// All entities in the list are loaded with one provider call inside the same
				// transaction.
				currentProvider = ConnectionScope.Current.DataProvider;
				// perform service call
				currentProvider.SaComplaintReturnVisitProvider.DeepLoad(_transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				// A failure mid-way can leave some entities loaded and others not. The rollback
				// does not undo in-memory changes.
				if (  _transactionManager != null && _transactionManager.IsOpen )
					_transactionManager.Rollback();
				// A false result from the policy ends the method silently, leaving the collection
				// in whatever state the provider reached.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

        }
        
        #endregion DeepLoad

		#endregion 


		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the SaComplaintReturnVisit object including all child objects.
		/// </summary>
		/// <param name="entity"><see cref="SaComplaintReturnVisit"/> instance</param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(SaComplaintReturnVisit entity)
		{
			// IncludeChildren with an empty type filter saves the entity together with all of its
			// children.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph of the SaComplaintReturnVisit object including all child objects.
		/// </summary>
		/// <param name="entity"><see cref="SaComplaintReturnVisit"/> instance</param>
		/// <param name="deepSaveType">
        /// 	<para>Type of deep load.</para>
        ///		<list type="table">
        ///			<listheader>
        ///				<term>DeepSaveType</term>
        ///				<description>Method Invoked</description>
        ///			</listheader>
        ///			<item>
        ///				<term>IncludeChildren</term>
        ///				<description>DeepSave</description>
        ///			</item>
        ///			<item>
        ///				<term>ExcludeChildren</term>
        ///				<description>DeepSave</description>
        ///			</item>
        ///		</list>
        /// </param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(SaComplaintReturnVisit entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			#region Call Security
			// If you don't want to use the generated Security, just comment the
			// following Security statement out, and add your own Security Provider-call at the
			// appropriate place in the code (for example in the method from the derived class).
			SecurityContext.IsAuthorized("DeepSave");
			#endregion
			// Unlike Save, this exception carries no error text from the entity.
			if (!entity.IsValid)
			{
				// Thrown before any transaction exists, so nothing needs rolling back and the
				// exception policy does not see it.
				throw new EntityNotValidException(entity, "DeepSave");
			}
			
			// False when the provider reports failure, or when an exception was swallowed.
			bool retval = false;
			// Must hold the state from before the transaction is obtained.
			bool _ownTransaction = false;
			TransactionManager _transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{
				// Open Connection
				_ownTransaction = ConnectionScope.Current.HasTransaction;
				// Uses the parameterless overload of ValidateOrCreateTransaction.
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				currentProvider = ConnectionScope.Current.DataProvider;
				// Parent and children are written in one transaction, so a failure in any child
				// undoes the whole graph.
				retval = currentProvider.SaComplaintReturnVisitProvider.DeepSave(_transactionManager, entity, deepSaveType, childTypes);
				
				// commit the transaction
				if (!_ownTransaction && _transactionManager != null && _transactionManager.IsOpen)
					_transactionManager.Commit();
			}
			catch (Exception ex)
			{
				// Rollback covers the whole object graph and any outer work in the same
				// transaction.
				if (  _transactionManager != null && _transactionManager.IsOpen )
					_transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// The provider's result, or false after a swallowed exception.
			return retval;
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the SaComplaintReturnVisit objects including all child objects.
		/// </summary>
		/// <param name="entityCollection">TList&lt;SaComplaintReturnVisit&gt; instance</param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaComplaintReturnVisit> entityCollection)
		{
			// IncludeChildren with an empty type filter saves every item's full graph.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph of the SaComplaintReturnVisit object including all child objects.
		/// </summary>
		/// <param name="entityCollection">TList&lt;SaComplaintReturnVisit&gt; instance</param>
		/// <param name="deepSaveType">
        /// 	<para>Type of deep load.</para>
        ///		<list type="table">
        ///			<listheader>
        ///				<term>DeepSaveType</term>
        ///				<description>Method Invoked</description>
        ///			</listheader>
        ///			<item>
        ///				<term>IncludeChildren</term>
        ///				<description>DeepSave</description>
        ///			</item>
        ///			<item>
        ///				<term>ExcludeChildren</term>
        ///				<description>DeepSave</description>
        ///			</item>
        ///		</list>
        /// </param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaComplaintReturnVisit> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			#region Call Security
			// If you don't want to use the generated Security, just comment the
			// following Security statement out, and add your own Security Provider-call at the
			// appropriate place in the code (for example in the method from the derived class).
			SecurityContext.IsAuthorized("DeepSave");
			#endregion
			// One invalid item rejects the collection before anything is written. No error text is
			// attached.
			if (!entityCollection.IsValid)
			{
				// Thrown outside the try block, so the exception policy and rollback never run for
				// it.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			
			// Stays false if the save fails and the exception is swallowed.
			bool retval = false;
			// Captured before the transaction is obtained, to tell a caller-owned transaction from
			// one created here.
			bool _ownTransaction = false;
			TransactionManager _transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{
				// Open Connection
				_ownTransaction = ConnectionScope.Current.HasTransaction;
				// The parameterless overload, matching the single-entity DeepSave.
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				currentProvider = ConnectionScope.Current.DataProvider;
				// All graphs in the collection share one transaction.
				retval = currentProvider.SaComplaintReturnVisitProvider.DeepSave(_transactionManager, entityCollection, deepSaveType, childTypes);
				
				// commit the transaction
				if (!_ownTransaction && _transactionManager != null && _transactionManager.IsOpen)
					_transactionManager.Commit();
			}
			catch (Exception ex)
			{
				// Any failure undoes every graph in the batch, plus earlier work in an outer
				// transaction.
				if (  _transactionManager != null && _transactionManager.IsOpen )
					_transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// A single result covers the whole collection. It is false after a swallowed
			// exception.
			return retval;
		}
	
		#endregion DeepSave Methods

		#region SecurityContext
		
		/// <summary>
		/// The security context to use for access control checks
		/// </summary>
		private static SecurityContext<SaComplaintReturnVisit> securityContext = new SecurityContext<SaComplaintReturnVisit>();
		
		#endregion	

		#region AuthorizationContext

		#region Layer-specific Exception Policy
		/// <summary>
		/// The exception handling policy to apply to exceptions encountered in this layer.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		#endregion
		
		#endregion
        
        /// <summary>
        /// The 'no transaction by default' setting for Services with methods having a ConnectionScopeOption parameter
        /// </summary>
        private static readonly bool noTranByDefault = false;
	}
}
