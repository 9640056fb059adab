namespace QuariDex.Services
{
	/// <summary>
	/// This class is the service base class for the SaMemberLevel Entity.
	/// </summary>
	[System.ComponentModel.DataObject]
	[System.CLSCompliant(true)]
	public class SaMemberLevelServiceBase : ServiceBase<QuariDex.Entities.SaMemberLevel, QuariDex.Entities.SaMemberLevelKey>
	{	
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the SaMemberLevelServiceBase class.
		/// </summary>
		public SaMemberLevelServiceBase()
		{
		}

		#endregion Constructors

		#region Special Selects
		
		/// <summary>
		///		Gets a QuariDex.Entities.SaMemberLevel object by its primary key.
		/// </summary>
		/// <param name="key">Key identifying the record to be loaded.</param>
		/// <returns>QuariDex.Entities.SaMemberLevel object.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public override QuariDex.Entities.SaMemberLevel Get(QuariDex.Entities.SaMemberLevelKey key)
		{
			return GetByMlId(key.MlId);
		}

		/// <summary>
		///		Gets a QuariDex.Entities.SaMemberLevel object by its primary key.
		/// </summary>
		/// <param name="_mlId">Unique key identifying the record to be loaded.</param>
		/// <returns>QuariDex.Entities.SaMemberLevel object.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.SaMemberLevel GetByMlId(System.Int32 _mlId)
		{
			// The result of IsAuthorized is not checked here, so any denial has to come from
			// inside the call itself.
			SecurityContext.IsAuthorized("GetByMlId");

			QuariDex.Entities.SaMemberLevel returnEntity = null;
			QuariDex.Data.TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;

			try
			{
				// Reads create or join a transaction but never commit it. The rollback below is
				// the only explicit step that ends one.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				// get an instance of the repository
				dataRepository = ConnectionScope.Current.DataProvider;

				// When no row matches _mlId, the provider's result is returned as is.
				returnEntity = dataRepository.SaMemberLevelProvider.GetByMlId(transactionManager, _mlId);
			}
			catch (System.Exception ex)
			{
				// rollback connection on error
				if(transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Rollback();
				}
				
				// If the policy swallows the exception, null is returned, the same as for a
				// missing record.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}
			return returnEntity;
		}

		/// <summary>
		///		Gets a QuariDex.Entities.SaMemberLevel object by its primary key, using paging.
		/// </summary>
		/// <param name="_mlId">Unique key identifying the record to be loaded.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out parameter with the total number of rows.</param>
		/// <returns>QuariDex.Entities.SaMemberLevel object.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.SaMemberLevel GetByMlId(System.Int32 _mlId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByMlId");

			// totalCount starts at -1, so a caller whose query failed and whose exception was
			// swallowed sees -1 and not a real count such as 0.
			totalCount = -1;
			QuariDex.Entities.SaMemberLevel returnEntity = null;
			QuariDex.Data.TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				// get an instance of the repository
				dataRepository = ConnectionScope.Current.DataProvider;

				// totalCount is passed by ref so the provider can overwrite the -1 set above.
				returnEntity = dataRepository.SaMemberLevelProvider.GetByMlId(transactionManager, _mlId, start, pageLength, out totalCount);
			}
			catch (System.Exception ex)
			{
				// rollback connection on error
				if(transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}
			return returnEntity;
		}

		#endregion Special Selects
				
		#region GetPaged Methods
		
		/// <summary>
		///		Gets all rows from the data source.
		/// </summary>
		/// <returns>A TList of QuariDex.Entities.SaMemberLevel objects.</returns>
		public override QuariDex.Entities.TList<QuariDex.Entities.SaMemberLevel> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");

			QuariDex.Entities.TList<QuariDex.Entities.SaMemberLevel> list = null;
			QuariDex.Data.TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				// get an instance of the repository
				dataRepository = ConnectionScope.Current.DataProvider;

				list = dataRepository.SaMemberLevelProvider.GetAll(transactionManager);
			}
			catch (System.Exception ex)
			{
				// rollback connection on error
				if(transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}
			return list;
		}

		/// <summary>
		///		Gets a page of rows from the data source.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out parameter with the total number of rows.</param>
		/// <returns>A TList of QuariDex.Entities.SaMemberLevel objects.</returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaMemberLevel> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");

			// -1 stays in totalCount when the provider throws and the policy suppresses the
			// exception.
			totalCount = -1;
			QuariDex.Entities.TList<QuariDex.Entities.SaMemberLevel> list = null;
			QuariDex.Data.TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				// get an instance of the repository
				dataRepository = ConnectionScope.Current.DataProvider;

				list = dataRepository.SaMemberLevelProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch (System.Exception ex)
			{
				// rollback connection on error
				if(transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}
			return list;
		}

		/// <summary>
		///		Gets all rows from the data source.
		/// </summary>
		/// <param name="totalCount">Out parameter with the total number of rows.</param>
		/// <returns>A TList of QuariDex.Entities.SaMemberLevel objects.</returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaMemberLevel> GetPaged(out int totalCount)
		{
			// Passing null for both the where clause and the order, with start 0 and a page length
			// of int.MaxValue, asks for every row in a single page, so totalCount comes back as
			// the full row count.
			return GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}

		/// <summary>
		///		Gets a page of rows from the data source.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out parameter with the total number of rows.</param>
		/// <returns>A TList of QuariDex.Entities.SaMemberLevel objects.</returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaMemberLevel> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}

		/// <summary>
		///		Gets a page of rows from the data source matching a where clause, in a given order.
		/// </summary>
		/// <param name="whereClause">Specifies the condition for the rows returned.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out parameter with the total number of rows.</param>
		/// <returns>A TList of QuariDex.Entities.SaMemberLevel objects.</returns>
		public override QuariDex.Entities.TList<QuariDex.Entities.SaMemberLevel> GetPaged(System.String whereClause, System.String orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");

			// -1 signals that no count was produced. Any count from the provider replaces it.
			totalCount = -1;
			QuariDex.Entities.TList<QuariDex.Entities.SaMemberLevel> list = null;
			QuariDex.Data.TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				// get an instance of the repository
				dataRepository = ConnectionScope.Current.DataProvider;

				// whereClause and orderBy are passed through to the provider unchanged. No
				// checking or escaping happens in this layer.
				list = dataRepository.SaMemberLevelProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch (System.Exception ex)
			{
				// rollback connection on error
				if(transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}
			return list;
		}

		/// <summary>
		///		Gets the number of rows matching a where clause.
		/// </summary>
		/// <param name="whereClause">Specifies the condition for the rows counted.</param>
		/// <param name="totalCount">Out parameter with the total number of rows.</param>
		/// <returns>The total number of rows.</returns>
		public int GetTotalItems(System.String whereClause, out int totalCount)
		{
			// This reads every matching row only to obtain the count. The list is thrown away, so
			// the cost grows with the number of matches and not just with the count.
			GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			return totalCount;
		}

		/// <summary>
		///		Gets the rows matching a where clause.
		/// </summary>
		/// <param name="whereClause">Specifies the condition for the rows returned.</param>
		/// <returns>A TList of QuariDex.Entities.SaMemberLevel objects.</returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaMemberLevel> Find(System.String whereClause)
		{
			SecurityContext.IsAuthorized("Find");

			QuariDex.Entities.TList<QuariDex.Entities.SaMemberLevel> list = null;
			QuariDex.Data.TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				// get an instance of the repository
				dataRepository = ConnectionScope.Current.DataProvider;

				// The where clause is passed to the provider unchanged. A null result is possible
				// when an exception is suppressed.
				list = dataRepository.SaMemberLevelProvider.Find(transactionManager, whereClause);
			}
			catch (System.Exception ex)
			{
				// rollback connection on error
				if(transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}
			return list;
		}

		/// <summary>
		///		Gets a page of rows matching a where clause.
		/// </summary>
		/// <param name="whereClause">Specifies the condition for the rows returned.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out parameter with the total number of rows.</param>
		/// <returns>A TList of QuariDex.Entities.SaMemberLevel objects.</returns>
		public override QuariDex.Entities.TList<QuariDex.Entities.SaMemberLevel> Find(System.String whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");

			// -1 means no total was obtained, as in the other paged reads.
			totalCount = -1;
			QuariDex.Entities.TList<QuariDex.Entities.SaMemberLevel> list = null;
			QuariDex.Data.TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				// get an instance of the repository
				dataRepository = ConnectionScope.Current.DataProvider;

				list = dataRepository.SaMemberLevelProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch (System.Exception ex)
			{
				// rollback connection on error
				if(transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}
			return list;
		}
		
		#endregion GetPaged Methods
		
		#region additional Select methods
		
		/// <summary>
		///		Gets the rows matching the filter parameters.
		/// </summary>
		/// <param name="parameters">The filter parameters.</param>
		/// <returns>A TList of QuariDex.Entities.SaMemberLevel objects.</returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaMemberLevel> Find(QuariDex.Data.IFilterParameterCollection parameters)
		{
			// The cast to string picks the orderBy overload over the ISortColumnCollection
			// overload. A bare null would make the call ambiguous.
			return Find(parameters, (System.String)null);
		}

		/// <summary>
		///		Gets the rows matching the filter parameters, sorted by the given columns.
		/// </summary>
		/// <param name="parameters">The filter parameters.</param>
		/// <param name="sortColumns">The sort columns.</param>
		/// <returns>A TList of QuariDex.Entities.SaMemberLevel objects.</returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaMemberLevel> Find(QuariDex.Data.IFilterParameterCollection parameters, QuariDex.Data.ISortColumnCollection sortColumns)
		{
			// A null sortColumns throws NullReferenceException here, before authorization or any
			// transaction is set up.
			return Find(parameters, sortColumns.ToString());
		}

		/// <summary>
		///		Gets the rows matching the filter parameters, in a given order.
		/// </summary>
		/// <param name="parameters">The filter parameters.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows.</param>
		/// <returns>A TList of QuariDex.Entities.SaMemberLevel objects.</returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaMemberLevel> Find(QuariDex.Data.IFilterParameterCollection parameters, System.String orderBy)
		{
			SecurityContext.IsAuthorized("Find");

			QuariDex.Data.TransactionManager transactionManager = null;
			QuariDex.Entities.TList<QuariDex.Entities.SaMemberLevel> list = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				// get an instance of the repository
				dataRepository = ConnectionScope.Current.DataProvider;

				list = dataRepository.SaMemberLevelProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (System.Exception ex)
			{
				// rollback connection on error
				if(transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}
			return list;
		}

		/// <summary>
		///		Gets a page of rows matching the filter parameters, sorted by the given columns.
		/// </summary>
		/// <param name="parameters">The filter parameters.</param>
		/// <param name="sortColumns">The sort columns.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out parameter with the total number of rows.</param>
		/// <returns>A TList of QuariDex.Entities.SaMemberLevel objects.</returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaMemberLevel> Find(QuariDex.Data.IFilterParameterCollection parameters, QuariDex.Data.ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// As with the unpaged version, a null sortColumns fails on ToString before any checks
			// run.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}

		/// <summary>
		///		Gets a page of rows matching the filter parameters, in a given order.
		/// </summary>
		/// <param name="parameters">The filter parameters.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out parameter with the total number of rows.</param>
		/// <returns>A TList of QuariDex.Entities.SaMemberLevel objects.</returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaMemberLevel> Find(QuariDex.Data.IFilterParameterCollection parameters, System.String orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");

			// count starts at -1, so a suppressed failure can be told apart from an empty result,
			// which gives 0.
			count = -1;
			QuariDex.Data.TransactionManager transactionManager = null;
			QuariDex.Entities.TList<QuariDex.Entities.SaMemberLevel> list = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				// get an instance of the repository
				dataRepository = ConnectionScope.Current.DataProvider;

				list = dataRepository.SaMemberLevelProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch (System.Exception ex)
			{
				// rollback connection on error
				if(transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}
			return list;
		}
		
		#endregion additional Select methods
		
		#region Insert Methods
						
		/// <summary>
		///		Inserts a QuariDex.Entities.SaMemberLevel object.
		/// </summary>
		/// <param name="entity">QuariDex.Entities.SaMemberLevel object to insert.</param>
		/// <returns>A boolean indicating success or failure.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert, false)]
		public override bool Insert(QuariDex.Entities.SaMemberLevel entity)
		{
				
			SecurityContext.IsAuthorized("Insert");
			
			// Validation runs before any transaction is opened. An invalid entity therefore throws
			// EntityNotValidException directly, without going through the exception policy and
			// without rolling anything back.
			if (!entity.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException(entity, "Insert", entity.Error);
			}
			
			bool returnResult = false;
			bool tmpconnectionScopeHasTransaction = false;
			QuariDex.Data.TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;
			
			try
			{
				// The flag is captured before ValidateOrCreateTransaction runs. Once a transaction
				// has been created, HasTransaction would read true and this method would never
				// commit its own work. Reading the flag first tells an outer caller's transaction
				// apart from the one created here.
				tmpconnectionScopeHasTransaction = ConnectionScope.Current.HasTransaction;
				
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				// get an instance of the repository
				dataRepository = ConnectionScope.Current.DataProvider;


				returnResult = dataRepository.SaMemberLevelProvider.Insert(transactionManager, entity);
 

				// if we're NOT externally controlling the transaction then we'll commit this one here				
				if(!tmpconnectionScopeHasTransaction && transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
				
				
			}
			catch (System.Exception ex)
			{
				// rollback connection on error
				if(transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Rollback();
				}
				
				// HandleException returns whether the policy wants a rethrow. When it returns
				// false, the error is swallowed and returnResult stays false, so a false result
				// can mean either a failed insert or a suppressed exception.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}

			return returnResult;
		}
		#endregion
		
		#region InsertCollection/Update Methods

		/// <summary>
		///		Inserts a QuariDex.Entities.SaMemberLevel object.
		/// </summary>
		/// <param name="entityCollection">QuariDex.Entities.SaMemberLevel object to insert.</param>
		/// <returns>A boolean indicating success or failure.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert)]
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaMemberLevel> Insert(QuariDex.Entities.TList<QuariDex.Entities.SaMemberLevel> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// If any entity in the collection is invalid, the whole batch is rejected before any
			// row is written. The message collects the errors from every entity.
			if (!entityCollection.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
						
			bool tmpconnectionScopeHasTransaction = false;
			QuariDex.Data.TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;
			
			try
			{
				tmpconnectionScopeHasTransaction = ConnectionScope.Current.HasTransaction;
				
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				// get an instance of the repository
				dataRepository = ConnectionScope.Current.DataProvider;

				dataRepository.SaMemberLevelProvider.Insert(transactionManager, entityCollection);            

				// if we're NOT externally controlling the transaction then we'll commit this one here				
				if(!tmpconnectionScopeHasTransaction && transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
				
				
			}
			catch (System.Exception ex)
			{
				// rollback connection on error
				if(transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}			
			// The same collection instance is returned even when the exception policy swallowed an
			// error, so getting a list back does not show that the insert succeeded.
			return entityCollection;
		}
		#endregion
		
		#region Update Methods

		/// <summary>
		///		Updates an existing QuariDex.Entities.SaMemberLevel object.
		/// </summary>
		/// <param name="entity">QuariDex.Entities.SaMemberLevel object to update.</param>
		/// <returns>A boolean indicating success or failure.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override bool Update(QuariDex.Entities.SaMemberLevel entity)
		{
			
			SecurityContext.IsAuthorized("Update");
			
			// An invalid entity throws before the database is touched, and no exception policy
			// applies.
			if (!entity.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException(entity, "Update", entity.Error);
			}
			
			bool returnResult = false;
			bool tmpconnectionScopeHasTransaction = false;
			QuariDex.Data.TransactionManager transactionManager = null;
			
			try
			{
				// The flag is captured before the transaction is created, for the same ownership
				// reason as in Insert.
				tmpconnectionScopeHasTransaction = ConnectionScope.Current.HasTransaction;
				
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				

				// get an instance of the repository

				QuariDex.Data.Bases.NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				returnResult = dataRepository.SaMemberLevelProvider.Update(transactionManager, entity);


				// if we're NOT externally controlling the transaction then we'll commit this one here				
				if(!tmpconnectionScopeHasTransaction && transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
				
				
			}
			catch (System.Exception ex)
			{
				// rollback connection on error
				if(transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}	
			return returnResult;			
		}

		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaMemberLevel> Update(QuariDex.Entities.TList<QuariDex.Entities.SaMemberLevel> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			
			// One invalid entity rejects the whole collection before any update.
			if (!entityCollection.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}
						
			bool tmpconnectionScopeHasTransaction = false;
			QuariDex.Data.TransactionManager transactionManager = null;
			
			try
			{
				tmpconnectionScopeHasTransaction = ConnectionScope.Current.HasTransaction;
				
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				// get an instance of the repository

				QuariDex.Data.Bases.NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				dataRepository.SaMemberLevelProvider.Update(transactionManager, entityCollection);


				// if we're NOT externally controlling the transaction then we'll commit this one here				
				if(!tmpconnectionScopeHasTransaction && transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
				
				
			}
			catch (System.Exception ex)
			{
				// rollback connection on error
				if(transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}			
			// The input collection is returned whether or not the provider call succeeded.
			return entityCollection;			
		}
								
		/// <summary>
		///		Saves the entity to the database.  If the entity exists in the database, it is updated, otherwise it is added.
		/// </summary>
		/// <param name="entity">QuariDex.Entities.SaMemberLevel object to save.</param>
		/// <returns>The saved QuariDex.Entities.SaMemberLevel object.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override  QuariDex.Entities.SaMemberLevel Save(QuariDex.Entities.SaMemberLevel entity)
		{
			SecurityContext.IsAuthorized("Save");
			
			// Save checks validity first, as Insert and Update do.
			if (!entity.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException(entity, "Save", entity.Error);
			}
			
			bool tmpconnectionScopeHasTransaction = false;
			QuariDex.Data.TransactionManager transactionManager = null;
			
			try
			{
				tmpconnectionScopeHasTransaction = ConnectionScope.Current.HasTransaction;
				
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				

				// get an instance of the repository

				QuariDex.Data.Bases.NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				// The provider's Save either inserts or updates. Its result is not read, and the
				// same entity instance is returned.
				dataRepository.SaMemberLevelProvider.Save(transactionManager, entity);

				// if we're NOT externally controlling the transaction then we'll commit this one here				
				if(!tmpconnectionScopeHasTransaction && transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
				
				
			}
			catch (System.Exception ex)
			{
				// rollback connection on error
				if(transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}
			return entity;			
		}
		
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaMemberLevel> Save(QuariDex.Entities.TList<QuariDex.Entities.SaMemberLevel> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			if (!entityCollection.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}
						
			bool tmpconnectionScopeHasTransaction = false;
			QuariDex.Data.TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;
			
			try
			{
				// The flag is captured before the transaction, which decides who commits.
				tmpconnectionScopeHasTransaction = ConnectionScope.Current.HasTransaction;
				
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				// get an instance of the repository
				dataRepository = ConnectionScope.Current.DataProvider;

				dataRepository.SaMemberLevelProvider.Save(transactionManager, entityCollection);
				
				// if we're NOT externally controlling the transaction then we'll commit this one here				
				if(!tmpconnectionScopeHasTransaction && transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
				
				
			}
			catch (System.Exception ex)
			{
				// rollback connection on error
				if(transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}
			// The collection is returned even after a suppressed failure.
			return entityCollection;			
		}
		#endregion

		#region Delete Methods
		
		/// <summary>
		///	Deletes a QuariDex.Entities.SaMemberLevel object.
		/// </summary>
		/// <param name="entity">QuariDex.Entities.SaMemberLevel object to delete.</param>
		/// <returns>A boolean indicating success or failure.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete, false)]
		public override bool Delete(QuariDex.Entities.SaMemberLevel entity)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// Delete also requires the entity to be valid, so an entity that fails validation
			// cannot be deleted through this overload even when its key is present.
			if (!entity.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException(entity, "Delete", entity.Error);
			}
			
			bool returnResult = false;
			bool tmpconnectionScopeHasTransaction = false;
			QuariDex.Data.TransactionManager transactionManager = null;

			try
			{
				tmpconnectionScopeHasTransaction = ConnectionScope.Current.HasTransaction;
				
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				

				// get an instance of the repository

				QuariDex.Data.Bases.NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				returnResult = dataRepository.SaMemberLevelProvider.Delete(transactionManager, entity);


				// if we're NOT externally controlling the transaction then we'll commit this one here				
				if(!tmpconnectionScopeHasTransaction && transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
				
				
			}
			catch (System.Exception ex)
			{
				// rollback connection on error
				if(transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}
			return returnResult;
		}

		/// <summary>
		///		Deletes a list of QuariDex.Entities.SaMemberLevel objects.
		/// </summary>
		/// <param name="entityCollection">List of QuariDex.Entities.SaMemberLevel objects to delete.</param>
		/// <returns>The list of deleted objects.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaMemberLevel> Delete(QuariDex.Entities.TList<QuariDex.Entities.SaMemberLevel> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// One invalid member blocks deletion of the whole collection.
			if (!entityCollection.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
	
			bool tmpconnectionScopeHasTransaction = false;
			QuariDex.Data.TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;
			
			try
			{
				tmpconnectionScopeHasTransaction = ConnectionScope.Current.HasTransaction;
				
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);


				// get an instance of the repository
				dataRepository = ConnectionScope.Current.DataProvider;

				dataRepository.SaMemberLevelProvider.Delete(transactionManager, entityCollection);

				// if we're NOT externally controlling the transaction then we'll commit this one here				
				if(!tmpconnectionScopeHasTransaction && transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
				
				
			}
			catch (System.Exception ex)
			{
				// rollback connection on error
				if(transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}
			
			// The returned collection is the input instance. It does not confirm that the rows
			// were deleted.
			return entityCollection;			
		}
		
		/// <summary>
		///		Deletes an existing QuariDex.Entities.SaMemberLevel object by its primary key.
		/// </summary>
		/// <param name="key">Unique key identifying the record to be deleted.</param>
		/// <returns>A boolean indicating success or failure.</returns>
		public bool Delete(QuariDex.Entities.SaMemberLevelKey key)
		{
			// Only MlId from the key is used. It forwards to the Int32 overload, which has no
			// validity check.
			return Delete(key.MlId);
		}


		/// <summary>
		///		Deletes an existing QuariDex.Entities.SaMemberLevel object by its primary key.
		/// </summary>
		/// <param name="_mlId">Unique key identifying the record to be deleted.</param>
		/// <returns>A boolean indicating success or failure.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Int32 _mlId)
		{
			// No entity is involved here, so no IsValid check is made. Authorization is the only
			// check before the delete.
			SecurityContext.IsAuthorized("Delete");
			
			bool returnResult = false;
			bool tmpconnectionScopeHasTransaction = false;
			QuariDex.Data.TransactionManager transactionManager = null;

			try
			{
				tmpconnectionScopeHasTransaction = ConnectionScope.Current.HasTransaction;
				
				// Unlike the other delete overloads, this one calls ValidateOrCreateTransaction
				// with no argument and so does not pass noTranByDefault. Keep that difference in
				// mind if you change the default.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				

				// get an instance of the repository


				QuariDex.Data.Bases.NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				// When no row has this id, the provider's result is returned and no exception is
				// raised here.
				returnResult = dataRepository.SaMemberLevelProvider.Delete(transactionManager, _mlId);

				// if we're NOT externally controlling the transaction then we'll commit this one here				
				if(!tmpconnectionScopeHasTransaction && transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
				
				
			}
			catch (System.Exception ex)
			{
				// rollback connection on error
				if(transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}
			return returnResult;
		}
		#endregion


		#region DeepLoad Methods
		
		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based by its Primary Key
		///		from the database, and all its first level relationships up to specified string parameter 'depth'
		///		<remarks>First Level relationship means properties defined inside the
		///		current <see cref="IEntity"/> that is a <see cref="IEntity"/> itself.</remarks>
		/// </summary>
		/// <param name="_mlId">Unique key identifying the record to be loaded.</param>
		/// <param name="deep">A boolean value specifying if relationships should be cascaded till level 1.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use.</param>
		/// <returns>QuariDex.Entities.SaMemberLevel object.</returns>			
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.SaMemberLevel DeepLoadByMlId(System.Int32 _mlId, bool deep, QuariDex.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{

			// validate user authorization		
			SecurityContext.IsAuthorized("DeepLoadByMlId");

			// This flag is read but never used afterwards. DeepLoad does no commit, so whether an
			// outer transaction exists has no effect on this method.
			bool tmpconnectionScopeHasTransaction = ConnectionScope.Current.HasTransaction;

			// GetByMlId runs its own authorization check and its own exception handling. If the
			// policy swallows the error, null comes back, and the deep load is skipped rather than
			// the method failing.
			QuariDex.Entities.SaMemberLevel returnEntity = GetByMlId(_mlId);
				
			// A missing record returns null without deep loading and without throwing, so callers
			// must check for null.
			if (returnEntity != null) DeepLoad(returnEntity, deep, deepLoadType, childTypes);            
			return returnEntity;
		}

		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based by its Primary Key
		///		from the database, and all its first level relationships up to specified string parameter 'depth'
		///		<remarks>First Level relationship means properties defined inside the
		///		current <see cref="IEntity"/> that is a <see cref="IEntity"/> itself.</remarks>
		///		Using the <see cref="DeepLoadType.IncludeChildren"/> enumeration value.
		/// </summary>
		/// <param name="entity"><see cref="IEntity"/> instance to deep load.</param>		
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(QuariDex.Entities.SaMemberLevel entity)
		{
			// The defaults are no cascading, IncludeChildren, and an empty list of child types.
			DeepLoad(entity, false, QuariDex.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based by its Primary Key
		///		from the database, and all its first level relationships up to specified string parameter 'depth'
		///		<remarks>First Level relationship means properties defined inside the
		///		current <see cref="IEntity"/> that is a <see cref="IEntity"/> itself.</remarks>
		///		Using the <see cref="DeepLoadType.IncludeChildren"/> enumeration value.
		/// </summary>
		/// <param name="entity"><see cref="IEntity"/> instance to deep load.</param>
		/// <param name="deep">A boolean value specifying if relationships should be cascaded till level 1.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(QuariDex.Entities.SaMemberLevel entity, bool deep)
		{
			// Only the deep flag is taken from the caller. The other arguments use the defaults.
			DeepLoad(entity, deep, QuariDex.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based by its Primary Key
		///		from the database, and all its first level relationships up to specified string parameter 'depth'
		///		<remarks>First Level relationship means properties defined inside the
		///		current <see cref="IEntity"/> that is a <see cref="IEntity"/> itself.</remarks>
		/// </summary>
		/// <param name="entity"><see cref="IEntity"/> instance to deep load.</param>
		/// <param name="deep">A boolean value specifying if relationships should be cascaded till level 1.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(QuariDex.Entities.SaMemberLevel entity, bool deep, QuariDex.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// validate user authorization			
			SecurityContext.IsAuthorized("DeepLoad");
	
			QuariDex.Data.TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;
			
				
			try
			{
				// Deep load never commits. It relies on the enclosing scope, or on rollback when
				// an error occurs.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				// get an instance of the repository
				dataRepository = ConnectionScope.Current.DataProvider;

				// The entity passed in is filled in place. Nothing is returned.
				dataRepository.SaMemberLevelProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
                
			}
			catch (System.Exception ex)
			{
				// rollback connection on error
				if(transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}	
		}

		/// <summary>
		///		Deep Loads a <see cref="TList&lt;SaMemberLevel&gt;"/> collection
		///		of QuariDex.Entities.SaMemberLevel objects with relationships by executing the stored
		///		procedures associated with QuariDex.Entities.SaMemberLevel objects using pagination.
		///		<remarks>First Level relationship means properties defined inside the QuariDex.Entities.SaMemberLevel
		/// object that is a QuariDex.Entities.SaMemberLevel itself. This method always loads child objects of the SaMemberLevel reguardless of
		/// the level of recursion being used (These child objects will not load their own relationships but will exist as single instances).
		///		For example, to use this function the results pageList == SaMemberLevel->Child SaMemberLevel->property.
		/// In this case, SaMemberLevel->Child SaMemberLevel is an instance of SaMemberLevel, and property is the loaded property.
		///		In this case, property will be the only property set with this <see cref="IEntity"/>.
		///	<para>
		/// Overloads allow one to specify the desired <see cref="DeepLoadType" />.
		/// </para>
		/// </remarks>
		///	</summary>
		/// <param name="entityCollection"><see cref="IEntity"/> instance to deep load.</param>		
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(QuariDex.Entities.TList<QuariDex.Entities.SaMemberLevel> entityCollection)
		{
			// These are the same defaults as for a single entity.
			DeepLoad(entityCollection, false, QuariDex.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
			
		}

		/// <summary>
		///		Deep Loads a <see cref="TList&lt;SaMemberLevel&gt;"/> collection
		///		of QuariDex.Entities.SaMemberLevel objects with relationships by executing the stored
		///		procedures associated with QuariDex.Entities.SaMemberLevel objects using pagination.
		///		<remarks>First Level relationship means properties defined inside the QuariDex.Entities.SaMemberLevel
		/// object that is a QuariDex.Entities.SaMemberLevel itself. This method always loads child objects of the SaMemberLevel reguardless of
		/// the level of recursion being used (These child objects will not load their own relationships but will exist as single instances).
		///		For example, to use this function the results pageList == SaMemberLevel->Child SaMemberLevel->property.
		/// In this case, SaMemberLevel->Child SaMemberLevel is an instance of SaMemberLevel, and property is the loaded property.
		///		In this case, property will be the only property set with this <see cref="IEntity"/>.
		///	<para>
		/// Overloads allow one to specify the desired <see cref="DeepLoadType" />.
		/// </para>
		/// </remarks>
		///	</summary>
		/// <param name="entityCollection"><see cref="IEntity"/> instance to deep load.</param>		
		/// <param name="deep">A boolean value specifying if relationships should be cascaded till level 1.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(QuariDex.Entities.TList<QuariDex.Entities.SaMemberLevel> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, QuariDex.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Loads a <see cref="TList&lt;SaMemberLevel&gt;"/> collection
		///		of QuariDex.Entities.SaMemberLevel objects with relationships by executing the stored
		///		procedures associated with QuariDex.Entities.SaMemberLevel objects using pagination.
		///		<remarks>First Level relationship means properties defined inside the QuariDex.Entities.SaMemberLevel
		/// object that is a QuariDex.Entities.SaMemberLevel itself. This method always loads child objects of the SaMemberLevel reguardless of
		/// the level of recursion being used (These child objects will not load their own relationships but will exist as single instances).
		///		For example, to use this function the results pageList == SaMemberLevel->Child SaMemberLevel->property.
		/// In this case, SaMemberLevel->Child SaMemberLevel is an instance of SaMemberLevel, and property is the loaded property.
		///		In this case, property will be the only property set with this <see cref="IEntity"/>.
		///	<para>
		/// Overloads allow one to specify the desired <see cref="DeepLoadType" />.
		/// </para>
		/// </remarks>
		///	</summary>
		/// <param name="entityCollection"><see cref="IEntity"/> instance to deep load.</param>		
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public override void DeepLoad(QuariDex.Entities.TList<QuariDex.Entities.SaMemberLevel> entityCollection, bool deep, QuariDex.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{

			// validate user authorization
		
			SecurityContext.IsAuthorized("DeepLoad");
			QuariDex.Data.TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;
			
			try
			{
				// The collection deep load follows the read pattern: no commit, and a rollback on
				// error.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				// get an instance of the repository
				dataRepository = ConnectionScope.Current.DataProvider;

				dataRepository.SaMemberLevelProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
                
			}
			catch (System.Exception ex)
			{
				// rollback connection on error
				if(transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}	
		}
		
		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		///		Deep Save the entire object graph of the QuariDex.Entities.SaMemberLevel object with criteria based by its Primary Key
		/// <remarks>The deep copy for the entire object graph of the QuariDex.Entities.SaMemberLevel is implemented within a transaction. Deep Save can be used to save the <see cref="IEntity"/> like a new record.</remarks>
		/// </summary>
		/// <param name="entity">QuariDex.Entities.SaMemberLevel instance to deep update.</param>
		/// <returns>A bool indicating success or failure.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override bool DeepSave(QuariDex.Entities.SaMemberLevel entity)
		{
			// By default the full graph is saved, including children.
			return DeepSave(entity, QuariDex.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Save the entire object graph of the QuariDex.Entities.SaMemberLevel object with criteria based by its Primary Key
		/// <remarks>The deep copy for the entire object graph of the QuariDex.Entities.SaMemberLevel is implemented within a transaction. Deep Save can be used to save the <see cref="IEntity"/> like a new record.</remarks>
		/// </summary>
		/// <param name="entity">QuariDex.Entities.SaMemberLevel instance to deep update.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method to use.</param>
		/// <returns>A bool indicating success or failure.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override bool DeepSave(QuariDex.Entities.SaMemberLevel entity, QuariDex.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if (!entity.IsValid)
			{
				// Unlike the other writes, this exception carries no error text.
				throw new QuariDex.Entities.EntityNotValidException(entity, "DeepSave");
			}
			
			bool returnResult = false;
			bool tmpconnectionScopeHasTransaction = false;
			QuariDex.Data.TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;		
			
			try
			{
				// The flag is captured before the transaction, so only a transaction created here
				// is committed.
				tmpconnectionScopeHasTransaction = ConnectionScope.Current.HasTransaction;
				
				// Like the delete by key, deep save calls the overload without noTranByDefault.
				// Both deep save methods differ from the single-table writes in this way.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				// get an instance of the repository
				dataRepository = ConnectionScope.Current.DataProvider;

				// save the entity object
				returnResult = dataRepository.SaMemberLevelProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
 
				// if we're NOT externally controlling the transaction then we'll commit this one here				
				if(!tmpconnectionScopeHasTransaction && transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}

			}
			catch (System.Exception ex)
			{
				// rollback connection on error
				if(transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}	
			
			// false can mean the provider reported failure or that the policy suppressed an
			// exception.
			return returnResult;
		}	
		
		/// <summary>
		///		Deep Save the <see cref="TList&lt;SaMemberLevel&gt;"/> object using <see cref="DeepSaveType"/>.
		///		Deep Save the entire object graph of the <see cref="TList&lt;SaMemberLevel&gt;"/> object with criteria.
		///		The DeepSaveCollection(Overloaded) method is used to save the <see cref="TList&lt;SaMemberLevel&gt;">TList&lt;SaMemberLevel<gt> object
		///    from data source with all it's relational records.
		/// <remarks>
		///  The overloaded DeepSaveCollection method with the <see cref="DeepSaveType"/> parameter
		///  enables you to choose between IncludeChildren and ExcludeChildren when using the <see cref="TList&lt;SaMemberLevel&gt;"/>
		///  If the DeepSaveType is ExcludeChildren then only property level 0 collection objects will be saved
		///  Otherwise, all nested child collection property values will be used to save in data source.
		/// </remarks>
		/// </summary>
		/// <param name="entityCollection"><see cref="IEntity"/> instance to deep update.</param>
		/// <returns>A bool indicating success or failure.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual bool DeepSave(QuariDex.Entities.TList<QuariDex.Entities.SaMemberLevel> entityCollection)
		{
			// By default the full graph of every entity is saved.
			return DeepSave(entityCollection, QuariDex.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Save the <see cref="TList&lt;SaMemberLevel&gt;"/> object using <see cref="DeepSaveType"/>.
		///		Deep Save the entire object graph of the <see cref="TList&lt;SaMemberLevel&gt;"/> object with criteria.
		///		The DeepSaveCollection(Overloaded) method is used to save the <see cref="TList&lt;SaMemberLevel&gt;">TList&lt;SaMemberLevel<gt> object
		///    from data source with all it's relational records.
		/// <remarks>
		///  The overloaded DeepSaveCollection method with the <see cref="DeepSaveType"/> parameter
		///  enables you to choose between IncludeChildren and ExcludeChildren when using the <see cref="TList&lt;SaMemberLevel&gt;"/>
		///  If the DeepSaveType is ExcludeChildren then only property level 0 collection objects will be saved
		///  Otherwise, all nested child collection property values will be used to save in data source.
		/// </remarks>
		/// </summary>
		/// <param name="entityCollection"><see cref="IEntity"/> instance to deep update.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method to use.</param>
		/// <returns>A bool indicating success or failure.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(QuariDex.Entities.TList<QuariDex.Entities.SaMemberLevel> entityCollection, QuariDex.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if (!entityCollection.IsValid)
			{
				// An invalid collection is rejected without per-entity error text.
				throw new QuariDex.Entities.EntityNotValidException(entityCollection, "DeepSave");
			}
			
			bool returnResult = false;
			bool tmpconnectionScopeHasTransaction = false;
			QuariDex.Data.TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;
			
			try
			{
				// The flag is captured before the transaction is created, to decide who commits.
				tmpconnectionScopeHasTransaction = ConnectionScope.Current.HasTransaction;
				
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				// get an instance of the repository
				dataRepository = ConnectionScope.Current.DataProvider;

				// save the entity object
				returnResult = dataRepository.SaMemberLevelProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
 
				// if we're NOT externally controlling the transaction then we'll commit this one here				
				if(!tmpconnectionScopeHasTransaction && transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
				
				
			}
			catch (System.Exception ex)
			{
				// rollback connection on error
				if(transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}
			
			// As with a single entity, false covers both a provider failure and a suppressed
			// exception.
			return returnResult;
		}	
		
		#endregion
		

		#region Custom Methods
		
		/// <summary>
		///  Used to get a typed constructed <see cref="IEntity" />.
		/// </summary>
		/// <returns>A <see cref="IEntity" />.</returns>		
		public static QuariDex.Entities.SaMemberLevel CreateSaMemberLevel(System.String _mlName, System.Int32 _mlPoint, System.Int32 _mlRoomNum, System.Int32 _mlIndex)
		{
			// Only these four properties are set. Everything else, including MlId, keeps its
			// default, so the object is meant for Insert.
			QuariDex.Entities.SaMemberLevel newSaMemberLevel = new QuariDex.Entities.SaMemberLevel();
			newSaMemberLevel.MlName = _mlName;
			newSaMemberLevel.MlPoint = _mlPoint;
			newSaMemberLevel.MlRoomNum = _mlRoomNum;
			newSaMemberLevel.MlIndex = _mlIndex;
			return newSaMemberLevel;
		}

		
		#endregion

		#region Security Related

		/// <summary>
		/// Gets a <see cref="SecurityContext" />  instance..
		/// </summary>
		public static SecurityContext<QuariDex.Entities.SaMemberLevel> SecurityContext
		{
			get
			{
				// A single static instance is shared by every caller and every instance of this
				// service.
				return securityContext;
			}
		}

		/// <summary>
		/// Represents the SecurityContext for this Service.
		/// </summary>
		
		private static SecurityContext<QuariDex.Entities.SaMemberLevel> securityContext = new SecurityContext<QuariDex.Entities.SaMemberLevel>();
		#endregion

		#region Settings

		/// <summary>
		/// The name of the exception handling policy used by this layer.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";

		/// <summary>
		/// Whether data access runs without a transaction by default.
		/// </summary>
		private static readonly bool noTranByDefault = false;

		#endregion Settings
	}
}
