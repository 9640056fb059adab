using System;
using System.ComponentModel;
using System.Data;
using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;

namespace QuariDex.Services
{	
	///<summary>
	/// The base class to manage [UFIDA.U8.SA.SAL.SaSalesFeeRule].
	///</summary>
	[DataObject]
	[CLSCompliant(true)]
	public class SaSalesFeeRuleServiceBase : ServiceBase<SaSalesFeeRule, SaSalesFeeRuleKey>
	{
		#region Constructors
		///<summary>
		/// Initializes a new instance of the SaSalesFeeRuleServiceBase class.
		///</summary>
		public SaSalesFeeRuleServiceBase(){}
		#endregion

		#region Factory Methods
		///<summary>
		/// Creates a new <see cref="SaSalesFeeRule"/> object.
		///</summary>
		public static SaSalesFeeRule CreateSaSalesFeeRule(int _projectId, System.String _sfrName, int _sfrIsDefault, int _sfrIsEffect)
		{
			// Sets only the four values required to create a rule; the id and timestamp are left
			// at their defaults until the rule is saved.
			SaSalesFeeRule entity = new SaSalesFeeRule();
			entity.ProjectId = _projectId;
			entity.SfrName = _sfrName;
			entity.SfrIsDefault = _sfrIsDefault;
			entity.SfrIsEffect = _sfrIsEffect;
			return entity;
		}
		#endregion
		
		#region SecurityContext
		///<summary>
		/// This property lets you get the security context for 
		/// authorization checks. 
		/// The SecurityContext is defined in the Entity Tier.
		///</summary>
		public static SecurityContext<SaSalesFeeRule> SecurityContext
		{
            get {return securityContext;}
		}
		#endregion
		
		#region Get By Index Functions
		
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public override SaSalesFeeRule Get(SaSalesFeeRuleKey key)
		{
			// Only the SfrId part of the key is used for the lookup.
			return GetBySfrId(key.SfrId);
		}

		[DataObjectMethod(DataObjectMethodType.Select)]
        public virtual SaSalesFeeRule GetBySfrId(System.Int32 _sfrId)
        {
            SecurityContext.IsAuthorized("GetBySfrId");
            
            SaSalesFeeRule entity = null;
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
            
            try
            {
                // Reads also run inside the scope's transaction, so they see uncommitted changes
                // made earlier in the same transaction.
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
        		currentProvider = ConnectionScope.Current.DataProvider;
            	entity = currentProvider.SaSalesFeeRuleProvider.GetBySfrId(transactionManager ,_sfrId);
            }
            catch(Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                        
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            // Null both when no row has this id and when a swallowed exception stopped the read.
            return entity;
        }
        

        [DataObjectMethod(DataObjectMethodType.Select)]
        public virtual SaSalesFeeRule GetBySfrId(System.Int32 _sfrId, int start, int pageLength, out int totalCount)
        {
            SecurityContext.IsAuthorized("GetBySfrId");
            
			// Assigned before the try so the out parameter has a value even when the provider
			// throws and the policy swallows the exception. -1 then means no count was read.
			totalCount = -1;
            SaSalesFeeRule entity = null;
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
            
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
        		currentProvider = ConnectionScope.Current.DataProvider;
            	// The provider fills totalCount. It stays -1 if the call throws.
            	entity = currentProvider.SaSalesFeeRuleProvider.GetBySfrId(transactionManager ,_sfrId, start, pageLength, out totalCount);
            }
            catch(Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                        
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return entity;
        }

		#endregion
		
		#region Get Functions

        public override TList<SaSalesFeeRule> GetAll()
        {
            SecurityContext.IsAuthorized("GetAll");
            
            TList<SaSalesFeeRule> entityList = null;
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
            
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
        		currentProvider = ConnectionScope.Current.DataProvider;
            	// Null comes back when the policy swallows an exception, rather than an empty
            	// list.
            	entityList = currentProvider.SaSalesFeeRuleProvider.GetAll(transactionManager);
            }
            catch(Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                        
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw ;
            }

            return entityList;
        }
        
        public virtual TList<SaSalesFeeRule> GetAll(int start, int pageLength, out int totalCount)
        {
            SecurityContext.IsAuthorized("GetAll");
			
			totalCount = -1;
            TList<SaSalesFeeRule> entityList = null;
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
            
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
        		currentProvider = ConnectionScope.Current.DataProvider;
            	// start and pageLength go to the provider unchanged; this method does not check
            	// them.
            	entityList = currentProvider.SaSalesFeeRuleProvider.GetAll(transactionManager, start, pageLength, out totalCount);
            }
            catch(Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                        
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return entityList;
        }
        


        public virtual TList<SaSalesFeeRule> GetPaged(out int totalCount)
        {
            // Start 0 with page length int.MaxValue asks for every row in one page, with no filter
            // and no ordering.
            return GetPaged(null, null, 0, int.MaxValue, out totalCount);
        }

        public virtual TList<SaSalesFeeRule> GetPaged(int start, int pageLength, out int totalCount)
        {
            return GetPaged(null, null, start, pageLength, out totalCount);
        }

        public override TList<SaSalesFeeRule> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
        {
            SecurityContext.IsAuthorized("GetPaged");

			totalCount = -1;
			TList<SaSalesFeeRule> entityList = null;
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
            
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
        		currentProvider = ConnectionScope.Current.DataProvider;
            	// whereClause and orderBy go to the provider as text, so they must not contain
            	// untrusted input.
            	entityList = currentProvider.SaSalesFeeRuleProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
            }
            catch(Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                        
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;

            }

            return entityList;
        } 
        
        /// <summary>
        /// Runs the full unfiltered-length query only for its count; the returned rows are thrown
        /// away. Returns -1 if the read failed and the policy swallowed the exception.
        /// </summary>
        public int GetTotalItems(string whereClause, out int totalCount)
        {
            // Page length int.MaxValue keeps the count from being limited to a single page.
            this.GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			return totalCount;
        }
        
		#endregion
		
		#region Find Functions
		
		/// <summary>
        /// Finds records in the database using a select where clause.  
        /// Do not pass untrusted values into this method.  
        /// </summary> 
        /// <returns>Returns a collection of <see cref="SaSalesFeeRule"/> instances read from datasource.</returns>   
        public virtual TList<SaSalesFeeRule> Find(string whereClause)
        {
            // The where clause goes straight to the provider as text, so it must be built only
            // from values the code controls.
            SecurityContext.IsAuthorized("Find");
            
            TList<SaSalesFeeRule> entityList = null;
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
            
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
        		currentProvider = ConnectionScope.Current.DataProvider;
            	entityList = currentProvider.SaSalesFeeRuleProvider.Find(transactionManager, whereClause);
            }
            catch(Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                        
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return entityList;
        }
        
        public override TList<SaSalesFeeRule> Find(string whereClause, int start, int pageLength, out int totalCount)
        {
            SecurityContext.IsAuthorized("Find");
			
            totalCount = -1;
            TList<SaSalesFeeRule> entityList = null;
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
            
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
        		currentProvider = ConnectionScope.Current.DataProvider;
            	entityList = currentProvider.SaSalesFeeRuleProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
            }
            catch(Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                        
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return entityList;
        }

               
        /// <summary>
        /// Finds records in the database using a key pair of name/value parameters passed in 
        /// the collection.  
        /// Do not pass untrusted values into this method.       
        /// </summary>
        /// <param name="parameters">IFilterParameterCollection</param>
        /// <returns>Returns a collection of <see cref="SaSalesFeeRule"/> instances read from datasource.</returns>        
        public virtual TList<SaSalesFeeRule> Find(IFilterParameterCollection parameters)
        {
            return Find(parameters, (string) null);
        }

        /// <summary>
        /// Finds records in the database using a key pair of name/value parameters passed in 
        /// the collection.  
        /// Do not pass untrusted values into this method.      
        /// </summary>
        /// <param name="parameters">See <see cref="IFilterParameterCollection"/> class.</param>
        /// <param name="sortColumns">See <see cref="ISortColumnCollection"/> class.</param>
        /// <returns>Returns a collection of <see cref="SaSalesFeeRule"/> instances read from datasource.</returns>
        public virtual TList<SaSalesFeeRule> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
        {
            // A null sort collection becomes a null order-by string, which leaves rows in the
            // database's own order.
            return Find(parameters, sortColumns == null ? null : sortColumns.ToString());
        }

        /// <summary>
        /// Finds records in the database using a key pair of name/value parameters passed in 
        /// the collection.  
        /// Passing a null or empty string for the orderByClause will result in 
        /// a unsorted list (or rather sorted by the sort order of underlying database).
        /// Passing in "ColumnName ASC" for the orderByClause will result in sorting by 
        /// column name in an ascending order.  You can also add multiple 
        /// columns (comma delimited) to the orderByClause to sort by more then one column.
        /// Passing in "ColumnName ASC, ColumnName2 DESC" for the orderByClause will result in:
        /// Ordering records by the value of ColumnName in an ascending order. Then any 
        /// records with the same value in ColumnName will be sorted by the value of 
        /// ColumnName2 in a descending order. Do not pass untrusted values into this method.
        /// Do not pass untrusted values into this method.        
        /// </summary>
        /// <param name="parameters">See <see cref="IFilterParameterCollection"/> class.</param>
        /// <param name="orderBy"> Order by clause e.g. "LastName ASC, FirstName DESC"</param>
        /// <returns>Returns a collection of <see cref="SaSalesFeeRule"/> instances read from datasource.</returns>
        public virtual TList<SaSalesFeeRule> Find(IFilterParameterCollection parameters, string orderBy)
        {
            SecurityContext.IsAuthorized("Find");

            TransactionManager transactionManager = null;
            TList<SaSalesFeeRule> entityList = null;
            NetTiersProvider currentProvider = null;
            
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
        		currentProvider = ConnectionScope.Current.DataProvider;
            	// A null or empty orderBy leaves the rows unsorted.
            	entityList = currentProvider.SaSalesFeeRuleProvider.Find(transactionManager, parameters, orderBy);
            }
            catch(Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                        
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return entityList;
        }

        /// <summary>
        /// Finds records in the database using a key/value pair of parameters passed in collections.  
        /// Do not pass untrusted values into this method.       
        /// </summary>
        /// <param name="parameters">Collection of name/value pairs.</param>        
        /// <param name="sortColumns">Collection of sorting pairs.</param>        
        /// <param name="start">Paging start index.</param>        
        /// <param name="pageLength">Paging start pagelength.</param>        
        /// <param name="count">Total records for the Find() query</param>        
        /// <returns>A strongly typed <see cref="SaSalesFeeRule"></see> object.</returns>
        public virtual TList<SaSalesFeeRule> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
        {
			// The sort columns are passed on as their string form, the same order-by text the
			// string overload takes.
			return Find(parameters, sortColumns == null ? null : sortColumns.ToString(), start, pageLength, out count);
        }

        /// <summary>
        /// Finds records in the database using a key/value pair of parameters passed in collections.
        /// Do not pass untrusted values into this method.
        /// </summary>
        /// <param name="parameters">Collection of name/value pairs.</param>
        /// <param name="orderBy">Order by clause.</param>
        /// <param name="start">Paging start index.</param>
        /// <param name="pageLength">Paging start pagelength.</param>
        /// <param name="count">Total records for the Find() query</param>
        /// <returns>A strongly typed <see cref="SaSalesFeeRule"></see> object.</returns>
        public virtual TList<SaSalesFeeRule> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
        {
            SecurityContext.IsAuthorized("Find");

			// Set before the try so count is defined even when the exception is swallowed; -1
			// means no count was read.
			count = -1;
            TransactionManager transactionManager = null;
            TList<SaSalesFeeRule> entityList = null;
            NetTiersProvider currentProvider = null;
            
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
        		currentProvider = ConnectionScope.Current.DataProvider;
            	entityList = currentProvider.SaSalesFeeRuleProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
            }
            catch(Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                        
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return entityList;
        }
		
		#endregion

		#region Insert Methods
		
		/// <summary>
		///	Inserts a <see cref="SaSalesFeeRule"/> object into database.
		/// </summary>	
		/// <param name="entity">A <see cref="SaSalesFeeRule"/> object.</param>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public override bool Insert(SaSalesFeeRule entity)
        {
            SecurityContext.IsAuthorized("Insert");
            
            // Validation runs before any transaction is opened, so an invalid entity never touches
            // the connection scope.
            if (!entity.IsValid) throw new EntityNotValidException(entity, "Insert", entity.Error);
            
            bool returnValue = false;
            
            //Get the current connection scope before the transaction is started.
            bool noTransactionIsOpenBeforeStart = false;
            
            TransactionManager transactionManager = null;
            
            try
            {
                // True when the caller already opened a transaction on the current connection
                // scope; in that case this method leaves the commit to that caller, despite the
                // variable's name.
                noTransactionIsOpenBeforeStart = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
        		NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
            	returnValue = currentProvider.SaSalesFeeRuleProvider.Insert(transactionManager, entity);
            
				// Commits only a transaction this call started. An outer transaction stays open so
				// the caller can commit or roll back all of its work at once.
				if (!noTransactionIsOpenBeforeStart && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
            }
            catch(Exception ex)
            {
                // Any failure rolls back the open transaction, including one the caller opened, so
                // the caller's earlier work in that transaction is undone too.
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                
                // The configured policy decides whether the exception is rethrown. If it is not,
                // the method returns false and the caller cannot tell a failure from an insert
                // that reported no success.
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return returnValue;
        }

		/// <summary>
		///	Inserts a collection of <see cref="SaSalesFeeRule"/> objects into database.
		/// </summary>	
		/// <param name="entityCollection">A collection of <see cref="SaSalesFeeRule"/> objects.</param>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public virtual TList<SaSalesFeeRule> Insert(TList<SaSalesFeeRule> entityCollection)
        {
            SecurityContext.IsAuthorized("Insert");
        
			// The whole collection is checked first; one invalid entity rejects the entire batch
			// before anything is written.
			if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaSalesFeeRule>(entityCollection));
			}
			            
            bool noTransactionIsOpenBeforeStart = false; 
            TransactionManager transactionManager = null;

            try
            {
                noTransactionIsOpenBeforeStart = ConnectionScope.Current.HasTransaction;

                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
        		NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
            	// The provider's result is not used. The same collection instance is returned,
            	// carrying whatever changes the provider made to its entities.
            	currentProvider.SaSalesFeeRuleProvider.Insert(transactionManager, entityCollection);

                if (!noTransactionIsOpenBeforeStart && transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Commit();
            }
            catch(Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                
                
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
            
            // Returned even when a swallowed exception rolled the batch back, so a returned
            // collection does not prove it was stored.
            return entityCollection;
        }

		#endregion
		
		#region Update Methods
		
		/// <summary>
		///	Updates an existing <see cref="SaSalesFeeRule"/> object in the database.
		/// </summary>
		/// <param name="entity">A <see cref="SaSalesFeeRule"/> object.</param>
        [DataObjectMethod(DataObjectMethodType.Update)]
        public override bool Update(SaSalesFeeRule entity)
        {
            SecurityContext.IsAuthorized("Update");
            
            // Same order as Insert: validate, then open or join a transaction, write, and commit
            // only a transaction opened here.
            if (!entity.IsValid) throw new EntityNotValidException(entity, "Update", entity.Error);

            bool returnValue = false;

            //Get the current connection scope before the transaction is started.
            bool noTransactionIsOpenBeforeStart = false;
            
            TransactionManager transactionManager = null;
            
            try
            {
                noTransactionIsOpenBeforeStart = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
        		NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
            	// Update and Save reach the database only through the provider; this layer adds
            	// validation, authorization and transaction ownership.
            	returnValue = currentProvider.SaSalesFeeRuleProvider.Update(transactionManager, entity);
            
				if (!noTransactionIsOpenBeforeStart && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
            }
            catch(Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
            
            
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return returnValue;
        }

		/// <summary>
		///	Updates a collection of <see cref="SaSalesFeeRule"/> objects in database.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="SaSalesFeeRule"/> objects.</param>
        [DataObjectMethod(DataObjectMethodType.Update)]
        public virtual TList<SaSalesFeeRule> Update(TList<SaSalesFeeRule> entityCollection)
        {
            SecurityContext.IsAuthorized("Update");
            
			if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<SaSalesFeeRule>(entityCollection));
			}
			        
            bool noTransactionIsOpenBeforeStart = false; 
            TransactionManager transactionManager = null;

            try
            {
                noTransactionIsOpenBeforeStart = ConnectionScope.Current.HasTransaction;

                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
        		NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
            	currentProvider.SaSalesFeeRuleProvider.Update(transactionManager, entityCollection);
                
                if (!noTransactionIsOpenBeforeStart && transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Commit();
            }
            catch(Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                        
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
        
            return entityCollection;
        }
		
		#endregion
		
		#region Save Methods
		
		/// <summary>
		/// Saves an object of type <see cref="SaSalesFeeRule"/> object to the database. 
		/// This could either be an Insert or an Update depending on 
		/// the <see cref="SaSalesFeeRule"/> entity and its state.
		/// </summary>
		/// <param name="entity">A <see cref="SaSalesFeeRule"/> object.</param>
		/// <remarks>Only changed properties will get updated in the database. 
		/// The save method determines if the entity is dirty and needs saving and also
		/// if the entity is new and needs to be added to the database.</remarks>
        [DataObjectMethod(DataObjectMethodType.Update)]
        public override SaSalesFeeRule Save(SaSalesFeeRule entity)
        {
            SecurityContext.IsAuthorized("Save");
            
            // The provider chooses between insert and update from the entity's state. The entity
            // passed in is the one returned.
            if (!entity.IsValid) throw new EntityNotValidException(entity, "Save", entity.Error);
            
            bool noTransactionIsOpenBeforeStart = false; 
            TransactionManager transactionManager = null;
                     
            try
            {
                noTransactionIsOpenBeforeStart = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault); 
        		NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
            	currentProvider.SaSalesFeeRuleProvider.Save(transactionManager, entity);
			
				if (!noTransactionIsOpenBeforeStart && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
            }
            catch(Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
            
            
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            // The same instance is returned, also after a rolled-back failure the policy chose not
            // to rethrow.
            return entity;
        }

		/// <summary>
		/// Saves a collection of <see cref="SaSalesFeeRule"/> objects to the database. 
		/// This could either be an Insert or an Update depending on 
		/// the state of the entities in the collection.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="SaSalesFeeRule"/> objects.</param>
		/// <remarks>Only changed properties will get updated in the database. 
		/// The save method determines if the entity is dirty and needs saving and also
		/// if the entity is new and needs to be added to the database.</remarks>
        [DataObjectMethod(DataObjectMethodType.Update)]
        public virtual TList<SaSalesFeeRule> Save(TList<SaSalesFeeRule> entityCollection)
        {
            SecurityContext.IsAuthorized("Save");
            
            if (!entityCollection.IsValid) 
            {
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<SaSalesFeeRule>(entityCollection));
            }
            
            bool noTransactionIsOpenBeforeStart = false; 
            TransactionManager transactionManager = null;
                     
            try
            {
                noTransactionIsOpenBeforeStart = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault); 
        		NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
            	// Each entity is inserted or updated by the provider according to its own state.
            	currentProvider.SaSalesFeeRuleProvider.Save(transactionManager, entityCollection);

				if (!noTransactionIsOpenBeforeStart && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
            }
            catch(Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                        
                
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return entityCollection;
        }
		
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// Deletes an object of type <see cref="SaSalesFeeRule"/> from the database.
		/// </summary>
		/// <param name="entity">A <see cref="SaSalesFeeRule"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
        [DataObjectMethod(DataObjectMethodType.Delete)]
        public override bool Delete(SaSalesFeeRule entity)
        {
            SecurityContext.IsAuthorized("Delete");
            
            // An entity must pass validation even to be deleted, so a row cannot be removed
            // through an entity whose fields are currently invalid.
            if (!entity.IsValid) throw new EntityNotValidException(entity, "Delete", entity.Error);
            
            bool returnValue = false;
            
            //Get the current connection scope before the transaction is started.
            bool noTransactionIsOpenBeforeStart = false;
            
            TransactionManager transactionManager = null;
            
            try
            {
                noTransactionIsOpenBeforeStart = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
        		NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
            	returnValue = currentProvider.SaSalesFeeRuleProvider.Delete(transactionManager, entity);
			
				if (!noTransactionIsOpenBeforeStart && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
            }
            catch(Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                        
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return returnValue;
        }

		/// <summary>
		/// Deletes a collection of <see cref="SaSalesFeeRule"/> objects from the database.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="SaSalesFeeRule"/> objects.</param>
        [DataObjectMethod(DataObjectMethodType.Delete)]
        public virtual TList<SaSalesFeeRule> Delete(TList<SaSalesFeeRule> entityCollection)
        {
            SecurityContext.IsAuthorized("Delete");
            
            if (!entityCollection.IsValid) 
            {
				// Any invalid entity in the collection stops the whole delete before a transaction
				// is opened.
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaSalesFeeRule>(entityCollection));
            }
            
            bool noTransactionIsOpenBeforeStart = false;
            TransactionManager transactionManager = null;
            
            try
            {
                noTransactionIsOpenBeforeStart = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
        		NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
            	// Deletes every entity in the collection inside one transaction.
            	currentProvider.SaSalesFeeRuleProvider.Delete(transactionManager, entityCollection);
			
				if (!noTransactionIsOpenBeforeStart && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
            }
            catch(Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                        
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
            
            return entityCollection;
        }

		/// <summary>
		/// Deletes an object of type <see cref="SaSalesFeeRule"/> from the database by its key.
		/// </summary>
		/// <param name="key">The key of the object to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
        public bool Delete(SaSalesFeeRuleKey key)
        {
            // With no entity attached to the key, an empty byte array is passed as the timestamp
            // instead of null. The provider gets that value for its row-version check.
            return Delete(key.SfrId, key.Entity != null ? key.Entity.TimeStamp : new byte[0]);
        }
        
		/// <summary>
		/// Deletes an object of type <see cref="SaSalesFeeRule"/> from the database.
		/// </summary>
		/// <param name="_sfrId"></param>
		/// <param name="_timeStamp"></param>
		/// <returns>Returns true if operation suceeded.</returns>      
        [DataObjectMethod(DataObjectMethodType.Delete)]
        public virtual bool Delete(System.Int32 _sfrId, Byte[] _timeStamp)
        {
            SecurityContext.IsAuthorized("Delete");
            
            bool returnValue = false;
            
            //Get the current connection scope before the transaction is started.
            bool noTransactionIsOpenBeforeStart = false;
            
            TransactionManager transactionManager = null;
            
            try
            {
                noTransactionIsOpenBeforeStart = ConnectionScope.Current.HasTransaction;
                // This overload and both DeepSave methods call ValidateOrCreateTransaction with no
                // argument, unlike the other methods, which pass noTranByDefault.
                transactionManager = ConnectionScope.ValidateOrCreateTransaction();
        		NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
            	returnValue = currentProvider.SaSalesFeeRuleProvider.Delete(transactionManager, _sfrId, _timeStamp);
			
				// Commits only when no transaction existed before this call; otherwise the outer
				// owner commits.
				if (!noTransactionIsOpenBeforeStart && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
            }
            catch(Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                        
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return returnValue;
        }

		#endregion

        #region Custom Methods

        [DataObjectMethodAttribute(DataObjectMethodType.Select)]
        public virtual SaSalesFeeRule DeepLoadBySfrId(System.Int32 _sfrId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
            SecurityContext.IsAuthorized("DeepLoadBySfrId");
            
            // Read before GetBySfrId and DeepLoad open or join their own transactions.
            bool noTransactionIsOpenBeforeStart = ConnectionScope.Current.HasTransaction;
            
            // Get entity from database
            SaSalesFeeRule entity = GetBySfrId(_sfrId);
    
            // load child items
            if(!(entity==null)) this.DeepLoad(entity, deep, deepLoadType, childTypes);
            			
            return entity;
        }
		
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
        public virtual void DeepLoad(SaSalesFeeRule entity)
        {
            // Not deep and no child types: loads only the rule's direct children.
            this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }				

        [DataObjectMethodAttribute(DataObjectMethodType.Select)]
        public virtual void DeepLoad(SaSalesFeeRule entity, bool deep)
        {
            this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }				

		/// <summary>
		///	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///	Property collection specifed in DeepLoadProperty.
		///</summary>
		/// <param name="entity">A <see cref="SaSalesFeeRule"/> object.</param>
		/// <param name="deep">A bool <c>true</c> to deep load child objects. <c>false</c> to retrieve shallow version of the business entity.</param>
		/// <param name="deepLoadType">Type of deep load.</param>
		/// <param name="childTypes">Types of the child objects to load.</param>
        [DataObjectMethodAttribute(DataObjectMethodType.Select)]
        public virtual void DeepLoad(SaSalesFeeRule entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
            // Read-only: a failure rolls back but nothing is committed here, the same as the Get
            // and Find methods.
            SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
            
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault); 
                currentProvider = ConnectionScope.Current.DataProvider;
                // Passes the caller's entity to the provider; the children are loaded into that
                // same object.
                currentProvider.SaSalesFeeRuleProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
            }
            catch(Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
            
            
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
        }

		
        [DataObjectMethodAttribute(DataObjectMethodType.Select)]
        public virtual void DeepLoad(TList<SaSalesFeeRule> entityCollection)
        {
            this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }				

        [DataObjectMethodAttribute(DataObjectMethodType.Select)]
        public virtual void DeepLoad(TList<SaSalesFeeRule> entityCollection, bool deep)
        {
            this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }				

		/// <summary>
		/// Deep Loads all <see cref="IEntity"/> objects in the 
		/// <see cref="TList{T}"/> with criteria based 
		/// of the child Property collection specifed in DeepLoadProperty.
		/// </summary>
		/// <param name="entityCollection">A <see cref="SaSalesFeeRule"/> collection.</param>
		/// <param name="deep">A bool <c>true</c> to deep load child objects. <c>false</c> to retrieve shallow version of the business entity.</param>
		/// <param name="deepLoadType">Type that signifies whether or not to load all or include/exclude collection types.</param>
		/// <param name="childTypes">Types of the child objects to load.</param>
        [DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
        public override void DeepLoad(TList<SaSalesFeeRule> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
            SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
            
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault); 
                currentProvider = ConnectionScope.Current.DataProvider;
                // All entities are loaded inside one transaction, so a failure part way rolls back
                // the whole load.
                currentProvider.SaSalesFeeRuleProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
            }
            catch(Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
            
            
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
        }
        
		/// <summary>
		/// Save an object of type <see cref="SaSalesFeeRule"/> and all child objects 
		/// specified in the <see cref="DeepSaveType"/> and the <path>childTypes</path>.
		/// </summary>
		/// <param name="entity">A <see cref="SaSalesFeeRule"/> object.</param>
		/// <remarks>All changes to the entity and any other additional objects will be saved to the database. No other values are changed.</remarks>
 
        [DataObjectMethodAttribute(DataObjectMethodType.Update)]
		public override bool DeepSave(SaSalesFeeRule entity)
 		{			
			return this.DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}				

		/// <summary>
		/// Save an object of type <see cref="SaSalesFeeRule"/> and all child objects 
		/// specified in the <see cref="DeepSaveType"/> and the <path>childTypes</path>.
		/// </summary>
		/// <param name="entity">A <see cref="SaSalesFeeRule"/> object.</param>
		/// <param name="deepSaveType">One of the <see cref="DeepSaveType"/> values that describes how to save child properties.</param>
		/// <param name="childTypes">Types of child objects to be saved.</param>
		/// <remarks>All changes to the entity and any other additional objects will be saved to the database. No other values are changed.</remarks>
        [DataObjectMethodAttribute(DataObjectMethodType.Update)]
        public override bool DeepSave(SaSalesFeeRule entity, DeepSaveType deepSaveType, params Type[] childTypes)
        {
            SecurityContext.IsAuthorized("DeepSave");
        
			if (!entity.IsValid) 
			{
				// Unlike Save and Update, no error text is passed with the exception here.
				throw new EntityNotValidException(entity, "DeepSave");
			}
            bool returnResult = false;            

            //Get the current connection scope before the transaction is started.
            bool noTransactionIsOpenBeforeStart = false;
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
            
            try
            {
                noTransactionIsOpenBeforeStart = ConnectionScope.Current.HasTransaction;
                // Related rows are written in the same transaction as the rule, so a failure on
                // any child rolls back the rule as well.
                transactionManager = ConnectionScope.ValidateOrCreateTransaction();
                currentProvider = ConnectionScope.Current.DataProvider;
                returnResult = currentProvider.SaSalesFeeRuleProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
                
				// A commit happens only when this call opened the transaction, so an outer unit of
				// work can group several deep saves.
				if (!noTransactionIsOpenBeforeStart && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
            }
            catch(Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return returnResult;
        }

		//<summary>
		//Saves an <see cref="IEntity"/> object and all child objects.
		//</summary>
		//<param name="entityCollection">A <see cref="SaSalesFeeRule"/> collection.</param>
		//<remarks>Only changed properties will get updated in the database. The save method determines if the entity is dirty.</remarks> 
		[DataObjectMethodAttribute(DataObjectMethodType.Update)]
        public virtual bool DeepSave(TList<SaSalesFeeRule> entityCollection)
        {
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
        }
        
        [DataObjectMethodAttribute(DataObjectMethodType.Update)]
        public override bool DeepSave(TList<SaSalesFeeRule> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
        {
            SecurityContext.IsAuthorized("DeepSave");

			if (!entityCollection.IsValid) 
			{
				// The whole collection must be valid before anything, including children, is
				// written.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
            bool returnResult = false;
                     
            //Get the current connection scope before the transaction is started.
            bool noTransactionIsOpenBeforeStart = false;
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
            
            try
            {
                noTransactionIsOpenBeforeStart = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(); 
                currentProvider = ConnectionScope.Current.DataProvider;
                // One transaction covers every entity and its children; a failure partway through
                // rolls back all of them.
                returnResult = currentProvider.SaSalesFeeRuleProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
                
				if (!noTransactionIsOpenBeforeStart && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
            }
            catch(Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
            
            
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return returnResult;
        }
        
        #endregion Custom Methods
        
		#region Private Members

		/// <summary>
		/// Shared by every instance of this service, so authorization rules set on it apply to all
		/// of them.
		/// </summary>
		private static SecurityContext<SaSalesFeeRule> securityContext = new SecurityContext<SaSalesFeeRule>();
		/// <summary>
		/// Name of the exception policy that decides whether an exception caught in this layer is
		/// rethrown.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// Passed to ValidateOrCreateTransaction in most methods of this class.
		/// </summary>
		private static readonly bool noTranByDefault = false; 
		
		#endregion
    }
}
