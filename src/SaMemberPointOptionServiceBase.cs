using System;
using System.ComponentModel;
using System.Data;

using QuariDex.Entities;
using QuariDex.Data;
using QuariDex.Data.Bases;

namespace QuariDex.Services
{	
	///<summary>
	/// This class is the base base class for any service that wants to expose
	/// the data from the SaMemberPointOption table in the database.
	///</summary>
	[DataObject]
	[CLSCompliant(true)]
	public class SaMemberPointOptionServiceBase : ServiceBase<SaMemberPointOption, SaMemberPointOptionKey>
	{
		/// <summary>
		/// One static SecurityContext is shared by all instances of this service and its
		/// subclasses. The authorization checks in every method therefore go through the same
		/// object.
		/// </summary>
		static SecurityContext<SaMemberPointOption> securityContext = new SecurityContext<SaMemberPointOption>();

		/// <summary>
		/// This name must match an exception policy configured for the Enterprise Library Exception
		/// Handling block. Every catch block in this class passes it to DomainUtil.HandleException,
		/// which decides whether the error is rethrown.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";

		/// <summary>
		/// Every call to ValidateOrCreateTransaction with an argument passes this value, so all
		/// those calls share one setting.
		/// </summary>
		private static readonly bool noTranByDefault = false;


		public SaMemberPointOptionServiceBase()
		{
		}
		
		/// <summary>
		/// Creates a new <see cref="SaMemberPointOption"/> instance.
		/// </summary>
		public static SaMemberPointOption CreateSaMemberPointOption(string _mpoName, int _mpoPoint)
		{
			SaMemberPointOption newSaMemberPointOption = new SaMemberPointOption();
			newSaMemberPointOption.MpoName = _mpoName;
			newSaMemberPointOption.MpoPoint = _mpoPoint;
			
			return newSaMemberPointOption;
		}
		
		/// <summary>
		/// Gets an instance of <see cref="SecurityContext" /> that is mapped to the <see cref="SaMemberPointOption"/> entity.
		/// </summary>
		public static SecurityContext<SaMemberPointOption> SecurityContext
		{ 
			get { return securityContext; }
		}
		
		#region Data Methods
		
		#region Get By Key
		/// <summary>
		/// Gets a row from the QuariDex.SaMemberPointOption_ table through its primary key.
		/// </summary>
		/// <param name="key">The SaMemberPointOptionKey key of the row to retrieve.</param>
		/// <returns>Returns an instance of the <see cref="SaMemberPointOption"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaMemberPointOption Get(SaMemberPointOptionKey key)
		{
			// A null key throws NullReferenceException here, before the authorization check in
			// GetByMpoId runs.
			return GetByMpoId(key.MpoId);
		}
		#endregion
		
		#region GetByMpoId
		/// <summary>
		/// Gets a record from the QuariDex.SaMemberPointOption_ table with PK.
		/// </summary>
		/// <param name="_mpoId"></param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaMemberPointOption GetByMpoId(int _mpoId)
		{
			// The authorization check runs before any transaction or connection is opened.
			SecurityContext.IsAuthorized("GetByMpoId");
			SaMemberPointOption entity = null;
			TransactionManager tm = null;
			NetTiersProvider dataRepository = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;			
				// Read methods never commit. A transaction created here is left to
				// ConnectionScope, and one passed in from an outer caller is left to that caller.
				entity = dataRepository.SaMemberPointOptionProvider.GetByMpoId(tm, _mpoId);
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
					
				// If the policy does not ask for a rethrow, the error is swallowed and null is
				// returned. Callers cannot tell a handled failure from a missing row.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		
		/// <summary>
		/// Gets a page worth of records from the database
		/// </summary>
		/// <param name="_mpoId"></param>
		/// <param name="start"></param>
		/// <param name="pageLength"></param>
		/// <param name="totalCount">total number of records in result.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaMemberPointOption GetByMpoId(int _mpoId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByMpoId");
			// The out parameter is set to -1 before the try block so that it is always assigned,
			// even when an exception is swallowed by the policy. A result of -1 means the count
			// was never produced.
			totalCount = -1;			
			SaMemberPointOption entity = null;
			TransactionManager tm = null;
			NetTiersProvider dataRepository = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;			
				entity = dataRepository.SaMemberPointOptionProvider.GetByMpoId(tm, _mpoId, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
					
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		
		#endregion
		
		#region Get
		
		#region GetAll

		///<summary>
		/// Gets All rows from the QuariDex.SaMemberPointOption_ table.
		///</summary>
		/// <returns>Returns a typed collection of QuariDex.SaMemberPointOption objects.</returns>
		public override TList<SaMemberPointOption> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
			TList<SaMemberPointOption> entityList = null;
			TransactionManager tm = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				entityList = dataRepository.SaMemberPointOptionProvider.GetAll(tm);
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
					
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityList;			
		}
		
		/// <summary>
		/// Gets a page full of records.
		/// </summary>
		/// <param name="totalCount">Total Result Count.</param>
		/// <param name="start">start offset</param>
		/// <param name="pageLength">length of page</param>
		public virtual TList<SaMemberPointOption> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			totalCount = -1;			
			TList<SaMemberPointOption> entityList = null;
			TransactionManager tm = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				entityList = dataRepository.SaMemberPointOptionProvider.GetAll(tm, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
					
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityList;			
		}
		
		#endregion
		
		#region GetPaged
		
		/// <summary>
		/// Gets a count of a filtered set of QuariDex.SaMemberPointOption_ records.
		/// </summary>
		/// <param name="totalCount">Total Result Count.</param>
		public virtual TList<SaMemberPointOption> GetPaged(out int totalCount)
		{
			// Passing start 0 and a page length of Int32.MaxValue returns every row as a single
			// page, with no filter and no ordering.
			return GetPaged(null, null, 0, Int32.MaxValue, out totalCount);
		}
		
		/// <summary>
		/// Gets a count of a filtered set of QuariDex.SaMemberPointOption_ records.
		/// </summary>
		/// <param name="totalCount">Total Result Count.</param>
		/// <param name="start">start offset</param>
		/// <param name="pageLength">length of page</param>
		public virtual TList<SaMemberPointOption> GetPaged(int start, int pageLength, out int totalCount)
		{
			// A null where clause and null order-by mean the page is taken from the unfiltered
			// table.
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		///<summary>
		/// Gets a page of <c>QuariDex.SaMemberPointOption</c> objects from the database based on the given where clause.
		///</summary>
		/// <param name="whereClause">specifies the condition for the rows returned by a query</param>
		/// <param name="orderBy">specifies the sort order for the rows returned by a query</param>
		/// <param name="start">Specifies the starting row offset.</param>
		/// <param name="pageLength">Specifies the number of rows to return in the query.</param>
		/// <param name="count">Returns the total number of records found.</param>
		/// <returns>Returns a typed collection of QuariDex.SaMemberPointOption objects.</returns>
		public override TList<SaMemberPointOption> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			totalCount = -1;			
			TList<SaMemberPointOption> entityList = null;
			TransactionManager tm = null;
			NetTiersProvider dataRepository = null;
							
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				entityList = dataRepository.SaMemberPointOptionProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
					
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityList;						
		}
		
		/// <summary>
		/// Gets the total number of <c>QuariDex.SaMemberPointOption</c> records that match the given where clause.
		/// </summary>
		/// <param name="whereClause">specifies the condition for the rows returned by a query</param>
		/// <param name="totalCount">Returns the total number of records found.</param>
		/// <returns>Returns the total number of records found.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// The full query runs and its rows are thrown away; only the count is used. For
			// example, 5000 matching rows are all fetched just to return 5000. The return value
			// and the out parameter always hold the same number, which is -1 if the policy
			// swallowed an error.
			GetPaged(whereClause, null, 0, Int32.MaxValue, out totalCount);
			return totalCount;
		}
		
		#endregion
		
		#region Find
		
		///<summary>
		/// Returns rows meeting the whereClause condition from QuariDex.SaMemberPointOption_ table.
		///</summary>
		/// <param name="whereClause">specifies the condition for the rows returned by a query</param>
		/// <returns>Returns a typed collection of QuariDex.SaMemberPointOption objects.</returns>
		public virtual TList<SaMemberPointOption> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			TList<SaMemberPointOption> entityList = null;
			TransactionManager tm = null;
			NetTiersProvider dataRepository = null;
						
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				entityList = dataRepository.SaMemberPointOptionProvider.Find(tm, whereClause);
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
					
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityList;			
		}
		
		/// <summary>
		/// Returns rows meeting the whereClause condition from QuariDex.SaMemberPointOption_ table.
		/// </summary>
		/// <param name="whereClause">specifies the condition for the rows returned by a query</param>
		/// <param name="start">Specifies the starting row offset.</param>
		/// <param name="pageLength">Specifies the number of rows to return in the query.</param>
		/// <param name="count">Returns the total number of records found.</param>
		/// <returns>Returns a typed collection of QuariDex.SaMemberPointOption objects.</returns>
		public override TList<SaMemberPointOption> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			totalCount = -1;			
			TList<SaMemberPointOption> entityList = null;
			TransactionManager tm = null;
			NetTiersProvider dataRepository = null;
						
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				entityList = dataRepository.SaMemberPointOptionProvider.Find(tm, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
					
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityList;						
		}
		
		/// <summary>
		/// Returns all rows from the <see cref="SaMemberPointOption"/> table that match the criteria 'Where'.
		/// </summary>
		/// <param name="parameters"><see cref="QuariDex.Data.IFilterParameterCollection"/> class containing the parameters to include in the where clause of the query.</param>
		/// <returns>Returns a typed collection of QuariDex.SaMemberPointOption objects.</returns>
		public virtual TList<SaMemberPointOption> Find(IFilterParameterCollection parameters)
		{
			// The cast to string is needed because a bare null would be ambiguous between the
			// string and ISortColumnCollection overloads, which would stop this from compiling.
			return Find(parameters, (string) null);
		}

		///<summary>
		/// Returns rows from QuariDex.SaMemberPointOption_ table that match the filter.
		///</summary>
		/// <param name="parameters"><see cref="QuariDex.Data.IFilterParameterCollection"/> class containing the parameters to include in the where clause of the query.</param>
		/// <param name="sortColumns"><see cref="QuariDex.Data.ISortColumnCollection"/> class containing the sort parameters and their sort direction.</param>
		/// <returns></returns>
		public virtual TList<SaMemberPointOption> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// If sortColumns is null, ToString throws NullReferenceException here. That happens
			// outside any try block, so the exception policy never sees it.
			return Find(parameters, sortColumns.ToString());
		}

		/// <summary>
		/// Returns rows from QuariDex.SaMemberPointOption_ table that match the filter.
		/// </summary>
		/// <param name="parameters"><see cref="QuariDex.Data.IFilterParameterCollection"/> class containing the parameters to include in the where clause of the query.</param>
		/// <param name="orderBy">specifies the sort order for the rows returned by a query</param>
		/// <returns></returns>
		public virtual TList<SaMemberPointOption> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			TransactionManager tm = null;
			TList<SaMemberPointOption> entityList = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				entityList = dataRepository.SaMemberPointOptionProvider.Find(tm, parameters, orderBy);
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
					
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityList;
		}

		/// <summary>
		/// Returns rows from QuariDex.SaMemberPointOption_ table that match the filter.
		/// </summary>
		/// <param name="parameters"><see cref="QuariDex.Data.IFilterParameterCollection"/> class containing the parameters to include in the where clause of the query.</param>
		/// <param name="sortColumns"><see cref="QuariDex.Data.ISortColumnCollection"/> class containing the sort parameters and their sort direction.</param>
		/// <returns></returns>
		public virtual TList<SaMemberPointOption> Find(IFilterParameterCollection parameters,  ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// Calling ToString on sortColumns turns the sort collection into an order-by string. A
			// null collection throws here, before any authorization check or transaction.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>
		/// Returns rows from QuariDex.SaMemberPointOption_ table that match the filter.
		/// </summary>
		/// <param name="parameters"><see cref="QuariDex.Data.IFilterParameterCollection"/> class containing the parameters to include in the where clause of the query.</param>
		/// <param name="orderBy">specifies the sort order for the rows returned by a query</param>
		/// <param name="start">Specifies the starting row offset.</param>
		/// <param name="pageLength">Specifies the number of rows to return in the query.</param>
		/// <param name="count">Returns the total number of records found.</param>
		/// <returns></returns>
		public virtual TList<SaMemberPointOption> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			// The count defaults to -1 so the out parameter is assigned even when the provider
			// call fails and the error is swallowed.
			count = -1;			
			TransactionManager tm = null;
			TList<SaMemberPointOption> entityList = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				entityList = dataRepository.SaMemberPointOptionProvider.Find(tm, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
					
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityList;
		}
		#endregion

		#endregion

		#endregion

		#region Insert Methods

		#region Insert
		
		///<summary>
		/// Inserts a <see cref="SaMemberPointOption"/> instance into the database.
		///</summary>
		/// <param name="entity">A <see cref="SaMemberPointOption"/> instance.</param>
		/// <remarks>After insertion, the primary key properties for the <c>SaMemberPointOption</c> instance will be set to match the actual values in the database. As an example, if the primary key is an identity column or an attached database trigger changes the data after insertion updated the <c>SaMemberPointOption</c> properties to match.</remarks> 
		/// <exception cref="EntityNotValidException">Thrown if current entity is not valid.</exception>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaMemberPointOption entity)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// Validation runs before any transaction is opened. An invalid entity throws
			// EntityNotValidException directly, without passing through the exception policy and
			// without touching the database.
			if( !entity.IsValid )
				throw new EntityNotValidException( entity, "Insert", entity.Error ); 
				
			bool retVal = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			
			try 
			{	
				// HasTransaction is read before ValidateOrCreateTransaction runs. It records
				// whether a caller already owned a transaction. If the order were swapped, the
				// flag would always see the transaction just created, and this method would never
				// commit its own work.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				retVal = dataRepository.SaMemberPointOptionProvider.Insert(tm, entity);
				
				// commit the transaction
				if(tm != null && hasTransaction == false && tm.IsOpen)
					tm.Commit();	
			}
			catch(Exception ex)
			{
				// The rollback happens whether or not the transaction was created here. A failure
				// inside a caller's transaction therefore rolls back the caller's earlier work
				// too. The IsOpen check avoids rolling back a transaction that is already closed.
				if(tm != null && tm.IsOpen)
					tm.Rollback();
					
				// When the policy says to rethrow, the original exception is rethrown with its
				// stack trace intact. Otherwise the error is swallowed and the method returns
				// false, so a false result can mean either "nothing changed" or "failed and
				// handled".
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retVal;
		}		
		
		/// <summary>
		/// Inserts a TList&lt;SaMemberPointOption&gt; instance into the database.
		/// </summary>
		/// <param name="entityCollection">A TList&lt;SaMemberPointOption&gt; instance.</param>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaMemberPointOption> Insert(TList<SaMemberPointOption> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// The whole collection must be valid before anything is inserted. One invalid item
			// stops the entire batch, and the errors from every item are combined into the
			// exception.
			if( !entityCollection.IsValid )
				throw new EntityNotValidException( entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaMemberPointOption>(entityCollection) ); 
				
			bool hasTransaction = false;
			TransactionManager tm = null;
			
			try 
			{	
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// The whole batch runs in one transaction. A failure partway through rolls back
				// the rows already inserted in this call.
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				dataRepository.SaMemberPointOptionProvider.Insert(tm, entityCollection);
				
				// commit the transaction
				if(tm != null && hasTransaction == false && tm.IsOpen)
					tm.Commit();	
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
					
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The same collection instance is returned, not a copy. Any key values the provider
			// writes back land on the caller's objects.
			return entityCollection;
		}		

		#endregion
		
		#endregion

		#region Save Methods

		#region Update
				
		///<summary>
		/// Updates changes made to a <see cref="SaMemberPointOption"/> instance into the database.
		///</summary>
		/// <param name="entity">A <see cref="SaMemberPointOption"/> instance.</param>
		/// <exception cref="EntityNotValidException">Thrown if current entity is not valid.</exception>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaMemberPointOption entity)
		{
			SecurityContext.IsAuthorized("Update");
			
			// The check applies only to the values held in memory. Whether the row still exists is
			// decided later, by the provider.
			if( !entity.IsValid )
				throw new EntityNotValidException( entity, "Update", entity.Error ); 
				
			bool retVal = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			
			try
			{	
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				// The provider's result is passed straight through. A false result may also come
				// from an error that the policy swallowed.
				retVal = dataRepository.SaMemberPointOptionProvider.Update(tm, entity);
				
				// commit the transaction
				if(tm != null && hasTransaction == false && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
					
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retVal;
		}		

		/// <summary>
		/// Updates changes made to all <see cref="SaMemberPointOption"/> instances in the supplied TList&lt;SaMemberPointOption&gt; into the database.
		/// </summary>
		/// <param name="entityCollection">A TList&lt;SaMemberPointOption&gt; instance.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaMemberPointOption> Update(TList<SaMemberPointOption> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			
			if (!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<SaMemberPointOption>(entityCollection));
			
			bool hasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				// The whole batch is committed together, or rolled back together on failure, when
				// this call owns the transaction.
				dataRepository.SaMemberPointOptionProvider.Update(tm, entityCollection);
				
				// commit the transaction
				if(tm != null && hasTransaction == false && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
					
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}						
		#endregion

		#region Save
		
		/// <summary>
		/// Saves a <see cref="SaMemberPointOption"/> instance and returns true if updating.
		/// </summary>
		/// <param name="entity">A <see cref="SaMemberPointOption"/> instance.</param>
		/// <returns>True if updating.</returns>
		/// <remarks>Use this method when inserting or updating is unknown.</remarks>
		/// <exception cref="EntityNotValidException">Thrown if current entity is not valid.</exception>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaMemberPointOption Save(SaMemberPointOption entity)
		{
			SecurityContext.IsAuthorized("Save");
			
			// Save chooses between insert and update inside the provider. This layer only
			// validates the entity and manages the transaction.
			if( !entity.IsValid )
				throw new EntityNotValidException( entity, "Save", entity.Error ); 
				
			bool hasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				dataRepository.SaMemberPointOptionProvider.Save(tm, entity);
				
				// commit the transaction
				if(tm != null && hasTransaction == false && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
					
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The entity passed in is returned, not a copy. The provider's changes, such as a new
			// key after an insert, are visible on the caller's object.
			return entity;
		}
		
		/// <summary>
		/// Saves a list of <see cref="SaMemberPointOption"/> instances and returns true if updating.
		/// </summary>
		/// <param name="entityCollection">A TList&lt;SaMemberPointOption&gt; instance.</param>
		/// <returns>True if updating.</returns>
		/// <remarks>Use this method when inserting or updating is unknown.</remarks>
		/// <exception cref="EntityNotValidException">Thrown if current entity is not valid.</exception>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaMemberPointOption> Save(TList<SaMemberPointOption> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			// As with the batch insert, one invalid item rejects the whole collection before any
			// database work starts.
			if( !entityCollection.IsValid )
				throw new EntityNotValidException( entityCollection, "Save", DomainUtil.GetErrorsFromList<SaMemberPointOption>(entityCollection) ); 
				
			bool hasTransaction = false;
			TransactionManager tm = null;
			
			try 
			{	
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				dataRepository.SaMemberPointOptionProvider.Save(tm, entityCollection);
				
				// commit the transaction
				if(tm != null && hasTransaction == false && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
					
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The same collection instance is returned, holding any changes the provider made to
			// it.
			return entityCollection;
		}
		
		#endregion

		#endregion
	
		#region Delete Methods

		#region Delete
		
		///<summary>
		/// Deletes a <see cref="SaMemberPointOption"/> instance from the database.
		///</summary>
		/// <param name="entity">A <see cref="SaMemberPointOption"/> instance.</param> 
		/// <exception cref="EntityNotValidException">Thrown if current entity is not valid.</exception>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaMemberPointOption entity)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// Delete also requires a valid entity. An entity that fails validation cannot be
			// deleted through this overload, though Delete(int) accepts just the key without any
			// validation.
			if( !entity.IsValid )
				throw new EntityNotValidException( entity, "Delete", entity.Error ); 
				
			bool retVal = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			
			try 
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				// The result of this call is returned unchanged. A value of false also covers an
				// error that the exception policy chose not to rethrow.
				retVal = dataRepository.SaMemberPointOptionProvider.Delete(tm, entity);
				// commit the transaction
				if(tm != null && hasTransaction == false && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
					
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retVal;
		}
		
		/// <summary>
		/// Deletes all SaMemberPointOption objects from the supplied SaMemberPointOption TList&lt;SaMemberPointOption&gt; from the database.
		/// </summary>
		/// <param name="entityCollection">A TList&lt;SaMemberPointOption&gt; instance.</param>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaMemberPointOption> Delete(TList<SaMemberPointOption> entityCollection)
		{	
			SecurityContext.IsAuthorized("Delete");
			
			if (!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaMemberPointOption>(entityCollection));
			
			bool hasTransaction = false;
			TransactionManager tm = null;
			
			try 
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				// Every item in the collection is deleted inside the same transaction.
				dataRepository.SaMemberPointOptionProvider.Delete(tm, entityCollection);
				
				// commit the transaction
				if(tm != null && hasTransaction == false && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
					
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
		/// <summary>
		/// Deletes a row from the QuariDex.SaMemberPointOption_ table through an SaMemberPointOptionKey key.
		/// </summary>
		/// <param name="key">The SaMemberPointOptionKey key of the row to delete.</param>
		/// <returns>Returns a System.Boolean indicating the result of the delete operation.</returns>
		public bool Delete(SaMemberPointOptionKey key)
		{
			// A null key throws NullReferenceException here, before any authorization check.
			return Delete(key.MpoId);
		}
		
		/// <summary>
		/// Deletes a row from the QuariDex.SaMemberPointOption_ table through a where clause.
		/// </summary>
		/// <returns>Returns a System.Boolean indicating the result of the delete operation.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(int _mpoId)
		{
			SecurityContext.IsAuthorized("Delete");
			
			bool retVal = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			
			try 
			{	
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// This call uses the parameterless overload of ValidateOrCreateTransaction, unlike
				// most methods in this class, which pass noTranByDefault.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;	
				// This method deletes by key alone; the entity is never loaded or validated first.
				retVal = dataRepository.SaMemberPointOptionProvider.Delete(tm, _mpoId);
				
				// commit the transaction
				if(tm != null && hasTransaction == false && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
					
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retVal;
		}
		
		#endregion
		
		#endregion

		#region DeepLoad Methods

		#region DeepLoadByMpoId
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.

		/// </remarks>		
		/// <param name="_mpoId"></param>
		/// <param name="deep">The entity object to load.</param>
		/// <param name="deepLoadType">Type of deep load method to use.</param>		
		/// <param name="childTypes">Type of child property objects to load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaMemberPointOption DeepLoadByMpoId(int _mpoId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByMpoId");
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			
			// get the DataRepository object that is mapped to the PK.
			SaMemberPointOption entity = GetByMpoId(_mpoId);
			
			// When no row matches the key, the deep load is skipped and null is returned.
			if (entity != null) 
				DeepLoad(entity, deep, deepLoadType, childTypes);
			
			return entity;
		}

		#endregion
			
		#region DeepLoad by Entity

		///<summary>
		/// Deep Loads the <see cref="SaMemberPointOption"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///</summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="entity">The entity object to load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaMemberPointOption entity)
		{
			// These defaults load only the children, with no recursion into child properties. An
			// empty type list places no restriction on which child types are loaded.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		/// Deep Loads the <see cref="SaMemberPointOption"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///</summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="entity">The entity object to load.</param>
		/// <param name="deep">Boolean. True means child properties (other than a collection property) are loaded (recursively called with the same value). False means child properties (other than a collection property) are not loaded.</param>		
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaMemberPointOption entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Deep Loads the <see cref="SaMemberPointOption"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///</summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="entity">The entity object to load.</param>
		/// <param name="deep">Boolean. True means child properties (other than a collection property) are loaded (recursively called with the same value). False means child properties (other than a collection property) are not loaded.</param>
		/// <param name="deepLoadType">Type of deep load method to use.</param>		
		/// <param name="childTypes">Type of child property objects to load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaMemberPointOption entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager tm = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				// The provider fills the entity passed in, in place, so nothing is returned. If
				// the policy swallows an error, the entity may be left partly loaded with no sign
				// of failure.
				dataRepository.SaMemberPointOptionProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
					
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		
		#endregion
		
		#region DeepLoad by TList<SaMemberPointOption>
		
		///<summary>
		/// Deep Loads the <see cref="SaMemberPointOption"/> object with criteria based of the child
		/// property collections only N Levels Deep based on DeepLoadType.
		///</summary>
		/// <param name="entityCollection">TList&lt;SaMemberPointOption&gt; instance.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaMemberPointOption> entityCollection) 
		{
			// The defaults match the single-entity overload: children are included, there is no
			// recursion, and child types are not restricted.
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		/// Deep Loads the <see cref="SaMemberPointOption"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///</summary>
		/// <param name="entityCollection">TList&lt;SaMemberPointOption&gt; instance.</param>
		/// <param name="deep">Boolean. True means child properties (other than a collection property) are loaded (recursively called with the same value). False means child properties (other than a collection property) are not loaded.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaMemberPointOption> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Deep Loads the <see cref="SaMemberPointOption"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///</summary>
		/// <param name="entityCollection">TList&lt;SaMemberPointOption&gt; instance.</param>
		/// <param name="deep">Boolean. True means child properties (other than a collection property) are loaded (recursively called with the same value). False means child properties (other than a collection property) are not loaded.</param>
		/// <param name="deepLoadType">Type of deep load method to use.</param>		
		/// <param name="childTypes">Type of child property objects to load.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaMemberPointOption> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager tm = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				// All entities in the collection are loaded using the same transaction.
				dataRepository.SaMemberPointOptionProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
					
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}


		}
		#endregion
		
		#endregion
		
		#region DeepSave Methods
		
		#region DeepSave by Entity

		/// <summary>
		/// Deep Saves the <see cref="SaMemberPointOption"/> object with criteria based of the child
		/// property collections only N Levels Deep based on <see cref="DeepLoadType.IncludeChildren"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// 
		/// <see cref="SaMemberPointOption"/> instance.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaMemberPointOption entity)
		{
			// The defaults include children and place no restriction on the types saved.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Saves the <see cref="SaMemberPointOption"/> object with criteria based of the child
		/// property collections only N Levels Deep based on DeepLoadType.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="entity"><see cref="SaMemberPointOption"/> instance.</param>
		/// <param name="deepSaveType">Type of deep save method to use.</param>		
		/// <param name="childTypes">Type of child property objects to load.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaMemberPointOption entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			// Unlike the other write methods, this exception carries no error text, so the
			// validation details must be read from the entity itself.
			if( !entity.IsValid )
				throw new EntityNotValidException( entity, "DeepSave" );
				
			bool retVal = false;
			
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider dataRepository = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// This method also uses the parameterless overload of ValidateOrCreateTransaction,
				// unlike the reads and plain writes.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				dataRepository = ConnectionScope.Current.DataProvider;
				// The whole object graph is saved in one transaction. When this call owns that
				// transaction, a failure in any child rolls back the parent too.
				retVal = dataRepository.SaMemberPointOptionProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				
				// The commit happens only when no transaction existed before this call, the same
				// rule the other write methods follow.
				if(tm != null && !hasTransaction && tm.IsOpen)
					tm.Commit();	
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
					
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return retVal;
		}
		#endregion		

		#region DeepSave by TList<SaMemberPointOption>

		/// <summary>
		/// Deep Saves the <see cref="SaMemberPointOption"/> collection with criteria based of the child
		/// property collections only N Levels Deep based on <see cref="DeepLoadType.IncludeChildren"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// <param name="entityCollection">TList&lt;SaMemberPointOption&gt; instance.</param>
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaMemberPointOption> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Saves the <see cref="SaMemberPointOption"/> collection with criteria based of the child
		/// property collections only N Levels Deep based on DeepLoadType.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="entityCollection">TList&lt;SaMemberPointOption&gt; instance.</param>
		/// <param name="deepSaveType">Type of deep save method to use.</param>		
		/// <param name="childTypes">Type of child property objects to load.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaMemberPointOption> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			// The check covers the top-level items in the collection. The exception carries no
			// combined error list.
			if( !entityCollection.IsValid )
				throw new EntityNotValidException( entityCollection, "DeepSave" );
				
			bool retVal = false;
			
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider dataRepository = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				dataRepository = ConnectionScope.Current.DataProvider;
				// One transaction covers every entity in the collection and its children.
				retVal = dataRepository.SaMemberPointOptionProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				
				if(tm != null && !hasTransaction && tm.IsOpen)
					tm.Commit();	
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
					
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// The value is false both when the provider reports false and when the policy
			// swallowed an exception.
			return retVal;
		}
		#endregion	
	
		#endregion
			
	} // end class
} // end namespace
