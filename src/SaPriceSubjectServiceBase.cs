using System;
using System.ComponentModel;
using System.Reflection;
using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;

namespace QuariDex.Services
{
	///<summary>
	/// The service layer for the SaPriceSubject object.
	///</summary>
	[DataObject]
	[CLSCompliant(true)]
	public class SaPriceSubjectServiceBase : ServiceBase<SaPriceSubject, SaPriceSubjectKey>
	{	
		/// <summary>
		/// Create a new instance of the <see cref="SaPriceSubject"/> class.
		/// </summary>
		/// <param name="_psPriceType"></param>
		/// <param name="_helpPayTypeId"></param>
		/// <param name="_systemId"></param>
		/// <param name="_projectId"></param>
		/// <param name="_psSubjectCode"></param>
		/// <param name="_psSubjectName"></param>
		/// <returns></returns>
		public static SaPriceSubject CreateSaPriceSubject(System.Int32 _psPriceType, System.Nullable<System.Int32> _helpPayTypeId, System.Int32 _systemId, System.Int32 _projectId, System.String _psSubjectCode, System.String _psSubjectName)
		{
			
			// Builds the entity in memory only; nothing is written until Insert or Save is called
			// with it.
			SaPriceSubject newInstance = new SaPriceSubject();
			
			newInstance.PsPriceType = _psPriceType;
			// HelpPayTypeId is the only nullable field set here; the other ids are plain Int32 and
			// default to the supplied values, including 0.
			newInstance.HelpPayTypeId = _helpPayTypeId;
			newInstance.SystemId = _systemId;
			newInstance.ProjectId = _projectId;
			newInstance.PsSubjectCode = _psSubjectCode;
			newInstance.PsSubjectName = _psSubjectName;
			
			
			return newInstance;			
		}

		/// <summary>
		/// One security context is shared by every instance of this service, so settings made
		/// through it apply to all callers in the process.
		/// </summary>
		static SecurityContext<SaPriceSubject> securityContext = new SecurityContext<SaPriceSubject>();
		///<summary>
		/// Gets the Security Context for the service.
		///</summary>
		public static SecurityContext<SaPriceSubject> SecurityContext
		{
			get { return securityContext; }
		}

		/// <summary>
		/// Passed to every ValidateOrCreateTransaction call that takes an argument; reads and
		/// writes share this one setting.
		/// </summary>
		static readonly bool noTranByDefault = false;
		
		/// <summary>
		/// Name of the exception policy that decides, through DomainUtil.HandleException, whether
		/// each caught exception is rethrown.
		/// </summary>
		static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		
		#region GetByProjectId
		
		///<summary>
		/// Gets a collection of <see cref="SaPriceSubject"/> objects from the database using a <see cref="System.Int32">System.Int32</see> instance. 
		///</summary>
		///<param name="_projectId">A <see cref="System.Int32">System.Int32</see> instance that contains _projectId of SaPriceSubject to retrieve.</param>
		///<returns>A TList&lt;SaPriceSubject&gt; instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPriceSubject> GetByProjectId(int _projectId)
		{
			// The check is keyed by method name alone, so every overload with the same name shares
			// one permission entry.
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			
			TList<SaPriceSubject> returnValue = null;
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			
			try
			{			
				// Reads never commit; the transaction opened here is left to the connection scope,
				// and only the error path rolls it back.
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
			
				// The provider result is copied into a new TList, so the caller gets a list
				// separate from the provider's return value.
				returnValue = new TList<SaPriceSubject>(DataRepository.SaPriceSubjectProvider.GetByProjectId(tm, _projectId));
			}
			catch(Exception ex)
			{
				if (tm!= null &&  tm.IsOpen) tm.Rollback();
				
				// When the policy swallows the exception, the method returns null rather than an
				// empty list, so callers must handle null.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}

		///<summary>
		/// Gets a collection of <see cref="SaPriceSubject"/> objects from the database using a <see cref="System.Int32">System.Int32</see> instance and paged.
		///</summary>
		///<param name="_projectId">A <see cref="System.Int32">System.Int32</see> instance that contains _projectId of SaPriceSubject to retrieve.</param>
		///<param name="start">The index of the first record to return. Set to zero for records sorted by from the begining.</param>
		///<param name="pageLength">The number of records to return.</param>
		///<param name="totalCount">This will contain the total number of records returned.</param>
		///<returns>A TList&lt;SaPriceSubject&gt; instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPriceSubject> GetByProjectId(int _projectId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			
			// Assigned before the try block so the out value is defined even when the provider
			// fails and the policy swallows the error; -1 then marks "no count available".
			totalCount = -1;
			TList<SaPriceSubject> returnValue = null;
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			
			try
			{			
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
			
				// start and pageLength are passed unchanged to the provider; no range check is
				// made here.
				returnValue = new TList<SaPriceSubject>(DataRepository.SaPriceSubjectProvider.GetByProjectId(tm, _projectId, start, pageLength, out totalCount));
			}
			catch(Exception ex)
			{					
				if ( tm!=null &&  tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		
		#endregion
		
		#region GetByPsId
		
		///<summary>
		/// Gets a <see cref="SaPriceSubject"/> object from the database using its key. 
		///</summary>
		///<param name="key">The key of the SaPriceSubject to retrieve.</param>
		///<returns>An instance of <see cref="SaPriceSubject"/>.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaPriceSubject Get(SaPriceSubjectKey key)
		{
			// A null key throws NullReferenceException here, before any authorization check or
			// exception policy applies.
			return GetByPsId(key.PsId);
		}
		
		///<summary>
		/// Gets a <see cref="SaPriceSubject"/> object from the database using a <see cref="System.Int32">System.Int32</see> instance. 
		///</summary>
		///<param name="_psId">A <see cref="System.Int32">System.Int32</see> instance that contains _psId of SaPriceSubject to retrieve.</param>
		///<returns>An instance of <see cref="SaPriceSubject"/>.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaPriceSubject GetByPsId(int _psId)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			
			SaPriceSubject returnValue = null;
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			
			try
			{			
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
			
				// Returns null when the policy swallows an error, the same value as for a missing
				// row, so the two cases are indistinguishable to callers.
				returnValue = DataRepository.SaPriceSubjectProvider.GetByPsId(tm, _psId);
			}
			catch(Exception ex)
			{
				if (tm!= null &&  tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}

		///<summary>
		/// Gets a <see cref="SaPriceSubject"/> object from the database using a <see cref="System.Int32">System.Int32</see> instance and paged.
		///</summary>
		///<param name="_psId">A <see cref="System.Int32">System.Int32</see> instance that contains _psId of SaPriceSubject to retrieve.</param>
		///<param name="start">The index of the first record to return. Set to zero for records sorted by from the begining.</param>
		///<param name="pageLength">The number of records to return.</param>
		///<param name="totalCount">This will contain the total number of records returned.</param>
		///<returns>An instance of <see cref="SaPriceSubject"/>.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaPriceSubject GetByPsId(int _psId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			
			totalCount = -1;
			SaPriceSubject returnValue = null;
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			
			try
			{			
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
			
				returnValue = DataRepository.SaPriceSubjectProvider.GetByPsId(tm, _psId, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{					
				if ( tm!=null &&  tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		
		#endregion
		
		#region GetAll
		
		///<summary>
		///Gets all rows from the datasource.
		///</summary>
		///<remarks>Operates by calling the provider's <c>GetAll(TransactionManager transactionManager)</c> method.</remarks>
		public override TList<SaPriceSubject> GetAll()
		{
			// Uses the same method-name lookup as the other members; MethodInfo.GetCurrentMethod
			// resolves to MethodBase.GetCurrentMethod.
			System.Reflection.MethodBase mi = MethodInfo.GetCurrentMethod();
			SecurityContext.IsAuthorized(mi.Name);

			TList<SaPriceSubject> returnValue = null;
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			
			try
			{			
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				
				returnValue = DataRepository.SaPriceSubjectProvider.GetAll(tm);
			}
			catch(Exception ex)
			{					
				if ( tm!=null &&  tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		
		///<summary>
		///Gets all rows from the datasource using paging semantics.
		///</summary>
		///<remarks>Operates by calling the provider's <c>GetAll(TransactionManager transactionManager, int start, int pageLength, out int totalCount)</c> method.</remarks>
		///<returns>Returns a typed collection of SaPriceSubject objects.</returns>
		public virtual TList<SaPriceSubject> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			
			totalCount = -1;
			TList<SaPriceSubject> returnValue = null;
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			
			try
			{			
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				
				returnValue = DataRepository.SaPriceSubjectProvider.GetAll(tm, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{					
				if ( tm!=null &&  tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		
		#endregion
		
		#region GetPaged
		
		///<summary>
		/// Gets a page of data from a <see cref="TList&lt;SaPriceSubject&gt;"/> instance.
		///</summary>
		///<param name="totalCount">Returns the total count of rows.</param>
		///<returns>Returns a typed collection of SaPriceSubject objects.</returns>
		public virtual TList<SaPriceSubject> GetPaged(out int totalCount)
		{
			// Start 0 with Int32.MaxValue as page length asks for every row as a single page, with
			// no filter and no ordering.
			return GetPaged(null, null, 0, Int32.MaxValue, out totalCount);
		}
		
		///<summary>
		/// Gets a page of data from a <see cref="TList&lt;SaPriceSubject&gt;"/> instance.
		///</summary>
		///<param name="start">The index of the first record to return. Set to zero for records sorted by from the begining.</param>
		///<param name="pageLength">The number of records to return.</param>
		///<param name="totalCount">This will contain the total number of records returned.</param>
		///<returns>Returns a typed collection of SaPriceSubject objects.</returns>
		public virtual TList<SaPriceSubject> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		///<summary>
		///Gets a collection of objects from the database using a paging.
		///</summary>
		///<param name="whereClause"> contains the where clause parameters</param>
		///<param name="orderBy">contains the order by clause parameters</param>
		///<param name="start">The index of the first record to return. Set to zero for records sorted by from the begining.</param>
		///<param name="pageLength">The number of records to return.</param>
		///<param name="totalCount">This will contain the total number of records returned.</param>
		public override TList<SaPriceSubject> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			
			totalCount = -1;
			TList<SaPriceSubject> returnValue = null;
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			
			try
			{			
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				
				// whereClause and orderBy are handed to the provider as strings without any
				// checking at this layer.
				returnValue = DataRepository.SaPriceSubjectProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{					
				if ( tm!=null &&  tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		
		///<summary>
		///Get the total count of records in the database for the supplied where clause
		///</summary>
		///<param name="whereClause"> contains the where clause parameters</param>
		///<param name="totalCount">returns the total count of records</param>
		///<returns>The number of records in the database matching the where clause.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// Runs the full unfiltered-by-page query and discards the rows; only the count is
			// kept. If the policy swallows an error the result is -1.
			GetPaged(whereClause, null, 0, Int32.MaxValue, out totalCount);
			return totalCount;
		}
		
		#endregion
		
		#region Find
		
		///<summary>
		///  Returns a collection of SaPriceSubject objects.
		///</summary>
		///<param name="whereClause"> contains the where clause parameters</param>
		///<returns>A <see cref="TList&lt;SaPriceSubject&gt;"/> instance.</returns>
		public virtual TList<SaPriceSubject> Find(string whereClause)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			TList<SaPriceSubject> returnValue = null;
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			
			try
			{			
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				
				// The where clause is passed through as given; building it from untrusted input is
				// the caller's responsibility.
				returnValue = DataRepository.SaPriceSubjectProvider.Find(tm, whereClause);
			}
			catch(Exception ex)
			{					
				if ( tm!=null &&  tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		
		///<summary>
		///  Returns a collection of SaPriceSubject objects.
		///</summary>
		///<param name="whereClause"> contains the where clause parameters</param>
		///<param name="start">The index of the first record to return sorted by from the begining.</param>
		///<param name="pageLength">The number of records to return.</param>
		///<param name="totalCount">Returns the number of all records matching the <c>whereClause</c> parameters are matching</param>
		///<returns>A <see cref="TList&lt;SaPriceSubject&gt;"/> instance.</returns>
		public override TList<SaPriceSubject> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			totalCount = -1;
			TList<SaPriceSubject> returnValue = null;
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			
			try
			{			
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				
				returnValue = DataRepository.SaPriceSubjectProvider.Find(tm, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{					
				if ( tm!=null &&  tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}

		///<summary>
		///  Returns a collection of SaPriceSubject objects.
		///</summary>
		///<param name="parameters">The filter parameters.</param>
		///<returns>A <see cref="TList&lt;SaPriceSubject&gt;"/> instance.</returns>
		public virtual TList<SaPriceSubject> Find(IFilterParameterCollection parameters)
		{
			// The cast selects the string overload; a bare null would be ambiguous between string
			// and ISortColumnCollection.
			return Find(parameters, (string)null);
		}
		
		///<summary>
		///  Returns a collection of objects.
		///</summary>
		///<remarks>
		/// Uses the <see cref="ISortColumnCollection"/> to sort the results.
		///</remarks>
		///<param name="parameters">The filter parameters.</param>
		///<param name="sortColumns">The columns to sort by.</param>
		///<returns>A <see cref="TList&lt;SaPriceSubject&gt;"/> instance.</returns>
		public virtual TList<SaPriceSubject> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns must not be null: ToString is called before the target method's
			// authorization check and outside any try block, so a null here surfaces as a
			// NullReferenceException not routed to the exception policy.
			return Find(parameters, sortColumns.ToString());
		}

		///<summary>
		///  Returns a collection of SaPriceSubject objects.
		///</summary>
		///<param name="parameters">The filter parameters.</param>
		///<param name="orderBy">contains the order by clause parameters</param>
		///<returns>A <see cref="TList&lt;SaPriceSubject&gt;"/> instance.</returns>
		public virtual TList<SaPriceSubject> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			TransactionManager tm = null;
			TList<SaPriceSubject> returnValue = null;
			NetTiersProvider DataRepository = null;
			
			try
			{			
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				
				returnValue = DataRepository.SaPriceSubjectProvider.Find(tm, parameters, orderBy);
			}
			catch(Exception ex)
			{					
				if ( tm!=null &&  tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		
		///<summary>
		///  Returns a collection of SaPriceSubject objects.
		///</summary>
		///<remarks>
		/// Uses the <see cref="ISortColumnCollection"/> to sort the results.
		///</remarks>
		///<param name="parameters">The filter parameters.</param>
		///<param name="sortColumns">The columns to sort by.</param>
		///<param name="start">The index of the first record to return sorted by from the begining.</param>
		///<param name="pageLength">The number of records to return.</param>
		///<param name="count">Returns the number of all records matching the filter parameters</param>
		///<returns>A <see cref="TList&lt;SaPriceSubject&gt;"/> instance.</returns>
		public virtual TList<SaPriceSubject> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// Same null rule as above; a null sortColumns throws before count is assigned and
			// before any query runs.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}

		///<summary>
		///  Returns a collection of SaPriceSubject objects with paging.
		///</summary>
		///<param name="parameters">The filter parameters.</param>
		///<param name="orderBy">contains the order by clause parameters</param>
		///<param name="start">The index of the first record to return sorted by from the begining.</param>
		///<param name="pageLength">The number of records to return.</param>
		///<param name="count">Returns the number of all records matching the filter parameters</param>
		///<returns>A <see cref="TList&lt;SaPriceSubject&gt;"/> instance.</returns>
		public virtual TList<SaPriceSubject> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			// Initialised first so count is -1 whenever the policy swallows a failure.
			count = -1;
			TransactionManager tm = null;
			TList<SaPriceSubject> returnValue = null;
			NetTiersProvider DataRepository = null;
			
			try
			{			
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				
				returnValue = DataRepository.SaPriceSubjectProvider.Find(tm, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception ex)
			{					
				if ( tm!=null &&  tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}		
		
		#endregion
	
		#region Insert
		
		/// <summary>
		/// Inserts a SaPriceSubject object.
		/// </summary>
		///<param name="entity"> contains the values  parameters</param>
		///<returns>Returns a bool result</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaPriceSubject entity)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			
			// Validation happens outside the try block, so an invalid entity throws
			// EntityNotValidException directly and never reaches the exception policy or opens a
			// transaction.
			if (!entity.IsValid) throw new EntityNotValidException(entity, MethodBase.GetCurrentMethod().Name, entity.Error);	
			bool result = false;
			bool isLocalTx = false;
			TransactionManager tm = null;
			
			try
			{
				// HasTransaction must be read before ValidateOrCreateTransaction runs, because
				// afterwards a transaction always exists and every call would look as if it joined
				// an outer one. True here means a caller already owns the transaction, so this
				// method leaves the commit to that caller.
				isLocalTx = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				result = DataRepository.SaPriceSubjectProvider.Insert(tm, entity);
				
				// The commit runs only when this call started the transaction; inside an outer
				// transaction the insert stays uncommitted until the owner commits.
				if (!isLocalTx && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{					
				// The rollback uses the same transaction manager a caller may have opened, so a
				// failure here also undoes that caller's earlier work in the same scope.
				if ( tm!=null &&  tm.IsOpen) tm.Rollback();
				
				// HandleException decides whether the error escapes. When it returns false the
				// exception is swallowed and the method returns false, so a false result can mean
				// either "not inserted" or "failed and handled by policy".
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return result;
		}	

		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaPriceSubject> Insert(TList<SaPriceSubject> entityCollection)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			
			// The whole collection is checked first; one invalid item rejects the batch before
			// anything is written.
			if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, MethodBase.GetCurrentMethod().Name, DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool isLocalTx = false;
			TransactionManager tm = null;
			
			try
			{				
				isLocalTx = ConnectionScope.Current.HasTransaction;
		        tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				// The provider's return value is ignored; success is judged only by the absence of
				// an exception.
				DataRepository.SaPriceSubjectProvider.Insert(tm, entityCollection);
				
				if (!isLocalTx && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{			
				if ( tm!=null &&  tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// Returns the same collection instance that was passed in, as updated by the provider.
			return entityCollection;
		}	
		
		#endregion	
		
		#region Update
		
		/// <summary>
		/// Updates the specified entity.
		/// </summary>
		///<param name="entity"> contains the values  parameters</param>
		///<returns>bool</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaPriceSubject entity)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			
			// Invalid entities are rejected before any transaction is opened.
			if (!entity.IsValid) throw new EntityNotValidException(entity, MethodBase.GetCurrentMethod().Name, entity.Error);	
			
			bool result = false;
			bool isLocalTx = false;
			TransactionManager tm = null;
			
			try
			{			
				isLocalTx = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				result = DataRepository.SaPriceSubjectProvider.Update(tm, entity);
				// Commit only when this call owns the transaction; see Insert for why
				// HasTransaction is read first.
				if (!isLocalTx && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{					
				if ( tm!=null &&  tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaPriceSubject> Update(TList<SaPriceSubject> entityCollection)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			
			if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, MethodBase.GetCurrentMethod().Name, DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool isLocalTx = false;
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			
			try
			{
				isLocalTx = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				// All items are updated through one transaction manager, so a failure rolls back
				// the whole batch when this call owns the transaction.
				DataRepository.SaPriceSubjectProvider.Update(tm, entityCollection);
				if (!isLocalTx && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{					
				if ( tm!=null &&  tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// The result is the input collection itself, whether or not the update succeeded and
			// was swallowed by the policy.
			return entityCollection;
		}	
	
		#endregion	
		
		#region Save

		///<summary>
		/// Saves the specified entity by performing Inserts or Updates as necessary.
		///</summary>
		///<param name="entity"></param>
		///<remarks>Save will only Update the first level properties of the object.</remarks>
		///<returns>The saved SaPriceSubject object.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaPriceSubject Save(SaPriceSubject entity)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			
			if (!entity.IsValid) throw new EntityNotValidException(entity, MethodBase.GetCurrentMethod().Name, entity.Error);	
			bool isLocalTx = false;
			TransactionManager tm = null;
			
			try
			{				
				isLocalTx = ConnectionScope.Current.HasTransaction;
		        tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				// The provider decides per entity whether to insert or update.
				DataRepository.SaPriceSubjectProvider.Save(tm, entity);
				
				if (!isLocalTx && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{			
				if ( tm!=null &&  tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// The caller's entity instance is returned, not a reloaded copy.
			return entity;
		}
		
		///<summary>
		/// Save changes made to each <see cref="SaPriceSubject"/> object in the supplied 
		/// <see cref="TList&lt;SaPriceSubject&gt;"/>
		/// by performing Inserts or Updates as necessary.
		///</summary>
		///<remarks>
		/// Save will only Update the first level properties of each object.
		/// A single transaction will be used for all updates.
		///</remarks>
		///<param name="entityCollection">The <see cref="TList&lt;SaPriceSubject&gt;"/> instance that contains the objects to save.</param>
		///<returns>The saved <see cref="TList&lt;SaPriceSubject&gt;"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaPriceSubject> Save(TList<SaPriceSubject> entityCollection)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			
			if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, MethodBase.GetCurrentMethod().Name, DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool isLocalTx = false;
			TransactionManager tm = null;
			
			try
			{				
				isLocalTx = ConnectionScope.Current.HasTransaction;
		        tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				// The collection shares a single transaction, so either every item is saved or, on
				// failure, the rollback undoes all of them.
				DataRepository.SaPriceSubjectProvider.Save(tm, entityCollection);
				
				if (!isLocalTx && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{			
				if ( tm!=null &&  tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		
		#endregion
		
		#region Delete

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<param name="entity"> contains the values  parameters</param>
		///<returns></returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaPriceSubject entity)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			
			// Deleting also requires the entity to pass validation; an entity with validation
			// errors cannot be deleted through this overload.
			if (!entity.IsValid) throw new EntityNotValidException(entity, MethodBase.GetCurrentMethod().Name, entity.Error);	
            bool result = false;
			bool isLocalTx = false;
			TransactionManager tm = null;
			
			try
			{				
				isLocalTx = ConnectionScope.Current.HasTransaction;
		        tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				// The provider result is returned as is; false can also come from a failure the
				// policy swallowed.
				result = DataRepository.SaPriceSubjectProvider.Delete(tm, entity);
				if (!isLocalTx && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{			
				if ( tm!=null &&  tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		
		///<summary>
		/// Deletes a set of <see cref="SaPriceSubject"/> objects in the supplied
		/// <see cref="TList&lt;SaPriceSubject&gt;"/> instance from the datasource.
		///</summary>
		///<remarks>
		/// All deletes use the same <see cref="TransactionManager"/>.
		///</remarks>
		///<param name="entityCollection">The <see cref="TList&lt;SaPriceSubject&gt;"/> instance.</param>
		///<returns>The <see cref="TList&lt;SaPriceSubject&gt;"/> that was deleted.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaPriceSubject> Delete(TList<SaPriceSubject> entityCollection)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			
			if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, MethodBase.GetCurrentMethod().Name, DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool isLocalTx = false;
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			
			try
			{				
				isLocalTx = ConnectionScope.Current.HasTransaction;
		        tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				// All deletes run through one transaction manager and are committed together when
				// this call owns the transaction.
				DataRepository.SaPriceSubjectProvider.Delete(tm, entityCollection);
				
				if (!isLocalTx && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
				if ( tm!=null &&  tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}		
		
		public bool Delete(SaPriceSubjectKey key)
		{
			// A null key throws NullReferenceException before the authorization check in the
			// target method.
			return Delete(key.PsId);
		}
		
		 ///<summary>
	    /// Deletes a row from the DataSource.
	    ///</summary>
		///<param name="_psId"></param>
		///<returns></returns>	
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(int _psId)
		{			
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			bool isLocalTx = false;
	        bool result = false;
			TransactionManager tm = null;
			
			try
			{				
				isLocalTx = ConnectionScope.Current.HasTransaction;
		        tm = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				// Deletes by id alone; no entity validation applies on this path.
				result = DataRepository.SaPriceSubjectProvider.Delete(tm, _psId);
				if (!isLocalTx && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{			
				if ( tm!=null &&  tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return result;
		}

		#endregion		
		
		#region DeepLoad

		#region DeepLoadByPsId

		///<summary>
		/// Deep Loads by Primary Key.
		///</summary>
		///<returns>An instance of <see cref="SaPriceSubject"/>.</returns>
		///<param name="deepLoadType">Method used to load.</param>
		///<param name="childTypes">Types of the child objects of <c>SaPriceSubject</c> that will be loaded. If not passed in, all child properties will be loaded.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaPriceSubject DeepLoadByPsId(int _psId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			bool isLocalTx = ConnectionScope.Current.HasTransaction;
			// GetByPsId performs its own authorization check and transaction handling, so both
			// checks run for this call.
			SaPriceSubject entity = GetByPsId(_psId);
			// A missing row yields null and no deep load is attempted.
			if (entity != null)	DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}

		#endregion
		
		#region DeepLoad

		///<summary>
		/// Deep Loads the <see cref="SaPriceSubject"/> object.
		///</summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaPriceSubject entity)
		{
			// Defaults: not deep, include children, and an empty type list, which the provider
			// reads as "all child types".
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		/// Deep Loads the <see cref="SaPriceSubject"/> object.
		///</summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaPriceSubject entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		/// Deep Loads the <see cref="SaPriceSubject"/> object.
		///</summary>
		///<param name="deepLoadType">Specifies the method to use for deep loading.</param>
		///<param name="childTypes">Validate types of the child objects to load. Pass in null to load all nested child objects.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaPriceSubject entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			
			try
			{			
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				
				// The entity is filled in place; nothing is returned, so callers keep using their
				// own reference.
				DataRepository.SaPriceSubjectProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{					
				// Deep loads never commit; the transaction is only touched here on failure.
				if ( tm!=null &&  tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		
		///<summary>
		/// Deep Loads the <see cref="TList&lt;SaPriceSubject&gt;"/> collection.
		///</summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaPriceSubject> entityCollection)
		{
			// Same defaults as the single-entity overload.
			DeepLoad(entityCollection,false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Deep Loads the <see cref="TList&lt;SaPriceSubject&gt;"/> collection.
		///</summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaPriceSubject> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Deep Loads the <see cref="TList&lt;SaPriceSubject&gt;"/> collection.
		///</summary>
		///<param name="deepLoadType">Specifies the method to use for deep loading.</param>
		///<param name="childTypes">Validate types of the child objects to load. Pass in null to load all nested child objects.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaPriceSubject> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			
			try
			{			
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				
				// Each entity in the collection is filled in place through one transaction
				// manager.
				DataRepository.SaPriceSubjectProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{					
				if ( tm!=null &&  tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		
		#endregion
		#endregion
		
		#region DeepSave Methods

		///<summary>
		/// Deep Save the entire object graph of the SaPriceSubject object with criteria based of a <c>SaPriceSubjectKey</c>
		/// key.
		///</summary>
		///<remarks>
		/// Includes all child collections, but ignores specified child properties. 
		///</remarks>
		///<seealso cref="SaPriceSubjectChildEntityTypes"/>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaPriceSubject entity)
		{
			// An empty type list with IncludeChildren saves the whole child graph.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Deep Save the entire object graph of the SaPriceSubject object with criteria based of a <c>SaPriceSubjectKey</c>
		/// key.
		///</summary>
		///<remarks>
		/// Includes all child collections, but ignores specified child properties. 
		///</remarks>
		///<seealso cref="SaPriceSubjectChildEntityTypes"/>
		///<param name="deepSaveType">Specifies the method to use for deep saving.</param>
		///<param name="childTypes">Validate types of the child objects to include. Pass in null to include all child objects.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaPriceSubject entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			
			// Rejects invalid entities before any transaction is opened; unlike the other write
			// methods, no error text is passed to the exception.
			if (!entity.IsValid) 
			{
				throw new EntityNotValidException(entity, MethodBase.GetCurrentMethod().Name);	
			}
			
			bool result = false;
            #region Boilerplate Transaction Code
			bool isLocalTx = false;
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			
			try
			{			
				isLocalTx = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				DataRepository = ConnectionScope.Current.DataProvider;
				
				// Parent and children are saved in one transaction, so a failure in any child
				// rolls back the parent as well when this call owns the transaction.
				result = DataRepository.SaPriceSubjectProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				
				// Commits only when no outer transaction existed before this call.
				if (!isLocalTx && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{					
				if ( tm!=null &&  tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
            #endregion
			
			return result;
		}
		
		///<summary>
		/// Deep Save the entire object graph of the TList&lt;SaPriceSubject&gt;  with criteria based of a <c>SaPriceSubjectKey</c>
		/// key, including all child objects.
		///</summary>
		///<param name="entityCollection">The collection to save.</param>
		///<returns>Returns a  bool result</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]		
		public virtual bool DeepSave(TList<SaPriceSubject> entityCollection)
		{
			// Saves every item and its whole child graph.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		/// Deep Save the entire object graph of the TList&lt;SaPriceSubject&gt;  with criteria based of a <c>SaPriceSubjectKey</c>
		/// key. This overload uses it's own transaction and allows for specification of child objects 
		/// to exclude from the save operation.
		///</summary>
		///<param name="deepSaveType">Specifies the method to use for deep saving.</param>
		///<param name="childTypes">Validate types of the child objects to include. Pass in null to include all child objects.</param>
		///<returns>Returns a  bool result</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]		
		public override bool DeepSave(TList<SaPriceSubject> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized(MethodBase.GetCurrentMethod().Name);
			
			// One invalid item rejects the whole collection before anything is saved.
			if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, MethodBase.GetCurrentMethod().Name);	
			}
			
			bool result = false;
			#region Boilerplate Transaction Code
			bool isLocalTx = false;
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			
			try
			{			
				isLocalTx = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				DataRepository = ConnectionScope.Current.DataProvider;
				
				// The whole collection graph shares one transaction; a false result can also come
				// from a failure the policy swallowed.
				result = DataRepository.SaPriceSubjectProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				if (!isLocalTx && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{					
				if ( tm!=null &&  tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			#endregion
			
			return result;
		}	
		
		#endregion
	}
	
	
}
