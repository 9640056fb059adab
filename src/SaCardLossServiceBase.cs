#region

using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Collections.Generic;
using QuariDex.Entities;
using QuariDex.Data.Bases;
using QuariDex.Data;

#endregion

namespace QuariDex.Services
{
    #region SaCardLossServiceBase Class

    /// <summary>
    /// The <c>SaCardLossServiceBase</c> class is an base class for
    /// type-specific service classes that work with <see cref="QuariDex.Entities.SaCardLoss"/> objects.
    /// It provides methods that allows the user to get, insert, save, update and delete.
    /// </summary>
    ///
    [DataObjectAttribute()]
    [CLSCompliant(true)]
    public class SaCardLossServiceBase : ServiceBase<SaCardLoss, SaCardLossKey>
    {
        #region Fields

        /// <summary>
        /// A single static context is shared by every instance and subclass, so authorization rules
        /// set through the SecurityContext property apply to all SaCardLoss service objects in the
        /// process.
        /// </summary>
        private static SecurityContext<SaCardLoss> securityContext = new SecurityContext<SaCardLoss>();
        /// <summary>
        /// Every catch block passes exceptions to this policy name; the name must match an
        /// exception policy in the Enterprise Library configuration.
        /// </summary>
        private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
        /// <summary>
        /// Passed to ValidateOrCreateTransaction by most methods below; a few calls use the
        /// parameterless overload instead, so changing this value does not reach those.
        /// </summary>
        private static readonly bool noTranByDefault = false;

        #endregion Fields

        #region Convenience Methods

		/// <summary>
		/// Creates a new <see cref="SaCardLoss"/> instance. 
		/// </summary>
		/// <returns>A new SaCardLoss instance.</returns>
        public static SaCardLoss CreateSaCardLoss(int _clientid, DateTime _clLossDate, string _clAcceptUser, string _clLossCardNo, string _clNewCardNo, int _clLossState)
		{
			// Builds the entity in memory only; nothing is written until Insert, Save or DeepSave
			// is called. ClId is not set here.
			SaCardLoss entity = new SaCardLoss();
			entity.Clientid = _clientid;
			entity.ClLossDate = _clLossDate;
			entity.ClAcceptUser = _clAcceptUser;
			entity.ClLossCardNo = _clLossCardNo;
			entity.ClNewCardNo = _clNewCardNo;
			entity.ClLossState = _clLossState;
			return entity;
		}
		#endregion Convenience Methods

		#region Properties
		
		public static SecurityContext<SaCardLoss> SecurityContext { get { return securityContext; } }
		
        #endregion Properties
		
		#region Get By Index Functions
		
		/// <summary>
		///		Returns an <see cref="SaCardLoss"/> entity based on its primary key or unique keys
		///		if any. Override this method if you want to customize the default behaviour.
		/// </summary>
		/// <param name="key">The unique identifier of the entity that you want to get.</param>
		/// <returns>Single entity that matches the specified key if found.</returns>
        [DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public override SaCardLoss Get(SaCardLossKey key)
		{
			// A null key throws NullReferenceException here, before any authorization check runs.
			return GetByClId(key.ClId);
		}
		

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <remarks>
		///		If no record is found for the specified primary key value 
		///		the returned <see cref="SaCardLoss"/> will be a null reference.
		/// </remarks>
		/// <param name="_clId">Specifies the <c>ClId</c> column value.</param>
		/// <returns>A <see cref="SaCardLoss"/> instance.</returns>
        [DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual SaCardLoss GetByClId(int _clId)
		{
			// Runs before any connection or transaction is touched, so a refused caller never
			// reaches the database.
			SecurityContext.IsAuthorized("GetByClId");
			
            
			#region Get By Index Functions Implementation
			SaCardLoss entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;			
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				// Returns null when no row has the given ClId; callers must check for null.
				entity = provider.SaCardLossProvider.GetByClId(transactionManager, _clId);
			}
			catch(Exception exceptionObject)
			{
				// This rolls back even a transaction opened by an outer caller, so one failed read
				// also undoes that caller's pending writes.
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				// The policy decides whether the exception is rethrown. If it returns false the
				// exception is swallowed and the method returns null as if no row were found.
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) 
					throw;
			}

			return entity;
			#endregion
		}
		
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <remarks>
		///		If no record is found for the specified primary key value 
		///		the returned <see cref="SaCardLoss"/> will be a null reference.
		/// </remarks>
		/// <param name="_clId">Specifies the <c>ClId</c> column value.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">number of total rows in database.</param>
		/// <returns>A <see cref="SaCardLoss"/> instance.</returns>
        [DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual SaCardLoss GetByClId(int _clId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByClId");
			// Assigned before the try so the out parameter has a value even when the exception
			// policy swallows a failure; callers then see -1 rather than a row count.
			totalCount = -1;
            
			#region Get By Index Functions Implementation
			SaCardLoss entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;			
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				entity = provider.SaCardLossProvider.GetByClId(transactionManager, _clId, start, pageLength, out totalCount);
			}
			catch(Exception exceptionObject)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();                    
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) 
					throw;
			}

			return entity;
			#endregion
		}
		
		#endregion Get By Index Functions
	
		#region Find Methods
		/// <summary>
		/// 	Returns all rows from the datasource.
		/// </summary>
		/// <returns>
		/// 	A <see cref="TList&lt;SaCardLoss&gt;"/>.
		/// </returns>
		public override TList<SaCardLoss> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
			
			TList<SaCardLoss> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                
				#region Custom Get All Generated
				provider = ConnectionScope.Current.DataProvider;                
				entityList = provider.SaCardLossProvider.GetAll(transactionManager);
				#endregion
			}
			catch(Exception exceptionObject)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) 
					throw;
			}

			return entityList;
		}
		
		/// <summary>
		/// 	Gets a page worth of rows from the datasource.
		/// </summary>
		/// <param name="start">
		/// 	Row number at which to start reading.
		/// </param>
		/// <param name="pageLength">
		/// 	Number of rows to return.
		/// </param>
		/// <param name="totalCount">
		/// 	number of total rows in database
		/// </param>
		/// <returns>
		/// 	A <see cref="TList&lt;SaCardLoss&gt;"/>.
		/// </returns>
		public virtual TList<SaCardLoss> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			totalCount = -1;
			
			TList<SaCardLoss> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                
                #region Custom GetAll Paged Generated
				provider = ConnectionScope.Current.DataProvider;
				entityList = provider.SaCardLossProvider.GetAll(transactionManager, start, pageLength, out totalCount);
				#endregion
			}
			catch(Exception exceptionObject)
			{
				if (transactionManager != null)
					if (transactionManager.IsOpen)
						transactionManager.Rollback();                    
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) 
					throw;
			}

			return entityList;
		}
		
		/// <summary>
		/// 	Returns all rows from the datasource as a single page.
		/// </summary>
		/// <param name="totalCount">
		/// 	number of total rows in database
		/// </param>
		/// <returns>
		/// 	A <see cref="TList&lt;SaCardLoss&gt;"/>.
		/// </returns>
        public virtual TList<SaCardLoss> GetPaged(out int totalCount)
		{
            // Reads every row as one page: start 0 and a page length of Int32.MaxValue, with no
            // filter and no ordering.
            return GetPaged(null, null, 0, System.Int32.MaxValue, out totalCount);
		}

        public virtual TList<SaCardLoss> GetPaged(int start, int pageLength, out int totalCount)
        {
            // Null where and order clauses mean no filter and the provider's default ordering.
            return GetPaged(null, null, start, pageLength, out totalCount);
        }
		
		/// <summary>
		/// 	Gets a page worth of rows from the datasource using the where clause.
		/// </summary>
		/// <param name="whereClause">
		/// 	Specifies the WHERE clause of the T-SQL statement.
		/// </param>
		/// <param name="start">
		/// 	Row number at which to start reading.
		/// </param>
		/// <param name="pageLength">
		/// 	Number of rows to return.
		/// </param>
		/// <param name="totalCount">
		/// 	number of total rows in database
		/// </param>
		/// <returns>
		/// 	A <see cref="TList&lt;SaCardLoss&gt;"/>.
		/// </returns>
		public override TList<SaCardLoss> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			// Stays -1 if the provider call fails and the policy swallows the exception, which
			// tells a caller the count is unknown rather than zero.
			totalCount = -1;
			
			TList<SaCardLoss> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                
                #region Custom GetPaged Generated
  				provider = ConnectionScope.Current.DataProvider;
				// whereClause and orderBy are passed on as raw SQL text, so callers must build
				// them only from values they control.
				entityList = provider.SaCardLossProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
				#endregion
			}
			catch(Exception exceptionObject)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();                    
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) 
					throw;
			}

			return entityList;
		}
		
		/// <summary>
		/// 	Gets a total item count with the where clause.
		/// </summary>
		/// <param name="whereClause">
		/// 	Specifies the WHERE clause of the T-SQL statement.
		/// </param>
		/// <returns>
		/// 	A <see cref="int"/>.
		/// </returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{    
			// Fetches every matching row just to get the count; the list is thrown away. For
			// example, 5,000 matching rows are all loaded to return 5000. The GetPaged
			// authorization check ("GetPaged") applies here as well.
			TList<SaCardLoss> tmp = GetPaged(whereClause, null, 0, Int32.MaxValue, out totalCount);
			// Returns -1 when the read failed and the policy swallowed the exception.
			return totalCount;
		}
				
		/// <summary>
		/// 	Returns rows meeting the whereClause condition from the SaCardLoss table.
		/// </summary>
		/// <param name="whereClause">Specifies the WHERE clause of the T-SQL statement.</param>
		/// <returns>
		/// 	A <see cref="TList&lt;SaCardLoss&gt;"/> class.
		/// </returns>
		public virtual TList<SaCardLoss> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			
			TransactionManager transactionManager = null;
			TList<SaCardLoss> entityList = null;
			NetTiersProvider provider = null;
            
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				// whereClause is passed on as raw SQL text; callers must not put unchecked input
				// into it.
				entityList = provider.SaCardLossProvider.Find(transactionManager, whereClause);
			}
			catch(Exception exceptionObject)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();                    
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) 
					throw;
			}

			return entityList;
		}
		
		/// <summary>
		/// 	Returns rows meeting the whereClause condition from the SaCardLoss table.
		/// </summary>
		/// <param name="whereClause">Specifies the WHERE clause of the T-SQL statement.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">number of total rows in database</param>
		/// <returns>
		/// 	A <see cref="TList&lt;SaCardLoss&gt;"/> class.
		/// </returns>
		public override TList<SaCardLoss> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			
			// Set before the try so a swallowed failure leaves -1 in totalCount.
			totalCount = -1;
            
			TransactionManager transactionManager = null;
			TList<SaCardLoss> entityList = null;
			NetTiersProvider provider = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                
                #region Custom Generated Find
				provider = ConnectionScope.Current.DataProvider;
				entityList = provider.SaCardLossProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
				#endregion
			}
			catch(Exception exceptionObject)
			{
				if (transactionManager != null)
					if (transactionManager.IsOpen)
						transactionManager.Rollback();                    
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) 
					throw;
			}

			return entityList;
		}
		#endregion Find Methods
		
		#region Find By DynamicParameters Methods
		
		/// <summary>
		///		Finds rows from the data source that match a collection of filters.
		/// </summary>
		/// <remarks>
		/// This last argument can be an instance of typed parameters classes.
		/// For each database table that has one or more filterable columns,
		/// the codegen utility generates a <c>Query</c> typed parameters class which allows
		/// you to create code that is more robust, readable and type-safe.
		/// </remarks>
		/// <param name="parameters">The filter parameters</param>
		/// <returns>A List of SaCardLoss objects.</returns>
		public virtual TList<SaCardLoss> Find(IFilterParameterCollection parameters)
		{
			// The cast picks the string orderBy overload, so a plain Find runs with no explicit
			// ordering.
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		///		Finds rows from the data source that match a collection of parameters.
		/// </summary>
		/// <remarks>
		/// This last argument can be an instance of typed paramters classes.
		/// For each database table that has one or more filterable columns,
		/// the codegen utility generates a <c>Query</c> typed parameters class which allows
		/// you to create code that is more robust, readable and type-safe.
		/// </remarks>
		/// <param name="parameters">The filter parameters</param>
		/// <param name="sortColumns">The sort columns</param>
		/// <returns>A List of SaCardLoss objects.</returns>
		public virtual TList<SaCardLoss> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns must not be null: ToString() is called on it before the authorization
			// check in the overload it calls.
			return Find(parameters, sortColumns.ToString());
		}
		
		/// <summary>
		///		Finds rows from the data source that match a collection of parameters.
		/// </summary>
		/// <remarks>
		/// This last argument can be an instance of typed paramters classes.
		/// For each database table that has one or more filterable columns,
		/// the codegen utility generates a <c>Query</c> typed parameters class which allows
		/// you to create code that is more robust, readable and type-safe.
		/// </remarks>
		/// <param name="parameters">The filter parameters</param>
		/// <param name="orderBy">Specifies the sort order (ORDER BY clause minus sort order) of the data to be queried.</param>
		/// <returns>A List of SaCardLoss objects.</returns>
		public virtual TList<SaCardLoss> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			TransactionManager transactionManager = null;
			TList<SaCardLoss> entityList = null;
			NetTiersProvider provider = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                
                #region Custom Generated Find Implementation
				provider = ConnectionScope.Current.DataProvider;
                
                //Load the rows from db.
                entityList = provider.SaCardLossProvider.Find(transactionManager, parameters, orderBy);
                #endregion
                
			}
			catch(Exception exceptionObject)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();                    
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) 
					throw;
			}

			return entityList;
		}
		
		/// <summary>
		///		Finds rows from the data source that match a collection of filters.
		/// </summary>
		/// <remarks>
		/// This last argument can be an instance of typed parameters classes.
		/// For each database table that has one or more filterable columns,
		/// the codegen utility generates a <c>Query</c> typed parameters class which allows
		/// you to create code that is more robust, readable and type-safe.
		/// </remarks>
		/// <param name="parameters">A collection of filter parameters</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">number of total rows in database</param>
		/// <returns>A List of SaCardLoss objects.</returns>
		public virtual TList<SaCardLoss> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// As in the unpaged form, a null sortColumns throws here before any authorization or
			// database work.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>
		///		Finds rows from the data source that match a collection of filters.
		/// </summary>
		/// <remarks>
		/// This last argument can be an instance of typed parameters classes.
		/// For each database table that has one or more filterable columns,
		/// the codegen utility generates a <c>Query</c> typed parameters class which allows
		/// you to create code that is more robust, readable and type-safe.
		/// </remarks>
		/// <param name="parameters">A collection of filter parameters.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">number of total rows in database</param>
		/// <returns>A List of SaCardLoss objects.</returns>
		public virtual TList<SaCardLoss> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
            
			// The out parameter is fixed before any database work so a swallowed exception still
			// leaves a defined value of -1.
			count = -1;

			TransactionManager transactionManager = null;
			TList<SaCardLoss> entityList = null;
			NetTiersProvider provider = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
             
				#region Custom Generated Find Implementation
				provider = ConnectionScope.Current.DataProvider;
                
                //Load the rows from db.
                entityList = provider.SaCardLossProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
				#endregion
                
			}
			catch(Exception exceptionObject)
			{
				if (transactionManager != null)
					if (transactionManager.IsOpen)
						transactionManager.Rollback();                    
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) 
					throw;
			}

			return entityList;
		}
		#endregion Find By DynamicParameters Methods
		
		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a <see cref="SaCardLoss"/> object.
		/// </summary>
		/// <param name="entity">
		///		<see cref="SaCardLoss"/>.
		/// </param>
        [DataObjectMethodAttribute(DataObjectMethodType.Insert)]
		public override bool Insert(SaCardLoss entity)
		{
			// Authorization is checked before validation, so an unauthorized caller learns nothing
			// about whether the entity is valid.
			SecurityContext.IsAuthorized("Insert");
			
			// Validation runs before a transaction is requested, so an invalid entity never opens
			// a connection. The exception carries the entity's own error text.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			bool retval = false;
			bool isTransactionStarter = false;
			TransactionManager transactionManager = null;

			try
			{
				// True when an ambient transaction already exists. In that case the outer caller
				// owns it, and this method must not commit it.
				isTransactionStarter = ConnectionScope.Current.HasTransaction;
				// Joins the ambient transaction if there is one; otherwise one is obtained here
				// and committed below.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				#region Custom Insert Method Generated

				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				retval = provider.SaCardLossProvider.Insert(transactionManager, entity);

				#endregion

				// Commits only a transaction this call brought into being; a transaction begun by
				// an outer caller is left open for that caller to commit or roll back.
				if (!isTransactionStarter && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception exceptionObject)
			{
				// Unlike the commit above, rollback happens whoever owns the transaction, so a
				// failure here cancels the outer caller's earlier work too.
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				// When the policy swallows the exception, retval stays false, which is the only
				// sign to the caller that the insert failed.
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) 
					throw;
			}

			// The provider may have filled in database-generated values on the entity.
			return retval;
		}
				
		/// <summary>
		///		Inserts a <see cref="TList{SaCardLoss}"/> collection.
		/// </summary>
        /// <param name="entityCollection">TList{SaCardLoss}.</param>
        [DataObjectMethodAttribute(DataObjectMethodType.Insert)]
		public virtual TList<SaCardLoss> Insert(TList<SaCardLoss> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// The whole collection is validated up front; one invalid item stops the batch before
			// anything is written, and the errors of all items are gathered into the exception.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}

			bool isTransactionStarter = false;
			TransactionManager transactionManager = null;
			
			try
			{
				isTransactionStarter = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				#region Custom Insert Collection
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				 
				// All items go through the same transaction, so a failure part way through rolls
				// back the items already inserted.
				provider.SaCardLossProvider.Insert(transactionManager, entityCollection);

				#endregion
				
				if (!isTransactionStarter && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception exceptionObject)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) 
					throw;
			}

			// Returns the same collection instance that was passed in, not a copy. It is returned
			// even when the policy swallowed a failure, so callers cannot tell success from that
			// return value alone.
			return entityCollection;
		}
		#endregion Insert Methods
		
		#region Update Methods
		
		/// <summary>
		/// 	Updates an existing row in the SaCardLoss table. 
		/// </summary>
		/// <param name="entity">
		///		<see cref="QuariDex.Entities.SaCardLoss"/>
		/// </param>
        [DataObjectMethodAttribute(DataObjectMethodType.Update)]
		public override bool Update(SaCardLoss entity)
		{
			SecurityContext.IsAuthorized("Update");
			
			// Checked before the transaction starts, so an invalid entity causes no database round
			// trip.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Update", entity.Error);
			bool retval = false;
			bool isTransactionStarter = false;
			TransactionManager transactionManager = null;

			try
			{
				// Read before the transaction is obtained; reading it afterwards would always see
				// a transaction and the commit below would never run.
				isTransactionStarter = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				
				// retval reports the provider's result; it stays false if the policy swallows an
				// exception.
				retval = provider.SaCardLossProvider.Update(transactionManager, entity);

				if (!isTransactionStarter && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception exceptionObject)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) 
					throw;
			}

			return retval;
		}
		
		/// <summary>
		///		Updates a <see cref="TList{SaCardLoss}"/> collection.
		/// </summary>
		/// <param name="entityCollection">
		///		<see cref="QuariDex.Entities.SaCardLoss"/>
		/// </param>
        [DataObjectMethodAttribute(DataObjectMethodType.Update)]
		public virtual TList<SaCardLoss> Update(TList<SaCardLoss> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			
			// Any single invalid item rejects the whole batch before a transaction is opened.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}

			bool isTransactionStarter = false;
			TransactionManager transactionManager = null;
			
			try
			{
				isTransactionStarter = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				
				// One shared transaction for all rows: either every update is committed or, on
				// failure, all are rolled back.
				provider.SaCardLossProvider.Update(transactionManager, entityCollection);

				if (!isTransactionStarter && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception exceptionObject)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) 
					throw;
			}

			// The same instance passed in is returned, even after a swallowed failure.
			return entityCollection;
		}
		#endregion Update Methods
		
		#region Save Methods
		
		/// <summary>
		/// 	Saves an existing row in the SaCardLoss table. All properties will be updated
		/// and an existing record will be overwritten in the database.
		/// </summary>
		/// <param name="entity">
		///		<see cref="SaCardLoss"/>
		/// </param>
        [DataObjectMethodAttribute(DataObjectMethodType.Update, false)]
		public override SaCardLoss Save(SaCardLoss entity)
		{
			// The permission name is "Save", separate from "Insert" and "Update", even though a
			// save may insert or update.
			SecurityContext.IsAuthorized("Save");
			
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Save", entity.Error);
			bool isTransactionStarter = false;
			TransactionManager transactionManager = null;

			try
			{
				isTransactionStarter = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;

				// The provider decides per entity whether to insert, update or delete; the
				// entity's state after the call reflects that.
				provider.SaCardLossProvider.Save(transactionManager, entity);

				if (!isTransactionStarter && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception exceptionObject)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) 
					throw;
			}

			// Returns the argument itself, which is returned even if the save failed and the
			// policy swallowed the exception.
			return entity;
		}
		
		/// <summary>
		///		Saves a <see cref="TList&lt;SaCardLoss&gt;"/> collection.
		/// </summary>
		/// <param name="entityCollection">
		///		<see cref="TList&lt;SaCardLoss&gt;"/>
		/// </param>
        [DataObjectMethodAttribute(DataObjectMethodType.Update, false)]
		public virtual TList<SaCardLoss> Save(TList<SaCardLoss> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			// Any single invalid item rejects the whole batch before any database work.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}

			bool isTransactionStarter = false;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			
			try
			{
				isTransactionStarter = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				// Items are saved under one transaction, so they commit or roll back together.
				provider.SaCardLossProvider.Save(transactionManager, entityCollection);
				
				if (!isTransactionStarter && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception exceptionObject)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) 
					throw;
			}

			return entityCollection;
		}
		#endregion Save Methods
		
		#region Delete Methods
		
		/// <summary>
		/// 	Deletes a row from the SaCardLoss table.
		/// </summary>
		/// <param name="entity">
		///		<see cref="SaCardLoss"/>
		/// </param>
		/// <returns>Returns true if operation suceeded.</returns>
        [DataObjectMethodAttribute(DataObjectMethodType.Delete)]
		public override bool Delete(SaCardLoss entity)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// Even a delete requires a valid entity; an entity that fails validation cannot be
			// deleted through this overload and must be removed by key instead.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			bool retval = false;
			bool isTransactionStarter = false;
			TransactionManager transactionManager = null;

			try
			{
				isTransactionStarter = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;

				// retval is false both when the provider reports nothing deleted and when the
				// policy swallowed an exception.
				retval = provider.SaCardLossProvider.Delete(transactionManager, entity);

				if (!isTransactionStarter && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception exceptionObject)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) 
					throw;
			}

			return retval;
		}
		
		/// <summary>
		///		Deletes a <see cref="TList{SaCardLoss}"/> collection.
		/// </summary>
		/// <param name="entityCollection">
		///		<see cref="TList&lt;SaCardLoss&gt;"/>
		/// </param>
        [DataObjectMethodAttribute(DataObjectMethodType.Delete)]
		public virtual TList<SaCardLoss> Delete(TList<SaCardLoss> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// One invalid item blocks deletion of the whole collection.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}

			bool isTransactionStarter = false;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			
			try
			{
				isTransactionStarter = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				// All deletes share one transaction, so a failure on any item restores the ones
				// already removed.
				provider.SaCardLossProvider.Delete(transactionManager, entityCollection);
				
				if (!isTransactionStarter && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception exceptionObject)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) 
					throw;
			}

			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes a row from the SaCardLoss table.
		/// </summary>
		/// <param name="key">The unique identifier of the record to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(SaCardLossKey key)
		{
			// A null key throws NullReferenceException here before authorization is checked.
			return Delete(key.ClId);
		}
		
		#region Delete By Index Functions
		/// <summary>
		/// 	Deletes a row from the SaCardLoss table.
		/// </summary>
		/// <param name="_clId">Specifies the <c>ClId</c> column value.</param>
		/// <returns>Returns true if operation suceeded.</returns>
        [DataObjectMethodAttribute(DataObjectMethodType.Delete)]
		public virtual bool Delete(int _clId)
		{
			// Deleting by key needs no entity, so no validation step runs.
			SecurityContext.IsAuthorized("Delete");
			
			bool retval = false;
			bool isTransactionStarter = false;
			TransactionManager transactionManager = null;

			try
			{
				isTransactionStarter = ConnectionScope.Current.HasTransaction;
				// This uses the parameterless overload rather than passing noTranByDefault.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;

				// retval tells whether the provider reported a row removed; a nonexistent ClId is
				// not treated as an error here.
				retval = provider.SaCardLossProvider.Delete(transactionManager, _clId);

				if (!isTransactionStarter && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception exceptionObject)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) 
					throw;
			}

			return retval;
		}
		#endregion Delete By Index Functions
		
		#endregion Delete Methods
		
		#region NetTiers Methods
		
		#region DeepLoad Methods
		/// <summary>
		/// Populates an Entity based on its primary key or unique identifier, including all nested hierarchical properties and childs to the depth specified.
		/// </summary>
		/// <remarks>
		/// You can navigate a tree of Entities as deep as you like.
		/// A DeepLoad  will not load a table that has already been loaded once, preventing an infinite loop situation.	
		/// </remarks>
		/// <param name="_clId">The unique identifier of the item to be retrieved.</param>
		/// <returns>The found <see cref="SaCardLoss"/>.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual SaCardLoss DeepLoadByClId(int _clId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// GetByClId and DeepLoad below run their own checks too, so a caller needs the
			// "GetByClId" and "DeepLoad" permissions as well as this one.
			SecurityContext.IsAuthorized("DeepLoadByClId");
			
			bool isTransactionStarter = ConnectionScope.Current.HasTransaction;
			
			// A missing row yields null, and the deep load is skipped.
			SaCardLoss entity = GetByClId(_clId);
			
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			
			return entity;
		}
		
		/// <summary>
		/// Populates an <see cref="SaCardLoss"/> including nested hierarchical childs to the depth of Shallow.
		/// </summary>
		/// <remarks>
		/// A Shallow load will not load navigation properties.
		/// Use the more overloaded version of this to specify child properties to eager loaded.
		/// </remarks>
		/// <param name="entity">The entity to populate.</param>
		/// <seealso cref="DeepLoadType"/>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaCardLoss entity)
		{
			// deep is false with no child types, so only a shallow load of the entity is made.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Populates an Entity including nested hierarchical childs to the depth specified.
		/// </summary>
		/// <remarks>
		/// A Shallow load will not load navigation properties.
		/// Use the more overloaded version of this to specify child properties to eager loaded.
		/// </remarks>
		/// <param name="entity">The entity to populate.</param>
		/// <param name="deep">Specifies whether to perform a <see cref="DataService.DeepLoad(Entity)"/> or a simple <c>Get</c> method.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]		
		public virtual void DeepLoad(SaCardLoss entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Populates an Entity including nested hierarchical childs to the depth specified.
		/// </summary>
		/// <remarks>
		/// You can navigate a tree of Entities as deep as you like.
		/// A DeepLoad  will not load a table that has already been loaded once, preventing an infinite loop situation.	
		/// You can exclude optionally a type or list of Types from being eager loaded by using the overload this method that
		/// takes a <see cref="DeepLoadType"/> parameter.
		/// </remarks>
		/// <param name="entity">The entity to populate.</param>
		/// <param name="deep">Specifies whether to perform a <see cref="DataService.DeepLoad(Entity)"/> or a simple <c>Get</c> method.</param>
		/// <param name="deepLoadType">If false then all child types referenced in the <c>childTypes</c> array specified should be deep loaded instead of eager loaded.</param>
		/// <param name="childTypes">Specified child types to either eager or deep load.</param>
		/// <seealso cref="DeepLoadType"/>
		/// <seealso cref="DataService.DeepLoad(Entity, bool, DeepLoadType, System.Type[])"/>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaCardLoss entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// The entity is filled in place; nothing is returned, and on a swallowed failure it
			// may be only partly loaded.
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				// childTypes together with deepLoadType selects which related types are included
				// or excluded.
				provider.SaCardLossProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exceptionObject)
			{
				if (transactionManager != null)
				if (transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) 
					throw;
			}
		}
		
		/// <summary>
		/// Populates an <see cref="TList{SaCardLoss}"/> including nested hierarchical childs to the depth of Shallow.
		/// </summary>
		/// <remarks>
		/// A Shallow load will not load navigation properties.
		/// Use the more overloaded version of this to specify child properties to eager loaded.
		/// </remarks>
		/// <param name="entityCollection">The collection to populate.</param>
		/// <seealso cref="DeepLoadType"/>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaCardLoss> entityCollection)
		{
			// deep is false with no child types, so only a shallow load is made for each item.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Populates a collection including nested hierarchical childs to the depth specified.
		/// </summary>
		/// <remarks>
		/// A Shallow load will not load navigation properties.
		/// Use the more overloaded version of this to specify child properties to eager loaded.
		/// </remarks>
		/// <param name="entityCollection">The collection to populate.</param>
		/// <param name="deep">Specifies whether to perform a <see cref="DataService.DeepLoad(Entity)"/> or a simple <c>Get</c> method.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]		
		public virtual void DeepLoad(TList<SaCardLoss> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Populates a collection including nested hierarchical childs to the depth specified.
		/// </summary>
		/// <remarks>
		/// You can navigate a tree of Entities as deep as you like.
		/// A DeepLad  will not load a table that has already been loaded once, preventing an infinite loop situation.	
		/// You can exclude optionally a type or list of Types from being eager loaded by using the overload this method that
		/// takes a <see cref="DeepLoadType"/> parameter.
		/// </remarks>
		/// <param name="entityCollection">The collection to populate.</param>
		/// <param name="deep">Specifies whether to perform a <see cref="DataService.DeepLoad(Entity)"/> or a simple <c>Get</c> method.</param>
		/// <param name="deepLoadType">If false then all child types referenced in the <c>childTypes</c> array specified should be deep loaded instead of eager loaded.</param>
		/// <param name="childTypes">Specified child types to either eager or deep load.</param>
		/// <seealso cref="DeepLoadType"/>
		/// <seealso cref="DataService.DeepLoad(Entity, bool, DeepLoadType, System.Type[])"/>
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaCardLoss> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// The collection is filled in place; a swallowed failure can leave some items loaded
			// and others not.
			SecurityContext.IsAuthorized("DeepLoad");
			
		
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				provider.SaCardLossProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exceptionObject)
			{
				if (transactionManager != null)
				if (transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) 
					throw;
			}
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		///  Deep Save the entire object graph of the SaCardLoss object with criteria based of DeepSaveType.
		/// </summary>
		/// <param name="entity">QuariDex.Entities.SaCardLoss instance</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Update)]
		public override bool DeepSave(SaCardLoss entity) 
		{
			// IncludeChildren with an empty type list, as passed here, saves the entity together
			// with its related children.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		///  Deep Save the entire object graph of the SaCardLoss object with criteria based of DeepSaveType.
		/// </summary>
		/// <param name="entity">QuariDex.Entities.SaCardLoss instance</param>
		/// <param name="deepSaveType">Specifies if you want to include or exclude child types.</param>
		/// <param name="childTypes">Array of the types to include or exclude with the DeepSaveType.</param>
		/// <returns>Returns true if succeeded</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Update)]
		public override bool DeepSave(SaCardLoss entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if (!entity.IsValid)
			{
				// Unlike the simpler write methods, this exception is raised without the entity's
				// error text.
				throw new EntityNotValidException(entity, "DeepSave");
			}
			
		
			bool retval = false;
			bool isTransactionStarter = false;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;

			try
			{
				isTransactionStarter = ConnectionScope.Current.HasTransaction;
				// Uses the parameterless overload rather than passing noTranByDefault.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				provider = ConnectionScope.Current.DataProvider;

				// The entity and its children are written in one transaction, so a failing child
				// rolls back the parent as well.
				retval = provider.SaCardLossProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				// Commits only when no outer transaction existed before this call.
				if (!isTransactionStarter && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception exceptionObject)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) 
					throw;
			}
		
			return retval;
		}
		
		/// <summary>
		///  Deep Save the entire object graph of the SaCardLoss object with criteria based of DeepSaveType.
		///  Includes all children one level down.
		/// </summary>
		/// <param name="entityCollection"><seealso cref="TList&lt;SaCardLoss&gt;" instance/></param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaCardLoss> entityCollection) 
		{
			// Saves every item and its children under one transaction.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		///  Deep Save the entire object graph of the SaCardLoss object with criteria based of DeepSaveType.
		/// </summary>
		/// <param name="entityCollection"><seealso cref="TList&lt;SaCardLoss&gt;" instance/></param>
		/// <param name="deepSaveType">Specifies if you want to include or exclude child types.</param>
		/// <param name="childTypes">Array of the types to include or exclude with the DeepSaveType.</param>
		/// <returns>Returns true if succeeded</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaCardLoss> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			// One invalid item blocks the whole graph save; no per-item error text is attached.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			
		
			bool retval = false;
			bool isTransactionStarter = false;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;

			try
			{
				isTransactionStarter = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				provider = ConnectionScope.Current.DataProvider;
				
				// Every item and its children share one transaction, so any failure undoes the
				// whole save.
				retval = provider.SaCardLossProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				if (!isTransactionStarter && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception exceptionObject)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) 
					throw;
			}
		
			return retval;
		}
		#endregion	
		
		#endregion NetTiers Methods
	}
	#endregion SaCardLossServiceBase Class
} // end namespace
