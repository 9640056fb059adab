using System;
using System.ComponentModel;
using QuariDex.Data;

namespace QuariDex.Services
{

	/// <summary>
	/// Provides database access operations for the <see cref="QuariDex.Entities.SaContractFitmentOption"/> entity.
	/// </summary>
	[System.ComponentModel.DataObject]
	[System.CLSCompliant(true)]
	public class SaContractFitmentOptionServiceBase : QuariDex.Services.ServiceBase<QuariDex.Entities.SaContractFitmentOption, QuariDex.Entities.SaContractFitmentOptionKey>
	{
		#region Constructors

		public SaContractFitmentOptionServiceBase()
		{
		}

		#endregion Constructors

		/// <summary>
		/// Creates a new instance of the <see cref="QuariDex.Entities.SaContractFitmentOption"/> class.
		/// </summary>
		public static QuariDex.Entities.SaContractFitmentOption CreateSaContractFitmentOption(int _contractId, int _fitmentOptionId)
		{
    		// Only the two link ids are set; other properties keep the defaults of the entity
    		// constructor. Nothing is saved until Insert or Save is called.
    		return new QuariDex.Entities.SaContractFitmentOption
			{
				ContractId = _contractId,
				FitmentOptionId = _fitmentOptionId,
			};
		}

		/// <summary>
		/// Security context provider for the service.
		/// This provides access to the user identity and security context for the service.
		/// </summary>
		public static SecurityContext<QuariDex.Entities.SaContractFitmentOption> SecurityContext
		{
			// This exposes the single shared static context. Changes made through it affect every
			// caller of this service type.
			get { return securityContext; }
		}

		#region GetByFitmentOptionId

		/// <summary>
		/// Gets a collection of <see cref="QuariDex.Entities.SaContractFitmentOption"/> objects using the supplied FK Id.
		/// </summary>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> GetByFitmentOptionId(System.Int32 _fitmentOptionId)
		{
			// Authorization is checked before any connection or transaction is touched, keyed by
			// the operation name.
			SecurityContext.IsAuthorized("GetByFitmentOptionId");

			QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> entityCollection = null;
			QuariDex.Data.TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;

			try
			{
				transactionManager = QuariDex.Services.ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = QuariDex.Services.ConnectionScope.Current.DataProvider;
				// The provider result is copied into a new TList here, whereas GetByContractId
				// returns the provider's list as is.
				entityCollection = new QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption>(dataRepository.SaContractFitmentOptionProvider.GetByFitmentOptionId(transactionManager, _fitmentOptionId));
			}
			catch (System.Exception ex)
			{
				// The rollback is guarded by IsOpen because the failure may have happened before a
				// transaction existed or after it had already ended.
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				// When the policy returns true, the bare throw rethrows with the original stack
				// trace. When it returns false, the exception is swallowed and the method returns
				// whatever was assigned so far, here null.
				if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}
	
		/// <summary>
		/// Gets a page of <see cref="QuariDex.Entities.SaContractFitmentOption"/> objects using the supplied FK Id.
		/// Also specifies the minimum row and the max rows to return.
		/// Outputs the total row count.
		/// </summary>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> GetByFitmentOptionId(System.Int32 _fitmentOptionId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByFitmentOptionId");

			// The out parameter is set before the try so that it is assigned on every path. If the
			// policy swallows an exception, the caller receives -1 as the count together with a
			// null list.
			totalCount = -1;
			QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> entityCollection = null;
			QuariDex.Data.TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;

			try
			{
				transactionManager = QuariDex.Services.ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = QuariDex.Services.ConnectionScope.Current.DataProvider;
				// The paging arguments go straight to the provider unchanged; no range check
				// happens at this layer.
				entityCollection = new QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption>(dataRepository.SaContractFitmentOptionProvider.GetByFitmentOptionId(transactionManager, _fitmentOptionId, start, pageLength, out totalCount));
			}
			catch (System.Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}
		
		#endregion GetByFitmentOptionId

		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a <see cref="QuariDex.Entities.SaContractFitmentOption"/> object from the database using the given <see cref="QuariDex.Entities.SaContractFitmentOptionKey"/> key.
		/// </summary>
		/// <remarks>
		/// 	Throws an exception if the key is null.
		/// </remarks>
		/// <returns>
		/// 	A <see cref="QuariDex.Entities.SaContractFitmentOption"/> instance or null if not found.
		/// </returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public override QuariDex.Entities.SaContractFitmentOption Get(QuariDex.Entities.SaContractFitmentOptionKey key)
		{
			// A null key throws NullReferenceException here, before GetByCfoId runs any
			// authorization check.
			return GetByCfoId(key.CfoId);
		}
		#region GetByCfoId

		/// <summary>
		///	Gets a <see cref="QuariDex.Entities.SaContractFitmentOption"/> object from the datasource by its unique index.
		/// </summary>
		/// <param name="_cfoId"></param>
		/// <returns></returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual QuariDex.Entities.SaContractFitmentOption GetByCfoId(System.Int32 _cfoId)
		{
			SecurityContext.IsAuthorized("GetByCfoId");

			QuariDex.Entities.SaContractFitmentOption entity = null;
			QuariDex.Data.TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;

			try
			{
				transactionManager = QuariDex.Services.ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = QuariDex.Services.ConnectionScope.Current.DataProvider;
				entity = dataRepository.SaContractFitmentOptionProvider.GetByCfoId(transactionManager, _cfoId);
			}
			catch (System.Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entity;
		}
		
		
		/// <summary>
		///	Gets a <see cref="QuariDex.Entities.SaContractFitmentOption"/> object from the datasource by its unique index. 
		///	Also specifies the minimum row and the max rows to return.
		/// Outputs the total row count.
		/// </summary>
		/// <param name="_cfoId"></param>
		/// <returns></returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual QuariDex.Entities.SaContractFitmentOption GetByCfoId(System.Int32 _cfoId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByCfoId");

			totalCount = -1;
			QuariDex.Entities.SaContractFitmentOption entity = null;
			QuariDex.Data.TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;

			try
			{
				transactionManager = QuariDex.Services.ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = QuariDex.Services.ConnectionScope.Current.DataProvider;
				// This returns a single entity even though paging arguments are passed. totalCount
				// comes from the provider and stays -1 if the exception is swallowed.
				entity = dataRepository.SaContractFitmentOptionProvider.GetByCfoId(transactionManager, _cfoId, start, pageLength, out totalCount);
			}
			catch (System.Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entity;
		}
		
		
		#endregion

		#region GetByContractId

		/// <summary>
		///	Gets a list of <see cref="QuariDex.Entities.SaContractFitmentOption"/> objects from the datasource by its non-unique index.
		/// </summary>
		/// <param name="_contractId"></param>
		/// <returns></returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> GetByContractId(System.Int32 _contractId)
		{
			SecurityContext.IsAuthorized("GetByContractId");

			QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> entityCollection = null;
			QuariDex.Data.TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;

			try
			{
				transactionManager = QuariDex.Services.ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = QuariDex.Services.ConnectionScope.Current.DataProvider;
				// The provider's list is returned directly rather than copied.
				entityCollection = dataRepository.SaContractFitmentOptionProvider.GetByContractId(transactionManager, _contractId);
			}
			catch (System.Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}
		
		/// <summary>
		///	Gets a page list of <see cref="QuariDex.Entities.SaContractFitmentOption"/> objects from the datasource by its non-unique index.
		/// </summary>
		/// <param name="_contractId"></param>
		/// <returns></returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> GetByContractId(System.Int32 _contractId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByContractId");

			totalCount = -1;
			QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> entityCollection = null;
			QuariDex.Data.TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;

			try
			{
				transactionManager = QuariDex.Services.ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = QuariDex.Services.ConnectionScope.Current.DataProvider;
				entityCollection = dataRepository.SaContractFitmentOptionProvider.GetByContractId(transactionManager, _contractId, start, pageLength, out totalCount);
			}
			catch (System.Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}
		
		#endregion

		#endregion

		#region Find, Exists, Count By Methods
		/// <summary>
		///	Retrieves all rows from the datasource.
		/// </summary>
		/// <returns>Returns all rows in the datasource</returns>
		public override QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");

			QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> entityCollection = null;
			QuariDex.Data.TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;

			try
			{
				transactionManager = QuariDex.Services.ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = QuariDex.Services.ConnectionScope.Current.DataProvider;
				// All rows are read in a single call with no paging, so the result size grows with
				// the table.
				entityCollection = dataRepository.SaContractFitmentOptionProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		
		/// <summary>
		/// Retrieves a page of all rows from the datasource and outputs the total row count.
		/// </summary>
		/// <returns>Returns a page of rows in the datasource</returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");

			totalCount = -1;
			QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> entityCollection = null;
			QuariDex.Data.TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;

			try
			{
				transactionManager = QuariDex.Services.ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = QuariDex.Services.ConnectionScope.Current.DataProvider;
				entityCollection = dataRepository.SaContractFitmentOptionProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch (System.Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}
		
		/// <summary>
		/// Retrieves all rows from the datasource
		/// </summary>
		/// <param name="totalCount">out parameter reference to the total number of records</param>
		/// <returns>Returns rows in the datasource</returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> GetPaged(out int totalCount)
		{
			// Start 0 with Int32.MaxValue as the page length asks for every row as one page. The
			// where and order clauses are null, so nothing is filtered or sorted.
			return GetPaged(null, null, 0, Int32.MaxValue, out totalCount);
		}

		/// <summary>
		/// Retrieves a page of rows from the datasource
		/// </summary>
		/// <param name="start">the row to start on.</param>
		/// <param name="pageLength">the number of rows to return.</param>
		/// <param name="totalCount">out parameter reference to the total number of records</param>
		/// <returns>Returns a page of <see cref="QuariDex.Entities.SaContractFitmentOption"/> objects</returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> GetPaged(int start, int pageLength, out int totalCount)
		{
			// Paging with no filter and no ordering.
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary>
		/// Retrieves a page of rows from the datasource
		/// </summary>
		/// <param name='whereClause'>The SQL where clause</param>
		/// <param name='orderBy'>Order by clause</param>
		/// <param name="start">the row to start on.</param>
		/// <param name="pageLength">the number of rows to return.</param>
		/// <param name="totalCount">out parameter reference to the total number of records</param>
		/// <returns>Returns a page of <see cref="QuariDex.Entities.SaContractFitmentOption"/> objects</returns>
		public override QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");

			totalCount = -1;
			QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> entityCollection = null;
			QuariDex.Data.TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;

			try
			{
				transactionManager = QuariDex.Services.ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = QuariDex.Services.ConnectionScope.Current.DataProvider;
				// whereClause and orderBy are handed to the provider as given; this layer adds
				// nothing to them.
				entityCollection = dataRepository.SaContractFitmentOptionProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch (System.Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}
		
		/// <summary>
		///	Gets the total number of items in the <c>SaContractFitmentOption</c> table that matches the search condition.
 		/// </summary>
		/// <param name="whereClause">SQL where clause</param>
 		/// <returns>Int32</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// Every matching row is loaded and then discarded; only the count is kept. For
			// example, a where clause that matches 250 rows returns 250 both through the out
			// parameter and as the return value. If the policy swallows an error, both are -1.
			GetPaged(whereClause, null, 0, Int32.MaxValue, out totalCount);
    		return totalCount;
		}
		
		/// <summary>
		/// Finds rows in the datasource that match the supplied SQL where clause.
		/// </summary>
		/// <param name="whereClause">SQL where clause</param>
		/// <returns>Returns a typed collection of matching <see cref="QuariDex.Entities.SaContractFitmentOption"/> objects.</returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");

			QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> entityCollection = null;
			QuariDex.Data.TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;

			try
			{
				transactionManager = QuariDex.Services.ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = QuariDex.Services.ConnectionScope.Current.DataProvider;
				// The where clause passes through unchanged to the provider.
				entityCollection = dataRepository.SaContractFitmentOptionProvider.Find(transactionManager, whereClause);
			}
			catch (System.Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}


		/// <summary>
		///	This overloaded method retrieves data from the datasource using the supplied SQL "where" clause.
		/// Also specifies the minimum row and the max rows to return.
		/// Outputs the total row count.
		/// </summary>
		/// <param name="whereClause">SQL where clause</param>
		/// <param name="start">Item number to start on.</param>
		/// <param name="pageLength">Number of items per page.</param>
		/// <param name="totalCount">Total count of items</param>
		/// <returns></returns>
		public override QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");

			totalCount = -1;
			QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> entityCollection = null;
			QuariDex.Data.TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;

			try
			{
				transactionManager = QuariDex.Services.ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = QuariDex.Services.ConnectionScope.Current.DataProvider;
				entityCollection = dataRepository.SaContractFitmentOptionProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch (System.Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}

		/// <summary>
		/// Finds rows in the datasource that match the parameters specified in the SaContractFitmentOptionFilters.filterParameters instance passed in.
		/// </summary>
		/// <param name="parameters">ParameterCollection with Key/Value pair of parameters to filter by.</param>
		/// <returns>Returns a typed collection of matching <see cref="QuariDex.Entities.SaContractFitmentOption"/> objects.</returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> Find(QuariDex.Data.IFilterParameterCollection parameters)
		{
			// The cast chooses the string overload, because a bare null would be ambiguous between
			// the orderBy and sortColumns overloads.
			return Find(parameters, (string)null);
		}

		/// <summary>
		/// Finds rows in the datasource that match the parameters specified in the SaContractFitmentOptionFilters.filterParameters instance passed in.
		/// </summary>
		/// <param name="parameters">ParameterCollection with Key/Value pair of parameters to filter by.</param>
		/// <param name="sortColumns">SortColumnCollection of sort columns, column directions and orders.</param>
		/// <returns>Returns a typed collection of matching <see cref="QuariDex.Entities.SaContractFitmentOption"/> objects.</returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> Find(QuariDex.Data.IFilterParameterCollection parameters, QuariDex.Data.ISortColumnCollection sortColumns)
		{
			// A null sortColumns throws NullReferenceException here, before any authorization
			// check or transaction is started.
			return Find(parameters, sortColumns.ToString());
		}

		/// <summary>
		/// Finds rows in the datasource that match the parameters specified in the SaContractFitmentOptionFilters.filterParameters instance passed in.
		/// </summary>
		/// <param name="parameters">ParameterCollection with Key/Value pair of parameters to filter by.</param>
		/// <param name="orderBy">String orderBy columns and directions to sort by.</param>
		/// <returns>Returns a typed collection of matching <see cref="QuariDex.Entities.SaContractFitmentOption"/> objects.</returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> Find(QuariDex.Data.IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");

			QuariDex.Data.TransactionManager transactionManager = null;
			QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> entityCollection = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;

			try
			{
				transactionManager = QuariDex.Services.ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = QuariDex.Services.ConnectionScope.Current.DataProvider;
				// A null orderBy, which the overload above sends, leaves the ordering to the
				// provider.
				entityCollection = dataRepository.SaContractFitmentOptionProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (System.Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}

		/// <summary>
		///	This overloaded method retrieves data from the datasource using the supplied filter parameters.
		/// Also specifies the sort columns, the minimum row and the max rows to return.
		/// Outputs the total row count.
		/// </summary>
		/// <param name="parameters">Sql filter params</param>
		/// <param name="sortColumns">The columns and directions to sort by.</param>
		/// <param name="start">Item number to start on.</param>
		/// <param name="pageLength">Number of items per page.</param>
		/// <param name="count">Total count of items</param>
		/// <returns></returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> Find(QuariDex.Data.IFilterParameterCollection parameters, QuariDex.Data.ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// As above, a null sortColumns throws before the inner Find checks authorization.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		/// <summary>
		///	This overloaded method retrieves data from the datasource using the supplied filter parameters.
		/// Also specifies the order by, the minimum row and the max rows to return.
		/// Outputs the total row count.
		/// </summary>
		/// <param name="parameters">Sql filter params</param>
		/// <param name="orderBy">String orderBy columns and directions to sort by.</param>
		/// <param name="start">Item number to start on.</param>
		/// <param name="pageLength">Number of items per page.</param>
		/// <param name="count">Total count of items</param>
		/// <returns></returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> Find(QuariDex.Data.IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			
			// The count is assigned up front so the out parameter is set on every path, and it
			// stays -1 when an error is swallowed.
			count = -1;
			QuariDex.Data.TransactionManager transactionManager = null;
			QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> entityCollection = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;

			try
			{
				transactionManager = QuariDex.Services.ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = QuariDex.Services.ConnectionScope.Current.DataProvider;
				entityCollection = dataRepository.SaContractFitmentOptionProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch (System.Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}
		
		#endregion Find, Exists, Count By Methods
		
		#region Insert

		///<summary>
		///  Saves a Contract Fitment Option  record to the underlying data source. 
		/// </summary>
		/// <param name="entity">The <see cref="QuariDex.Entities.SaContractFitmentOption"/> instance.</param>
		/// <returns>A boolean value indicating success or failure.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert, false)]
		public override bool Insert(QuariDex.Entities.SaContractFitmentOption entity)
		{
			SecurityContext.IsAuthorized("Insert");

			// Validation runs before the try block. An invalid entity therefore never opens a
			// transaction, and its EntityNotValidException is not routed through the exception
			// policy but reaches the caller directly.
			if (!entity.IsValid)
			{
				// entity.Error carries the validation messages into the exception.
				throw new QuariDex.Entities.EntityNotValidException(entity, "Insert", entity.Error);
			}

			bool retval = false;
			bool hasTransaction = false;
			QuariDex.Data.TransactionManager transactionManager = null;
			
			try
			{
				// This must be read before ValidateOrCreateTransaction. After that call a
				// transaction may exist in the scope, and reading afterwards would stop this
				// method from committing the transaction it opened.
				hasTransaction = QuariDex.Services.ConnectionScope.Current.HasTransaction;
				transactionManager = QuariDex.Services.ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				QuariDex.Data.Bases.NetTiersProvider dataRepository = QuariDex.Services.ConnectionScope.Current.DataProvider;

				// The provider call runs inside either the caller's transaction or one opened just
				// above.
				retval = dataRepository.SaContractFitmentOptionProvider.Insert(transactionManager, entity);
		
				// hasTransaction was read before ValidateOrCreateTransaction ran. So this commits
				// only a transaction that this call opened itself; a transaction the caller
				// already had stays open for the caller to commit or roll back.
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(System.Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// retval stays false when the policy swallows an exception, so false means either the
			// provider reported failure or an error was suppressed.
			return retval;
		}
		
		/// <summary>
		///  Saves a collection of Contract Fitment Option records to the underlying data source. 
		/// </summary>
		/// <param name="entityCollection">The <see cref="QuariDex.Entities.TList&lt;SaContractFitmentOption&gt;"/> instance.</param>
		/// <returns>The collection that was passed in.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert, false)]
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> Insert(QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");

			// The whole collection must be valid; one invalid item rejects the batch before
			// anything is written.
			if (!entityCollection.IsValid)
			{
				// The errors of all items are gathered so the exception reports every invalid
				// entity, not just the first.
				throw new QuariDex.Entities.EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList< QuariDex.Entities.SaContractFitmentOption>(entityCollection));
			}

			bool hasTransaction = false;
			QuariDex.Data.TransactionManager transactionManager = null;
			try
			{
				hasTransaction = QuariDex.Services.ConnectionScope.Current.HasTransaction;
				transactionManager = QuariDex.Services.ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				QuariDex.Data.Bases.NetTiersProvider dataRepository = QuariDex.Services.ConnectionScope.Current.DataProvider;

				// The batch runs in one transaction. When this call opened that transaction, a
				// failure on any item rolls back the items already written.
				dataRepository.SaContractFitmentOptionProvider.Insert(transactionManager, entityCollection);
				
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (System.Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// The same collection instance that was passed in is returned, even when the policy
			// swallowed an error.
			return entityCollection;
		}
		#endregion

		#region Update

		///<summary>
		/// Updates an existing <see cref="QuariDex.Entities.SaContractFitmentOption"/> record. 
		/// </summary>
		/// <param name="entity">The <see cref="QuariDex.Entities.SaContractFitmentOption"/> instance.</param>
		/// <returns>A boolean value indicating success or failure.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override bool Update(QuariDex.Entities.SaContractFitmentOption entity)
		{
			SecurityContext.IsAuthorized("Update");

			if (!entity.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException(entity, "Update", entity.Error);
			}

			bool retval = false;
			bool hasTransaction = false;
			QuariDex.Data.TransactionManager transactionManager = null;
			
			try
			{
				hasTransaction = QuariDex.Services.ConnectionScope.Current.HasTransaction;
				transactionManager = QuariDex.Services.ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				QuariDex.Data.Bases.NetTiersProvider dataRepository = QuariDex.Services.ConnectionScope.Current.DataProvider;
		
				// On failure the rollback below also applies to a transaction that the caller
				// owns.
				retval = dataRepository.SaContractFitmentOptionProvider.Update(transactionManager, entity);
		
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(System.Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return retval;
		}
		
		/// <summary>
		/// Updates existing <see cref="QuariDex.Entities.SaContractFitmentOption"/> records. 
		/// </summary>
		/// <param name="entityCollection">The <see cref="QuariDex.Entities.TList&lt;SaContractFitmentOption&gt;"/> instance.</param>
		/// <returns>The collection that was passed in.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> Update(QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");

			if (!entityCollection.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList< QuariDex.Entities.SaContractFitmentOption>(entityCollection));
			}

			bool hasTransaction = false;
			QuariDex.Data.TransactionManager transactionManager = null;

			try

			{
				hasTransaction = QuariDex.Services.ConnectionScope.Current.HasTransaction;
				transactionManager = QuariDex.Services.ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				QuariDex.Data.Bases.NetTiersProvider dataRepository = QuariDex.Services.ConnectionScope.Current.DataProvider;
				
				// The batch update runs in one transaction.
				dataRepository.SaContractFitmentOptionProvider.Update(transactionManager, entityCollection);
				
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(System.Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		#endregion

		#region Save

		///<summary>
		///  Saves a Contract Fitment Option  record to the underlying data source, inserting or updating it.
		/// </summary>
		/// <param name="entity">The <see cref="QuariDex.Entities.SaContractFitmentOption"/> instance.</param>
		/// <returns>
		/// The <see cref="QuariDex.Entities.SaContractFitmentOption"/> instance that was passed in.
		/// </returns> 
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override QuariDex.Entities.SaContractFitmentOption Save(QuariDex.Entities.SaContractFitmentOption entity)
		{
			SecurityContext.IsAuthorized("Save");

			if (!entity.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException(entity, "Save", entity.Error);
			}
			bool isUpdated;
			bool hasTransaction = false;
			QuariDex.Data.TransactionManager transactionManager = null;
			
			try
			{
				hasTransaction = QuariDex.Services.ConnectionScope.Current.HasTransaction;
				transactionManager = QuariDex.Services.ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				QuariDex.Data.Bases.NetTiersProvider dataRepository = QuariDex.Services.ConnectionScope.Current.DataProvider;

				// isUpdated is set here, but the method returns the entity, so a caller cannot
				// tell from the return value whether the record was inserted or updated.
				isUpdated = dataRepository.SaContractFitmentOptionProvider.Save(transactionManager, entity);
			
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(System.Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			// The passed-in entity is returned whether or not the save succeeded when the policy
			// swallows an error.
			return entity;
		}
		
		/// <summary>
		/// Saves a collection of <see cref="QuariDex.Entities.SaContractFitmentOption"/> records, inserting or updating each. 
		/// </summary>
		/// <param name="entityCollection">The <see cref="QuariDex.Entities.TList&lt;SaContractFitmentOption&gt;"/> instance.</param>
		/// <returns>The collection that was passed in.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> Save(QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			if (!entityCollection.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList< QuariDex.Entities.SaContractFitmentOption>(entityCollection));
			}
			
			bool hasTransaction = false;
			QuariDex.Data.TransactionManager transactionManager = null;

			try
			{
				hasTransaction = QuariDex.Services.ConnectionScope.Current.HasTransaction;
				transactionManager = QuariDex.Services.ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				QuariDex.Data.Bases.NetTiersProvider dataRepository = QuariDex.Services.ConnectionScope.Current.DataProvider;
				
				// Each item is inserted or updated by the provider inside the same transaction.
				dataRepository.SaContractFitmentOptionProvider.Save(transactionManager, entityCollection);
				
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (System.Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="entity">The <see cref="QuariDex.Entities.SaContractFitmentOption"/> instance.</param>
		/// <returns>A boolean value indicating success or failure.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete, false)]
		public override bool Delete(QuariDex.Entities.SaContractFitmentOption entity)
		{
			SecurityContext.IsAuthorized("Delete");

			// Even a delete requires the entity to pass validation; an invalid entity is rejected
			// before any transaction is opened.
			if (!entity.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException(entity, "Delete", entity.Error);
			}
			
			bool retval = false;
			bool hasTransaction = false;
			QuariDex.Data.TransactionManager transactionManager = null;
			
			try
			{
				hasTransaction = QuariDex.Services.ConnectionScope.Current.HasTransaction;
				transactionManager = QuariDex.Services.ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				QuariDex.Data.Bases.NetTiersProvider dataRepository = QuariDex.Services.ConnectionScope.Current.DataProvider;
		
				retval = dataRepository.SaContractFitmentOptionProvider.Delete(transactionManager, entity);
		
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(System.Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return retval;
		}
		
		/// <summary>
		/// Deletes rows from the DataSource.
		/// </summary>
		/// <param name="entityCollection">The <see cref="QuariDex.Entities.TList&lt;SaContractFitmentOption&gt;"/> instance.</param>
		/// <returns>The collection that was passed in.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete, false)]
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> Delete(QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");

			if (!entityCollection.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList< QuariDex.Entities.SaContractFitmentOption>(entityCollection));
			}
			
			bool hasTransaction = false;
			QuariDex.Data.TransactionManager transactionManager = null;
			
			try
			{
			    hasTransaction = QuariDex.Services.ConnectionScope.Current.HasTransaction;
				transactionManager = QuariDex.Services.ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				QuariDex.Data.Bases.NetTiersProvider dataRepository = QuariDex.Services.ConnectionScope.Current.DataProvider;
				
				// The batch delete runs in one transaction, so a failure leaves none of the rows
				// deleted when this call owns it.
				dataRepository.SaContractFitmentOptionProvider.Delete(transactionManager, entityCollection);
				
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (System.Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		#endregion

		#region Delete By Index Methods

		/// <summary>
		/// Deletes a row from the DataSource using the supplied Primary Key.
		/// </summary>
		/// <param name="key">The unique <see cref="QuariDex.Entities.SaContractFitmentOptionKey"/> key.</param>
		/// <returns>A boolean value indicating success or failure.</returns>
		public bool Delete(QuariDex.Entities.SaContractFitmentOptionKey key)
		{
			// A null key throws NullReferenceException here.
			return Delete(key.CfoId);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource using the supplied unique identifier.
		/// </summary>
		/// <param name="_cfoId"></param>
		/// <returns></returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Int32 _cfoId)
		{
			// No validation happens on this path, only authorization and the provider delete by
			// id.
			SecurityContext.IsAuthorized("Delete");

			bool retval = false;
			bool hasTransaction = false;
			QuariDex.Data.TransactionManager transactionManager = null;
			
			try
			{
			    hasTransaction = QuariDex.Services.ConnectionScope.Current.HasTransaction;
				// This uses the parameterless overload rather than noTranByDefault.
				transactionManager = QuariDex.Services.ConnectionScope.ValidateOrCreateTransaction();
				QuariDex.Data.Bases.NetTiersProvider dataRepository = QuariDex.Services.ConnectionScope.Current.DataProvider;			
		
				// Deletes by the key column alone, without loading the entity first.
				retval = dataRepository.SaContractFitmentOptionProvider.Delete(transactionManager, _cfoId);
						
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (System.Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			// False when nothing was deleted, as reported by the provider, or when an error was
			// swallowed by the policy.
			return retval;
		}				
		#endregion

		#region DeepLoad By Comprehensive Collection Methods

		#region DeepLoadByCfoId

		/// <summary>
		///	Gets a <see cref="QuariDex.Entities.SaContractFitmentOption"/> object from the datasource by primary key and deep loads it.
		/// </summary>
		/// <param name="_cfoId"></param>
		/// <param name="deep">A flag to indicate if the a deep load will be performed.</param>
		/// <param name="deepLoadType">The <see cref="QuariDex.Data.DeepLoadType"/> value that indicates whether the child types are included or excluded.</param>
		/// <param name="childTypes">Child Types that are to be included/excluded with this load.</param>
		/// <returns><see cref="QuariDex.Entities.SaContractFitmentOption"/></returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual QuariDex.Entities.SaContractFitmentOption DeepLoadByCfoId(System.Int32 _cfoId, bool deep, QuariDex.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByCfoId");
			
			bool hasTransaction = QuariDex.Services.ConnectionScope.Current.HasTransaction;
			// GetByCfoId performs its own "GetByCfoId" authorization check, so this path needs
			// both permissions, and DeepLoad later checks "DeepLoad" as well.
			QuariDex.Entities.SaContractFitmentOption entity = GetByCfoId(_cfoId);
			// When no row matches the id, null is returned and no deep load or further
			// authorization check happens.
			if (entity == null)
			{
				return null;
			}

			DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		#endregion
		
		#region DeepLoadByContractId

		/// <summary>
		///	Gets a list of <see cref="QuariDex.Entities.SaContractFitmentOption"/> objects from the datasource by foreign key and deep loads them.
		/// </summary>
		/// <param name="_contractId"></param>
		/// <param name="deep">A flag to indicate if the a deep load will be performed.</param>
		/// <param name="deepLoadType">The <see cref="QuariDex.Data.DeepLoadType"/> value that indicates whether the child types are included or excluded.</param>
		/// <param name="childTypes">Child Types that are to be included/excluded with this load.</param>
		/// <returns><see cref="QuariDex.Entities.SaContractFitmentOption"/></returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> DeepLoadByContractId(System.Int32 _contractId, bool deep, QuariDex.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByContractId");
			
			bool hasTransaction = QuariDex.Services.ConnectionScope.Current.HasTransaction;
			// Needs the "GetByContractId" permission in addition to this one and "DeepLoad".
			QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> list = GetByContractId(_contractId);
			// Null occurs only when the policy swallowed an error in GetByContractId. An empty
			// list is still passed on to DeepLoad.
			if (list == null)
			{
				return null;
			}

			DeepLoad(list, deep, deepLoadType, childTypes);
			return list;
		}
		#endregion
		#endregion DeepLoad By Comprehensive Collection Methods

		#region DeepLoad By Methods

		///<summary>
		/// Loads the child properties of the <see cref="QuariDex.Entities.SaContractFitmentOption"/> object, one level deep.
		/// </summary>
		/// <param name="entity">An object of type <see cref="QuariDex.Entities.SaContractFitmentOption"/> that is to be deep loaded.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(QuariDex.Entities.SaContractFitmentOption entity)
		{
			// With deep set to false, only one level of children is loaded. IncludeChildren with
			// an empty type array is the default that the other overloads also use.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, new System.Type[]{});
		}

		/// <summary>
		/// Loads the child properties of the <see cref="QuariDex.Entities.SaContractFitmentOption"/> object.
		/// </summary>
		/// <param name="entity">An object of type <see cref="QuariDex.Entities.SaContractFitmentOption"/> that is to be deep loaded.</param>
		/// <param name="deep">if set to <c>true</c> the load goes N levels deep.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(QuariDex.Entities.SaContractFitmentOption entity, bool deep)
		{
			// Same defaults, but the caller decides whether loading continues past the first
			// level.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new System.Type[]{});
		}

		/// <summary>
		/// Loads the child properties of the <see cref="QuariDex.Entities.SaContractFitmentOption"/> object,
		/// including or excluding the given child types.
		/// </summary>
		/// <param name="entity">An object of type <see cref="QuariDex.Entities.SaContractFitmentOption"/> that is to be deep loaded.</param>
		/// <param name="deep">if set to <c>true</c> the load goes N levels deep.</param>
		/// <param name="deepLoadType">Indicates whether the child types are included or excluded.</param>
		/// <param name="childTypes">Child Types that are to be included/excluded with this load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(QuariDex.Entities.SaContractFitmentOption entity, bool deep, QuariDex.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Every single-entity DeepLoad overload ends here, so this is the one authorization
			// point for them.
			SecurityContext.IsAuthorized("DeepLoad");

			QuariDex.Data.TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;

			try
			{
				// Like the other reads, this never commits; on failure it rolls back any open
				// transaction, which can include one the caller owns.
				transactionManager = QuariDex.Services.ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = QuariDex.Services.ConnectionScope.Current.DataProvider;
				dataRepository.SaContractFitmentOptionProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (System.Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}

		/// <summary>
		/// Loads the child properties of each <see cref="QuariDex.Entities.SaContractFitmentOption"/> object in the collection, one level deep.
		/// </summary>
		/// <param name="entityCollection">The collection that is to be deep loaded.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> entityCollection)
		{
			// A one-level load for every item, using the same defaults as the single-entity
			// overload.
			DeepLoad(entityCollection,  false, DeepLoadType.IncludeChildren, new System.Type[]{});
		}

		/// <summary>
		/// Loads the child properties of each <see cref="QuariDex.Entities.SaContractFitmentOption"/> object in the collection.
		/// </summary>
		/// <param name="entityCollection">The collection that is to be deep loaded.</param>
		/// <param name="deep">if set to <c>true</c> the load goes N levels deep.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> entityCollection, bool deep)
		{
			DeepLoad(entityCollection,  deep, DeepLoadType.IncludeChildren, new System.Type[]{});
		}
		
		
		/// <summary>
		/// Loads the child properties of each <see cref="QuariDex.Entities.SaContractFitmentOption"/> object in the collection,
		/// including or excluding the given child types.
		/// </summary>
		/// <param name="entityCollection">The collection that is to be deep loaded.</param>
		/// <param name="deep">if set to <c>true</c> the load goes N levels deep.</param>
		/// <param name="deepLoadType">Indicates whether the child types are included or excluded.</param>
		/// <param name="childTypes">Child Types that are to be included/excluded with this load.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> entityCollection, bool deep, QuariDex.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// This is the override used by the other collection overloads, so authorization for
			// every collection deep load happens here.
			SecurityContext.IsAuthorized("DeepLoad");

			QuariDex.Data.TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;

			try
			{
				transactionManager = QuariDex.Services.ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = QuariDex.Services.ConnectionScope.Current.DataProvider;
				// Loading for every item happens in one provider call within the same transaction.
				dataRepository.SaContractFitmentOptionProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (System.Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		#endregion

		#region DeepSave Methods

		///<summary>
		/// Deep saves the object graph of the <see cref="QuariDex.Entities.SaContractFitmentOption"/> object.
		/// </summary>
		/// <param name="entity"><see cref="QuariDex.Entities.SaContractFitmentOption"/> instance</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(QuariDex.Entities.SaContractFitmentOption entity)
		{
			// IncludeChildren with no types is the default deep save used by the parameterless
			// overloads.
			return DeepSave(entity, DeepSaveType.IncludeChildren, new System.Type[]{});
		}
		
		/// <summary>
		/// Deep saves the object graph of the <see cref="QuariDex.Entities.SaContractFitmentOption"/> object,
		/// including or excluding the given child types.
		/// </summary>
		/// <param name="entity"><see cref="QuariDex.Entities.SaContractFitmentOption"/> instance</param>
		/// <param name="deepSaveType">Indicates whether the child types are included or excluded.</param>
		/// <param name="childTypes">Custom array of child types</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(QuariDex.Entities.SaContractFitmentOption entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");

			// Unlike Save, the exception is built without the entity's error text.
			if (!entity.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException(entity, "DeepSave");
			}

			bool hasTransaction = false;
			QuariDex.Data.TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;
	
			bool result = false;
			try
			{
				hasTransaction = QuariDex.Services.ConnectionScope.Current.HasTransaction;
				// This uses the parameterless overload rather than noTranByDefault, like Delete by
				// id.
				transactionManager = QuariDex.Services.ConnectionScope.ValidateOrCreateTransaction();
				dataRepository = QuariDex.Services.ConnectionScope.Current.DataProvider;
				// Child types are included or excluded according to deepSaveType.
				result = dataRepository.SaContractFitmentOptionProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Commits only when this call created the transaction, so a caller's outer
				// transaction can span several deep saves.
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (System.Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			// False either when the provider reports failure or when the policy swallowed an
			// error.
			return result;
		}
		
		///<summary>
		/// Deep saves the object graphs of the <see cref="QuariDex.Entities.SaContractFitmentOption"/> objects in the collection.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="QuariDex.Entities.SaContractFitmentOption"/> instances</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new System.Type[]{});
		}
		
		/// <summary>
		/// Deep saves the object graphs of the <see cref="QuariDex.Entities.SaContractFitmentOption"/> objects in the collection,
		/// including or excluding the given child types.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="QuariDex.Entities.SaContractFitmentOption"/> instances</param>
		/// <param name="deepSaveType">Indicates whether the child types are included or excluded.</param>
		/// <param name="childTypes">Custom array of child types</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(QuariDex.Entities.TList<QuariDex.Entities.SaContractFitmentOption> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");

			if (!entityCollection.IsValid)
			{
				// The whole graph is rejected before any write if any item is invalid. No per-item
				// errors are attached here.
				throw new QuariDex.Entities.EntityNotValidException(entityCollection, "DeepSave");
			}

			bool hasTransaction = false;
			QuariDex.Data.TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider dataRepository = null;
	
			bool result = false;
			try
			{
				hasTransaction = QuariDex.Services.ConnectionScope.Current.HasTransaction;
				transactionManager = QuariDex.Services.ConnectionScope.ValidateOrCreateTransaction();
				dataRepository = QuariDex.Services.ConnectionScope.Current.DataProvider;
				// One provider call covers the graphs of every item in the collection.
				result = dataRepository.SaContractFitmentOptionProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				// The whole collection graph commits or rolls back as one unit when this call owns
				// the transaction.
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (System.Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return result;
		}
		#endregion

		#region Private Members
		
		/// <summary>
		/// A single static context is shared by every instance of this service, so all instances
		/// see the same authorization state.
		/// </summary>
		private static SecurityContext<QuariDex.Entities.SaContractFitmentOption> securityContext = new SecurityContext<QuariDex.Entities.SaContractFitmentOption>();
		
		/// <summary>
		/// Name of the Enterprise Library exception-handling policy that every catch block in this
		/// class passes to DomainUtil.HandleException. If it is renamed, the configured policy must
		/// be renamed with it.
		/// </summary>
		private static readonly string layerExceptionPolicy = @"ServiceLayerExceptionPolicy";
		/// <summary>
		/// Passed to every ValidateOrCreateTransaction call that takes an argument. The
		/// Delete-by-id and DeepSave methods call the parameterless overload instead, so changing
		/// this value does not affect them.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		
		#endregion Private Members
	}
}
