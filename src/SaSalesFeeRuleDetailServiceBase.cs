using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;

using QuariDex.Entities;
using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Services;

namespace QuariDex.Services
{
	/// <summary>
	///		Provides business service methods for SaSalesFeeRuleDetail related objects.
	/// </summary>
	[DataObjectAttribute()]
	[CLSCompliant(true)]
	public class SaSalesFeeRuleDetailServiceBase : ServiceBase<SaSalesFeeRuleDetail, SaSalesFeeRuleDetailKey>
	{
			
#region CreateEntity

		/// <summary>
		///		Create a non tracked <see cref="SaSalesFeeRuleDetail"/> instance.
		/// </summary>
		/// <returns>A non tracked entity instance.</returns>
		/// <remarks>
		///		For technical reason this function is marked as static. However, you
		///		should consider and use it as being a non static method of this class.
		/// </remarks>
		public static SaSalesFeeRuleDetail CreateSaSalesFeeRuleDetail(int _salesFeeRuleId, string _sfrdName, int _sfrdType, decimal _sfrdNumber, int _sfrdGiveObject, string _sfrdRemark)
		{
			// Builds the entity in memory only; nothing is stored until it is passed to Insert,
			// Save or DeepSave.
			SaSalesFeeRuleDetail entity = new SaSalesFeeRuleDetail();
						
			entity.SalesFeeRuleId = _salesFeeRuleId;
			entity.SfrdName = _sfrdName;
			entity.SfrdType = _sfrdType;
			entity.SfrdNumber = _sfrdNumber;
			entity.SfrdGiveObject = _sfrdGiveObject;
			entity.SfrdRemark = _sfrdRemark;
			return entity;
		}
		#endregion
		
		#region Secured Access

		/// <summary>
		/// Static, so every instance of this service, and every thread using it, shares one
		/// security context.
		/// </summary>
		private static SecurityContext<SaSalesFeeRuleDetail> securityContext = new SecurityContext<SaSalesFeeRuleDetail>();

		/// <summary>
		///		Gets the security context object.
		/// </summary>
		/// <value>The <see cref="SecurityContext"/> object.</value>
		public static SecurityContext<SaSalesFeeRuleDetail> SecurityContext
		{
			get { return securityContext; }
		}

		#endregion
				
		#region Get By Index Functions

		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public virtual TList<SaSalesFeeRuleDetail> GetBySalesFeeRuleId(int _salesFeeRuleId)
		{
			// Each public operation checks authorization under its own name before any connection
			// or transaction work begins, so a role must be granted per operation name.
			SecurityContext.IsAuthorized("GetBySalesFeeRuleId");
			
			TList<SaSalesFeeRuleDetail> _list = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{	
				// Read methods never commit. If no transaction was open, whatever this call
				// returns is left for the connection scope to finish.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// The provider result is copied into a new TList, so the caller never receives the
				// provider's own list instance.
				_list = new TList<SaSalesFeeRuleDetail>(currentProvider.SaSalesFeeRuleDetailProvider.GetBySalesFeeRuleId(transactionManager, _salesFeeRuleId));
			}
			catch(Exception ex)
			{
				// Rolls back only if a transaction exists and is still open, so a failure before
				// the transaction was obtained does not trigger a second error here.
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				// When the policy reports that the exception should propagate, it is rethrown with
				// its original stack. Otherwise it is swallowed and the method returns null.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}			
			return _list;
		}

		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public virtual TList<SaSalesFeeRuleDetail> GetBySalesFeeRuleId(int _salesFeeRuleId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetBySalesFeeRuleId");
			// Set before the try block so that a swallowed exception leaves the caller with -1
			// rather than an unassigned count. A real count replaces it only after the provider
			// call succeeds.
			totalCount = -1;
			TList<SaSalesFeeRuleDetail> _list = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{	
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				_list = new TList<SaSalesFeeRuleDetail>(currentProvider.SaSalesFeeRuleDetailProvider.GetBySalesFeeRuleId(transactionManager, _salesFeeRuleId, start, pageLength, out totalCount));
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}			
			return _list;
		}				
		
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public override SaSalesFeeRuleDetail Get(SaSalesFeeRuleDetailKey key)
		{
			// Throws NullReferenceException before any authorization check or exception policy
			// applies if key is null.
			return GetBySfrdId(key.SfrdId);
		}
		
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public virtual SaSalesFeeRuleDetail GetBySfrdId(int _sfrdId)
		{
			SecurityContext.IsAuthorized("GetBySfrdId");
			
			SaSalesFeeRuleDetail _entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{	
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				_entity = currentProvider.SaSalesFeeRuleDetailProvider.GetBySfrdId(transactionManager, _sfrdId);
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}			
			return _entity;
		}

		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public virtual SaSalesFeeRuleDetail GetBySfrdId(int _sfrdId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetBySfrdId");
			// The same -1 rule applies here. A caller should treat -1 as "no count available", not
			// as zero rows.
			totalCount = -1;
			SaSalesFeeRuleDetail _entity = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{	
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				_entity = currentProvider.SaSalesFeeRuleDetailProvider.GetBySfrdId(transactionManager, _sfrdId, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}			
			return _entity;
		}
				
		#endregion
		
		#region Get All Functions
		
		/// <summary>
		///		Returns all <see cref="SaSalesFeeRuleDetail"/> objects.
		/// </summary>
		/// <returns>A collection of <see cref="SaSalesFeeRuleDetail"/> objects.</returns>
		public override TList<SaSalesFeeRuleDetail> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
			
			TList<SaSalesFeeRuleDetail> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				entityList = currentProvider.SaSalesFeeRuleDetailProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityList;
		} 
		
		/// <summary>
		///		Returns all <see cref="SaSalesFeeRuleDetail"/> objects.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Total number of rows.</param>
		/// <returns>A <see cref="TList&lt;SaSalesFeeRuleDetail&gt;"/> class that contains  all the records in this table.</returns>
		public virtual TList<SaSalesFeeRuleDetail> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			// A -1 count after this call means the provider call did not complete and the
			// exception policy swallowed the error.
			totalCount = -1;			
			TList<SaSalesFeeRuleDetail> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				entityList = currentProvider.SaSalesFeeRuleDetailProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}			
			return entityList;
		}
		
		#endregion
			
		#region PagingList
		
		/// <summary>
		///		Returns a <see cref="TList&lt;SaSalesFeeRuleDetail&gt;"/> containing all the <see cref="SaSalesFeeRuleDetail"/> related to
		///     the given result set parameters.
		/// </summary>
		/// <param name="totalCount">The result set total count.</param>
		/// <returns>An expanded <see cref="TList&lt;SaSalesFeeRuleDetail&gt;"/> class object.</returns>
		public virtual TList<SaSalesFeeRuleDetail> GetPaged(out int totalCount)
		{
			// A page length of Int32.MaxValue starting at row 0 means "no paging", so this returns
			// every row unfiltered and unsorted.
			return GetPaged(null, null, 0, Int32.MaxValue, out totalCount);
		}
		
		/// <summary>
		///		Returns a <see cref="TList&lt;SaSalesFeeRuleDetail&gt;"/> containing one page of <see cref="SaSalesFeeRuleDetail"/> objects.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Total count of items in the result set.</param>
		/// <returns>An expanded <see cref="TList&lt;SaSalesFeeRuleDetail&gt;"/> class object.</returns>
		public virtual TList<SaSalesFeeRuleDetail> GetPaged(int start, int pageLength, out int totalCount)
		{
			// Null where and order clauses mean no filter and the provider's default order.
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary>
		///		Returns an expanded <see cref="TList&lt;SaSalesFeeRuleDetail&gt;"/> class object that is filtered and sorted using the
		///     filtering and sorting conditions specified in the arguments.
		/// </summary>
		/// <param name="whereClause">The filtering conditions.</param>
		/// <param name="orderBy">The sorting conditions.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Total count of items in the result set.</param>
		/// <returns>An expanded <see cref="TList&lt;SaSalesFeeRuleDetail&gt;"/> class object.</returns>
		public override TList<SaSalesFeeRuleDetail> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			// totalCount is preset to -1 and is replaced only when the provider call succeeds.
			totalCount = -1;
			TList<SaSalesFeeRuleDetail> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;			
				// whereClause and orderBy are passed through to the provider unchanged. Any
				// escaping or checking of their text happens beyond this method.
				entityList = currentProvider.SaSalesFeeRuleDetailProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityList;
		}
		
		/// <summary>
		///     Retrieves the total count of items that met the filtering conditions.
		/// </summary>
		/// <param name="whereClause">The filtering conditions.</param>
		/// <param name="totalCount">Out. The total count of items in the result set.</param>
		/// <returns>The total count.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// The page of rows is fetched and then discarded; only the count is kept. With an
			// Int32.MaxValue page length this loads the whole matching set just to count it.
			GetPaged(whereClause, null, 0, Int32.MaxValue, out totalCount);
			// Returns the same value as the out parameter. Both are -1 when the exception policy
			// swallowed a failure.
			return totalCount;
		}
		#endregion
		
		#region Find Functions
		
		/// <summary>
		///		Returns a collection of <see cref="SaSalesFeeRuleDetail"/> objects.
		/// </summary>
		/// <param name="whereClause">Specifies the conditions that columns are required to meet to be retrieved.</param>
		/// <returns></returns>
		/// <remarks>The returned total count of items is always <b>-1</b>. To get
		///     effectively a total count, call the <see cref="Find(string, int, int, out int)"/> method.</remarks>        
		public virtual TList<SaSalesFeeRuleDetail> Find(string whereClause)
		{
			// This overload reports no count; the paged overload must be used to get one.
			SecurityContext.IsAuthorized("Find");
			TList<SaSalesFeeRuleDetail> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				entityList = currentProvider.SaSalesFeeRuleDetailProvider.Find(transactionManager, whereClause);
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityList;
		}

		/// <summary>
		///		Returns an expanded <see cref="TList&lt;SaSalesFeeRuleDetail&gt;"/> class object that is filtered and sorted using the
		///     filtering and sorting conditions specified in the arguments.
		/// </summary>
		/// <param name="whereClause">Specifies the conditions that columns are required to meet to be retrieved.</param>
		/// <param name="pageLength">Specifies the page length.</param>
		/// <param name="start">Specifies the page start.</param>
		/// <param name="totalCount">Out. The total count of items in the result set.</param>
		/// <returns>An expanded <see cref="TList&lt;SaSalesFeeRuleDetail&gt;"/> class object that is filtered and sorted using the
		///     filtering and sorting conditions specified in the arguments.</returns>
		public override TList<SaSalesFeeRuleDetail> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			// -1 stays in place if the provider call fails and the error is swallowed.
			totalCount = -1;
			TList<SaSalesFeeRuleDetail> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				entityList = currentProvider.SaSalesFeeRuleDetailProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityList;
		}
	
		/// <summary>
		///		Returns a collection of <see cref="SaSalesFeeRuleDetail"/> objects.
		/// </summary>
		/// <param name="parameters">Specifies the filtering conditions.</param>
		/// <returns>Returns a typed collection of <see cref="SaSalesFeeRuleDetail"/> objects.</returns>
		/// <remarks>
		///		This method is used to execute queries with complex WHERE clause involving parentheses (open, close) or
		///		logical operators (AND, OR, NOT)
		///	</remarks>
		public virtual TList<SaSalesFeeRuleDetail> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the orderBy overload. Without it, a null literal would be
			// ambiguous against the ISortColumnCollection overload.
			return Find(parameters, (string) null);
		}
		
		/// <summary>
		///		Returns a collection of <see cref="SaSalesFeeRuleDetail"/> objects.
		/// </summary>
		/// <param name="parameters">Specifies the filtering conditions.</param>
		/// <param name="sortColumns">Specifies the ORDER By columns and sorting order.</param>
		/// <returns>Returns a typed collection of <see cref="SaSalesFeeRuleDetail"/> objects.</returns>
		/// <remarks>
		///		This method is used to execute queries with complex WHERE clause involving parentheses (open, close) or
		///		logical operators (AND, OR, NOT)
		///	</remarks>
		public virtual TList<SaSalesFeeRuleDetail> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// A null sortColumns throws NullReferenceException here, outside any try block, so
			// neither rollback nor the exception policy applies.
			return Find(parameters, sortColumns.ToString());
		}
		
		/// <summary>
		///		Returns a collection of <see cref="SaSalesFeeRuleDetail"/> objects.
		/// </summary>
		/// <param name="parameters">Specifies the filtering conditions.</param>
		/// <param name="orderBy">Specifies the column(s) and sorting order.</param>
		/// <returns>Returns a typed collection of <see cref="SaSalesFeeRuleDetail"/> objects.</returns>
		public virtual TList<SaSalesFeeRuleDetail> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			TransactionManager transactionManager = null;
			TList<SaSalesFeeRuleDetail> entityList = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				entityList = currentProvider.SaSalesFeeRuleDetailProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityList;
		}
				
		/// <summary>
		///		Returns a collection of <see cref="SaSalesFeeRuleDetail"/> objects.
		/// </summary>
		/// <param name="parameters">Specifies the filtering conditions.</param>
		/// <param name="sortColumns">Specifies the ORDER By columns and sorting order.</param>
		/// <returns>Returns a typed collection of <see cref="SaSalesFeeRuleDetail"/> objects.</returns>
		/// <remarks>
		///		This method is used to execute queries with complex WHERE clause involving parentheses (open, close) or
		///		logical operators (AND, OR, NOT)
		///	</remarks>
		public virtual TList<SaSalesFeeRuleDetail> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// The same rule applies: sortColumns must not be null. The failure would happen before
			// authorization and before the exception policy.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}

		/// <summary>
		///		Returns a collection of <see cref="SaSalesFeeRuleDetail"/> objects.
		/// </summary>
		/// <param name="parameters">Specifies the filtering conditions.</param>
		/// <param name="orderBy">Specifies the column(s) and sorting order.</param>
		/// <param name="count">Out. Specifies the total number of matches.</param>
		/// <param name="pageLength">Specifies the page length (i.e. the number rows to return).</param>
		/// <param name="start">Specifies the page start (i.e. the starting row).</param>
		/// <returns>Returns a typed collection of <see cref="SaSalesFeeRuleDetail"/> objects.</returns>
		public virtual TList<SaSalesFeeRuleDetail> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			// count is preset to -1 so a swallowed failure is distinguishable from an empty
			// result.
			count = -1;
			TransactionManager transactionManager = null;
			TList<SaSalesFeeRuleDetail> entityList = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				entityList = currentProvider.SaSalesFeeRuleDetailProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityList;
		}		
		#endregion Find Functions
		
		#region Strongly typed Insert functions
		
		/// <summary>
		///		Inserts a <see cref="SaSalesFeeRuleDetail"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="SaSalesFeeRuleDetail"/> object to insert.</param>		
		/// <returns>A boolean value.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Insert, false)]
		public override bool Insert(SaSalesFeeRuleDetail entity)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// Validation runs before the try block, so EntityNotValidException reaches the caller
			// directly. It is never routed through the exception policy and no transaction is
			// touched.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error);
				
			bool result = false;
            bool hasTxn = false;
            
			TransactionManager transactionManager = null;
			try
			{
				// This must be read before ValidateOrCreateTransaction. Afterwards a transaction
				// would always exist, and this method could no longer tell whether it owns the
				// transaction.
				hasTxn = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				result = currentProvider.SaSalesFeeRuleDetailProvider.Insert(transactionManager, entity);
				// Commits only a transaction this call started. When the caller already had one
				// open, the caller keeps the right to commit or roll back the whole unit of work.
				if(!hasTxn && transactionManager != null && transactionManager.IsOpen) { transactionManager.Commit();}
			}
			catch(Exception ex)
			{
				// Rolls back even a transaction the caller opened beforehand. A failed insert
				// inside a larger unit of work therefore ends that whole unit.
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
						
			// Stays false when the insert failed and the policy swallowed the exception.
			return result;
		}
		
		/// <summary>
		///		Inserts a collection of <see cref="SaSalesFeeRuleDetail"/> objects.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="SaSalesFeeRuleDetail"/> objects to insert.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Insert, false)]
		public virtual TList<SaSalesFeeRuleDetail> Insert(TList<SaSalesFeeRuleDetail> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// One invalid member rejects the whole collection before any row is written. The
			// errors of all members are gathered into one exception.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaSalesFeeRuleDetail>(entityCollection));
			}
			
            bool hasTxn = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{			
				// Captured before the transaction is created, for the same ownership rule used by
				// the single-entity Insert.
				hasTxn = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.SaSalesFeeRuleDetailProvider.Insert(transactionManager, entityCollection);				
				if(!hasTxn && transactionManager != null && transactionManager.IsOpen) { transactionManager.Commit();}
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
						
			// Returns the same collection instance that was passed in, whether or not the insert
			// succeeded. Success cannot be read from the return value.
			return entityCollection;
		}
		#endregion
		
		#region Strongly typed Update functions
		/// <summary>
		///		Updates a <see cref="SaSalesFeeRuleDetail"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="SaSalesFeeRuleDetail"/> object to update.</param>		
		/// <returns>A boolean value.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Update, false)]
		public override bool Update(SaSalesFeeRuleDetail entity)
		{
			SecurityContext.IsAuthorized("Update");
			
			// An invalid entity is rejected before any database work, outside the exception
			// policy.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Update", entity.Error);
				
			bool result = false;
			bool hasTxn = false;
            
			TransactionManager transactionManager = null;
			try
			{
				// Read first so that only a transaction started here is committed below.
				hasTxn = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				result = currentProvider.SaSalesFeeRuleDetailProvider.Update(transactionManager, entity);
				if(!hasTxn && transactionManager != null && transactionManager.IsOpen) { transactionManager.Commit();}
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
						
			// False either when the provider reports no update or when a swallowed exception
			// occurred.
			return result;
		}
		
		/// <summary>
		///		Updates a collection <see cref="SaSalesFeeRuleDetail"/> objects.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="SaSalesFeeRuleDetail"/> objects to update.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Update, false)]
		public virtual TList<SaSalesFeeRuleDetail> Update(TList<SaSalesFeeRuleDetail> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			
			// The whole collection is validated up front, so no partial update begins when any
			// member is invalid.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<SaSalesFeeRuleDetail>(entityCollection));
			}
			bool hasTxn = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{			
				hasTxn = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.SaSalesFeeRuleDetailProvider.Update(transactionManager, entityCollection);				
				if(!hasTxn && transactionManager != null && transactionManager.IsOpen) { transactionManager.Commit();}
				
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
						
			// The input collection is returned as is, even when the update failed and the
			// exception was swallowed.
			return entityCollection;
		}
		#endregion

		#region Strongly typed Save functions
		/// <summary>
		///		Saves a <see cref="SaSalesFeeRuleDetail"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="SaSalesFeeRuleDetail"/> object to save.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Update, false)]
		public override SaSalesFeeRuleDetail Save(SaSalesFeeRuleDetail entity)
		{
			SecurityContext.IsAuthorized("Save");
			
			// Validation precedes the try block, so this exception is never passed to the
			// exception policy.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Save", entity.Error);

            bool hasTxn = false;
            
			TransactionManager transactionManager = null;
			try
			{
				// Captured before the transaction is created, so the commit below happens only
				// when this call opened the transaction.
				hasTxn = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.SaSalesFeeRuleDetailProvider.Save(transactionManager, entity);
				if(!hasTxn && transactionManager != null && transactionManager.IsOpen) { transactionManager.Commit();}
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
						
			// Returns the same instance that was passed in; a swallowed failure is not visible
			// from the return value.
			return entity;
		}
		
		/// <summary>
		///		Saves a collection of <see cref="SaSalesFeeRuleDetail"/> objects.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="SaSalesFeeRuleDetail"/> objects to save.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Update, false)]
		public virtual TList<SaSalesFeeRuleDetail> Save(TList<SaSalesFeeRuleDetail> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			// All members must be valid before any save starts.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<SaSalesFeeRuleDetail>(entityCollection));
			}
			bool hasTxn = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				hasTxn = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.SaSalesFeeRuleDetailProvider.Save(transactionManager, entityCollection);				
				if(!hasTxn && transactionManager != null && transactionManager.IsOpen) { transactionManager.Commit();}
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
						
			// Returns the caller's collection unchanged as a reference, regardless of outcome.
			return entityCollection;
		}
		#endregion
		
		#region Strongly typed Delete functions
		
		/// <summary>
		///		Deletes a <see cref="SaSalesFeeRuleDetail"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="SaSalesFeeRuleDetail"/> object to delete.</param>
		/// <returns>A boolean value.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Delete, false)]
		public override bool Delete(SaSalesFeeRuleDetail entity)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// Deleting also requires a valid entity, so an entity that fails validation cannot be
			// deleted through this overload. The key-based overload has no such check.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Delete", entity.Error);

			bool result = false;
            bool hasTxn = false;
            
			TransactionManager transactionManager = null;
			try
			{
				// The ownership test must come before the transaction is created, as in Insert.
				hasTxn = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				result = currentProvider.SaSalesFeeRuleDetailProvider.Delete(transactionManager, entity);
				if(!hasTxn && transactionManager != null && transactionManager.IsOpen) { transactionManager.Commit();}
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
						
			// False either when the provider deletes nothing or when an exception was swallowed.
			return result;
		}
		
		/// <summary>
		///		Deletes a collection of <see cref="SaSalesFeeRuleDetail"/> objects.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="SaSalesFeeRuleDetail"/> objects to delete.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Delete, false)]
		public virtual TList<SaSalesFeeRuleDetail> Delete(TList<SaSalesFeeRuleDetail> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");			
			// An invalid member blocks deletion of the entire collection.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaSalesFeeRuleDetail>(entityCollection));
			}
			bool hasTxn = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				hasTxn = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.SaSalesFeeRuleDetailProvider.Delete(transactionManager, entityCollection);				
				if(!hasTxn && transactionManager != null && transactionManager.IsOpen) { transactionManager.Commit();}
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
						
			// Returns the input collection, not the rows actually deleted.
			return entityCollection;
		}
		/// <summary>
		/// 	Deletes an item from the datasource using the key.
		/// </summary>
		/// <param name="key">The key of the <see cref="SaSalesFeeRuleDetail"/> object to delete.</param>
		/// <returns>True if operation is successful.</returns>
		public bool Delete(SaSalesFeeRuleDetailKey key)
		{
			// When the key carries no entity, an empty time stamp array is passed instead of null.
			// key itself must not be null.
			return Delete(key.SfrdId, key.Entity != null ? key.Entity.TimeStamp : new byte[0]);
		}
		
		/// <summary>
		///		Deletes a <see cref="SaSalesFeeRuleDetail"/> object.
		/// </summary>
		/// <param name="_sfrdId">. Primary Key.</param>
		/// <param name="_timeStamp">The row time stamp.</param>
		/// <returns>Returns true if operation is successful.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public virtual bool Delete(int _sfrdId, byte[] _timeStamp)
		{
			// This overload does no entity validation; only the key and the time stamp reach the
			// provider.
			SecurityContext.IsAuthorized("Delete");
			bool result = false;
			bool hasTxn = false;
            
			TransactionManager transactionManager = null;
			try
			{
				hasTxn = ConnectionScope.Current.HasTransaction;
				// Uses the parameterless ValidateOrCreateTransaction overload instead of passing
				// noTranByDefault.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				result = currentProvider.SaSalesFeeRuleDetailProvider.Delete(transactionManager, _sfrdId, _timeStamp);
				// Commits only when no transaction existed before this call.
				if(!hasTxn && transactionManager != null && transactionManager.IsOpen) { transactionManager.Commit();}
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
						
			return result;
		}
		#endregion
		
		#region Deep Load By Key Methods

		/// <summary>
		///		Deep Loads a <see cref="SaSalesFeeRuleDetail"/> object.
		/// </summary>
		/// <param name="_sfrdId">. Primary Key.</param>
		/// <param name="deep">Loads the complete object graph if set to <c>true</c>, else only loads 1 level.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use.</param>
		/// <param name="childTypes">Any of the Child property's of <see cref="SaSalesFeeRuleDetail"/> to load.</param>
		/// <returns></returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual SaSalesFeeRuleDetail DeepLoadBySfrdId(int _sfrdId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// The lookup and the deep load below each run their own authorization check under
			// their own operation names, so both permissions are needed.
			SecurityContext.IsAuthorized("DeepLoadBySfrdId");
			bool hasTxn = ConnectionScope.Current.HasTransaction;
			// get object
			SaSalesFeeRuleDetail entity = GetBySfrdId(_sfrdId);
			// No deep load is attempted when no row matches the id; null is returned.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}

		#endregion
		
		#region Deep Load Methods

		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaSalesFeeRuleDetail entity)
		{
			// With deep set to false and no child types given, only the default IncludeChildren
			// behavior at one level applies.
			DeepLoad(entity, false, QuariDex.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaSalesFeeRuleDetail entity, bool deep)
		{
			DeepLoad(entity, deep, QuariDex.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaSalesFeeRuleDetail entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// The DeepLoad permission is checked here, separately from any Get permission the
			// caller already used to obtain the entity.
			SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;

			try
			{	
				// Loading only reads, so nothing is committed here.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.SaSalesFeeRuleDetailProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				// A swallowed exception leaves the entity partly loaded or not loaded at all, with
				// no signal to the caller.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}

		#region 
		
		/// <summary>
		///		Deep Load the <see cref="IList"/> collection of object
		/// 	with all or some of the child properties populated.
		///		Use this method to retrieve values for all or some nested properties (1 level only).
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt; SaSalesFeeRuleDetail &gt;"/> instance.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaSalesFeeRuleDetail> entityCollection)
		{
			// Defaults: one level, IncludeChildren, no child type filter.
			DeepLoad(entityCollection,  false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Load the <see cref="IList"/> collection of object
		/// 	with all or some of the child properties populated.
		///		Use this method to retrieve values for all or some nested properties (1 level only).
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt; SaSalesFeeRuleDetail &gt;"/> instance.</param>
		/// <param name="deep">Boolean. A flag to indicate if we want a complete object graph loading or not. (load referencing properties)</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaSalesFeeRuleDetail> entityCollection, bool deep)
		{
			DeepLoad(entityCollection,  deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Load the <see cref="IList"/> collection of object
		/// 	with all or some of the child properties populated.
		///		Use this method to retrieve values for all or some nested properties (1 level only).
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt; SaSalesFeeRuleDetail &gt;"/> instance.</param>
		/// <param name="deep">Boolean. A flag to indicate if we want a complete object graph loading or not. (load referencing properties)</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use.</param>
		/// <param name="childTypes">Type of child property we want to access and loaded.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaSalesFeeRuleDetail> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Every overload for collections ends here, so this is the single authorization point
			// for them.
			SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;

			try
			{	
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.SaSalesFeeRuleDetailProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				// There is no return value, so a failure swallowed by the policy cannot be
				// detected by the caller.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}

		#endregion Deep Load Methods
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		///		Deep Save the entire object graph of the <see cref="SaSalesFeeRuleDetail"/> object with criteria based on a <see cref="DeepSaveType"/>.
		///     Insert if the primary key field is null, else Update.
		/// </summary>
		/// <param name="entity"><see cref="SaSalesFeeRuleDetail"/> instance</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Update, false)]
		public override bool DeepSave(SaSalesFeeRuleDetail entity)
		{
			// The defaults are IncludeChildren with an empty child type list.
			return DeepSave(entity, QuariDex.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Saves the <see cref="SaSalesFeeRuleDetail"/> object with criteria based on a <see cref="DeepSaveType"/>.
		///     Insert if the primary key field is null, else Update.
		/// </summary>
		/// <param name="entity"><see cref="SaSalesFeeRuleDetail"/> instance</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method to use.</param>
		/// <param name="childTypes">Type of child property we want to persist.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Update, false)]
		public override bool DeepSave(SaSalesFeeRuleDetail entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			// Validation happens before the try block. Unlike Insert, no error text is passed to
			// the exception.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "DeepSave");
			}
			bool result = false;
			bool hasTxn = false;      
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				hasTxn = ConnectionScope.Current.HasTransaction;
				// Uses the parameterless ValidateOrCreateTransaction overload, as the key-based
				// Delete does.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				currentProvider = ConnectionScope.Current.DataProvider;
				// All rows of the graph are written within the one transaction, so the rollback
				// below undoes every level together.
				result = currentProvider.SaSalesFeeRuleDetailProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// Commits only when this call opened the transaction; a caller's transaction is
				// left for the caller to commit.
				if(!hasTxn && transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
						
			return result;
		}

		/// <summary>
		///		Deep Save the entire object graph of the <see cref="TList&lt; SaSalesFeeRuleDetail &gt;"/> object with criteria based on a <see cref="DeepSaveType"/>.        
		///     Insert if the primary key field is null, else Update.
		/// </summary>
		/// <param name="entityCollection"><see cref="SaSalesFeeRuleDetail"/> instance</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Update, false)]
		public virtual bool DeepSave(TList<SaSalesFeeRuleDetail> entityCollection)
		{
			return DeepSave(entityCollection, QuariDex.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Saves the <see cref="TList&lt; SaSalesFeeRuleDetail &gt;"/> object with criteria based on a <see cref="DeepSaveType"/>.
		///     Insert if the primary key field is null, else Update.
		/// </summary>
		/// <param name="entityCollection"><see cref="SaSalesFeeRuleDetail"/> instance</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method to use.</param>
		/// <param name="childTypes">Type of child property we want to persist.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Update, false)]
		public override bool DeepSave(TList<SaSalesFeeRuleDetail> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{	
			SecurityContext.IsAuthorized("DeepSave");

			// One invalid member rejects the whole collection, and no error details are attached.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			
			bool result = false;
			bool hasTxn = false;
			
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				hasTxn = ConnectionScope.Current.HasTransaction;
				// hasTxn was read before this line, so the commit below applies only to a
				// transaction created here.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				currentProvider = ConnectionScope.Current.DataProvider;
				result = currentProvider.SaSalesFeeRuleDetailProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				if(!hasTxn && transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
						
			// False when the provider reports failure or when an exception was swallowed by the
			// policy.
			return result;
		}
		#endregion		

		#region Exception and noTranByDefault

		/// <summary>
		/// True if a new transaction by default must be populated 
		/// when creating a new transaction for a query otherwise false
		/// </summary>
		private static readonly bool noTranByDefault = false;
		
		/// <summary>
		/// The exception policy name to manage exception
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		#endregion
	}
}
