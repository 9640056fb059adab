using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel;

using QuariDex.Entities;
using QuariDex.Data;
using QuariDex.Data.Bases;


namespace QuariDex.Services
{	
	/// <summary>
	/// This class is the base class for implementation classes of the <see cref="SaPeriodService"/>.
	/// </summary>
	/// <remarks>
	/// The intent for this base class is to separate logic and let you focus on extending
	/// the concrete service class <see cref="SaPeriodService"/> for a custom implementation.
	/// </remarks>
	[CLSCompliant(true)]
	[DataObject]
	public class SaPeriodServiceBase : ServiceBase<SaPeriod, SaPeriodKey>
	{
		#region Convenience Factory method
		
		/// <summary> 
		/// Creates a new <see cref="SaPeriod"/> instance and assigns it the given values.
		/// </summary>
		/// <remarks>
		/// This method does NOT persist the <see cref="SaPeriod"/> object. Because of 
		/// the nature of this method, it also does not guarantee that there will be no 
		/// collision on the ID for new objects until it is persisted. In some cases it might 
		/// be preferred to use standard constructors assign values to the Entity manually 
		/// rather than use this convenience method. 
		/// </remarks>
		public static SaPeriod CreateSaPeriod(string _pName, int _pPeriod)
		{
			// Only the two given fields are set. The key and all other members keep the entity's
			// defaults until the object is persisted.
			SaPeriod newSaPeriod = new SaPeriod();
			newSaPeriod.PName = _pName;
			newSaPeriod.PPeriod = _pPeriod;
			
			return newSaPeriod;
		}

		#endregion Convenience Factory method

		#region Security Context
		
		/// <summary>
		/// A static SecurityContext which can be used to initialize the base
		/// class in a derived service for security purposes.
		/// </summary>
		private static SecurityContext<SaPeriod> securityContext  = new SecurityContext<QuariDex.Entities.SaPeriod>();
		
		/// <summary>
		/// Gets a SecurityContext object for security purposes.
		/// Can be a null reference (Nothing in Visual Basic) if Security Context is not being used.
		/// </summary>
		/// <value>The security context.</value>
		public static SecurityContext<QuariDex.Entities.SaPeriod> SecurityContext
		{
			get {return securityContext;}
		}		
		
		#endregion Security Context
		
		#region Layer Exception Policy
		
		/// <summary>
		/// A string which can be set and used for handling exceptions.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		
		#endregion Layer Exception Policy
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SaPeriodServiceBase"/> class.
		/// </summary>
		public SaPeriodServiceBase() : base()
		{
		}	
		#endregion Constructors

		#region DefaultValues
		
		/// <summary>
		/// Every call that passes this value asks ConnectionScope for a transaction. Reads pass it
		/// too, so a read starts or joins a transaction rather than running without one.
		/// </summary>
		private static readonly bool noTranByDefault=false;
				
		#endregion Defaultvalues	

		#region Get By Index Functions
		
		/// <summary>
		///	Gets a <see cref="SaPeriod"/> object from the DataSource based on its primary key values.
		/// </summary>
		/// <param name="key">The primary key for the object to retrieve.</param>
		/// <returns>An object that has been populated with the appropriate data.</returns> 
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaPeriod Get(SaPeriodKey key)
		{
		
			// The composite key type carries a single column. This forwards to GetByPId, which
			// performs its own "GetByPId" authorization check.
			return GetByPId(key.PId );
		}

		#region PId key
		


		/// <summary>
		///	Gets a <see cref="SaPeriod"/> object from the DataSource based on the <c>_pId</c> primary key. 
		/// </summary>
		/// <param name="_pId">This is an expanded information of primary key setup from database, should be only within (System.Int32)</param>
		/// <returns>An object that is populated with the options indicated by the parameters.</returns> 
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaPeriod GetByPId(System.Int32 _pId)
		{
			SecurityContext.IsAuthorized("GetByPId");
			SaPeriod _entity = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				
				_entity = currentProvider.SaPeriodProvider.GetByPId(tm, _pId);
				
			}
			catch(Exception ex)
			{
				// Rollback runs even on this read path. If the transaction came from an outer
				// caller, this rolls back the caller's work as well, not only this read.
				if (tm != null && tm.IsOpen)
					tm.Rollback();
					
				// When the policy reports that a rethrow is wanted, the original exception is
				// rethrown with its stack trace. Otherwise it is swallowed and the method returns
				// the null entity. Callers therefore have to treat null as either "not found" or
				// "failed and handled".
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return _entity;
		}

		/// <summary>
		/// Gets a <see cref="SaPeriod"/> object from the DataSource based on the <c>_pId</c> primary key. 
		/// Get rows Start to Start + Pagelength, and get the total items in totalCount.
		/// </summary>
		/// <param name="_pId">This is an expanded information of primary key setup from database, should be only within (System.Int32)</param>
		/// <param name="start">The start index.</param>
		/// <param name="pageLength">Length of the page.</param>
		/// <returns>An object that is populated with the options indicated by the parameters.</returns> 
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaPeriod GetByPId(System.Int32 _pId,int start,int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByPId");
			// totalCount is set to -1 before the try block. If the provider throws and the policy
			// swallows the exception, the caller receives -1 rather than an uninitialised count,
			// and this is the only sign the paged read failed.
			totalCount = -1;
			SaPeriod _entity = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				
				_entity = currentProvider.SaPeriodProvider.GetByPId(tm, _pId, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
					
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return _entity;
		}			
		#endregion PId key
		

		#endregion Get By Index Functions
        
		#region GetAll

		/// <summary>
		///	Gets all rows from the DataSource.
		/// </summary>
		/// <returns></returns> 
		public override TList<SaPeriod> GetAll()
		{
		    SecurityContext.IsAuthorized("GetAll");
			TList<SaPeriod> tmpList = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				
				tmpList = currentProvider.SaPeriodProvider.GetAll(tm);
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
					
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return tmpList;
		}
		
		/// <summary>
		/// Gets all rows from the DataSource, Get rows Start to Stat + Pagelength, and get the total items in totalCount.
		/// </summary>
		/// <param name="start">The start index.</param>
		/// <param name="pageLength">Length of the page.</param>
		/// <param name="totalCount">The total rows.</param>
		/// <returns></returns> 
		public virtual TList<SaPeriod> GetAll(int start, int pageLength, out int totalCount)
		{		
		    SecurityContext.IsAuthorized("GetAll");
		    // As in the other paged reads, -1 is what the caller sees when the provider fails and
		    // the exception policy does not rethrow.
		    totalCount = -1;
			TList<SaPeriod> tmpList = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				
				tmpList = currentProvider.SaPeriodProvider.GetAll(tm, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
					
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return tmpList;
		}
		
		#endregion

		#region GetPaged

		/// <summary>
		///	Gets a page of data from the table.
		/// </summary>
		/// <returns></returns>
		public virtual TList<SaPeriod> GetPaged(out int totalCount)
		{
			// With start 0 and pageLength Int32.MaxValue the provider is asked for every row in a
			// single page. Null where and order clauses mean no filter and no sort, so totalCount
			// ends up as the full row count.
			return GetPaged(null, null, 0, Int32.MaxValue, out totalCount);
		}
		
		/// <summary>
		/// Gets a page of data from the table, Get rows Start to Start + Pagelength, and get the total items in totalCount.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns></returns>
		public virtual TList<SaPeriod> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}	
		

		/// <summary>
		///	Gets rows from the datasource based on the specified WHERE clause, ORDER BY clause, start index, and page length.
		/// </summary>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query (Name='John Smith', Name='John Smith' AND Id > 5, etc.)</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set. Ex: "Name ASC, Id DESC". Pass a NullString or empty if not required.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a TList of rows matching the filter.</returns>
		/// <remarks>
		/// Operators must be capitalized (OR, AND)
		/// Strings must be in single quotes ('John Smith')
		/// Columns with spaces must be in double quotes ("First Name")
		/// </remarks>
		public override TList<SaPeriod> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
		    totalCount = -1;
			TList<SaPeriod> tmpList = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				
				tmpList = currentProvider.SaPeriodProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
					
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return tmpList;
		}
		
		/// <summary>
		///	Gets total count of rows from from the datasource based on the specified WHERE clause.
		/// </summary>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query (Name='John Smith', Name='John Smith' AND Id > 5, etc.). <br/>	
		/// Operators must be capitalized (OR, AND) <br/>
		/// Strings must be in single quotes ('John Smith') <br/>
		/// Columns with spaces must be in double quotes ("First Name") <br/>
		/// </param>
		/// <returns>Returns total number of records that match the filter.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// The rows fetched here are thrown away and only the count is kept. The whole filtered
			// set is still read through the provider, with start 0 and pageLength Int32.MaxValue,
			// just to obtain totalCount.
			GetPaged(whereClause, null, 0, Int32.MaxValue, out totalCount);
			// This returns the same value that was written to the out parameter. If the underlying
			// read failed and the exception was swallowed, the value is -1.
			return totalCount;
		}		
		#endregion

		#region Find Methods
		


		/// <summary>
		/// Gets a list of rows from the DataSource based on a WHERE clause.
		/// </summary>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query (Name='John Smith', Name='John Smith' AND Id > 5, etc.)</param>
		/// <returns></returns>
		public virtual TList<SaPeriod> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			TList<SaPeriod> tmpList = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				
				
				tmpList = currentProvider.SaPeriodProvider.Find(tm, whereClause);
				

			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
					
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return tmpList;
		}
        
		/// <summary>
		/// Gets a list of rows from the DataSource based on a WHERE clause.
		/// Gets rows start to start + pageLength. Get total item in totalCount.
		/// </summary>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query (Name='John Smith', Name='John Smith' AND Id > 5, etc.)</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns></returns>
		public override TList<SaPeriod> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			totalCount = -1;
			TList<SaPeriod> tmpList = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				
				
				tmpList = currentProvider.SaPeriodProvider.Find(tm, whereClause, start, pageLength, out totalCount);
				

			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
					
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return tmpList;
		}
		/// <summary>
		/// Return the rows by using a FilterParameterCollection.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection" /> that contains the parameters to use to search.</param>
		/// <returns>Returns a typed collection of SaPeriod objects.</returns>
		public virtual TList<SaPeriod> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the orderBy overload rather than the ISortColumnCollection
			// one, which would otherwise be ambiguous with a null literal. A null orderBy means no
			// sort.
			return Find(parameters, (string) null);
		}

		/// <summary>
		/// Gets a List of rows from the DataSource based on the WHERE Clause condition
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection" /> that contains the parameters to use to search.</param>
		/// <param name="sortColumns">A SortColumn array containing the sort order for each column.</param>
		/// <returns>Returns a typed collection of SaPeriod objects.</returns>
		public virtual TList<SaPeriod> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns is dereferenced here without a check, so passing null throws
			// NullReferenceException before any security check or transaction starts.
			return Find(parameters, sortColumns.ToString());
		}
        
		/// <summary>
		/// Gets a List of rows from the DataSource based on the WHERE Clause condition
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection" /> that contains the parameters to use to search.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set. Ex: "Name ASC, Id DESC". Pass a NullString or empty if not required.</param>
		/// <returns>Returns a typed collection of SaPeriod objects.</returns>
		public virtual TList<SaPeriod> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			TransactionManager tm = null;
			TList<SaPeriod> tmpList = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				
				
				tmpList = currentProvider.SaPeriodProvider.Find(tm, parameters, orderBy);

			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
					
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return tmpList;
		}

		/// <summary>
		/// Gets a List of rows from the DataSource based on the WHERE Clause condition, using start, pagelength to get the total items in count.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection" /> that contains the parameters to use to search.</param>
		/// <param name="sortColumns">A SortColumn array containing the sort order for each column.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Total number of rows</param>
		/// <returns>Returns a typed collection of SaPeriod objects.</returns>
		public virtual TList<SaPeriod> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// As in the unpaged overload, sortColumns must not be null. Its ToString() output is
			// passed on as the ORDER BY text.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}

		/// <summary>
		/// Gets a List of rows from the DataSource based on the WHERE Clause condition, calculate the start + pagelength as End, using start, pagelength to get the total items in count.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection" /> that contains the parameters to use to search.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set. Ex: "Name ASC, Id DESC". Pass a NullString or empty if not required.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Total number of rows</param>
		/// <returns></returns>
		public virtual TList<SaPeriod> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			count = -1;
			TransactionManager tm = null;
			TList<SaPeriod> tmpList = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				
				
				tmpList = currentProvider.SaPeriodProvider.Find(tm, parameters, orderBy, start, pageLength, out count);

			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
					
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return tmpList;
		}
		#endregion
		
		
		#region Insert Methods

		/// <summary>
		///	Inserts a QuariDex.Entities.SaPeriod object into the database as one transaction.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns>Returns true if operation is successful, Exception otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaPeriod entity)
		{		
		    SecurityContext.IsAuthorized("Insert");
		    // Validation runs after the authorization check but before any transaction is opened.
		    // An invalid entity therefore throws EntityNotValidException directly, without going
		    // through the exception policy or touching the connection.
		    if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error);	
		
			bool result = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				// Get the current state.
				hasTransaction = ConnectionScope.Current.HasTransaction;		
				
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				// Get DataProvider
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				result = currentProvider.SaPeriodProvider.Insert(tm, entity);
								
				// If we weren't in a transaction, we were created one for this operation.
				// We also see if a transaction was in process before the current call stack.
				if (!hasTransaction)
					if (tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
				// Any failure, including one from Commit, rolls back while the transaction is
				// still open. When the exception is swallowed, result stays false.
				if (tm != null && tm.IsOpen) tm.Rollback();

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// False here means either that the provider reported no insert, or that an exception
			// was raised and the policy swallowed it.
			return result;
		}	
		
		
		/// <summary>
		/// 	Insert a collection of QuariDex.Entities.SaPeriod objects into the database as one transaction.
		/// </summary>
		/// <param name="entityCollection">The entity collection.</param>
		/// <returns>Returns collection if operation successful, Nothing otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaPeriod> Insert(TList<SaPeriod> entityCollection)
		{
		    SecurityContext.IsAuthorized("Insert");
		    // The whole collection is checked as one unit. A single invalid item rejects the batch
		    // before anything is written, and the exception carries the errors gathered from every
		    // item.
		    if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				// Get the current state.
				hasTransaction = ConnectionScope.Current.HasTransaction;		
				
				
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				// Get DataProvider
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// All items go through the same transaction. When this call owns the transaction,
				// a failure on any item rolls back every item inserted before it.
				currentProvider.SaPeriodProvider.Insert(tm, entityCollection);
				               
				// If we weren't in a transaction, we were created one for this operation.
				// We also see if a transaction was in process before the current call stack.
				if (!hasTransaction)
					if (tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The same collection instance is returned whether or not the insert succeeded, so a
			// swallowed failure cannot be detected from the return value.
			return entityCollection;
		}
		#endregion
		
				
		#region Update Methods
		/// <summary>
		///	Updates the QuariDex.Entities.SaPeriod object and persists it in the database as one transaction.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns>Returns true if operation is successful, Exception otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaPeriod entity)
		{
			SecurityContext.IsAuthorized("Update");
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Update", entity.Error);
		
			bool result = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				// Get the current state.
				hasTransaction = ConnectionScope.Current.HasTransaction;		
				
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// Get DataProvider
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// The row is written only once this transaction commits. When an outer transaction
				// exists, the update stays pending until that outer owner commits.
				result = currentProvider.SaPeriodProvider.Update(tm, entity);				

				// If we weren't in a transaction, we were created one for this operation.
				// We also see if a transaction was in process before the current call stack.
				if (!hasTransaction)
					if (tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}	
		
		
		/// <summary>
		/// 	Updates a collection of QuariDex.Entities.SaPeriod objects in the database as one transaction.
		/// </summary>
		/// <param name="entityCollection">The entity collection.</param>
		/// <returns>Returns collection if operation successful, Nothing otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaPeriod> Update(TList<SaPeriod> entityCollection)
		{		
			SecurityContext.IsAuthorized("Update");
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasTransaction = false;
			
			TransactionManager tm = null;
			
			try
			{
				// Get the current state.
				hasTransaction = ConnectionScope.Current.HasTransaction;		
				
				
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// Get DataProvider
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.SaPeriodProvider.Update(tm, entityCollection);
				               
				// If we weren't in a transaction, we were created one for this operation.
				// We also see if a transaction was in process before the current call stack.
				if (!hasTransaction)
					if (tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// As with Insert, the input collection is returned unchanged even when the failure was
			// swallowed by the exception policy.
			return entityCollection;
		}
		#endregion
		
		#region Save Method

		/// <summary>
		///	Saves QuariDex.Entities.SaPeriod object to datasource.
		///	Creates a new QuariDex.Entities.SaPeriod object if the object doesn't exist. 
		/// </summary>
		/// <remarks>
		///	Updates the existing QuariDex.Entities.SaPeriod object if it alreay present in the database.
		/// </remarks>
		/// <param name="entity">The entity.</param>
		/// <returns>Returns true if operation is successful, Exception otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaPeriod Save(SaPeriod entity)
		{	
			SecurityContext.IsAuthorized("Save");
			
			// Save checks validity before deciding between insert and update, so the same rules
			// apply to new and existing periods.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Save", entity.Error);
			
			bool hasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				// Get the current state.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				// Get DataProvider
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				
				// The provider decides from the entity's state whether to insert or update. Its
				// return value is ignored and the same instance is returned, so any state changes
				// made during the save show on the caller's object.
				currentProvider.SaPeriodProvider.Save(tm, entity);

				// If we weren't in a transaction, we were created one for this operation.
				// We also see if a transaction was in process before the current call stack.
				if (!hasTransaction)
					if (tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The entity comes back even when the save failed and the exception was swallowed.
			return entity;
		}	
		
		
		/// <summary>
		/// 	Saves a collection of QuariDex.Entities.SaPeriod objects to the datasource as one transaction.
		/// 	Creates an object if it is not saved; Updates the object if it is already persisted.
		/// </summary>
		/// <param name="entityCollection">The entity collection.</param>
		/// <returns>Returns true if operation successful, Nothing otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaPeriod> Save(TList<SaPeriod> entityCollection)
		{		
			SecurityContext.IsAuthorized("Save");
			
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasTransaction = false;
			
			TransactionManager tm = null;
			
			try
			{
				// Get the current state.
				hasTransaction = ConnectionScope.Current.HasTransaction;						
				
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
	
				// Get DataProvider
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;				
				// The collection is saved item by item in one transaction. Each item is inserted
				// or updated according to its own state.
				currentProvider.SaPeriodProvider.Save(tm, entityCollection);
				               
				// If we weren't in a transaction, we were created one for this operation.
				// We also see if a transaction was in process before the current call stack.
				if (!hasTransaction)
					if (tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}

		#endregion	
		
		
		#region Delete Methods

		/// <summary>
		///	Deletes a QuariDex.Entities.SaPeriod object from the datasource.
		/// </summary>
		/// <param name="entity">This is the QuariDex.Entities.SaPeriod object which is to be deleted.</param>
		/// <returns>Returns true if operation is successful, Exception otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaPeriod entity)
		{
		    SecurityContext.IsAuthorized("Delete");
		    // Delete requires the entity to pass validation. A period whose fields are currently
		    // invalid cannot be deleted through this overload; it can still be removed with
		    // Delete(int) or Delete(SaPeriodKey).
		    if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Delete", entity.Error);
		
			bool result = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				// Get the current state.
				hasTransaction = ConnectionScope.Current.HasTransaction;		
				
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				// Get DataProvider
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// False can come back without an exception when the provider deletes nothing, for
				// example when the row is already gone.
				result = currentProvider.SaPeriodProvider.Delete(tm, entity);
				// If we weren't in a transaction, we were created one for this operation.
				// We also see if a transaction was in process before the current call stack.
				if (!hasTransaction)
					if (tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		
		
		/// <summary>
    	/// 	Deletes a collection of QuariDex.Entities.SaPeriod objects from the datasource.
    	/// </summary>
    	/// <param name="entityCollection">The QuariDex.Entities.SaPeriod collection which is to be deleted.</param>
    	/// <returns>Returns collection if operation successful, Nothing otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaPeriod> Delete(TList<SaPeriod> entityCollection)
		{
		    SecurityContext.IsAuthorized("Delete");
		    // Every item must be valid before any delete is attempted, just as for insert and
		    // update.
		    if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasTransaction = false;
			
			TransactionManager tm = null;
			
			try
			{
				// Get the current state.
				hasTransaction = ConnectionScope.Current.HasTransaction;		
				
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// Get DataProvider
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.SaPeriodProvider.Delete(tm, entityCollection);
				// If we weren't in a transaction, we were created one for this operation.
				// We also see if a transaction was in process before the current call stack.
				if (!hasTransaction)
					if (tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
    	
		/// <summary>
		///	Deletes a QuariDex.Entities.SaPeriod object from the datasource based on its primary key.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns>Returns true if operation is successful, Exception otherwise.</returns>
		public bool Delete(SaPeriodKey key)
		{
			// Only the PId part of the key is used.
			return Delete(key.PId);
		}
		

		/// <summary>
		///	Deletes a QuariDex.Entities.SaPeriod object from the datasource based on its primary key.
		///	</summary>
		/// <param name="_pId">. Primary Key.</param>
		/// <returns>Returns true if operation is successful, Exception otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Int32 _pId)
		{
		    SecurityContext.IsAuthorized("Delete");
		    bool result = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				// Get the current state.
				hasTransaction = ConnectionScope.Current.HasTransaction;		

				// Deleting by key calls ValidateOrCreateTransaction without noTranByDefault,
				// unlike Delete(SaPeriod) and Delete(TList). The commit rule is the same as in the
				// other write methods.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				
				// Get DataProvider
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				result = currentProvider.SaPeriodProvider.Delete(tm, _pId);
				// If we weren't in a transaction, we were created one for this operation.
				// We also see if a transaction was in process before the current call stack.
				if (!hasTransaction)
					if (tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		
		#endregion
		 
		
		#region DeepLoad By Key Methods
		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.<br/>
		///		The <see cref="DeepLoadType"/> property indicates whether we will cascade up or down while deep loading.
		/// </summary>
		/// <param name="_pId">
		///		The primary key value.
		/// </param>
		/// <param name='deep'>
		///		A flag indicating whether to loop recursively when loading the related collections.
		/// </param>
		/// <param name="deepLoadType">
		///		Type used by deep loading to determine if it should load from the child up to the parent or from the	object down to the children.		
		/// </param>
		/// <param name="childTypes">
		///		<see cref="QuariDex.Entities.SaPeriod"/> Types that is not to be loaded
		/// </param>
		/// <remarks>
		///		<para>
		///			Deep load using <see cref="DeepLoadType.IncludeChildren"/> implementation <br/> 
		///			Default DepthLevel = 1 <br/>
		///		</para>
		///		This method should be overriden in extended class if you want to change the DepthLevel. <br/>
		///		<para>
		///		Deep load using <see cref="DeepLoadType.ExcludeChildren"/> implementation <br/>
		///			Default DepthLevel = 1 
		///		</para>
		///		This method should be overriden in extended class if you want to change the DepthLevel. <br/>
		///	</remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaPeriod DeepLoadByPId(System.Int32 _pId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
  			// DeepLoadByPId is authorized first. GetByPId and DeepLoad then each run their own
  			// checks, so the caller needs all three permissions.
  			SecurityContext.IsAuthorized("DeepLoadByPId");

			// This value is not used later in the method.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// The plain load and the deep load run as separate provider calls. Unless an outer
			// transaction spans both, each acquires its own transaction scope.
			SaPeriod tmpEntity = GetByPId(_pId);
			
			// A missing row skips the deep load and returns null. No exception is raised for an
			// unknown id.
			if (tmpEntity != null)
				DeepLoad(tmpEntity, deep, deepLoadType, childTypes);
			return tmpEntity;
		}
		#endregion		
    
		#region DeepLoad By Value Methods
		/// <summary>
		///		DeepLoads the data in parameter: entity, based on derived DepthLevel.
		/// </summary>
		/// <param name="entity">This object will be filled with all the data it has all its properties.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaPeriod entity)
		{
			// deep=false loads only the directly related data. An empty type array means no child
			// types are excluded.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		///		DeepLoads the data in parameter: entity, based on the specified deep flag.<br/>
		///		The <see cref="DeepLoadType"/> is set to the default which is <c>DeepLoadType.IncludeChildren</c>.
		/// </summary>
		/// <param name="entity">This object will be filled with all the data it has all its properties.</param>
		/// <param name="deep">Deep loading will cascade in colleciton and return all nested child collection and properties.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaPeriod entity, bool deep)
		{
			// IncludeChildren with no excluded types loads every related child type.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		
		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.<br/>
		///		The <see cref="DeepLoadType"/> property indicates whether we will cascade up or down while deep loading.
		/// </summary>
		/// <param name="entity">
		///		<see cref="QuariDex.Entities.SaPeriod"/> instance.
		///	</param>
		/// <param name='deep'>
		///		A flag indicating whether to loop recursively when loading the related collections.
		/// </param>
		/// <param name="deepLoadType">
		///		Type used by deep loading to determine if it should load from the child up to the parent or from the	object down to the children.		
		/// </param>
		/// <param name="childTypes">
		///		<see cref="QuariDex.Entities.SaPeriod"/> Types that is not to be loaded
		/// </param>
		/// <remarks>
		///		<para>
		///			Deep load using <see cref="DeepLoadType.IncludeChildren"/> implementation <br/> 
		///			Default DepthLevel = 1
		///		</para>
		///		This method should be overriden in extended class if you want to change the DepthLevel. <br/>
		///		<para>
		///			Deep load using <see cref="DeepLoadType.ExcludeChildren"/> implementation <br/>
		///			Default DepthLevel = 1 
		///		</para>
		///		This method should be overriden in extended class if you want to change the DepthLevel. <br/>
		///	</remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaPeriod entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				
				// Related data is filled into the passed entity in place. Nothing is returned; on
				// a swallowed failure the entity may be only partly loaded.
				currentProvider.SaPeriodProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}			
		
		/// <summary>
		///		DeepLoads the data in parameter: entityCollection, based on derived DepthLevel.
		/// </summary>
		/// <param name="entityCollection">This object will be filled with all the data it has all its properties.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaPeriod> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}		

		/// <summary>
		///		DeepLoads the data in parameter: entityCollection, based on the specified deep flag.<br/>
		///		The <see cref="DeepLoadType"/> is set to the default which is <c>DeepLoadType.IncludeChildren</c>.
		/// </summary>
		/// <param name="entityCollection">This object will be filled with all the data it has all its properties.</param>
		/// <param name="deep">Deep loading will cascade in colleciton and return all nested child collection and properties.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaPeriod> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}		
		
		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.<br/>
		///		The <see cref="DeepLoadType"/> property indicates whether we will cascade up or down while deep loading.
		/// </summary>
		/// <param name="entityCollection">
		///		<see cref="QuariDex.Entities.SaPeriod"/> instance.
		///	</param>
		/// <param name='deep'>
		///		A flag indicating whether to loop recursively when loading the related collections.
		/// </param>
		/// <param name="deepLoadType">
		///		Type used by deep loading to determine if it should load from the child up to the parent or from the	object down to the children.		
		/// </param>
		/// <param name="childTypes">
		///		<see cref="QuariDex.Entities.SaPeriod"/> Types that is not to be loaded
		/// </param>
		/// <remarks>
		///		<para>
		///			Deep load using <see cref="DeepLoadType.IncludeChildren"/> implementation <br/> 
		///			Default DepthLevel = 1
		///		</para>
		///		This method should be overriden in extended class if you want to change the DepthLevel. <br/>
		///		<para>
		///			Deep load using <see cref="DeepLoadType.ExcludeChildren"/> implementation <br/>
		///			Default DepthLevel = 1
		///		</para>
		///		This method should be overriden in extended class if you want to change the DepthLevel. <br/>
		///	</remarks>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaPeriod> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				
				// The collection items are filled in place, in the same way as the single-entity
				// DeepLoad.
				currentProvider.SaPeriodProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);

			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		
		#endregion
		
		#region Deep Save Methods
		
		/// <summary>
		/// Saves this entity and all of it's child entity collections as a single
		/// unit (ie, this inserts, updates or deletes this entity based on it's
		/// current state, and then recursively does the same on all child collections).
		/// </summary>
		/// <remarks>
		///		<para>
		///			Deep save using <see cref="DeepSaveType.IncludeChildren" /> DepthLevel = 1
		///		</para>
		/// </remarks>
		/// <param name="entity"><see cref="SaPeriod"/> instance</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaPeriod entity)
		{
			// This saves the entity and all its child collections, with no child type excluded.
			return DeepSave(entity, DeepSaveType.IncludeChildren , Type.EmptyTypes);
		}

		/// <summary>
		/// Saves this entity and all of it's child entity collections as a single
		/// unit (ie, this inserts, updates or deletes this entity based on it's
		/// current state, and then recursively does the same on all child collections).
		/// A flag is used to determine if we should include child collections, or exclude them and save the parent
		/// entity type only. This flag is used to handle situations where we could have multiple child collections that 
		/// will cause the collection we are in to be large. If we save all child collections it can cause and out of 
		/// memory exception.
		/// </summary>
		/// <remarks>
		///		<para>
		///			Deep save using <see cref="DeepSaveType.IncludeChildren" /> DepthLevel = 1 
		///		</para>
		///		This method should be overriden in extended class if you want to change the DepthLevel. <br/>
		///	</remarks>
		/// <param name="entity"><see cref="SaPeriod"/> instance</param>
		/// <param name="deepSaveType">
		///		A flag used to determine if we should include child collections, or exclude them and save the parent
		///		entity type only.
		///	</param>
		/// <param name="childTypes">
		///		<see cref="QuariDex.Entities.SaPeriod"/> Types that is not to be deep saved
		/// </param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaPeriod entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if (!entity.IsValid)
			{
				// Unlike the other write methods, no error text is passed here, so the exception
				// does not carry entity.Error.
				throw new EntityNotValidException(entity, "DeepSave");
			}
			
			bool result = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				// Get the current state.
				hasTransaction = ConnectionScope.Current.HasTransaction;		
				
				// Unlike Insert, Update, Save and Delete by entity, this calls
				// ValidateOrCreateTransaction with no argument instead of passing noTranByDefault.
				// Commit still happens only when no transaction was open before this call, so an
				// outer caller's transaction is left for that caller to commit.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				currentProvider = ConnectionScope.Current.DataProvider;
				// Deep Save
				result = currentProvider.SaPeriodProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				
				// If we weren't in a transaction, we were created one for this operation.
				// We also see if a transaction was in process before the current call stack.
				if (!hasTransaction)
					if (tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// False means the provider reported failure, or an exception was swallowed by the
			// policy after the rollback.
			return result;	
		}
		
		
		 /// <summary>
		/// Saves this entity and all of it's child entity collections as a single
		/// unit (ie, this inserts, updates or deletes this entity based on it's
		/// current state, and then recursively does the same on all child collections).
		/// </summary>
		/// <remarks>
		///		<para>
		///			Deep save using <see cref="DeepSaveType.IncludeChildren" /> DepthLevel = 1
		///		</para>
		/// </remarks>
		/// <param name="entityCollection"><see cref="TList&lt;SaPeriod&gt;"/> instance</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaPeriod> entityCollection)
		{
			// This saves every item with all child types included.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
	
		/// <summary>
		/// Saves this entity and all of it's child entity collections as a single
		/// unit (ie, this inserts, updates or deletes this entity based on it's
		/// current state, and then recursively does the same on all child collections).
		/// A flag is used to determine if we should include child collections, or exclude them and save the parent
		/// entity type only. This flag is used to handle situations where we could have multiple child collections that 
		/// will cause the collection we are in to be large. If we save all child collections it can cause and out of 
		/// memory exception.
		/// </summary>
		/// <remarks>
		///		<para>
		///			Deep save using <see cref="DeepSaveType.IncludeChildren" /> DepthLevel = 1
		///		</para>
		///		This method should be overriden in extended class if you want to change the DepthLevel. <br/>
		///	</remarks>
	    /// <param name="entityCollection"><see cref="TList&lt;SaPeriod&gt;"/> instance</param>
		/// <param name="deepSaveType">
		///		A flag used to determine if we should include child collections, or exclude them and save the parent
		///		entity type only
		///	</param>
		/// <param name="childTypes">
		///		<see cref="QuariDex.Entities.SaPeriod"/> Types that is not to be deep saved
		/// </param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaPeriod> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if (!entityCollection.IsValid)
			{
				// No error list is gathered here, unlike Insert, Update and Save for collections.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			
			bool result = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				// Get the current state.
				hasTransaction = ConnectionScope.Current.HasTransaction;					
				
				// This also calls ValidateOrCreateTransaction without noTranByDefault. Commit
				// below runs only when this call opened the transaction itself, so a deep save of
				// a collection inside an outer transaction is committed, or rolled back, by that
				// outer owner.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				currentProvider = ConnectionScope.Current.DataProvider;

				// Deep Save
				result = currentProvider.SaPeriodProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				
				// If we weren't in a transaction, we were created one for this operation.
				// We also see if a transaction was in process before the current call stack.
				if (!hasTransaction)
					if (tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// A single flag covers the whole collection. It does not show which item failed.
			return result;	
		}
		
		#endregion
	}
}
