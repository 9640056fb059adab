using System;
using System.ComponentModel;
using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;

namespace QuariDex.Services
{	
	/// <summary>
	///	The base service layer class that exposes CRUD methods from the DataAccessLayer for the SaRegionExtra object.	
	/// </summary>	
	[DataObject]
	[CLSCompliant(true)]
	public class SaRegionExtraServiceBase : ServiceBase<SaRegionExtra, SaRegionExtraKey>
	{

		/// <summary>
		/// Creates a new <see cref="SaRegionExtraServiceBase"/> instance.
		/// </summary>		
		public SaRegionExtraServiceBase() { }

		#region Factory method


		#region CreateSaRegionExtra
		/// <summary>
		/// Create a new <see cref="SaRegionExtra"/> instance.
		/// </summary>
		public static SaRegionExtra CreateSaRegionExtra(int _regionId, int _rCoordinatex, int _rCoordinatey)
		{
			// Only builds the object in memory. Nothing is written until Insert or Save is called
			// with it.
			SaRegionExtra newSaRegionExtra = new SaRegionExtra();
			
			newSaRegionExtra.RegionId = _regionId;
			newSaRegionExtra.RCoordinatex = _rCoordinatex;
			newSaRegionExtra.RCoordinatey = _rCoordinatey;
			
			return newSaRegionExtra;
		}		
		
		#endregion


		#endregion


		#region Security Context
		// define the security context here ...
		static SecurityContext<SaRegionExtra> securityContext = new SecurityContext<SaRegionExtra>();	
		/// <summary>
		/// The name of the central exception policy that every catch block consults to decide
		/// whether to rethrow.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		private static readonly bool noTranByDefault = false;
		
		/// <summary>
		/// Defines the security context, in which this service operates.
		/// </summary>
		public static SecurityContext<SaRegionExtra> SecurityContext
		{
			// The context is static, so every instance of this service shares the same
			// authorization checks.
			get { return securityContext; }
		}
		#endregion

		#region Get By Index Methods
		
		/// <summary>
		/// Gets a record from the SaRegionExtra&lt;SaRegionExtra&gt; class by its primary key.
		/// </summary>
		/// <param name="key">Key.</param>	
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaRegionExtra Get(SaRegionExtraKey key)
		{
			// A null key throws NullReferenceException here, before the authorization check in
			// GetByRegionId.
			return GetByRegionId(key.RegionId);
		}		
		
		/// <summary>
		/// Gets rows from the datasource based on the _regionId index.
		/// </summary>
		/// <param name="_regionId"></param> 
		[DataObjectMethod(DataObjectMethodType.Select)]
		public  virtual SaRegionExtra GetByRegionId(int _regionId)
		{
			// Authorization runs before any transaction is opened, so a refusal does not go
			// through the rollback and policy path below.
			SecurityContext.IsAuthorized("GetByRegionId");
			SaRegionExtra entity = null;			
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				// Read methods never commit. They only roll back when an error occurs while the
				// transaction is open.
				entity = provider.SaRegionExtraProvider.GetByRegionId(transactionManager, _regionId);
			}
			catch(Exception exception)
			{
				//call back transaction if required
				if (transactionManager != null)
					if (transactionManager.IsOpen)
						transactionManager.Rollback();
				
				// The exception is rethrown only when the policy asks for it. Otherwise it is
				// swallowed and the method returns null, so callers cannot tell a missing row from
				// a handled failure.
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
					
			return entity;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the _regionId index.
		/// </summary>
		/// <param name="_regionId"></param> 
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of rows in the DataSource.</param>
		/// <returns>Returns an instance of <see cref="SaRegionExtra"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public  virtual SaRegionExtra GetByRegionId(int _regionId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByRegionId");
			
			// The out parameter must be assigned on every path. It stays -1 when the provider call
			// fails and the policy swallows the error, so -1 means no count was read.
			totalCount = -1;
			SaRegionExtra entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				// The provider fills totalCount; it stays -1 if this call throws.
				entity = provider.SaRegionExtraProvider.GetByRegionId(transactionManager, _regionId, start, pageLength, out totalCount);
			}
			catch(Exception exception)
			{
				//call back transaction if required
				if (transactionManager != null)
					if (transactionManager.IsOpen)
						transactionManager.Rollback();
				
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
					
			return entity;
		}
		
		#endregion

		#region Select Methods

		/// <summary>
		/// Gets all records from the SaRegionExtra&lt;SaRegionExtra&gt; class.
		/// </summary>		
		public override TList<SaRegionExtra> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
			
			TList<SaRegionExtra> returnEntity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				// Returns null if an error is swallowed by the policy.
				returnEntity = provider.SaRegionExtraProvider.GetAll(transactionManager);
			}
			catch(Exception exception)
			{
				//call back transaction if required
				if (transactionManager != null)
					if (transactionManager.IsOpen)
						transactionManager.Rollback();
						
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			
			return returnEntity;
		}

		/// <summary>
		/// Gets all records from the SaRegionExtra&lt;SaRegionExtra&gt; class,
		/// using according paging parameters.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of rows in the DataSource.</param>
		/// <returns>Returns a collection of <see cref="SaRegionExtra"/> instances.</returns>
		public  virtual TList<SaRegionExtra> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			
			totalCount = -1;
			TList<SaRegionExtra> returnEntity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				// totalCount keeps -1 when the read fails and the error is swallowed.
				returnEntity = provider.SaRegionExtraProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch(Exception exception)
			{
				//call back transaction if required
				if (transactionManager != null)
					if (transactionManager.IsOpen)
						transactionManager.Rollback();
						
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			return returnEntity;
		}
		
		#region Paged methods

		/// <summary>
		/// Gets all records from the SaRegionExtra&lt;SaRegionExtra&gt; class.
		/// </summary>
		/// <param name="totalCount">Number of rows in the DataSource.</param>
		/// <returns>Returns a collection of <see cref="SaRegionExtra"/> instances.</returns>
		public  virtual TList<SaRegionExtra> GetPaged(out int totalCount)
		{
			// Start 0 with int.MaxValue rows reads every row as one page, so totalCount equals the
			// full row count.
			return GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}
		
		/// <summary>
		/// Gets all records from the SaRegionExtra&lt;SaRegionExtra&gt; class,
		/// using according paging parameters.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of rows in the DataSource.</param>
		/// <returns>Returns a collection of <see cref="SaRegionExtra"/> instances.</returns>
		public  virtual TList<SaRegionExtra> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary>
		/// Gets all records from the SaRegionExtra&lt;SaRegionExtra&gt; class,
		/// using according paging parameters and filtering options.
		/// </summary>
		/// <param name="whereClause">WHERE clause parameters that must be met (can be null).</param>
		/// <param name="orderBy">ORDER BY clause (can be null).</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of rows in the DataSource.</param>
		/// <returns>Returns a collection of <see cref="SaRegionExtra"/> instances.</returns>
		public  override TList<SaRegionExtra> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			totalCount = -1;
			
			TList<SaRegionExtra> returnEntity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				// whereClause and orderBy are passed on unchanged to the provider. Either may be
				// null.
				returnEntity = provider.SaRegionExtraProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception exception)
			{
				//call back transaction if required
				if (transactionManager != null)
					if (transactionManager.IsOpen)
						transactionManager.Rollback();
						
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			return returnEntity;
		}		
		
		/// <summary>
		/// Gets the number of items that meet the given WHERE clause.
		/// </summary>
		/// <param name="whereClause">WHERE clause parameters that must be met (can be null).</param>
		/// <param name="totalCount">Number of rows in the DataSource.</param>
		/// <returns>The number of matching items.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)			
		{
			// The count comes from a full unpaged read of every matching row, so the cost grows
			// with the number of matches. The rows themselves are discarded.
			GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			// Returns the same value written to totalCount, or -1 if the read failed and the error
			// was swallowed.
			return totalCount;
		}

		#endregion
		
		
		#region GetByFilterExpression
	
		/// <summary>
		/// Gets a collection of <see cref="SaRegionExtra">SaRegionExtra</see> instances,
		/// using a dynamically created filter as parameter.
		/// </summary>
		/// <param name="whereClause">WHERE clause parameters that must be met (can be null).</param>
		/// <returns>A collection of <see cref="SaRegionExtra"/> instances.</returns>
		public  virtual TList<SaRegionExtra> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");

			TList<SaRegionExtra> returnEntity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				// Returns null if the read fails and the error is swallowed.
				returnEntity = provider.SaRegionExtraProvider.Find(transactionManager, whereClause);
			}
			catch(Exception exception)
			{
				//call back transaction if required
				if (transactionManager != null)
					if (transactionManager.IsOpen)
						transactionManager.Rollback();
						
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}					
			return returnEntity;
		}

		/// <summary>
		/// Gets a collection of <see cref="SaRegionExtra">SaRegionExtra</see> instances,
		/// using a dynamically created filter as parameter.
		/// </summary>
		/// <param name="whereClause">WHERE clause parameters that must be met (can be null).</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of rows in the DataSource.</param>
		/// <returns>A collection of <see cref="SaRegionExtra"/> instances.</returns>
		public override TList<SaRegionExtra> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");

			totalCount = -1;			
			TList<SaRegionExtra> returnEntity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				// totalCount keeps -1 when the provider call fails.
				returnEntity = provider.SaRegionExtraProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception exception)
			{
				//call back transaction if required
				if (transactionManager != null)
					if (transactionManager.IsOpen)
						transactionManager.Rollback();
						
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}					
			return returnEntity;
		}	
		
		/// <summary>
		/// Gets a collection of <see cref="SaRegionExtra">SaRegionExtra</see> instances,
		/// using the according filter parameters.
		/// </summary>
		/// <param name="parameters">A collection of <see cref="FilterParameter">FilterParameter</see> instances.</param>
		/// <returns>A collection of <see cref="SaRegionExtra"/> instances.</returns>
		public  virtual TList<SaRegionExtra> Find(IFilterParameterCollection parameters)
		{
			// The cast picks the string orderBy overload. A bare null would match both the string
			// and the ISortColumnCollection overloads and not compile.
			return Find(parameters, (string)null);
		}
		/// <summary>
		/// Gets a collection of <see cref="SaRegionExtra">SaRegionExtra</see> instances,
		/// using the according filter parameters.
		/// </summary>
		/// <param name="parameters">A collection of <see cref="FilterParameter">FilterParameter</see> instances.</param>
		/// <param name="sortColumns">A collection of <see cref="SortColumn">SortColumn</see> instances.</param>
		/// <returns>A collection of <see cref="SaRegionExtra"/> instances.</returns>
		public  virtual TList<SaRegionExtra> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// The cast to object means a null sortColumns throws NullReferenceException here,
			// before authorization or any transaction. The ToString result is passed on as the
			// ORDER BY text.
			return Find(parameters, ((object)sortColumns).ToString());
		}

		/// <summary>
		/// Gets a collection of <see cref="SaRegionExtra">SaRegionExtra</see> instances,
		/// using the according filter parameters.
		/// </summary>
		/// <param name="parameters">A collection of <see cref="FilterParameter">FilterParameter</see> instances.</param>
		/// <param name="orderBy">ORDER BY clause (can be null).</param>
		/// <returns>A collection of <see cref="SaRegionExtra"/> instances.</returns>
		public  virtual TList<SaRegionExtra> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");

			TransactionManager transactionManager = null;
			TList<SaRegionExtra> returnEntity = null;
			NetTiersProvider provider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				// A null orderBy leaves the ordering to the provider.
				returnEntity = provider.SaRegionExtraProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exception)
			{
				//call back transaction if required
				if (transactionManager != null)
					if (transactionManager.IsOpen)
						transactionManager.Rollback();
						
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}					
			return returnEntity;
		}
		
		
		/// <summary>
		/// Gets a collection of <see cref="SaRegionExtra">SaRegionExtra</see> instances,
		/// using the according filter parameters.
		/// </summary>
		/// <param name="parameters">A collection of <see cref="FilterParameter">FilterParameter</see> instances.</param>
		/// <param name="sortColumns">A collection of <see cref="SortColumn">SortColumn</see> instances.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>A collection of <see cref="SaRegionExtra"/> instances.</returns>
		public  virtual TList<SaRegionExtra> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// The cast to object means a null sortColumns throws here, before any authorization
			// check.
			return Find(parameters, ((object)sortColumns).ToString(), start, pageLength, out count);
		}	

		/// <summary>
		/// Gets a collection of <see cref="SaRegionExtra">SaRegionExtra</see> instances,
		/// using the according filter parameters.
		/// </summary>
		/// <param name="parameters">A collection of <see cref="FilterParameter">FilterParameter</see> instances.</param>
		/// <param name="orderBy">ORDER BY clause (can be null).</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>A collection of <see cref="SaRegionExtra"/> instances.</returns>
		public  virtual TList<SaRegionExtra> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			
			// The out parameter is set first so it always has a value. It stays -1 on a swallowed
			// failure.
			count = -1;
			
			TransactionManager transactionManager = null;
			TList<SaRegionExtra> returnEntity = null;
			NetTiersProvider provider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				// Provider filtering and paging share the transaction manager obtained above.
				returnEntity = provider.SaRegionExtraProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception exception)
			{
				//call back transaction if required
				if (transactionManager != null)
					if (transactionManager.IsOpen)
						transactionManager.Rollback();
						
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}					
			return returnEntity;
		}
		#endregion						
		#endregion	
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a SaRegionExtra instance.
		/// </summary>
		/// <param name="entity">A SaRegionExtra instance.</param>
		/// <returns>True if succeeded, otherwise false.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaRegionExtra entity)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// Validation runs before any transaction is touched, so an invalid entity throws
			// EntityNotValidException straight to the caller and never goes through the exception
			// policy or a rollback.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Insert", entity.Error);			
			}
			bool result = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				// This is read before ValidateOrCreateTransaction so the method knows whether a
				// caller already owned a transaction. Only a transaction opened here is committed
				// here; an outer transaction is left open for its owner to commit or roll back.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				result = provider.SaRegionExtraProvider.Insert(transactionManager, entity);
				// The commit is skipped when the caller supplied the transaction, so several
				// service calls can run as one unit of work.
				if ((!hasTransaction) && transactionManager != null)
					if (transactionManager.IsOpen)
						transactionManager.Commit();
				
			}
			catch(Exception exception)
			{
				//call back transaction if required
				if (transactionManager != null)
					if (transactionManager.IsOpen)
						transactionManager.Rollback();
						
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			// False either when the provider reports no insert or when an error was swallowed by
			// the policy.
			return result;
		}
		
		/// <summary>
		/// Inserts a SaRegionExtra collection.
		/// </summary>
		/// <param name="entityCollection">A SaRegionExtra collection.</param>
		/// <returns>Returns the affected list if succeeded, otherwise returns null.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public  virtual TList<SaRegionExtra> Insert(TList<SaRegionExtra> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// The whole collection is checked before anything is written. One invalid item rejects
			// the batch, and the messages from every invalid item are gathered into the exception.
			if (!entityCollection.IsValid)
			{
				// The errors from all invalid items are collected into one message.
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaRegionExtra>(entityCollection));			
			}
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				provider.SaRegionExtraProvider.Insert(transactionManager, entityCollection);
				if ((!hasTransaction) && transactionManager != null)
					if (transactionManager.IsOpen)
						transactionManager.Commit();
				
			}
			catch(Exception exception)
			{
				//call back transaction if required
				if (transactionManager != null)
					if (transactionManager.IsOpen)
						transactionManager.Rollback();
						
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			// The same collection object that was passed in is returned, even when an error was
			// swallowed by the policy. A non-null result therefore does not prove that the insert
			// happened.
			return entityCollection;
		}
		
		#endregion
		
		#region Update Methods
	
		/// <summary>
		/// Updates an existing SaRegionExtra instance.
		/// </summary>
		/// <param name="entity">A SaRegionExtra instance.</param>
		/// <returns>True if succeeded, otherwise false.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public  override bool Update(SaRegionExtra entity)
		{
			SecurityContext.IsAuthorized("Update");
			
			if (!entity.IsValid)
			{
				// An invalid entity is rejected before any transaction is opened.
				throw new EntityNotValidException(entity, "Update", entity.Error);			
			}
			bool result = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				result = provider.SaRegionExtraProvider.Update(transactionManager, entity);
				if ((!hasTransaction) && transactionManager != null)
					if (transactionManager.IsOpen)
						transactionManager.Commit();
			}
			catch(Exception exception)
			{
				//call back transaction if required
				if (transactionManager != null)
					if (transactionManager.IsOpen)
						transactionManager.Rollback();
						
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			// False either when the provider reports no update or when an error was swallowed.
			return result;
		}
		
		/// <summary>
		/// Updates a  SaRegionExtra collection.
		/// </summary>
		/// <param name="entityCollection">A SaRegionExtra collection.</param>
		/// <returns>Returns the affected list if succeeded, otherwise returns null.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public  virtual TList<SaRegionExtra> Update(TList<SaRegionExtra> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			
			// One invalid item stops the whole batch update.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<SaRegionExtra>(entityCollection));			
			}
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				provider.SaRegionExtraProvider.Update(transactionManager, entityCollection);
				if ((!hasTransaction) && transactionManager != null)
					if (transactionManager.IsOpen)
						transactionManager.Commit();
			}
			catch(Exception exception)
			{
				//call back transaction if required
				if (transactionManager != null)
					if (transactionManager.IsOpen)
						transactionManager.Rollback();
						
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			// The same collection object is returned whether or not the update succeeded, when the
			// policy swallows an error.
			return entityCollection;
		}
		
		#endregion
		
		#region Save method
		
		/// <summary>
		/// Save the SaRegionExtra instance. This will either update or insert the SaRegionExtra instance
		/// into the datasource based on the instance state.
		/// </summary>
		/// <param name="entity">SaRegionExtra instance.</param>
		/// <returns>The saved SaRegionExtra instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaRegionExtra Save(SaRegionExtra entity)
		{
			SecurityContext.IsAuthorized("Save");
			
			// An invalid entity is rejected up front, and its own error text goes into the
			// exception.
			if (!entity.IsValid)
			{	
				throw new EntityNotValidException(entity, "Save", entity.Error);			
			}
						
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				// The provider decides between insert and update from the entity's state. The same
				// instance is returned to the caller.
				provider.SaRegionExtraProvider.Save(transactionManager, entity);
				if ((!hasTransaction) && transactionManager != null)
					if (transactionManager.IsOpen)
						transactionManager.Commit();
			}
			catch(Exception exception)
			{
				//call back transaction if required
				if (transactionManager != null)
					if (transactionManager.IsOpen)
						transactionManager.Rollback();
						
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			
			// The returned object is the argument itself, not a reloaded copy.
			return entity;
		}
		
		/// <summary>
		/// Persists a collection of SaRegionExtra instances.
		/// </summary>
		/// <param name="entityCollection">SaRegionExtra collection.</param>
		/// <returns>The operation result.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaRegionExtra> Save(TList<SaRegionExtra> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
						
			// Validation covers every item before any save starts.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<SaRegionExtra>(entityCollection));			
			}

			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				provider.SaRegionExtraProvider.Save(transactionManager, entityCollection);
				if ((!hasTransaction) && transactionManager != null)
					if (transactionManager.IsOpen)
						transactionManager.Commit();
			}
			catch(Exception exception)
			{
				//call back transaction if required
				if (transactionManager != null)
					if (transactionManager.IsOpen)
						transactionManager.Rollback();
						
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			
			// The passed-in collection is returned unchanged in identity. On a swallowed error,
			// none of its rows may have been saved.
			return entityCollection;
		}
		#endregion


		#region Delete Methods
		/// <summary>
		/// Deletes a SaRegionExtra instance.
		/// </summary>
		/// <param name="entity">A SaRegionExtra instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]		
		public override bool Delete(SaRegionExtra entity)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// An entity must pass validation even to be deleted. Use Delete(int) to remove a row
			// by key without validating it.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Delete", entity.Error);			
			}
			
			bool result = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				result = provider.SaRegionExtraProvider.Delete(transactionManager, entity);
				if ((!hasTransaction) && transactionManager != null)
					if (transactionManager.IsOpen)
						transactionManager.Commit();
			}
			catch(Exception exception)
			{
				//call back transaction if required
				if (transactionManager != null)
					if (transactionManager.IsOpen)
						transactionManager.Rollback();
						
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			// False either when the provider reports no delete or when an error was swallowed.
			return result;
		}

		/// <summary>
		/// Deletes a SaRegionExtra collection.
		/// </summary>
		/// <param name="entityCollection">A SaRegionExtra collection.</param>
		/// <returns>Returns the affected list if succeeded, otherwise returns null.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]		
		public virtual TList<SaRegionExtra> Delete(TList<SaRegionExtra> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// Items must pass validation before a batch delete is allowed.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaRegionExtra>(entityCollection));			
			}
			
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				provider.SaRegionExtraProvider.Delete(transactionManager, entityCollection);
				if ((!hasTransaction) && transactionManager != null)
					if (transactionManager.IsOpen)
						transactionManager.Commit();
			}
			catch(Exception exception)
			{
				//call back transaction if required
				if (transactionManager != null)
					if (transactionManager.IsOpen)
						transactionManager.Rollback();
						
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			// The passed-in collection is returned even if the delete failed and the error was
			// swallowed.
			return entityCollection;
		}
				
		#endregion
		
		#region Delete By Index Methods
			
		 /// <summary>
		/// Deletes a <see cref="SaRegionExtra"/> instance.
		/// </summary>
		/// <param name="key">A <see cref="SaRegionExtraKey"/> instance.</param>
		/// <returns>True if operation suceeded.</returns>
		public bool Delete(SaRegionExtraKey key)
		{
			// A null key throws NullReferenceException here, before authorization or any
			// transaction.
			return Delete(key.RegionId);
		}


		/// <summary>
		/// Deletes a <see cref="SaRegionExtra"/> instance.
		/// </summary>
		/// <param name="_regionId"></param>
		/// <returns>True if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(int _regionId)
		{
			// No entity validation happens here; only the key is sent to the provider.
			SecurityContext.IsAuthorized("Delete");
			
			bool result = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				// The result is false when no row matched, or stays false if an error was
				// swallowed.
				result = provider.SaRegionExtraProvider.Delete(transactionManager, _regionId);
				if ((!hasTransaction) && transactionManager != null)
					if (transactionManager.IsOpen)
						transactionManager.Commit();
			}
			catch(Exception exception)
			{
				//call back transaction if required
				if (transactionManager != null)
					if (transactionManager.IsOpen)
						transactionManager.Rollback();
						
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			return result;
		}

		#endregion
		
		#region DeepLoad By Index Methods

		/// <summary>
		///		Deep Loads the <see cref="SaRegionExtra"/> object by its primary key.
		/// </summary>
		/// <param name="_regionId"></param>
		/// <param name="deep">Specifies if we want to load this object deeply.</param>
		/// <param name="deepLoadType">Type of deep load method we'll use.</param>
		/// <param name="childTypes">Type of object we don't want to lazy load.</param>
		/// <returns>An instance of <see cref="SaRegionExtra"/>.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]				
		public virtual SaRegionExtra DeepLoadByRegionId(int _regionId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByRegionId");			
			
			bool transaction = ConnectionScope.Current.HasTransaction;
			// Returns null when no row exists or when a read error was swallowed, and the deep
			// load is then skipped.
			SaRegionExtra _regionExtra = GetByRegionId(_regionId);
			// Deep loading only runs on a found entity; a null result is returned as is.
			if (_regionExtra != null)
				DeepLoad(_regionExtra, deep, deepLoadType, childTypes);
			return _regionExtra;
		}
				
		/// <summary>
		/// Deep Loads the <see cref="SaRegionExtra"/> object.
		/// </summary>
		/// <param name="entity">Entity to deep load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaRegionExtra entity)
		{
			// Defaults are a shallow load (deep is false), IncludeChildren, and no child types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="SaRegionExtra"/> object with the specified options.
		/// </summary>
		/// <param name="entity">Entity to deep load.</param>
		/// <param name="deep">Specifies if we want to load this object deeply.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaRegionExtra entity, bool deep)
		{
			// Keeps the caller's deep flag, with IncludeChildren and no child types.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="SaRegionExtra"/> object.
		/// </summary>
		/// <param name="entity">Entity to deep load.</param>
		/// <param name="deep">Specifies if we want to load this object deeply.</param>
		/// <param name="deepLoadType">Type of deep load method we'll use.</param>
		/// <param name="childTypes">Type of object we don't want to lazy load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaRegionExtra entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				// Loading fills the passed entity in place, so nothing is returned. On a swallowed
				// error the entity may be partly loaded.
				provider.SaRegionExtraProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exception)
			{
				//call back transaction if required
				if (transactionManager != null)
					if (transactionManager.IsOpen)
						transactionManager.Rollback();
						
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaRegionExtra"/> object.
		/// </summary>
		/// <param name="entityCollection">Entities to deep load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaRegionExtra> entityCollection)
		{
			// Same defaults as the single-entity overload: shallow, IncludeChildren, no child
			// types.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaRegionExtra"/> object with the specified options.
		/// </summary>
		/// <param name="entityCollection">Entities to deep load.</param>
		/// <param name="deep">Specifies if we want to load this object deeply.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaRegionExtra> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
						
		/// <summary>
		/// Deep Loads the <see cref="SaRegionExtra"/> object.
		/// </summary>
		/// <param name="entityCollection">Entities to deep load.</param>
		/// <param name="deep">Specifies if we want to load this object deeply.</param>
		/// <param name="deepLoadType">Type of deep load method we'll use.</param>
		/// <param name="childTypes">Type of object we don't want to lazy load.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaRegionExtra> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				// The collection is filled in place. On a swallowed error some items may be loaded
				// and others not.
				provider.SaRegionExtraProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exception)
			{
				//call back transaction if required
				if (transactionManager != null)
					if (transactionManager.IsOpen)
						transactionManager.Rollback();
						
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the <see cref="SaRegionExtra"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="SaRegionExtra"/> instance to save.</param>
		/// <returns>Success or failure</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaRegionExtra entity)
		{
			// Saves with IncludeChildren and no child types.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the <see cref="SaRegionExtra"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="SaRegionExtra"/> instance to save.</param>
		/// <param name="deepSaveType">Type of deep Save method we'll use.</param>
		/// <param name="childTypes">Type of object we don't want to lazy load.</param>
		/// <returns>Success or failure</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaRegionExtra entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			// Validation comes before the transaction. This exception carries no error text,
			// unlike the one thrown by Save.
			if(!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "DeepSave");			
			}
			
			bool result = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// The transaction is obtained after hasTransaction was read, so the commit below
				// applies only to a transaction this call created.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				provider = ConnectionScope.Current.DataProvider;
				// Parent and children are saved through one transaction manager, so a rollback in
				// the catch undoes all of them together.
				result = provider.SaRegionExtraProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// A commit happens only when this call opened the transaction; otherwise the outer
				// owner commits.
				if ((!hasTransaction) && transactionManager != null)
					if (transactionManager.IsOpen)
						transactionManager.Commit();
			}
			catch(Exception exception)
			{
				//call back transaction if required
				if (transactionManager != null)
					if (transactionManager.IsOpen)
						transactionManager.Rollback();
						
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			
			// False when the provider reports failure or when an error was swallowed by the
			// policy.
			return result;
		}
		
		/// <summary>
		/// Deep Save the <see cref="SaRegionExtra"/> collection.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="SaRegionExtra"/> instance to save.</param>
		/// <returns>Success or failure</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaRegionExtra> entityCollection)
		{
			// Saves with IncludeChildren and no child types.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the <see cref="SaRegionExtra"/> collection.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="SaRegionExtra"/> instance to save.</param>
		/// <param name="deepSaveType">Type of deep Save method we'll use.</param>
		/// <param name="childTypes">Type of object we don't want to lazy load.</param>
		/// <returns>Success or failure</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaRegionExtra> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			// A single invalid item rejects the whole collection before any write.
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");			
			}
		
			bool result = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// The transaction is obtained after hasTransaction was read, so a caller's
				// transaction is never committed here.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				provider = ConnectionScope.Current.DataProvider;
				// All items and their children share one transaction, so a failure rolls back the
				// whole batch.
				result = provider.SaRegionExtraProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				if ((!hasTransaction) && transactionManager != null)
					if (transactionManager.IsOpen)
						transactionManager.Commit();
			}
			catch(Exception exception)
			{
				//call back transaction if required
				if (transactionManager != null)
					if (transactionManager.IsOpen)
						transactionManager.Rollback();
						
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			
			// False when the provider reports failure or when an error was swallowed.
			return result;
		}	
		
		#endregion	
	}
}
