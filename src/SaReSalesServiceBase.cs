using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Collections;

using QuariDex.Entities;
using QuariDex.Data;
using QuariDex.Data.Bases;

namespace QuariDex.Services
{	
	///<summary>
	/// This class is the base class for any <see cref="SaReSalesService"/> implementation. 
	/// It exposes methods to retrieve items by any of the unique keys specified in the SaReSales table.
	///</summary>
	///<remarks>
	///<para>The following finder methods were generated:
	///<list type="bullet">
	///<item><description><see cref="GetByRsId"/></description></item>
	///</list></para>
	///</remarks>
	///<remarks>This class provides methods to retrieve items based on <see cref="SaReSales"/> table foreign key fields.
	/// Methods beginning with 'GetBy' and ending with the column name will return a Collection of items.
	/// <para>The following finder methods were generated:
	/// <list type="bullet">
	/// <item><description><see cref="GetByProjectId"/></description></item>
	/// </list></para></remarks>
	///<remarks>
	/// The <see cref="SaReSalesServiceBase"/> class is a base class that can be used to execute strongly typed queries 
	/// and to save and delete objects from the SaReSales table. All database activity is wrapped within a transaction scope.
	/// </remarks>
	[CLSCompliant(true)]
	[DataObject]
	public class SaReSalesServiceBase : ServiceBase<SaReSales, SaReSalesKey>
	{		
		#region Constructors

		/// <summary>
		///		For Internal use by DataRepository architecture only.
		///</summary>
		public SaReSalesServiceBase()
		{
		}

		/// <summary>
		///		Factory creator method to create instance of SaReSales
		///	</summary>
		public static SaReSales CreateSaReSales(int _projectId, int _orderId, int _contractId, string _rsCode, int _state, int _rsOldSalesId, int? _rsNewSalesId, DateTime _rsDate, string _rsCause, DateTime? _rsPassDate, string _rsPassCause, DateTime? _rsCancelDate, string _rsCancelCause)
		{	
		  // Builds an unsaved instance. RsId is not set, no validation runs, and nothing reaches
		  // the database until Insert or Save is called. RsNewSalesId and the approval and
		  // cancellation dates may be null, while RsOldSalesId and RsDate always receive a value.
		  SaReSales newInstance = new SaReSales();
		  newInstance.ProjectId = _projectId ;
		  newInstance.OrderId = _orderId ;
		  newInstance.ContractId = _contractId ;
		  newInstance.RsCode = _rsCode ;
		  newInstance.State = _state ;
		  newInstance.RsOldSalesId = _rsOldSalesId ;
		  newInstance.RsNewSalesId = _rsNewSalesId ;
		  newInstance.RsDate = _rsDate ;
		  newInstance.RsCause = _rsCause ;
		  newInstance.RsPassDate = _rsPassDate ;
		  newInstance.RsPassCause = _rsPassCause ;
		  newInstance.RsCancelDate = _rsCancelDate ;
		  newInstance.RsCancelCause = _rsCancelCause ;
		  return newInstance;
		}  //End Create

		#endregion Constructors
		
		#region Custom Properties	

		#endregion
		
		#region Security Context
		
		/// <summary>
		///	The SecurityContext used by Authorize attribute to evaluate security.
		/// </summary>
		public static SecurityContext<SaReSales> SecurityContext
		{
			// The backing field is static, so one security context is shared by every instance of
			// this service.
			get { return securityContext ; }
		}
		#endregion Security Context
		
		#region Find By Methods

		/// <summary>
		///		Gets rows from the datasource based on the ManyToMany relationship of the 
		///				SaReSales object.
		/// </summary>
		/// <param name="_projectId">Strongly typed value that provides the ManyToMany filter for this method.</param>
		/// <returns>Returns a typed <see cref="TList&lt;SaReSales&gt;"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaReSales> GetByProjectId(int _projectId)
		{
			// Each public entry point checks authorization under its own operation name. Overloads
			// that only forward to another overload rely on that target's check.
			SecurityContext.IsAuthorized("GetByProjectId");

			TList<SaReSales> rows = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;

			try
			{
				// Lookups open or join a transaction but never commit it; only the write methods
				// commit. A failed lookup still rolls back an open transaction, including one the
				// caller owns.
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;

				// The provider result is wrapped in a new typed list, which is what the caller
				// receives.
				rows = new TList<SaReSales>(currentProvider.SaReSalesProvider.GetByProjectId(tm, _projectId));
			}
			catch(Exception exc)
			{			
				if (tm != null && tm.IsOpen) tm.Rollback();
				// If the policy suppresses the error, this method returns null instead of
				// throwing, so callers must check for null.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return rows;
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the ManyToMany relationship of the 
		///				SaReSales object.
		/// </summary>
		/// <param name="_projectId">Strongly typed value that provides the ManyToMany filter for this method.</param>
		/// <param name="start">The index at which to begin rendering rows.</param>
		/// <param name="pageLength">The number of rows to retrieve.</param>
		/// <param name="totalCount"> Total results based on the foreignkey filter.</param>
		/// <returns>Returns a typed <see cref="TList&lt;SaReSales&gt;"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaReSales> GetByProjectId(int _projectId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByProjectId");

			// The out value has to be assigned before the try block. If the error is suppressed,
			// the caller receives -1 with a null list, which tells it apart from a real count of
			// zero.
			totalCount = -1;
			TList<SaReSales> rows = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;

				rows = new TList<SaReSales>(currentProvider.SaReSalesProvider.GetByProjectId(tm, _projectId, start, pageLength, out totalCount));
			}
			catch(Exception exc)
			{			
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return rows;
		}

		/// <summary>
		///	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaReSales Get(SaReSalesKey key)
		{
			// key must not be null. Only RsId is used; any entity attached to the key is ignored.
			return GetByRsId(key.RsId);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the unique constraint defined in the database on 
		///				the RsId column.
		/// </summary>
		/// <param name="_rsId">RsId to retrieve</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaReSales GetByRsId(int _rsId)
		{
			SecurityContext.IsAuthorized("GetByRsId");
			SaReSales retValue = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;

				// A null result reaches the caller both when the provider returns null and when
				// the policy suppresses a failure.
				retValue = currentProvider.SaReSalesProvider.GetByRsId(tm, _rsId);
			}
			catch(Exception ex)
			{			
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retValue;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the unique constraint defined in the database on 
		///				the RsId column.
		/// </summary>
		/// <param name="_rsId">RsId to retrieve</param>
		/// <param name="start">The index at which to begin rendering rows.</param>
		/// <param name="pageLength">The number of rows to retrieve.</param>
		/// <param name="totalCount"> Total results based on the unique keys filter.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaReSales GetByRsId(int _rsId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByRsId");

			totalCount = -1;		
			SaReSales retValue = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;

				// totalCount stays -1 if the provider call fails and the policy suppresses the
				// error.
				retValue = currentProvider.SaReSalesProvider.GetByRsId(tm, _rsId, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{			
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retValue;
		}

		/// <summary>
		/// 	Returns all rows from the SaReSales table.
		/// </summary>
		/// <returns>A <see cref="TList&lt;SaReSales&gt;"/> class.</returns>
		public override TList<SaReSales> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
			
			TList<SaReSales> rows = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;

				// Unlike GetByProjectId, the provider's list is returned as it is, without being
				// wrapped.
				rows = currentProvider.SaReSalesProvider.GetAll(tm);
			}
			catch(Exception ex)
			{			
				if (tm != null && tm.IsOpen) tm.Rollback();

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return rows;
		}
		
		/// <summary>
		/// 	Returns all rows from the SaReSales table.
		/// </summary>
		/// <param name="start">The index at which to begin rendering rows.</param>
		/// <param name="pageLength">The number of rows to retrieve.</param>
		/// <param name="totalCount"> Total results based on the filter.</param>
		/// <returns>A <see cref="TList&lt;SaReSales&gt;"/> class.</returns>
		public virtual TList<SaReSales> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");

			totalCount = -1;
			TList<SaReSales> rows = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;

				rows = currentProvider.SaReSalesProvider.GetAll(tm, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{			
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return rows;
		}		

		/// <summary>
		/// 	Gets a page of rows from the database.
		///		Retrieves the total rows in the database based on the filter criteria.
		/// </summary>
		/// <param name="totalCount">Out. The total row count.</param>	
		/// <returns>Returns a typed collection of Entity objects.</returns>
		public virtual TList<SaReSales> GetPaged(out int totalCount)
		{
			// A start of 0 with Int32.MaxValue as the page length asks for every row in one page.
			// For example, 250 rows come back as a single list with totalCount 250.
			return GetPaged(null, null, 0, Int32.MaxValue, out totalCount);
		}

		/// <summary>
		/// 	Gets page of rows from the database.
		///		Retrieves the total rows in the database based on the filter criteria.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. The total row count.</param>
		/// <returns>Returns a typed collection of Entity objects.</returns>
		public virtual TList<SaReSales> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}

		/// <summary>
		/// 	Gets page of rows from the database.
		///		Retrieves the total rows in the database based on the filter criteria.
		/// </summary>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query (Minus the 'WHERE' keyword).</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set (Minus the 'ORDER BY' keyword).</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. The total row count.</param>		
		/// <returns>Returns a typed collection of Entity objects.</returns>
		public override TList<SaReSales> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");

			totalCount = -1;
			TList<SaReSales> rows = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;

				rows = currentProvider.SaReSalesProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{			
				if (tm != null && tm.IsOpen) tm.Rollback();

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return rows;
		}		

		/// <summary>
		///	Gets the total number of items in the results
		/// </summary>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query (Minus the 'WHERE' keyword).</param>
		/// <param name="totalCount">Out. The total row count.</param>
		/// <returns> An int.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// Fetches the full matching row set only to read its count, then discards the rows.
			// The return value and the out value are always the same number, and both are -1 after
			// a suppressed failure.
			GetPaged(whereClause, null, 0, Int32.MaxValue, out totalCount);
			return totalCount;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query (Minus the 'WHERE' keyword).</param>
		/// <returns>A <see cref="TList&lt;SaReSales&gt;"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaReSales> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			
			TransactionManager tm = null;
			TList<SaReSales> rows = null;
			NetTiersProvider currentProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;

				rows = currentProvider.SaReSalesProvider.Find(tm, whereClause);
			}
			catch(Exception ex)
			{			
				if (tm != null && tm.IsOpen) tm.Rollback();

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the WHERE clause using paging.
		/// </summary>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query (Minus the 'WHERE' keyword).</param>
		/// <param name="start">The index at which to begin rendering rows.</param>
		/// <param name="pageLength">The number of rows to retrieve.</param>
		/// <param name="totalCount">Out. The total row count.</param>
		/// <returns>A <see cref="TList&lt;SaReSales&gt;"/> class.</returns>
		public override TList<SaReSales> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			
			totalCount = -1;
			TransactionManager tm = null;
			TList<SaReSales> rows = null;
			NetTiersProvider currentProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;

				rows = currentProvider.SaReSalesProvider.Find(tm, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{			
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the parameter filter.
		/// </summary>
		/// <param name="parameters">Specifies the Parameters for the rows returned from a query </param>
		/// <returns>A <see cref="TList&lt;SaReSales&gt;"/> class.</returns>
		public virtual TList<SaReSales> Find(IFilterParameterCollection parameters)
		{
			// The cast selects the string overload, because a bare null would be ambiguous between
			// string and ISortColumnCollection.
			return Find(parameters, (string) null);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the parameter filter.
		///		Get to rows of data using paging.
		/// </summary>
		/// <param name="parameters">Specifies the Parameters for the rows returned from a query </param>
		/// <param name="sortColumns">Specifies the OrderByClause for a query </param>
		/// <returns>A <see cref="TList&lt;SaReSales&gt;"/> class.</returns>
		public virtual TList<SaReSales> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns must not be null. ToString is called here, before the target overload
			// runs its authorization check.
			return Find(parameters, sortColumns.ToString());
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the parameter filter.
		///		Get to rows of data using paging.
		/// </summary>
		/// <param name="parameters">Specifies the Parameters for the rows returned from a query </param>
		/// <param name="orderBy">Specifies the OrderByClause for a query </param>
		/// <returns>A <see cref="TList&lt;SaReSales&gt;"/> class.</returns>
		public virtual TList<SaReSales> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");

			TransactionManager tm = null;
			TList<SaReSales> rows = null;
			NetTiersProvider currentProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;

				rows = currentProvider.SaReSalesProvider.Find(tm, parameters, orderBy);
			}
			catch(Exception ex)
			{			
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the parameter filter.
		///		Get to rows of data using paging.
		/// </summary>
		/// <param name="parameters">Specifies the Parameters for the rows returned from a query </param>
		/// <param name="sortColumns">Specifies the OrderByClause for a query </param>
		/// <param name="start">The index at which to begin rendering rows.</param>
		/// <param name="pageLength">The number of rows to retrieve.</param>
		/// <param name="count">Out. The total row count.</param>
		/// <returns>A <see cref="TList&lt;SaReSales&gt;"/> class.</returns>
		public virtual TList<SaReSales> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// sortColumns must not be null. It is turned into an order-by string before the paged
			// overload is reached.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the parameter filter.
		///		Get to rows of data using paging.
		/// </summary>
		/// <param name="parameters">Specifies the Parameters for the rows returned from a query </param>
		/// <param name="orderBy">Specifies the OrderByClause for a query </param>
		/// <param name="start">The index at which to begin rendering rows.</param>
		/// <param name="pageLength">The number of rows to retrieve.</param>
		/// <param name="count">Out. The total row count.</param>
		/// <returns>A <see cref="TList&lt;SaReSales&gt;"/> class.</returns>
		public virtual TList<SaReSales> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");

			count = -1;
			TransactionManager tm = null;
			TList<SaReSales> rows = null;
			NetTiersProvider currentProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;

				rows = currentProvider.SaReSalesProvider.Find(tm, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception ex)
			{			
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return rows;
		}
		
		#endregion Find By Methods

		#region Insert Methods
		
		/// <summary>
		/// Inserts a SaReSales object.
		/// </summary>
		/// <param name="entity">SaReSales object to insert.</param>
		/// <remarks>After insert, the <see cref="Entity" /> object property holds the value of the record that was just inserted.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaReSales entity)
		{
			SecurityContext.IsAuthorized("Insert");

			// Validation runs before any transaction is opened and outside the try block. An
			// invalid entity therefore throws EntityNotValidException straight to the caller, and
			// neither rollback nor the exception policy is involved.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error);

			bool result = false;
			bool success = false;
			TransactionManager tm = null;

			try
			{				
				// Whether a transaction already existed must be read before
				// ValidateOrCreateTransaction runs. Read afterwards, it would always be true and
				// this method would never commit. When the caller already holds a transaction, the
				// commit is left to the caller, so several service calls can share one unit of
				// work.
				success = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				result = currentProvider.SaReSalesProvider.Insert(tm, entity);

				// Commits only a transaction this call started. Inside a caller's transaction the
				// inserted row stays uncommitted until the caller commits.
				if (!success && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception exc)
			{			
				// The rollback also runs on a transaction the caller opened, so a failure here
				// undoes the caller's earlier work in that same transaction. The write methods
				// below all follow this pattern.
				if (tm != null && tm.IsOpen) tm.Rollback();
				// HandleException decides whether the error reaches the caller. If it returns
				// false, the exception is swallowed and the method returns false, so false may
				// mean a suppressed failure.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		
		/// <summary>
		/// Inserts a SaReSales object using a collection of SaReSales objects.
		/// </summary>
		/// <param name="entityCollection">SaReSales collection to insert.</param>
		/// <remarks>After insert, the <see cref="Entity" /> object property holds the value of the record that was just inserted.</remarks>
		/// <returns>Returns the <see cref="TList&lt;SaReSales&gt;"/> that was inserted.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaReSales> Insert(TList<SaReSales> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");

		    // The whole collection is checked up front. A single invalid item rejects the batch
		    // before anything is written, and the errors of every item are gathered into the
		    // exception.
		    if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaReSales>(entityCollection));
			}

			bool success = false;
			TransactionManager tm = null;

			try
			{				
				success = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.SaReSalesProvider.Insert(tm, entityCollection);

				if (!success && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception exc)
			{			
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			// Returns the same collection reference that was passed in, even when a suppressed
			// failure left it unwritten. The return value shows nothing about success.
			return entityCollection;
		}
		#endregion

		#region Update Methods
		
		/// <summary>
		/// Updates a SaReSales object in the database.
		/// </summary>
		/// <param name="entity">SaReSales class object to update.</param>
		/// <remarks>After updating, the <see cref="Entity" /> object property holds the value of the record that was just updated.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>		
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaReSales entity)
		{
			SecurityContext.IsAuthorized("Update");

			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Update", entity.Error);

			bool result = false;
			bool success = false;
			TransactionManager tm = null;

			try
			{
				success = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				result = currentProvider.SaReSalesProvider.Update(tm, entity);
				
				if (!success && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception exc)
			{			
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}

		/// <summary>
		/// Updates a SaReSales object using a collection of SaReSales objects.
		/// </summary>
		/// <param name="entityCollection">SaReSales collection to update.</param>
		/// <remarks>After updating, the <see cref="Entity" /> object property holds the value of the record that was just updated.</remarks>
		/// <returns>Returns <see cref="TList&lt;SaReSales&gt;"/> that was updated.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaReSales> Update(TList<SaReSales> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");

		    if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<SaReSales>(entityCollection));
			}

			bool success = false;
			TransactionManager tm = null;

			try
			{
				success = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.SaReSalesProvider.Update(tm, entityCollection);
				
				if (!success && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception exc)
			{			
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
	
		/// <summary>
		/// Update an existing entity in the database.
		/// </summary>
		/// <param name="entity">SaReSales object to update.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaReSales Save(SaReSales entity)
		{
			SecurityContext.IsAuthorized("Save");

			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Save", entity.Error);

			bool success = false;
			TransactionManager tm = null;
			
			try
			{
				success = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.SaReSalesProvider.Save(tm, entity);				
				
				if (!success && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception exc)
			{			
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			// The entity is returned whether or not the save succeeded, so a suppressed failure
			// cannot be seen from the return value.
			return entity;

		}


		/// <summary>
		/// This method wraps the 'Save' method.
		/// </summary>
		/// <param name="entity"><see cref="SaReSales"/> object that will be updated in the database.</param>
		/// <returns>Returns a typed <see cref="TList&lt;SaReSales&gt;"/> object.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]		
		public virtual TList<SaReSales> Save(TList<SaReSales> entityCollection)
		{
		    SecurityContext.IsAuthorized("Save");

		    if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<SaReSales>(entityCollection));
			}

			bool success = false;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;

			try
			{	
				success = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.SaReSalesProvider.Save(tm, entityCollection);

				if (!success && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception exc)
			{			
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;

		}
		
		#endregion Update Methods

		#region Delete Methods

		/// <summary>
		/// Deletes a SaReSales object from the database. 
		/// </summary>
		/// <param name="entity">SaReSales object to delete.</param>
		/// <returns>A bool indicating if the operation succeeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaReSales entity)
		{
			SecurityContext.IsAuthorized("Delete");

			// Deleting through this overload also requires a valid entity, so a record that fails
			// validation is rejected here before the provider is called.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Delete", entity.Error);

			bool result = false;
			bool success = false;
			TransactionManager tm = null;

			try
			{
				success = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				result = currentProvider.SaReSalesProvider.Delete(tm, entity);
			
				if (!success && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception exc)
			{			
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return result;
		}

		/// <summary>
		/// Deletes a set of SaReSales objects from the database. 
		/// </summary>
		/// <param name="entityCollection"><see cref="SaReSales"/> collection to delete. (as <see cref="IEnumerable&lt;SaReSales&gt;"/>)</param>
		/// <returns>Returns <see cref="TList&lt;SaReSales&gt;"/> that was deleted.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaReSales> Delete(TList<SaReSales> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");

		    if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaReSales>(entityCollection));
			}

			bool success = false;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;

			try
			{
				success = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.SaReSalesProvider.Delete(tm, entityCollection);
			
				if (!success && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception exc)
			{			
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}

		/// <summary>
		/// Deletes a SaReSales object from the database using its <see cref="SaReSalesKey"/>.
		/// </summary>
		/// <param name="key"><see cref="SaReSalesKey"/> Primary Key to delete.</param>
		/// <returns>Returns a bool indicating if the operation succeeded.</returns>
		public bool Delete(SaReSalesKey key)
		{
			// key must not be null. The concurrency value comes from the entity attached to the
			// key when there is one; otherwise an empty array is passed on.
			return Delete(key.RsId, (key.Entity != null ? key.Entity.TimeStamp : new byte[0]));
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_rsId">. Primary Key.</param>
		/// <param name="_timeStamp">. Concurrency Property</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>The Delete(SaReSalesKey key) overload method calls this method.</remarks>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(int _rsId, Byte[] _timeStamp)
		{
			// Unlike Delete(SaReSales), this overload has no validation step. Only the id and the
			// concurrency value reach the provider.
			SecurityContext.IsAuthorized("Delete");

			bool result = false;
			bool success = false;
			TransactionManager tm = null;
			
			try
			{
				success = ConnectionScope.Current.HasTransaction;
				// Calls the parameterless ValidateOrCreateTransaction, while the lookups and the
				// other write methods pass noTranByDefault.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				result = currentProvider.SaReSalesProvider.Delete(tm, _rsId, _timeStamp);
				
				if (!success && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception exc)
			{			
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}
		
		#endregion Delete Methods

		#region Other Exec Methods

		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads by Key. 
		/// </summary>
		/// <param name="_rsId">. Primary Key.</param>
		/// <param name="deep">A boolean flag indicating whether to do a shallow or deep load.</param>
		/// <param name="deepLoadType">A <see cref="DeepLoadType"/> value indicating whether to Include or Exclude a Type.</param>
		/// <param name="childTypes">A <see cref="Type"/> List to either include or exclude from loading when performing a deep load.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaReSales DeepLoadByRsId(int _rsId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Three operation names are checked in turn for one call: this one, then "GetByRsId"
			// inside the lookup, then "DeepLoad" inside the load.
			SecurityContext.IsAuthorized("DeepLoadByRsId");
			// do key lookup
			bool cachePolicy = ConnectionScope.Current.HasTransaction;
			// A null result covers both a missing row and a lookup failure that the policy
			// suppressed. In either case nothing is deep loaded and null is returned.
			SaReSales entity = GetByRsId(_rsId);
			
			// If not found, return null
			if (entity == null) return null;

			// deep load
			if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}

		/// <summary>
		/// Deep Loads by Key. 
		/// </summary>
		/// <remarks>Uses shallow load, which means any child objects in the entity property map will NOT be loaded.</remarks>
		/// <param name="entity"><see cref="SaReSales"/> object to deep load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaReSales entity)
		{
			// Shallow load: deep is false, children are excluded, and no types are listed.
			DeepLoad(entity, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads by Key.
		/// </summary>
		/// <param name="entity"><see cref="SaReSales"/> object to deep load.</param>
		/// <param name="deep">Optional. A boolean flag indicating whether to do a shallow or deep load. Default is false.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaReSales entity, bool deep)
		{
			// Only the deep flag can be chosen here; children stay excluded with no types listed.
			DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads by Key.
		/// </summary>
		///<param name="entity"><see cref="SaReSales"/> object to deep load.</param>
		/// <param name="deep">Optional. A boolean flag indicating whether to do a shallow or deep load. Default is false.</param>
		/// <param name="deepLoadType">A <see cref="DeepLoadType"/> value indicating whether to Include or Exclude a Type.</param>
		/// <param name="childTypes">A <see cref="Type"/> List to either include or exclude from loading when performing a deep load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaReSales entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;

				// Fills the passed entity in place, so nothing is returned. After a suppressed
				// failure the entity may be only partly loaded.
				currentProvider.SaReSalesProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{			
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}

		/// <summary>
		/// Deep Loads by Key.
		/// </summary>
		/// <remarks>Does a shallow load, which will NOT load child property objects.</remarks>
		/// <param name="entity">A collection of <see cref="SaReSales"/> object to deep load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaReSales> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads by Key.
		/// </summary>
		/// <param name="entity">A collection of <see cref="SaReSales"/> object to deep load.</param>
		/// <param name="deep">Optional. A boolean flag indicating whether to do a shallow or deep load. Default is false.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaReSales> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}


		/// <summary>
		/// Deep Loads by Key.
		/// </summary>
		/// <param name="entity">A collection of <see cref="SaReSales"/> object to deep load.</param>
		/// <param name="deep">Optional. A boolean flag indicating whether to do a shallow or deep load. Default is false.</param>
		/// <param name="deepLoadType">A <see cref="DeepLoadType"/> value indicating whether to Include or Exclude a Type.</param>
		/// <param name="childTypes">A <see cref="Type"/> List to either include or exclude from loading when performing a deep load.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaReSales> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider =  ConnectionScope.Current.DataProvider;
				// Loads the collection items in place. After a suppressed failure, some items may
				// be loaded and others not.
				currentProvider.SaReSalesProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{			
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}			
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the SaReSales object with criteria based on a supplied <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entity">SaReSales instance</param>
		/// <remarks>This method is "greedy" in the sense that when it encounters a <see cref="PropertyCollection">PropertyCollection</see>
		/// while traversing the object graph, it add the child items to the PropertyCollection just like
		/// the <see cref="M:DeepLoad">DeepLoad</see> methods in the DataRepository do.</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaReSales entity)
		{
			// Defaults to IncludeChildren with an empty type list.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
			
		///<summary>
		///  Deep Save the entire object graph of the SaReSales object with criteria based on a supplied <see cref="DeepSaveType"/>.
		///</summary>
		///	<param name="entity">SaReSales instance</param>
		/// <param name="deepSaveType">A <see cref="DeepSaveType"/> that gets a value that indicates
		///	whether to Include or Exclude types specified in the <paramref name="childTypes"/> parameter.
		/// <para>Default is <b>IncludeChildren</b></para></param>
		///	<param name="childTypes">Array of <see cref="Type"/> objects.
		///		To exclude all children, specify an empty array.
		///		To load all children types, don't call the method or pass in a null value.
		///	</param>
		///	<returns>Returns a typed <see cref="SaReSales"/> object.</returns>
		///<remarks>This method is "greedy" in the sense that when it encounters a <see cref="PropertyCollection">PropertyCollection</see>
		///	while traversing the object graph, it add the child items to the PropertyCollection just like
		///	the <see cref="M:DeepLoad">DeepLoad</see> methods in the DataRepository do.
		///</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaReSales entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");

			if (!entity.IsValid)
			{
				 // Unlike Insert, Save and Delete, no error text is passed to this exception.
				 throw new EntityNotValidException(entity, "DeepSave");
			}
			
			bool result = false;
			bool success = false;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;

			try
			{
				success = ConnectionScope.Current.HasTransaction;
				// Like Delete(int, byte[]), this calls the parameterless
				// ValidateOrCreateTransaction. The whole object graph is saved inside that one
				// transaction and committed only if this call started it.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				currentProvider = ConnectionScope.Current.DataProvider;
				result = currentProvider.SaReSalesProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				if (!success && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception exc)
			{			
				if (tm != null && tm.IsOpen) tm.Rollback();

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}

		/// <summary>
		/// Deep Save the collection object graph of a SaReSales collection with criteria based on a supplied <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entityCollection"><see cref="SaReSales"/> collection to deep save.</param>
		/// <remarks>Uses a <see cref="IncludeChildren" /> DeepSaveType.</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaReSales> entityCollection)
		{
			// Defaults to IncludeChildren with an empty type list, matching the single-entity
			// overload.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		///  Deep Save the collection object graph of the SaReSales collection with criteria based on a supplied <see cref="DeepSaveType"/>.
		///</summary>
		/// <param name="entityCollection"><see cref="SaReSales"/> collection to deep save.</param>
		/// <param name="deepSaveType">A <see cref="DeepSaveType"/> that gets a value that indicates
		///	whether to Include or Exclude types specified in the <paramref name="childTypes"/> parameter.
		/// <para>Default is <b>IncludeChildren</b></para></param>
		///	<param name="childTypes">Array of <see cref="Type"/> objects.
		///		To exclude all children, specify an empty array.
		///		To load all children types, don't call the method or pass in a null value.
		///	</param>
		///	<returns>Returns a bool to indicate success or fail of the save operation.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaReSales> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");

			if (!entityCollection.IsValid) 
			{
				// Unlike the other collection methods, the gathered item errors are not passed to
				// this exception.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}

			bool result = false;
			bool success = false;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;

			try
			{
				success = ConnectionScope.Current.HasTransaction;
				// Uses the parameterless ValidateOrCreateTransaction. The whole collection graph
				// is saved in one transaction, so a failure anywhere rolls back every item.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				currentProvider = ConnectionScope.Current.DataProvider;
				result = currentProvider.SaReSalesProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				if (!success && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception exc)
			{			
				if (tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}

		#endregion
		#endregion

		#region Properties

		/// <summary>
		///	Security Context
		/// </summary>
		private static SecurityContext<SaReSales> securityContext = new SecurityContext<SaReSales>();

		/// <summary>
		/// Every HandleException call in this class passes this name, so all errors raised here
		/// follow one policy.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// Passed to every ValidateOrCreateTransaction call in this class, except in Delete(int,
		/// byte[]) and the two DeepSave methods that do the work.
		/// </summary>
		private static readonly bool noTranByDefault = false;

		#endregion #region Properties
	} // End Class
} // End Namespace
