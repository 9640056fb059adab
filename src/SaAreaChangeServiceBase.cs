#region Using Directives

using System;
using QuariDex.Data.Bases;

using System.ComponentModel;
using System.Data;
using System.Web;

using QuariDex.Data;
using QuariDex.Entities;

#endregion

namespace QuariDex.Services
{
	/// <summary>
	/// This service wraps data access methods (add/update/delete etc.)
	/// This has ability to interact with SaAreaChange module.
	/// </summary>
	/// <remarks>
	/// Following Methods are present
	/// <para>DB Selects</para>
	/// <para>[Select One Record] =&gt; GetByAId</para>
	/// <para>[Select Many Records] =&gt; GetByRoomId, Get, GetByAId, GetAll, GetPaged, Find</para>
	/// <para>[Insert] =&gt; Insert, DeepInsert</para>
	/// <para>[Update] =&gt; Update, DeepUpdate</para>
	/// <para>[Save] =&gt; Save, DeepSave</para>
	/// <para>[Delete] =&gt; Delete</para>	/// <para>DB Delete One Records</para>
	/// <para>[Delete by Primary Key(s)] =&gt; Delete</para>	/// <para>DEEP LOADS (One Method for all avaliable Keys)</para>
	///<para>[Select One Record] =&gt; DeepLoadByAId</para>
	///<para>[Select Many Records] =&gt; DeepLoad</para>
	/// </remarks>
	
	[System.ComponentModel.DataObject]
	[System.CLSCompliant(true)]
	public class SaAreaChangeServiceBase : ServiceBase<SaAreaChange, SaAreaChangeKey>
	{		
		public SaAreaChangeServiceBase()
		{
		}
		
		#region CreateEntity
				/// <summary>
				/// Factory that fills every column except the key AId; the returned entity is not
				/// saved until passed to Insert or Save.
				/// </summary>
				static public SaAreaChange CreateSaAreaChange(int _roomId, int _aChangeUserId, decimal _aOldBuildingArea, decimal _aNewBuildingArea, decimal _aOldInnerArea, decimal _aNewInnerArea, decimal _aOldOtherArea, decimal _aNewOtherArea, DateTime _aChangeDate)
		{		
			SaAreaChange entity = new SaAreaChange();
			entity.RoomId = _roomId;
			entity.AChangeUserId = _aChangeUserId;
			entity.AOldBuildingArea = _aOldBuildingArea;
			entity.ANewBuildingArea = _aNewBuildingArea;
			entity.AOldInnerArea = _aOldInnerArea;
			entity.ANewInnerArea = _aNewInnerArea;
			entity.AOldOtherArea = _aOldOtherArea;
			entity.ANewOtherArea = _aNewOtherArea;
			entity.AChangeDate = _aChangeDate;
			return entity;
		}
		#endregion CreateEntity
	/// <summary>
	/// 获取当前的 Service 执行上下文所对应的安全对象
	/// </summary>
	public static SecurityContext<SaAreaChange> SecurityContext
	{
		get
		{
			return _securityContext;
		}
	}
	
	#region Get By Index Functions
		
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TList<SaAreaChange> GetByRoomId(int _roomId)
		{
			SecurityContext.IsAuthorized("GetByRoomId");
						
			TList<SaAreaChange> returnValue = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{				
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				returnValue = new TList<SaAreaChange>(dataProvider.SaAreaChangeProvider.GetByRoomId(transactionManager, _roomId));
								
			}
			catch(Exception exc)
			{
				// Read methods never commit; on failure they still roll back the scope's open
				// transaction, which also undoes any uncommitted work a caller had in the same
				// scope.
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				// If the policy does not ask for a rethrow, the caller gets null back instead of
				// an exception, so callers must treat null as a possible failure, not only as "not
				// found".
				if (DomainUtil.HandleException(exc, _layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}

		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TList<SaAreaChange> GetByRoomId(int _roomId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByRoomId");
						// Set before the try so the out parameter is assigned even when the
						// provider call throws and the policy swallows the exception; -1 then
						// marks an unknown count.
						totalCount = -1;
			TList<SaAreaChange> returnValue = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{				
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// The provider result is copied into a new TList so the caller always receives
				// this collection type.
				returnValue = new TList<SaAreaChange>(dataProvider.SaAreaChangeProvider.GetByRoomId(transactionManager, _roomId, start, pageLength,out totalCount));
								
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, _layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public override SaAreaChange Get(SaAreaChangeKey key)
		{
			// Only the AId part of the key is used to look the row up.
			return GetByAId(key.AId);
		}
		
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual SaAreaChange GetByAId(int _aId)
		{
			SecurityContext.IsAuthorized("GetByAId");
						
			SaAreaChange returnValue = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{				
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				returnValue = dataProvider.SaAreaChangeProvider.GetByAId(transactionManager, _aId);
								
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, _layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}

		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual SaAreaChange GetByAId(int _aId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByAId");
						totalCount = -1;
			SaAreaChange returnValue = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{				
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// Returns a single entity even though paging arguments are accepted; totalCount
				// comes back from the provider.
				returnValue = dataProvider.SaAreaChangeProvider.GetByAId(transactionManager, _aId, start, pageLength, out totalCount);
								
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, _layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
	#endregion
	
	#region Get All Functions
		
		/// <summary>
		///  GetAll method of services base class.
		///  Returns a typed collection of all SaAreaChange objects.
		/// </summary>        
		public override TList<SaAreaChange> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
			
			TList<SaAreaChange> returnValue = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{				
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				returnValue = dataProvider.SaAreaChangeProvider.GetAll(transactionManager);
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, _layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		
		/// <summary>
		///  GetAll method of services base class.
		///  Returns a typed collection of SaAreaChange objects.
		/// </summary> 
		/// <param name="start">Row number at which to start reading.</param> 
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Total number of rows</param>
		/// <returns>SaAreaChange Collection</returns>
		public virtual TList<SaAreaChange> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
						totalCount = -1;
			TList<SaAreaChange> returnValue = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{				
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				returnValue = dataProvider.SaAreaChangeProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, _layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
					
		#endregion Get All Functions
		
		#region GetPaged Functions
		
		public virtual TList<SaAreaChange> GetPaged(out int totalCount)
		{
			// Null where and order clauses with start 0 and a page length of int.MaxValue ask for
			// every row in one page while still reporting the total count.
			return GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}

		public virtual TList<SaAreaChange> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary>
		/// Gets a page of data from the table. 
		/// </summary>
		/// <remarks>
		/// <para>If any of the ByIndex methods return results that are too large to manipulate, you can use this method to get the data in chunks</para>
		/// <para>This keeps you from returning too many records.</para>
		/// </remarks>
		/// <param name="whereClause">The where clause.</param>
		/// <param name="orderBy">The order by clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Returns the total number of records that can be returned.</param>
		/// <returns></returns>	
		public override TList<SaAreaChange> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
						totalCount = -1;
			TList<SaAreaChange> returnValue = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{				
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				returnValue = dataProvider.SaAreaChangeProvider.GetPaged(transactionManager,  whereClause,  orderBy,  start,  pageLength, out totalCount);
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, _layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		#endregion GetPaged - Other Indexes		
				
		/// <summary>
		/// Get Total Items Row Count
		/// </summary>
		/// <param name="whereClause">The where clause.</param>
		/// <returns>
		/// Returns the integer count of the items in the query.
		/// </returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// The rows fetched here are thrown away; only the total count is kept, so this reads
			// the whole filtered set just to count it.
			GetPaged(whereClause, null, 0, Int32.MaxValue, out totalCount);

			return totalCount;
		}
		
		#region Find by DynamicParameters
		
		/// <summary>
		/// Gets the collection of SaAreaChange objects. Only those that meet the parameters described in the whereClause parameter will be loaded. 
		/// 
		/// </summary>
		/// <param name="whereClause">
		///  The filter parameters to use. 
		/// </param>
		/// <returns>TList&lt;SaAreaChange&gt;</returns>
		public virtual TList<SaAreaChange> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			
			TList<SaAreaChange> returnValue = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{				
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				returnValue = dataProvider.SaAreaChangeProvider.Find(transactionManager, whereClause);
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, _layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		
		/// <summary>
		/// Gets the collection of SaAreaChange objects. Only those that meet the parameters described in the whereClause parameter will be loaded. 
		/// 
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param> 
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Total number of rows</param>
		/// /// <param name="whereClause">
		///  The filter parameters to use. 
		/// </param>
		/// <returns>TList&lt;SaAreaChange&gt;</returns>
		public override TList<SaAreaChange> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
						totalCount = -1;
			TList<SaAreaChange> returnValue = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{				
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				returnValue = dataProvider.SaAreaChangeProvider.Find(transactionManager, whereClause, start,pageLength, out totalCount);
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, _layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		
		/// <summary>
		///	Gets the TList<SaAreaChange> class.
		/// </summary>
		/// <param name="parameters">
		///  The filter parameters to use.
		///  This collection of IFilterParameter can be obtained by 
		///	 using the static Field.NewParameterCollection() method. 
		///	 <para>
		///	  See the FilterBuilder class in the Data.Common namespace or (or an example of using the filter parameters.
		///	 </para>
		///	 <para>
		///		A IFilter (eg: Field.NewParameterCollection()). Please see FilterBuilder class in the Data.Common namespace or (or an example of using the method.
		///	 </para>
		/// </param> 
		/// <returns>
		///		A object of TList&lt;SaAreaChange&gt; type.
		/// </returns>
		public virtual TList<SaAreaChange> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the orderBy overload, since a bare null would be ambiguous
			// between the string and ISortColumnCollection overloads.
			return Find(parameters, (string)null);		
		}
		
		
		public virtual TList<SaAreaChange> Find(IFilterParameterCollection parameters, QuariDex.Data.ISortColumnCollection sortColumns)
		{
			// sortColumns is turned into an order-by string with ToString, so a null sortColumns
			// throws before the security check or any transaction is made.
			return Find(parameters, sortColumns.ToString());
		}
		
		public virtual TList<SaAreaChange> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			
			TList<SaAreaChange> returnValue = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{				
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				returnValue = dataProvider.SaAreaChangeProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, _layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		
		/// <summary>
		///	Gets the TList<SaAreaChange> class.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param> 
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of total rows.</param>
		/// <param name="parameters">
		///  The filter parameters to use.
		///  This collection of IFilterParameter can be obtained by 
		///	 using the static Field.NewParameterCollection() method. 
		///	 <para>
		///	  See the FilterBuilder class in the Data.Common namespace or (or an example of using the filter parameters.
		///	 </para>
		///	 <para>
		///		A IFilter (eg: Field.NewParameterCollection()). Please see FilterBuilder class in the Data.Common namespace or (or an example of using the method.
		///	 </para>
		/// </param> 
		/// <returns>
		///		A object of TList&lt;SaAreaChange&gt; type.
		/// </returns>
		public virtual TList<SaAreaChange> Find(IFilterParameterCollection parameters, QuariDex.Data.ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		public virtual TList<SaAreaChange> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			// Assigned first so count holds -1 if the lookup fails and the exception policy does
			// not rethrow.
			count = -1;
			
			TransactionManager transactionManager = null;
			TList<SaAreaChange> returnValue = null;
			NetTiersProvider dataProvider = null;
			try
			{				
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				returnValue = dataProvider.SaAreaChangeProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, _layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		
		#endregion Find by DynamicParameters
		
		#region Insert functions

		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert, false)]
		public override bool Insert(SaAreaChange entity)
		{
			SecurityContext.IsAuthorized("Insert");
			// Validation runs before any transaction is opened, so an invalid entity throws
			// EntityNotValidException without touching the database; this exception is not routed
			// through the exception policy.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error); 
			
			
			bool returnValue = false;
bool _hasTransaction = false;
			
			TransactionManager transactionManager = null;
			try
			{
				// Read before ValidateOrCreateTransaction so the method knows whether a caller
				// already opened a transaction; only when it did not does this method commit,
				// leaving an outer transaction for its owner to commit.
				_hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				returnValue = dataProvider.SaAreaChangeProvider.Insert(transactionManager, entity);
				
				// Commit only a transaction this call started; committing a caller's transaction
				// here would end it before the caller's remaining work ran.
				if (!_hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception exc)
			{
				// Rollback happens before the exception policy runs, so a failed write never stays
				// pending in the connection scope even when the policy swallows the exception.
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				// HandleException applies the named Enterprise Library policy; the exception is
				// rethrown only when the policy asks for it, otherwise the method falls through
				// and returns its default value (false here).
				if (DomainUtil.HandleException(exc, _layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert, false)]
		public virtual TList<SaAreaChange> Insert(TList<SaAreaChange> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// The whole collection is checked first; if any entity is invalid, nothing is inserted
			// and the errors of all entities are gathered into one exception.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaAreaChange>(entityCollection));
			}
			bool _hasTransaction = false;
			
			TransactionManager transactionManager = null;
			try
			{
				_hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				
				dataProvider.SaAreaChangeProvider.Insert(transactionManager, entityCollection);
				
				if (!_hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, _layerExceptionPolicy))
					throw;
			}
			
			// The same collection instance passed in is returned, even when the policy swallowed
			// an exception and nothing was written.
			return entityCollection;
		}
		#endregion Insert methods

		#region Update Functions
	
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override bool Update(SaAreaChange entity)
		{
			SecurityContext.IsAuthorized("Update");
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Update", entity.Error); 
			bool returnValue = false;
			bool _hasTransaction = false;
			
			TransactionManager transactionManager = null;
			try
			{
				_hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				
				// The cast is a no-op, since entity is already typed as SaAreaChange.
				returnValue = dataProvider.SaAreaChangeProvider.Update(transactionManager, entity as SaAreaChange);				
				
				if (!_hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, _layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, false)]
		public virtual TList<SaAreaChange> Update(TList<SaAreaChange> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<SaAreaChange>(entityCollection));
			}
			bool _hasTransaction = false;
			
			TransactionManager transactionManager = null;
			try
			{
				_hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				
				dataProvider.SaAreaChangeProvider.Update(transactionManager, entityCollection);
				
				if (!_hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, _layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		#endregion Update Methods
		
		#region Save (Insert or Upate) Methods
		
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override SaAreaChange Save(SaAreaChange entity)
		{
			SecurityContext.IsAuthorized("Save");
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Save", entity.Error); 
			bool _hasTransaction = false;
			
			TransactionManager transactionManager = null;
			try
			{
				_hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				
					dataProvider.SaAreaChangeProvider.Save(transactionManager, entity);
				
				if (!_hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, _layerExceptionPolicy))
					throw;
			}
			
			// Save returns the same instance it was given, so the caller cannot tell from the
			// result whether the write succeeded if the policy swallowed an exception.
			return entity;
		}
		
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, false)]
		public virtual TList<SaAreaChange> Save(TList<SaAreaChange> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<SaAreaChange>(entityCollection));
			}
			bool _hasTransaction = false;
			
			TransactionManager transactionManager = null;
			try
			{
				_hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				
					dataProvider.SaAreaChangeProvider.Save(transactionManager, entityCollection);

				if (!_hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, _layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		#endregion Save (Insert Or Upate) Methods

		#region Delete Methods
		
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete, false)]
		public override bool Delete(SaAreaChange entity)
		{			
			SecurityContext.IsAuthorized("Delete");
			// The entity must pass validation even to be deleted; an entity with invalid field
			// values cannot be removed through this overload, only through the key overloads.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Delete", entity.Error); 
			bool returnValue = false;	
bool _hasTransaction = false;
			
			TransactionManager transactionManager = null;
			try
			{
				_hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				returnValue = 	dataProvider.SaAreaChangeProvider.Delete(transactionManager, entity);
				
				if (!_hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, _layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete, false)]
		public virtual TList<SaAreaChange> Delete(TList<SaAreaChange> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaAreaChange>(entityCollection));
			}
			
			bool _hasTransaction = false;
			
			TransactionManager transactionManager = null;
			try
			{
				_hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;

					dataProvider.SaAreaChangeProvider.Delete(transactionManager, entityCollection);
				
				if (!_hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, _layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		
	
	/// <summary>
	/// Deletes a row from the DataSource.
	/// </summary>
	/// <param name="key">The unique identifier of the row to delete.</param>
	/// <returns>Returns true if operation suceeded.</returns>
	public bool Delete(SaAreaChangeKey key)
	{
		// Deletes by key only, so no entity validation applies on this path.
		return Delete(key.AId);
	}

		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete, false)]
		public virtual bool Delete(int _aId)
		{
			SecurityContext.IsAuthorized("Delete");
			
			
			bool returnValue = false;
			
			bool _hasTransaction = false;
			
			TransactionManager transactionManager = null;
			try
			{
				_hasTransaction = ConnectionScope.Current.HasTransaction;
				// Uses the parameterless transaction overload rather than _noTranByDefault, unlike
				// most other methods in this class.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				returnValue =	dataProvider.SaAreaChangeProvider.Delete(transactionManager, _aId);
				
				if (!_hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, _layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		#endregion Delete Methods
		
		#region Deep Load By Index Functions
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key and a deep load depth.
		/// <para>	Based on the depth setting user can determines whether or not child entities (if any), 
		///		are loaded.
		/// </para>
		/// </summary>
		/// <param name="deep">
		///		<para>
		/// 		<c>True</c> if the object is deep loaded, is <see cref="System.Type"/> false.
		/// 	</para>
		/// 	<code>
		/// 		SaAreaChange entity = service.DeepLoadByAId(key, false, DeepLoadType.IncludeChildren, typeof(TEntity));
		/// 	</code>
		/// </param>
		/// <remarks>All properties are auto loaded.</remarks>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual SaAreaChange DeepLoadByAId(int _aId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByAId");
			
				// This value is read but never used; the lookup and deep load below each manage
				// their own transaction handling.
				bool _hasTransaction = ConnectionScope.Current.HasTransaction;
			
			// The entity and its children are read in two separate calls, each with its own
			// authorization check, so the caller needs both the GetByAId and DeepLoad permissions.
			SaAreaChange entity = GetByAId(_aId);
			
			// A missing row yields null and skips the deep load, so no error is raised for an
			// unknown id.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		#endregion
		#region Deep Load Functions
		
		/// <summary>
		/// 	Deep Loads the <see cref="SaAreaChange"/> object.
		/// </summary>
		/// <param name="entity">
		/// 	<see cref="SaAreaChange"/> object to deep load.
		/// </param>
		/// <remarks>All properties are auto loaded.</remarks>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaAreaChange entity)
		{
			// Defaults: not recursive, include children, and an empty type list, so the provider
			// decides which child types are loaded.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="SaAreaChange"/> object based on deeploadtype.
		/// </summary>
		/// 	<param name="entity">
		/// 		Object to deep load.
		/// 	</param>
		/// 	<param name="deep">
		/// 		<para>
		///		
		/// 			<c>True</c> if the object is deep loader is <see cref="System.Type"/> false.
		/// 		</para>
		/// 		<code>
		///			
		/// 			SaAreaChange entity = service.DeepLoadByAId(key, false, DeepLoadType.IncludeChildren, typeof(TEntity));
		///		
		/// 		</code>
		/// 	</param>
		/// <remarks>All properties are auto loaded.</remarks>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaAreaChange entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}


		/// <summary>
		/// 	Deep Loads the <see cref="SaAreaChange"/> object based on deeploadtype.
		/// </summary>
		/// <param name="entity">
		/// 	<see cref="SaAreaChange"/> object to deep load.
		/// </param>
		/// <param name="deep">
		///		<para>	
		/// 		<c>True</c> if the object is deep loaded, is <see cref="System.Type"/> false.
		/// 	</para>
		/// 	<code>
		/// 		SaAreaChange entity = service.DeepLoadByAId(key, false, DeepLoadType.IncludeChildren, typeof(TEntity));
		/// 	</code>
		/// </param>
		/// <param name="deepLoadType">
		/// 	Type that determines the child objects to include in the deep load operation. 
		/// 	<para>
		///		See the <see cref="DeepLoadType">DeepLoadType enumeration</see> for a list of values.
		/// 	</para>
		/// </param>		
		/// <param name="childTypes">
		///		Array of types that determines the child objects to include in the deep load operation. 
		/// </param>		
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaAreaChange entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				// Deep loads only read, so no commit follows; a failure still rolls back the
				// scope's open transaction.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaAreaChangeProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, _layerExceptionPolicy))
					throw;
			}
		}
		
		
		/// <summary>
		/// 	Deep Loads the <see cref="SaAreaChange"/> object.
		/// </summary>
		/// <param name="entityCollection">
		/// 	<see cref="SaAreaChange"/> objects to deep load.
		/// </param>
		/// <remarks>All properties are auto loaded.</remarks>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaAreaChange> entityCollection)
		{			
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="SaAreaChange"/> object based on deeploadtype.
		/// </summary>
		/// 	<param name="entityCollection">
		/// 		TList of Objects to deep load.
		/// 	</param>
		/// 	<param name="deep">
		/// 		<para>
		///		
		/// 			<c>True</c> if the object is deep loader is <see cref="System.Type"/> false.
		/// 		</para>
		/// 		<code>
		///			
		/// 			SaAreaChange entity = service.DeepLoadByAId(key, false, DeepLoadType.IncludeChildren, typeof(TEntity));
		///		
		/// 		</code>
		/// 	</param>
		/// <remarks>All properties are auto loaded.</remarks>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaAreaChange> entityCollection, bool deep)
		{			
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}


		/// <summary>
		/// 	Deep Loads the <see cref="SaAreaChange"/> object based on deeploadtype.
		/// </summary>
		/// <param name="entityCollection">
		/// 	<see cref="SaAreaChange"/> objects to deep load.
		/// </param>
		/// <param name="deep">
		///		<para>	
		/// 		<c>True</c> if the object is deep loaded, is <see cref="System.Type"/> false.
		/// 	</para>
		/// 	<code>
		/// 		SaAreaChange entity = service.DeepLoadByAId(key, false, DeepLoadType.IncludeChildren, typeof(TEntity));
		/// 	</code>
		/// </param>
		/// <param name="deepLoadType">
		/// 	Type that determines the child objects to include in the deep load operation. 
		/// 	<para>
		///		See the <see cref="DeepLoadType">DeepLoadType enumeration</see> for a list of values.
		/// 	</para>
		/// </param>		
		/// <param name="childTypes">
		///		Array of types that determines the child objects to include in the deep load operation. 
		/// </param>		
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaAreaChange> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaAreaChangeProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, _layerExceptionPolicy))
					throw;
			}
		}		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save
		/// </summary>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override bool DeepSave(SaAreaChange entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save
		/// </summary>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override bool DeepSave(SaAreaChange entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if (!entity.IsValid)
			{
				// Unlike Insert, Update and Save, this exception carries no error text from the
				// entity.
				throw new EntityNotValidException(entity, "DeepSave");
			}		
			bool returnValue = false;
			bool _hasTransaction = false;
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{				
				_hasTransaction = ConnectionScope.Current.HasTransaction;
				// The parameterless overload is used here; with _noTranByDefault false the
				// behaviour is the same as the other write methods.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;
				// The provider saves the entity together with the child types chosen by
				// deepSaveType and childTypes inside one transaction, so a failure in any child
				// rolls back the parent as well when this call owns the transaction.
				returnValue = dataProvider.SaAreaChangeProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				if (!_hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, _layerExceptionPolicy))
					throw;
			}
			
			// Stays false when the exception policy swallows a failure, so false means either the
			// provider reported no save or an error was handled.
			return returnValue;
		}	
		
		/// <summary>
		/// Deep Save
		/// </summary>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, false)]
		public virtual bool DeepSave(TList<SaAreaChange> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save
		/// </summary>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override bool DeepSave(TList<SaAreaChange> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			
			// Starts false so a handled failure reports false to the caller.
			bool returnValue = false;
			bool _hasTransaction = false;
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{				
				_hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;
				returnValue = dataProvider.SaAreaChangeProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				if (!_hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, _layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		#endregion DeepSave Methods

		/// <summary>
		/// Static, so one security context serves every instance and every thread of this service;
		/// each public operation asks it to authorize under its own operation name before touching
		/// data.
		/// </summary>
		private static SecurityContext<SaAreaChange> _securityContext = new SecurityContext<SaAreaChange>();
		private static readonly string _layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// Passed to ValidateOrCreateTransaction by most methods; being false, those calls behave
		/// like the parameterless overload used by Delete(int) and DeepSave, so changing this value
		/// changes transaction behaviour for every method that uses it but not for those.
		/// </summary>
		private static readonly bool _noTranByDefault = false;

	}
}
