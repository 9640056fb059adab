using System;
using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;
namespace QuariDex.Services
{
	/// <summary>
	/// This class is the base class for any <see cref="SaPayModeDtlService"/> implementation.
	/// It exposes methods to Select/Insert/Update/Delete/Save SaPayModeDtl rows as
	/// <see cref="QuariDex.Entities.SaPayModeDtl"/> objects.  Custom business logic can be easily appended
	/// to this by modifying the <see cref="QuariDex.Services.SaPayModeDtlService"/> class.
	/// </summary>
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SaPayModeDtlServiceBase : ServiceBase<SaPayModeDtl, SaPayModeDtlKey>
	{		
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="SaPayModeDtlServiceBase"/> instance.
		/// </summary>
		public SaPayModeDtlServiceBase()
		{
		}
		#endregion Constructors
		
		#region Convenience Methods
		
		/// <summary>
		/// Creates a new <see cref="SaPayModeDtl"/> instance.
		/// </summary>
		/// <param name="_payModeId"></param>
		/// <param name="_pmdName"></param>
		/// <param name="_pmdType"></param>
		/// <param name="_pmdPeriod"></param>
		/// <param name="_pmdPayType"></param>
		/// <param name="_pmdPayCount"></param>
		/// <returns>An initialized <see cref="SaPayModeDtl"/> object.</returns>
		public static QuariDex.Entities.SaPayModeDtl CreateSaPayModeDtl(System.Int32 _payModeId, System.String _pmdName, System.Int32 _pmdType, System.Int32 _pmdPeriod, System.Int32 _pmdPayType, System.Decimal _pmdPayCount)
		{
			QuariDex.Entities.SaPayModeDtl newInstance = new QuariDex.Entities.SaPayModeDtl();
			newInstance.PayModeId = _payModeId;
			newInstance.PmdName = _pmdName;
			newInstance.PmdType = _pmdType;
			newInstance.PmdPeriod = _pmdPeriod;
			newInstance.PmdPayType = _pmdPayType;
			newInstance.PmdPayCount = _pmdPayCount;
			return newInstance;
		}
		
		#endregion Convenience Methods

		#region SecurityContext
		
		/// <summary>
		/// Exposes the security context for managing access rights for each method.
		/// </summary>
		public static SecurityContext<SaPayModeDtl> SecurityContext
		{
			get { return securityContext;}
		}
		#endregion SecurityContext

		#region Find By Functions
					
		/// <summary>
		/// Gets a list of rows from the DataSource based on the PayModeId index.
		/// </summary>
		/// <param name="_payModeId"></param>
		/// <returns>Returns a typed collection of SaPayModeDtl objects.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual QuariDex.Entities.TList<SaPayModeDtl> GetByPayModeId(System.Int32 _payModeId)
		{
			SecurityContext.IsAuthorized("GetByPayModeId");
			QuariDex.Entities.TList<SaPayModeDtl> tmpResults = null;
			QuariDex.Data.TransactionManager txn = null;

			QuariDex.Data.Bases.NetTiersProvider currentProvider = null;
			try
			{
				// Read methods obtain a transaction but never commit it. On the success path the
				// transaction stays open for the current ConnectionScope. It is rolled back only
				// when the read throws.
				txn = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
			
				// The provider returns its own list, which is wrapped here in a new TList. This
				// wrapper gives the caller a TList even if the provider hands back another list
				// type.
				tmpResults = new QuariDex.Entities.TList<SaPayModeDtl>(((SaPayModeDtlProviderBaseCore) currentProvider.SaPayModeDtlProvider).GetByPayModeId(txn, _payModeId));
				return tmpResults;
			}
			catch(Exception exc)
			{
				// roll back the implicitly created transaction
				if(txn != null && txn.IsOpen) txn.Rollback();
				
				// When the policy swallows the exception, execution continues past the catch block
				// and the method returns whatever tmpResults held. Here that is always null,
				// because the assignment never completed. Callers must therefore treat null as a
				// possible failure result, not only as an empty result.
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}				
			return tmpResults;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PayModeId index key.
		/// 	Paging information is returned via the totalCount parameter.
		/// </summary>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <param name="_payModeId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">The total number of rows (for all pages) </param>
		/// <returns>Returns a typed collection of SaPayModeDtl objects.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual QuariDex.Entities.TList<SaPayModeDtl> GetByPayModeId(System.Int32 _payModeId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByPayModeId");
			// The count is set to -1 before the try block so that the out parameter is always
			// assigned, even on a failure the policy swallows. A result of -1 therefore marks a
			// failed count, distinct from a real count of 0.
			totalCount = -1;
			QuariDex.Entities.TList<SaPayModeDtl> tmpResults = null;
			QuariDex.Data.TransactionManager txn = null;

			QuariDex.Data.Bases.NetTiersProvider currentProvider = null;
			try
			{
				txn = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
			
				// The provider call fills totalCount through the out argument. If the provider
				// throws before assigning it, the -1 set earlier remains.
				tmpResults = new QuariDex.Entities.TList<SaPayModeDtl>(((SaPayModeDtlProviderBaseCore) currentProvider.SaPayModeDtlProvider).GetByPayModeId(txn, _payModeId, start, pageLength, out totalCount));
				return tmpResults;
			}
			catch(Exception exc)
			{
				// roll back the implicitly created transaction
				if(txn != null && txn.IsOpen) txn.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}				
			return tmpResults;
		}
		
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key"></param>
		/// <returns>Returns a SaPayModeDtl object.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public override SaPayModeDtl Get(SaPayModeDtlKey key)
		{
			// Only PmdId from the key is used; the key has no other part taken into account.
			// Authorization is checked under "GetByPmdId", not under a separate "Get" name.
			return GetByPmdId(key.PmdId);
		}
		
		/// <summary>
		/// Gets a row from the DataSource based on its index.
		/// </summary>
		/// <param name="_pmdId"></param>
		/// <returns>Returns a SaPayModeDtl object.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual QuariDex.Entities.SaPayModeDtl GetByPmdId(System.Int32 _pmdId)
		{
			SecurityContext.IsAuthorized("GetByPmdId");
			SaPayModeDtl tmpResults = null;
			QuariDex.Data.TransactionManager txn = null;

			QuariDex.Data.Bases.NetTiersProvider currentProvider = null;
			try
			{
				txn = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
			
				tmpResults = ((SaPayModeDtlProviderBaseCore) currentProvider.SaPayModeDtlProvider).GetByPmdId(txn, _pmdId);
				return tmpResults;
			}
			catch(Exception exc)
			{
				// roll back the implicitly created transaction
				if(txn != null && txn.IsOpen) txn.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}				
			return tmpResults;
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on its index.
		/// 	Paging information is returned via the totalCount parameter.
		/// </summary>
		/// <param name="_pmdId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">The total number of rows (for all pages) </param>
		/// <returns>Returns a SaPayModeDtl object.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual QuariDex.Entities.SaPayModeDtl GetByPmdId(System.Int32 _pmdId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByPmdId");
			totalCount = -1;
			SaPayModeDtl tmpResults = null;
			QuariDex.Data.TransactionManager txn = null;

			QuariDex.Data.Bases.NetTiersProvider currentProvider = null;
			try
			{
				txn = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
			
				// This overload returns a single entity even though it accepts paging arguments.
				// totalCount still reports the number of matching rows across all pages.
				tmpResults = ((SaPayModeDtlProviderBaseCore) currentProvider.SaPayModeDtlProvider).GetByPmdId(txn, _pmdId, start, pageLength, out totalCount);
				return tmpResults;
			}
			catch(Exception exc)
			{
				// roll back the implicitly created transaction
				if(txn != null && txn.IsOpen) txn.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}				
			return tmpResults;
		}
		
		/// <summary>
		/// Gets All rows from the DataSource.
		/// </summary>
		/// <returns>Returns a typed collection of SaPayModeDtl objects.</returns>
		public override QuariDex.Entities.TList<SaPayModeDtl> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
			QuariDex.Entities.TList<SaPayModeDtl> tmpResults = null;
			QuariDex.Data.TransactionManager txn = null;

			QuariDex.Data.Bases.NetTiersProvider currentProvider = null;
			try
			{
				txn = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
			
				tmpResults = ((EntityProviderBaseCore<QuariDex.Entities.SaPayModeDtl, QuariDex.Entities.SaPayModeDtlKey>) currentProvider.SaPayModeDtlProvider).GetAll(txn);
				return tmpResults;
			}
			catch(Exception exc)
			{
				// roll back the implicitly created transaction
				if(txn != null && txn.IsOpen) txn.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}				
			return tmpResults;
		}
		
		/// <summary>
		/// 	Gets a page of all rows from the datasource.
		/// 	Paging information is returned via the totalCount parameter.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">The total number of rows (for all pages) </param>
		/// <returns>Returns a typed collection of SaPayModeDtl objects.</returns>
		public virtual QuariDex.Entities.TList<SaPayModeDtl> GetAll(int start, int pageLength, out int totalCount)
		{  
			SecurityContext.IsAuthorized("GetAll");
			totalCount = -1;
			QuariDex.Entities.TList<SaPayModeDtl> tmpResults = null;
			QuariDex.Data.TransactionManager txn = null;

			QuariDex.Data.Bases.NetTiersProvider currentProvider = null;
			try
			{
				txn = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
			
				// Unlike GetAll(), this overload has no return statement inside the try block.
				// Success and a swallowed failure both leave through the final return, and a
				// swallowed failure returns null with totalCount set to -1.
				tmpResults = ((EntityProviderBaseCore<QuariDex.Entities.SaPayModeDtl, QuariDex.Entities.SaPayModeDtlKey>) currentProvider.SaPayModeDtlProvider).GetAll(txn, start, pageLength, out totalCount);
			}
			catch(Exception exc)
			{
				// roll back the implicitly created transaction
				if(txn != null && txn.IsOpen) txn.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}				
			return tmpResults;
		}
		
		/// <summary>
		/// Gets all rows from the DataSource in a single page.
		/// </summary>
		/// <param name="totalCount"></param>
		/// <returns>Returns a typed collection of SaPayModeDtl objects.</returns>
		public virtual TList<SaPayModeDtl> GetPaged(out int totalCount)
		{
			// Passing 0 and int.MaxValue as start and page length asks for every row in one page.
			// A null whereClause and a null orderBy are passed through to the provider unchanged.
			return GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}
				
		/// <summary>
		/// Gets a page of rows from the DataSource.
		/// </summary>
		/// <param name="start">The row at which to begin the page.</param>
		/// <param name="pageLength">The number of rows that form the page.</param>
		/// <param name="totalCount">The total number of rows(i.e. when all pages are aggregated together). This is an out parameter.</param>
		/// <returns>Returns a page from a typed collection of SaPayModeDtl objects.</returns>
		public virtual TList<SaPayModeDtl> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the WHERE clause in the filter parameter.
		/// 	Paging information is returned via the totalCount parameter.
		/// </summary>
		/// <param name="whereClause">Specifies the query criteria for fetching items.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">The total number of rows (for all pages) </param>
		/// <returns>Returns a typed collection of SaPayModeDtl objects.</returns>
		public override TList<SaPayModeDtl> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			totalCount = -1;
			QuariDex.Entities.TList<SaPayModeDtl> tmpResults = null;
			QuariDex.Data.TransactionManager txn = null;

			QuariDex.Data.Bases.NetTiersProvider currentProvider = null;
			try
			{
				txn = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
			
				tmpResults = ((EntityProviderBaseCore<QuariDex.Entities.SaPayModeDtl, QuariDex.Entities.SaPayModeDtlKey>) currentProvider.SaPayModeDtlProvider).GetPaged(txn, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception exc)
			{
				// roll back the implicitly created transaction
				if(txn != null && txn.IsOpen) txn.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}				
			return tmpResults;
		}
		
		/// <summary>
		/// 	Gets the number of rows from the DataSource that match the WHERE clause.
		/// </summary>
		/// <param name="whereClause">Specifies the query criteria for fetching items.</param>
		/// <param name="totalCount">The total number of rows (for all pages) </param>
		/// <returns>Returns the total number of matching rows.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// The result rows are fetched and then thrown away; only the count is kept. The full
			// result set is still read to obtain the number, and the method returns -1 when the
			// policy swallows a failure.
			GetPaged (whereClause, null, 0, int.MaxValue, out totalCount);
			return totalCount;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="whereClause">Specifies the WHERE clause for fetching items.</param>
		/// <returns>Returns a typed collection of SaPayModeDtl objects.</returns>
		public virtual TList<SaPayModeDtl> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			QuariDex.Entities.TList<SaPayModeDtl> tmpResults = null;
			QuariDex.Data.TransactionManager txn = null;

			QuariDex.Data.Bases.NetTiersProvider currentProvider = null;
			try
			{
				txn = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
			
				tmpResults = ((EntityProviderBaseCore<QuariDex.Entities.SaPayModeDtl, QuariDex.Entities.SaPayModeDtlKey>) currentProvider.SaPayModeDtlProvider).Find(txn, whereClause);
				return tmpResults;
			}
			catch(Exception exc)
			{
				// roll back the implicitly created transaction
				if(txn != null && txn.IsOpen) txn.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}				
			return tmpResults;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the specified WHERE clause.
		/// 	Paging information is returned via the totalCount parameter.
		/// </summary>
		/// <param name="whereClause"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">The total number of rows (for all pages) </param>
		/// <returns>Returns a typed collection of SaPayModeDtl objects.</returns>
		public override TList<SaPayModeDtl> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			totalCount = -1;
			QuariDex.Entities.TList<SaPayModeDtl> tmpResults = null;
			QuariDex.Data.TransactionManager txn = null;

			QuariDex.Data.Bases.NetTiersProvider currentProvider = null;
			try
			{
				txn = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
			
				tmpResults = ((EntityProviderBaseCore<QuariDex.Entities.SaPayModeDtl, QuariDex.Entities.SaPayModeDtlKey>) currentProvider.SaPayModeDtlProvider).Find(txn, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception exc)
			{
				// roll back the implicitly created transaction
				if(txn != null && txn.IsOpen) txn.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}				
			return tmpResults;
		}
		/// <summary>
		/// Gets rows from the datasource based on the parameters.
		/// </summary>
		/// <param name="parameters">The parameters - of type 'Filter Parameter'.</param>
		/// <returns>Returns a typed collection of SaPayModeDtl objects.</returns>
		public virtual TList<SaPayModeDtl> Find(IFilterParameterCollection parameters)
		{
			// The cast to string selects the Find(parameters, string orderBy) overload. Without
			// the cast, a bare null would be ambiguous with the ISortColumnCollection overload.
			return Find(parameters, (string)null);
		}
		
		
		/// <summary>
		/// Gets rows from the datasource based on the parameters.
		/// </summary>
		/// <param name="parameters">The parameters - of type 'Filter Parameter'.</param>
		/// <param name="sortColumns">The parameters - of class 'SortParameter'.</param>
		/// <returns>Returns a typed collection of SaPayModeDtl objects.</returns>
		/// <remarks>SortColumns takes precedence over the OrderBy property of the ColumnSortAttribute</remarks>
		public virtual TList<SaPayModeDtl> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns is dereferenced without a null check, so a null collection throws a
			// NullReferenceException here. That happens before authorization and before the
			// exception policy is involved. The string form of the collection becomes the ORDER BY
			// text.
			return Find(parameters, sortColumns.ToString());
		}

		/// <summary>
		/// Gets rows from the datasource based on the parameters.
		/// </summary>
		/// <param name="parameters">The parameters - of type 'Filter Parameter'.</param>
		/// <param name="orderBy">The parameters - of type 'Order By'.</param>
		/// <returns>Returns a typed collection of SaPayModeDtl objects.</returns>
		public virtual TList<SaPayModeDtl> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			QuariDex.Data.TransactionManager txn = null;
			TList<SaPayModeDtl> tmpResults = null;

			QuariDex.Data.Bases.NetTiersProvider currentProvider = null;
			try
			{
				txn = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
			
				tmpResults = ((EntityProviderBaseCore<QuariDex.Entities.SaPayModeDtl, QuariDex.Entities.SaPayModeDtlKey>) currentProvider.SaPayModeDtlProvider).Find(txn, parameters, orderBy);
			}
			catch(Exception exc)
			{
				// roll back the implicitly created transaction
				if(txn != null && txn.IsOpen) txn.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}				
			return tmpResults;
		}
		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the parameters and filters.
		/// 	Paging information is returned via the totalCount parameter.
		/// </summary>
		/// <param name="parameters">The parameters - of class FilterParameter</param>
		/// <param name="sortColumns">The parameters - of class SortColumn</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">The total number of rows (for all pages) </param>
		/// <returns>Returns a typed collection of SaPayModeDtl objects.</returns>
		/// <remarks>SortColumns takes precedence over the OrderBy property of the ColumnSortAttribute</remarks>
		public virtual TList<SaPayModeDtl> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// As in the non-paged overload, a null sortColumns throws before any authorization
			// check or transaction is set up.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the parameters and filters.
		/// 	Paging information is returned via the totalCount parameter.
		/// </summary>
		/// <param name="parameters">The parameters - of type 'Filter Parameter'.</param>
		/// <param name="orderBy">The parameters - of type 'Order By'.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">The total number of rows (for all pages) </param>
		/// <returns>Returns a typed collection of SaPayModeDtl objects.</returns>
		public virtual TList<SaPayModeDtl> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			count = -1;
			QuariDex.Data.TransactionManager txn = null;
			TList<SaPayModeDtl> tmpResults = null;

			QuariDex.Data.Bases.NetTiersProvider currentProvider = null;
			try
			{
				txn = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
			
				tmpResults = ((EntityProviderBaseCore<QuariDex.Entities.SaPayModeDtl, QuariDex.Entities.SaPayModeDtlKey>) currentProvider.SaPayModeDtlProvider).Find(txn, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception exc)
			{
				// roll back the implicitly created transaction
				if(txn != null && txn.IsOpen) txn.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}				
			return tmpResults;
		}
		
		#endregion
		
		#region Insert Methods

		/// <summary>
		/// <p>Inserts a SaPayModeDtl object into the database.</p>
		/// </summary>
		/// <param name="entity">The entity - of type 'Sa Pay Mode Dtl' to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert, true)]
		public override bool Insert(SaPayModeDtl entity)
		{	
			SecurityContext.IsAuthorized("Insert");
			
			// Validation happens before any transaction is opened, so an invalid entity never
			// reaches the database. The resulting EntityNotValidException is thrown outside the
			// try block, which means the exception policy does not apply to it.
			if(!entity.IsValid) 
			{
				throw new EntityNotValidException( entity, "Insert", entity.Error);
			}
			
			bool success = false;
			
			bool hasTransaction = false;
			
			QuariDex.Data.TransactionManager txn = null;
			try
			{
				 // HasTransaction must be read before ValidateOrCreateTransaction is called. It
				 // records whether the caller already owned a transaction. Reading it afterwards
				 // would always report true, and the commit below would never run.
				 hasTransaction = ConnectionScope.Current.HasTransaction;
				 txn = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				QuariDex.Data.Bases.NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// The returned success flag comes straight from the provider. If the policy
				// swallows an exception, the method returns false.
				success = ((QuariDex.Data.Bases.EntityProviderBaseCore<QuariDex.Entities.SaPayModeDtl, QuariDex.Entities.SaPayModeDtlKey>) currentProvider.SaPayModeDtlProvider).Insert(txn, entity);
				
				// if the method was called without a transaction, then commit the transaction
				if(!hasTransaction && txn != null && txn.IsOpen) txn.Commit();
			}
			catch(Exception exc)
			{
				// roll back the implicitly created transaction
				if(txn != null && txn.IsOpen) txn.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}				
			
			return success;
		}
		
		/// <summary>
		/// <p>Inserts a list of SaPayModeDtl objects into the database.</p>
		/// </summary>
		/// <param name="entityCollection">The collection of type 'Sa Pay Mode Dtl' to be inserted.</param>
		/// <returns>Returns the inserted collection.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert, false)]
		public virtual TList<SaPayModeDtl> Insert(TList<SaPayModeDtl> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			
			if(!entityCollection.IsValid)
			{
				// For a collection, the error text is built from all the invalid members, not from
				// a single entity's Error. If even one member is invalid, nothing in the
				// collection is inserted.
				throw new QuariDex.Entities.EntityNotValidException( entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaPayModeDtl>(entityCollection));
			}
			
			bool hasTransaction = false;
			QuariDex.Data.TransactionManager txn = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				txn = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				QuariDex.Data.Bases.NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// To speed the inserting in large batches, 
				//   we dont use the return value from SQL nor 
				//   do we alter the inputted collection
				((QuariDex.Data.Bases.EntityProviderBaseCore<QuariDex.Entities.SaPayModeDtl, QuariDex.Entities.SaPayModeDtlKey>) currentProvider.SaPayModeDtlProvider).Insert(txn, entityCollection);
				
				// if the method was called without a transaction, then commit the transaction
				if(!hasTransaction && txn != null && txn.IsOpen) txn.Commit();
				}
				catch(Exception exc)
			{
				// roll back the implicitly created transaction
				if(txn != null && txn.IsOpen) txn.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}				
			
			// The input collection is returned as given. When the policy swallows a failure it is
			// returned anyway, so a returned collection is not proof that the rows were written.
			return entityCollection;
		}
		
		#endregion Insert Methods
	
		#region Update Methods

		/// <summary>
		/// Updates the values of the specified <see cref="SaPayModeDtl"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="SaPayModeDtl"/> object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, true)]
		public override bool Update(SaPayModeDtl entity)
		{
			SecurityContext.IsAuthorized("Update");
			
			if(!entity.IsValid) 
			{
				throw new EntityNotValidException( entity, "Update", entity.Error);
			}
			
			bool success = false;
			
			bool hasTransaction = false;
			
			QuariDex.Data.TransactionManager txn = null;
			try
			{
				 hasTransaction = ConnectionScope.Current.HasTransaction;
				 txn = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				QuariDex.Data.Bases.NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// Commit only happens when this call created the transaction. Inside a caller's
				// transaction, a successful update stays uncommitted until the caller commits.
				success = ((QuariDex.Data.Bases.EntityProviderBaseCore<QuariDex.Entities.SaPayModeDtl, QuariDex.Entities.SaPayModeDtlKey>) currentProvider.SaPayModeDtlProvider).Update(txn, entity);
				
				// if the method was called without a transaction, then commit the transaction
				if(!hasTransaction && txn != null && txn.IsOpen) txn.Commit();
				
			}
			catch(Exception exc)
			{
				// roll back the implicitly created transaction
				if(txn != null && txn.IsOpen) txn.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}				
			return success;
		}
		
		/// <summary>
		/// Updates the values of the specified <see cref="SaPayModeDtl"/> collection.
		/// </summary>
		/// <param name="entityCollection">The <see cref="SaPayModeDtl "/>collection to update.</param>
		/// <returns>Returns the updated collection.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public virtual TList<SaPayModeDtl> Update(TList<SaPayModeDtl> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			
			if(!entityCollection.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException( entityCollection, "Update", DomainUtil.GetErrorsFromList<SaPayModeDtl>(entityCollection));
			}
			
			bool hasTransaction = false;
			QuariDex.Data.TransactionManager txn = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				txn = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				QuariDex.Data.Bases.NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				((QuariDex.Data.Bases.EntityProviderBaseCore<QuariDex.Entities.SaPayModeDtl, QuariDex.Entities.SaPayModeDtlKey>) currentProvider.SaPayModeDtlProvider).Update(txn, entityCollection);
				
				// if the method was called without a transaction, then commit the transaction
				if(!hasTransaction && txn != null && txn.IsOpen) txn.Commit();
				}
				catch(Exception exc)
			{
				// roll back the implicitly created transaction
				if(txn != null && txn.IsOpen) txn.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}				
			
			return entityCollection;
		}
     
		#endregion Update Methods
		
		#region Save Methods

		/// <summary>
		/// Saves the specified <see cref="SaPayModeDtl"/> object.
		/// </summary>
		/// <param name="entity"><see cref="SaPayModeDtl"/> object to save.</param>
		/// <returns>Returns the saved entity.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override SaPayModeDtl Save(SaPayModeDtl entity)
		{
			SecurityContext.IsAuthorized("Save");
			
			if(!entity.IsValid) 
			{
				throw new EntityNotValidException( entity, "Save", entity.Error);
			}
			
   			bool hasTransaction = false;
			QuariDex.Data.TransactionManager txn = null;
					
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				txn = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
   				
				QuariDex.Data.Bases.NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				 ((QuariDex.Data.Bases.EntityProviderBaseCore<QuariDex.Entities.SaPayModeDtl, QuariDex.Entities.SaPayModeDtlKey>) currentProvider.SaPayModeDtlProvider).Save(txn, entity);
			
				// if the method was called without a transaction, then commit the transaction
				if(!hasTransaction && txn != null && txn.IsOpen) txn.Commit();
				
			}
			catch(Exception exc)
			{
				// roll back the implicitly created transaction
				if(txn != null && txn.IsOpen) txn.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}				
			
			// The entity is returned whether or not the save succeeded. If the policy swallows a
			// failure, the caller still gets the entity back with no signal that anything went
			// wrong.
			return entity;
			
		}
		
       /// <summary>
		/// Saves the specified <see cref="SaPayModeDtl"/> collection.
		/// </summary>
		/// <param name="entityCollection"><see cref="SaPayModeDtl"/> collection to save.</param>
		/// <returns>Returns the saved collection.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public virtual TList<SaPayModeDtl> Save(TList<SaPayModeDtl> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			if(!entityCollection.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException( entityCollection, "Save", DomainUtil.GetErrorsFromList<SaPayModeDtl>(entityCollection));
			}
			
			bool hasTransaction = false;
			QuariDex.Data.TransactionManager txn = null;   
			QuariDex.Data.Bases.NetTiersProvider currentProvider = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				txn = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				 ((QuariDex.Data.Bases.EntityProviderBaseCore<QuariDex.Entities.SaPayModeDtl, QuariDex.Entities.SaPayModeDtlKey>) currentProvider.SaPayModeDtlProvider).Save(txn, entityCollection);
			
				// if the method was called without a transaction, then commit the transaction
				if(!hasTransaction && txn != null && txn.IsOpen) txn.Commit();
				}
			catch(Exception exc)
			{
				// roll back the implicitly created transaction
				if(txn != null && txn.IsOpen) txn.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}				
			
			return entityCollection;
		}
	            
		#endregion Save Methods
		
		#region Delete Methods

		/// <summary>
		/// Deletes the specified <see cref="SaPayModeDtl"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="SaPayModeDtl"/> object to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete, true)]
		public override bool Delete(SaPayModeDtl entity)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// Delete also requires a valid entity. An entity whose other fields fail validation
			// therefore cannot be deleted through this overload, but it can be deleted through
			// Delete(int) by its key.
			if(!entity.IsValid) 
			{
				throw new EntityNotValidException( entity, "Delete", entity.Error);
			}
			
			bool success = false;
			
			bool hasTransaction = false;
			
			QuariDex.Data.TransactionManager txn = null;
			try
			{
				 hasTransaction = ConnectionScope.Current.HasTransaction;
				 txn = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				QuariDex.Data.Bases.NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				success = ((QuariDex.Data.Bases.EntityProviderBaseCore<QuariDex.Entities.SaPayModeDtl, QuariDex.Entities.SaPayModeDtlKey>) currentProvider.SaPayModeDtlProvider).Delete(txn, entity);
				
				// if the method was called without a transaction, then commit the transaction
				if(!hasTransaction && txn != null && txn.IsOpen) txn.Commit();
				
				}
			catch(Exception exc)
			{
				// roll back the implicitly created transaction
				if(txn != null && txn.IsOpen) txn.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}				
			return success;
		}
		
		
		/// <summary>
		/// Deletes a list of SaPayModeDtl objects from the database.
		/// </summary>
		/// <param name="entityCollection">The <see cref="SaPayModeDtl"/> collection to delete.</param>
		/// <returns>Returns the deleted collection.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete, false)]
		public virtual TList<SaPayModeDtl> Delete(TList<SaPayModeDtl> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			
			if(!entityCollection.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException( entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaPayModeDtl>(entityCollection));
			}
			
			bool hasTransaction = false;
			QuariDex.Data.TransactionManager txn = null;
			QuariDex.Data.Bases.NetTiersProvider currentProvider = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				txn = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				((QuariDex.Data.Bases.EntityProviderBaseCore<QuariDex.Entities.SaPayModeDtl, QuariDex.Entities.SaPayModeDtlKey>) currentProvider.SaPayModeDtlProvider).Delete(txn, entityCollection);
				
				// if the method was called without a transaction, then commit the transaction
				if(!hasTransaction && txn != null && txn.IsOpen) txn.Commit();
				
			}
			catch(Exception exc)
			{
				// roll back the implicitly created transaction
				if(txn != null && txn.IsOpen) txn.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}				
			
			return entityCollection;
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(SaPayModeDtlKey key)
		{
			// Only PmdId from the key is used. The int overload it calls does not run the entity
			// validity check.
			return Delete(key.PmdId);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_pmdId"></param>
		/// <returns>Returns true if operation is successful.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete, false)]
		public virtual bool Delete(System.Int32 _pmdId)
		{
			SecurityContext.IsAuthorized("Delete");
			bool result = false;
			
			bool hasTransaction = false; 
			QuariDex.Data.TransactionManager txn = null;

			QuariDex.Data.Bases.NetTiersProvider currentProvider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// Unlike most methods in this class, this call passes no noTranByDefault argument
				// and uses the parameterless ValidateOrCreateTransaction.
				txn = ConnectionScope.ValidateOrCreateTransaction();
			
				currentProvider = ConnectionScope.Current.DataProvider;
				// The result is the provider's report of whether a row was deleted. It is false
				// both when no row matched and when the policy swallowed a failure.
				result = ((SaPayModeDtlProviderBaseCore) currentProvider.SaPayModeDtlProvider).Delete(txn, _pmdId);
				
				// if the method was called without a transaction, then commit the transaction
				if(!hasTransaction && txn != null && txn.IsOpen) txn.Commit();
			}
			catch(Exception exc)
			{
				// roll back the implicitly created transaction
				if(txn != null && txn.IsOpen) txn.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}				
			return result; 
		}
		
		#endregion Delete Methods

		#region Custom Methods
							
		/// <summary>
		/// 	<para>Gets a row from the DataSource based on its index.
		/// 		If <c>true</c>, deep loads in any related objects and collections based on the specified deep-load type.</para>
		/// </summary>
		/// <param name="_pmdId"></param>
		/// <param name="deep">If <c>true</c>, deep loads in any related objects and collections based on the specified deep-load type.</param>
		/// <param name="deepLoadType">The <see cref="QuariDex.Data.DeepLoadType"/> used to drive the deep-load operation.</param>
		/// <param name="childTypes">The <see cref="System.Type">Types</see> of the related collections to be deep loaded</param>
		/// <returns>Returns a SaPayModeDtl object.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual SaPayModeDtl DeepLoadByPmdId(System.Int32 _pmdId, bool deep, QuariDex.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// is user authorized to perform this function?
			SecurityContext.IsAuthorized("DeepLoadByPmdId");
			
			// Create another reference to hold 'connection scope transaction'
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			
			// GetByPmdId checks its own authorization under "GetByPmdId" and DeepLoad checks
			// "DeepLoad", so a caller needs both rights as well as "DeepLoadByPmdId". The
			// hasTransaction value read just above is not used.
			QuariDex.Entities.SaPayModeDtl retSaPayModeDtl = GetByPmdId(_pmdId);
			// deep load with using collection of property names
			if(retSaPayModeDtl != null)
				DeepLoad(retSaPayModeDtl, deep, deepLoadType, childTypes);
			// The result is null when no row matches, and related data is not loaded in that case.
			// It is also null when a failure in GetByPmdId is swallowed.
			return retSaPayModeDtl;
		}
		
		/// <summary>
		/// Deep Load the entity based on its child properties. This method will load all nested child properties within the object. 
		/// </summary>
		/// <param name="entity"></param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaPayModeDtl entity)
		{
			// The defaults load one level only (deep is false) and include children. An empty
			// childTypes array means no filter by type.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load the entity based on its child properties. The deep boolean value determines whether to dip down another  
		///  level to load nested objects within the object.
		/// </summary>
		/// <param name="entity"></param>
		/// <param name="deep">Boolean value. Set to <c>True</c> to deep load nested objects within the object.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaPayModeDtl entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load the entity based on its child properties. The deep boolean value determines whether to dip down another  
		/// level to load nested objects within the object. Also included is an overloaded method that accepts a DeepLoadType  
		/// enumeration allowing the object creator to specify more specific rules for the deep load operation. Finally, the childTypes
		/// parameter allows the object creator to load only the child objects that are of the specified types.
		/// (Otherwise, all children of the specified entity are loaded.)
		/// </summary>
		/// <param name="entity"></param>
		/// <param name="deep"></param>
		/// <param name="deepLoadType"></param>
		/// <param name="childTypes"></param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaPayModeDtl entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// is user authorized to perform this function?
			SecurityContext.IsAuthorized("DeepLoad");
			
			QuariDex.Data.TransactionManager txn = null;

			QuariDex.Data.Bases.NetTiersProvider currentProvider = null;
			try
			{
				txn = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
			
				((QuariDex.Data.Bases.EntityProviderBaseCore<QuariDex.Entities.SaPayModeDtl, QuariDex.Entities.SaPayModeDtlKey>) currentProvider.SaPayModeDtlProvider).DeepLoad(txn, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				// roll back the implicitly created transaction
				if(txn != null && txn.IsOpen) txn.Rollback();
				
				// A swallowed failure leaves the entity partly loaded, with no return value to
				// signal it.
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
		}
		
		/// <summary>
		/// Deep Load the entity based on its child properties. This method will load all nested child properties within the object. 
		/// </summary>
		/// <param name="entityCollection"></param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaPayModeDtl> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads each entity based on its child properties. The <c>deep</c> boolean value determines whether to dip down another  
		///  level to load nested objects within the collection object.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <param name="deep">Boolean value. Set to <c>True</c> to deep load nested objects within the object.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaPayModeDtl> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load the entity based on its child properties. The <c>deep</c> boolean value determines whether to dip down another  
		/// level to load nested objects within the object. Also included is an overloaded method that accepts a DeepLoadType  
		/// enumeration allowing the object creator to specify more specific rules for the deep load operation. 
		/// The <c>childTypes</c> parameter allows the object creator to load only the child objects that are of the specified types.
		/// (Otherwise, all children of the specified entity are loaded.)
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <param name="deep"></param>
		/// <param name="deepLoadType"></param>
		/// <param name="childTypes"></param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaPayModeDtl> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// is user authorized to perform this function?
			SecurityContext.IsAuthorized("DeepLoad");
			
			QuariDex.Data.TransactionManager txn = null;
			QuariDex.Data.Bases.NetTiersProvider currentProvider = null;
			try
			{
				txn = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
			
				((QuariDex.Data.Bases.EntityProviderBaseCore<QuariDex.Entities.SaPayModeDtl, QuariDex.Entities.SaPayModeDtlKey>) currentProvider.SaPayModeDtlProvider).DeepLoad(txn, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				// roll back the implicitly created transaction
				if(txn != null && txn.IsOpen) txn.Rollback();
				
				// As with the single-entity DeepLoad, a swallowed failure leaves members of the
				// collection partly loaded. The transaction is rolled back when the load throws.
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
		}
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Saves a row to the DataSource.
		/// </summary>
		/// <remarks>
		/// Using this method, you can also save an entire object hierarchy, even when only the top level object has been modified.
		/// The Save method only saves the properties of the specified object, and does not save any child objects at all.
		/// Use this method when you want to modify an object and all it's children, or have made modifications to more than one object in the entire hierarchy.
		/// If an object hasn't been modified, this method won't save it. It will only attempt to save objects which are modified (new, dirty, or deleted).
		/// You can specify which child types to save, and the order to save them in, by setting the appropriate parameters, or you can use the
		/// alternate DeepSave method which saves all types in the optimum order.
		/// </remarks>
		/// <param name="entity"> The <see cref="QuariDex.Entities.SaPayModeDtl"/> instance to save. </param>
		/// <returns> Returns true if successful. </returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override bool DeepSave(SaPayModeDtl entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Saves a row to the DataSource.
		/// </summary>
		/// <remarks>
		/// Using this method, you can also save an entire object hierarchy, even when only the top level object has been modified.
		/// The Save method only saves the properties of the specified object, and does not save any child objects at all.
		/// Use this method when you want to modify an object and all it's children, or have made modifications to more than one object in the entire hierarchy.
		/// If an object hasn't been modified, this method won't save it. It will only attempt to save objects which are modified (new, dirty, or deleted).
		/// You can specify which child types to save, and the order to save them in, by setting the appropriate parameters, or you can use the
		/// alternate DeepSave method which saves all types in the optimum order.
		/// </remarks>
		/// <param name="entity"> The <see cref="QuariDex.Entities.SaPayModeDtl"/> instance to save. </param>
		/// <param name="deepSaveType"> The <see cref="DeepSaveType"/> to apply. </param>
		/// <param name="childTypes"> An array of <see cref="System.Type">Types</see> to include or exclude. </param>
		/// <returns> Returns true if successful. </returns>
		/// <example> DeepSave(entity, DeepSaveType.ExcludeChildren, typeof(Employee), typeof(Order), typeof(OrderDetail));
		///  This examples excludes the Employee, Order, and OrderDetail child collections from the operation.
		///  Only collections of other child types will be deep saved. </example>
		/// <example> DeepSave(entity, DeepSaveType.IncludeChildren, typeof(Employee), typeof(Order), typeof(OrderDetail));
		///  This example only saves the Employee, Order, and OrderDetail child collections, but no other child collections. 
		///  It must save the entire tree of child types in a specific order, so that objects with relationships are saved in an orderly fashion, e.g. saving an Employee requires also saving their Order, which requires also saving the OrderDetail. </example>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override bool DeepSave(SaPayModeDtl entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if(!entity.IsValid) 
			{
				// This exception carries no error text, unlike the one thrown by Save.
				throw new EntityNotValidException( entity, "DeepSave");
			}

			bool success = false;
			bool hasTransaction = false;
			
			QuariDex.Data.TransactionManager txn = null;			
			QuariDex.Data.Bases.NetTiersProvider currentProvider = null;
		
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// Like Delete(int), this uses the parameterless ValidateOrCreateTransaction. The
				// whole object graph is saved inside one transaction, which is committed only if
				// this method created it.
				txn = ConnectionScope.ValidateOrCreateTransaction();
				currentProvider = ConnectionScope.Current.DataProvider;

			
				success = ((QuariDex.Data.Bases.EntityProviderBaseCore<QuariDex.Entities.SaPayModeDtl, QuariDex.Entities.SaPayModeDtlKey>) currentProvider.SaPayModeDtlProvider).DeepSave(txn, entity, deepSaveType, childTypes);
			
				// if the method was called without a transaction, then commit the transaction
				if(hasTransaction != true && txn != null && txn.IsOpen) txn.Commit();
			}
			catch(Exception exc)
			{
				// roll back the implicitly created transaction
				if(txn != null && txn.IsOpen) txn.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return success; 
		}
		
		/// <summary>
		/// Saves a collection of <see cref="QuariDex.Entities.SaPayModeDtl"/> instances to the DataSource in an optimized manner according
		/// to the <see cref="DeepSaveType.IncludeChildren"/>. In general, this is the 'safest' collection,
		/// so to speak, allowing you to save an object without creating any referential constraint violations such as a 
		/// Foreign Key Violation.
		/// </summary>
		/// <remarks>
		/// Using this method, you can also save an entire object hierarchy even when only the top level object has been modified. 
		/// For instance, saving a particular customer and then all objects in the object graph that it is responsible for:
		/// 1. Child Properties
		/// 2. Child Collections
		/// 3. Nested Children
		/// </remarks>
		/// <param name="entityCollection"> The "root" <see cref="QuariDex.Entities.SaPayModeDtl"/> collection to save. </param>
		/// <returns> Returns true if successful. </returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, false)]
		public virtual bool DeepSave(TList<SaPayModeDtl> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}


		/// <summary>
		/// Saves a collection of <see cref="QuariDex.Entities.SaPayModeDtl"/> instances to the DataSource in an optimized manner according
		/// to the <see cref="DeepSaveType.IncludeChildren"/>. In general, this is the 'safest' collection,
		/// so to speak, allowing you to save an object without creating any referential constraint violations such as a 
		/// Foreign Key Violation.
		/// </summary>
		/// <remarks>
		/// Using this method, you can also save an entire object hierarchy even when only the top level object has been modified. 
		/// For instance, saving a particular customer and then all objects in the object graph that it is responsible for:
		/// 1. Child Properties
		/// 2. Child Collections
		/// 3. Nested Children
		/// </remarks>
		/// <param name="entityCollection"> The "root" <see cref="QuariDex.Entities.SaPayModeDtl"/> collection to save. </param>
		/// <param name="deepSaveType"> The <see cref="DeepSaveType"/> to apply. </param>
		/// <param name="childTypes"> An array of <see cref="System.Type">Types</see> to include or exclude. </param>
		/// <returns> Returns true if successful. </returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override bool DeepSave(TList<SaPayModeDtl> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if(!entityCollection.IsValid) 
			{
				// The cast to IList selects the collection constructor of EntityNotValidException.
				throw new EntityNotValidException((System.Collections.IList) entityCollection, "DeepSave");
			}
			bool success = false;
			bool hasTransaction = false;
			
			QuariDex.Data.TransactionManager txn = null;			 
			QuariDex.Data.Bases.NetTiersProvider currentProvider = null;		

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				txn = ConnectionScope.ValidateOrCreateTransaction();
				currentProvider = ConnectionScope.Current.DataProvider;
			

				// Every member of the collection and its children share one transaction, so a
				// throw rolls all of them back together.
				success = ((QuariDex.Data.Bases.EntityProviderBaseCore<QuariDex.Entities.SaPayModeDtl, QuariDex.Entities.SaPayModeDtlKey>) currentProvider.SaPayModeDtlProvider).DeepSave(txn, entityCollection, deepSaveType, childTypes);
				
				// if the method was called without a transaction, then commit the transaction
				if(hasTransaction != true && txn != null && txn.IsOpen) txn.Commit();
			}
			catch(Exception exc)
			{
				// roll back the implicitly created transaction
				if(txn != null && txn.IsOpen) txn.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return success; 
		}
	#endregion
		
    /// <summary>
    /// A single static SecurityContext is shared by every instance and every thread. Each public
    /// method first calls IsAuthorized with its own operation name, such as "GetAll", "Insert" or
    /// "DeepLoadByPmdId". Rights must therefore be configured under those exact strings, and
    /// renaming a string silently changes which rule applies.
    /// </summary>
    private static SecurityContext<SaPayModeDtl> securityContext = new SecurityContext<SaPayModeDtl>();
    /// <summary>
    /// Every catch block in this class passes the exception to DomainUtil.HandleException with this
    /// policy name, and rethrows the original exception only when that call returns true. When it
    /// returns false, the exception is swallowed and the method falls through to its default
    /// result: null for queries, false for Insert, Update, Delete and DeepSave, and the unchanged
    /// input for the collection and Save overloads. Renaming this policy changes what every caller
    /// sees on failure.
    /// </summary>
    private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
    /// <summary>
    /// This flag is passed to ValidateOrCreateTransaction by almost every method. Delete(int) and
    /// both DeepSave overloads are the exceptions: they call the parameterless overload, so their
    /// transaction behaviour can differ from the rest of the class. Check that difference before
    /// you change either call.
    /// </summary>
    private static readonly bool noTranByDefault = false;
}
}
