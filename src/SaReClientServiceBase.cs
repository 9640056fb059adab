#region Using Directives
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
#endregion

namespace QuariDex.Services
{
	/// <summary>
	///		This class is the 'ServiceBase/Service' class for the SaReClient entity.
	/// </summary>
	#region SaReClientServiceBase
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class SaReClientServiceBase : ServiceBase<SaReClient, SaReClientKey>
	{	
		// Declare reference for securityContext
		private static SecurityContext<SaReClient> securityContext = new SecurityContext<SaReClient>();
		
		// Declare exception policyName
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		
		// Declare transactionmanager bool variable
		private static readonly bool noTranByDefault = false;
		
	    #region Custom factory methods
				
		/// <summary>
		/// This method creates a new <see cref="SaReClient"/> entity initialized with the given values.
		/// </summary>
		/// <returns>A new <see cref="SaReClient"/> entity.</returns>
		public static SaReClient CreateSaReClient(
			int _projectId, int _orderId, int _contractId, string _rcCode, int _state, int _rcOldClientId, int _rcNewClientId, DateTime _rcDate, string _rcCause, DateTime? _rcPassDate, string _rcPassCause, DateTime? _rcCancelDate, string _rcCancelCause)
		{
			// Builds the entity in memory only; nothing is written to the data source until it is
			// passed to Insert, Save or DeepSave.
			SaReClient newSaReClient = new SaReClient();
			newSaReClient.ProjectId = _projectId;
			newSaReClient.OrderId = _orderId;
			newSaReClient.ContractId = _contractId;
			newSaReClient.RcCode = _rcCode;
			newSaReClient.State = _state;
			newSaReClient.RcOldClientId = _rcOldClientId;
			newSaReClient.RcNewClientId = _rcNewClientId;
			newSaReClient.RcDate = _rcDate;
			newSaReClient.RcCause = _rcCause;
			newSaReClient.RcPassDate = _rcPassDate;
			newSaReClient.RcPassCause = _rcPassCause;
			newSaReClient.RcCancelDate = _rcCancelDate;
			newSaReClient.RcCancelCause = _rcCancelCause;
	
			return newSaReClient;
		}

		#endregion	
		
		#region SecurityContext
		/// <summary>
		/// Used for roles security and gets or sets the roles that are allowed to use this service..
		/// </summary>
		public static SecurityContext<SaReClient> SecurityContext
		{
			// The context is held in a static field, so every instance of this service and of any
			// subclass shares the same roles setup for SaReClient.
			get { return securityContext; }
		}
		
		#endregion

		#region Methods

		#region Select Methods

		#region GetByProjectId

		/// <summary>
		///		Method 'GetByProjectId'
		/// </summary>
		/// <param name="_projectId"> A <c>Int32</c> instance.</param>
		/// <returns>A <see cref="TList{SaReClient}"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaReClient> GetByProjectId(int _projectId)
		{
			// Authorization is checked under the method's own name before any connection or
			// transaction is touched; the other overload checks the same name, so both share one
			// rule.
			SecurityContext.IsAuthorized("GetByProjectId");
			TList<SaReClient> results = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				// Read methods never commit. When no outer transaction exists, noTranByDefault is
				// passed so the scope decides whether one is created at all.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaReClientServiceBase.noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				results = new TList<SaReClient>(currentProvider.SaReClientProvider.GetByProjectId(transactionManager, _projectId));
			}
			catch(Exception exc)
			{
				// The rollback runs whenever the transaction is still open, including one that an
				// outer caller opened and owns, so a failed read also undoes the caller's pending
				// work.
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				// When the configured policy says not to rethrow, the exception is swallowed and
				// the method returns null, so callers must treat null as "failed or not found".
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			// Stays null when the call failed and the policy swallowed the exception.
			return results;
		}
		
		/// <summary>
		/// 	Method 'GetByProjectId'
		/// </summary>
		/// <param name="_projectId"> A <c>Int32</c> instance.</param>
		/// <param name="start"></param> Integer - Record number to start with.
		/// <param name="pageLength"></param> Integer - Size of the page in records.
		/// <param name="totalCount"></param> Out Integer - Total count of all records in the collection.
		/// <returns>A <see cref="TList{SaReClient}"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaReClient> GetByProjectId(int _projectId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByProjectId");
			// Preset to -1 so a failed call whose exception the policy swallows still leaves a
			// recognisable value; on success the provider overwrites it through the ref argument.
			totalCount = -1;
			TList<SaReClient> results = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaReClientServiceBase.noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// The provider's rows are copied into a fresh TList rather than returned as they
				// are.
				results = new TList<SaReClient>(currentProvider.SaReClientProvider.GetByProjectId(transactionManager, _projectId, start, pageLength, out totalCount));
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return results;
		}
		#endregion

		#region Get

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>A <see cref="SaReClient"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaReClient Get(SaReClientKey key)
		{
			// Only RcId from the key is used; any entity attached to the key is ignored here.
			return GetByRcId(key.RcId);
		}
		#endregion

		#region GetByRcId

		/// <summary>
		///		Method 'GetByRcId'
		/// </summary>
		/// <param name="_rcId"> A <c>Int32</c> instance.</param>
		/// <returns>A <see cref="SaReClient"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaReClient GetByRcId(int _rcId)
		{
			SecurityContext.IsAuthorized("GetByRcId");
			SaReClient results = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaReClientServiceBase.noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				results = currentProvider.SaReClientProvider.GetByRcId(transactionManager, _rcId);
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return results;
		}
		
		/// <summary>
		/// 	Method 'GetByRcId'
		/// </summary>
		/// <param name="_rcId"> A <c>Int32</c> instance.</param>
		/// <param name="start"></param> Integer - Record number to start with.
		/// <param name="pageLength"></param> Integer - Size of the page in records.
		/// <param name="totalCount"></param> Out Integer - Total count of all records in the collection.
		/// <returns>A <see cref="SaReClient"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaReClient GetByRcId(int _rcId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByRcId");
			// Preset to -1 for the same reason as the paged list readers; it stays -1 if the call
			// fails and the exception is swallowed.
			totalCount = -1;
			SaReClient results = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaReClientServiceBase.noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// A paged lookup by primary key still returns a single entity, not a list; start
				// and pageLength are handed on unchanged.
				results = currentProvider.SaReClientProvider.GetByRcId(transactionManager, _rcId, start, pageLength, out totalCount);
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return results;
		}
		#endregion

		#region GetAll

		/// <summary>
		/// 	Gets All Rows
		/// </summary>
		/// <returns>A <see cref="TList{SaReClient}"/> instance.</returns>
		public override TList<SaReClient> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
			TList<SaReClient> results = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaReClientServiceBase.noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				results = currentProvider.SaReClientProvider.GetAll(transactionManager);
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return results;
		}

		/// <summary>
		///		Gets All Rows With Paging
		/// </summary>
		/// <param name="start"></param> Integer - Record number to start with.
		/// <param name="pageLength"></param> Integer - Size of the page in records.
		/// <param name="totalCount"></param> Out Integer - Total count of all records in the collection.
		/// <returns>A <see cref="TList{SaReClient}"/> instance.</returns>
		public virtual TList<SaReClient> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			// Stays -1 when the read fails and the policy does not rethrow.
			totalCount = -1;
			TList<SaReClient> results = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaReClientServiceBase.noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				results = currentProvider.SaReClientProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return results;
		}
		
		/// <summary>
		/// 	This method wraps the 'GetPaged' method and reads all rows.
		/// </summary>
		/// <param name="totalCount">Total count of all records.</param>
		/// <returns>TList&lt;SaReClient&gt;</returns>
		public virtual TList<SaReClient> GetPaged(out int totalCount)
		{
			// Start 0 and a page length of Int32.MaxValue make this one page cover every row, with
			// no filter and no ordering.
			return GetPaged(null, null, 0, Int32.MaxValue, out totalCount);
		}
		
		/// <summary>
		/// 	This method wraps the 'GetPaged' method.  It trims the list according to the values of the passed parameters.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to read.</param>
		/// <returns>TList&lt;SaReClient&gt;</returns>
		public virtual TList<SaReClient> GetPaged(int start, int pageLength, out int totalCount)
		{
			// Null where and order clauses mean no filter and the provider's default order.
			return GetPaged(null, null, start, pageLength, out totalCount);
		}

		#endregion

		#region GetPaged

		/// <summary>
		///		 Gets offset data	 
		/// </summary>			
		/// <param name="whereClause">A <c>string</c> instance that contains the I. e. WHERE firstname = 'John'</param>		
		/// <param name="orderBy">A <c>string</c> instance that contains the I. e. ORDER BY firstname ASC</param>			
		/// <param name="start"></param> Integer - Record number to start with.
		/// <param name="pageLength"></param> Integer - Size of the page in records.
		/// <param name="totalCount"></param> Out Integer - Total count of all records in the collection
		/// <returns>A <see cref="TList{SaReClient}"/> instance.</returns>
		public override TList<SaReClient> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			// A caller that sees -1 after return knows the count was never filled in.
			totalCount = -1;
			TList<SaReClient> results = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaReClientServiceBase.noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// whereClause and orderBy are passed on as raw text; whatever they contain reaches
				// the provider unchanged.
				results = currentProvider.SaReClientProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return results;
		}
		
		/// <summary>
		/// 	Gets total number of records in the SaReClient entity table
		/// </summary>
		/// <param name="whereClause">A <c>string</c> instance that contains the WHERE clause</param>
		/// <returns>number of records that fit the specified criteria</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// Reads every matching row only to obtain the count; the rows themselves are
			// discarded. On a swallowed failure this returns -1.
			GetPaged(whereClause, null, 0, Int32.MaxValue, out totalCount);
			return totalCount;
		}
		#endregion

		#region Find
		
		#region Find - whereClause
		/// <summary>
		/// 	Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="whereClause">Contains the WHERE clause statements.</param>
		/// <returns>A <see cref="TList{SaReClient}"/> instance.</returns>
		public virtual TList<SaReClient> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			TList<SaReClient> results = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaReClientServiceBase.noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// whereClause is passed on as raw text with no checking here.
				results = currentProvider.SaReClientProvider.Find(transactionManager, whereClause);
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return results;
		}
				
		/// <summary>
		///		Gets All Rows With Paging	
		/// </summary>
		/// <param name="whereClause">A <c>string</c> instance that contains the WHERE clause</param>
		/// <param name="start"></param> Integer - Record number to start with.
		/// <param name="pageLength"></param> Integer - Size of the page in records.
		/// <param name="totalCount"></param> Out Integer - Total count of all records in the collection.
		/// <returns>A <see cref="TList{SaReClient}"/> instance.</returns>
		public override TList<SaReClient> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			// Stays -1 if the search fails and the exception is swallowed.
			totalCount = -1;
			TList<SaReClient> results = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaReClientServiceBase.noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				results = currentProvider.SaReClientProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return results;
		}
		#endregion
 
		#region Find - searchUsingOR
		/// <summary>
		/// 	Gets rows from the datasource based on the parameters. 
		/// </summary>
		/// <param name="parameters">A <c>IFilterParameterCollection</c> which contains the filter parameters for the where clause.</param>
		/// <returns>A <see cref="TList{SaReClient}"/> instance.</returns>
		public virtual TList<SaReClient> Find(IFilterParameterCollection parameters)
		{
			// The cast picks the string overload; null order means the provider's default order.
			return Find(parameters, (string) null);		
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the parameters. 
		/// </summary>
		/// <param name="sortColumns">Provide the multiple order by clause.</param>
		/// <returns>A <see cref="TList{SaReClient}"/> instance.</returns>
		public virtual TList<SaReClient> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns must not be null: ToString is called on it before authorization runs, so
			// a null throws NullReferenceException outside the exception policy.
			return Find(parameters, sortColumns.ToString() );		
		}
		
		/// <summary>
		/// 	Finds rows from the datasource based on the passed parameters.
		/// </summary>
		/// <param name="parameters">Search parameters.</param>
		/// <param name="orderBy">Order by clause.</param>
		/// <returns>A <see cref="TList{SaReClient}"/> instance.</returns>
		public virtual TList<SaReClient> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			TransactionManager transactionManager = null;
			TList<SaReClient> results = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaReClientServiceBase.noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				results = currentProvider.SaReClientProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return results;
		}
		
		/// <summary>
		/// 	Finds rows from the datasource based on the passed parameters.
		/// </summary>
		/// <param name="parameters">A <c>IFilterParameterCollection</c> which contains the filter parameters for the where clause.</param>
		/// <param name="sortColumns">Provide the multiple order by clause.</param>
		/// <param name="start"></param> Integer - Record number to start with.
		/// <param name="pageLength"></param> Integer - Size of the page in records.
		/// <param name="count"></param> Out Integer - Total count of all records in the collection.
		/// <returns>A <see cref="TList{SaReClient}"/> instance.</returns>
		public virtual TList<SaReClient> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// Same rule as above: a null sortColumns throws before authorization or any
			// transaction work.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Finds rows from the datasource based on the passed parameters.
		/// </summary>
		/// <param name="parameters">Search parameters.</param>
		/// <param name="orderBy">Order by clause.</param>
		/// <param name="start"></param> Integer - Record number to start with.
		/// <param name="pageLength"></param> Integer - Size of the page in records.
		/// <param name="count"></param> Out Integer - Total count of all records in the collection.
		/// <returns>A <see cref="TList{SaReClient}"/> instance.</returns>
		public virtual TList<SaReClient> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			// Preset to -1 so a swallowed failure is visible to the caller through count.
			count = -1;
			TList<SaReClient> results = null;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaReClientServiceBase.noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				results = currentProvider.SaReClientProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return results;
		}
		
		#endregion
		
		#endregion
		
		#region Insert

		/// <summary>
		/// 	Inserts a SaReClient object.
		/// </summary>
		/// <param name="entity">An object of type SaReClient instance that will be added to the DataSource.</param>
		/// <returns>If successful, then it returns true, otherwise false.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaReClient entity)
		{	
			// Authorization comes first, then validation; both happen outside the try, so neither
			// failure is routed through the exception policy or opens a transaction.
			SecurityContext.IsAuthorized("Insert");			
			
			// save the entity object
			if(!entity.IsValid) throw new EntityNotValidException(entity, "Insert", entity.Error);
			// Stays false when the insert fails and the policy swallows the exception.
			bool results = false;
			bool isTransHandledInternally = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// This must be read before ValidateOrCreateTransaction: afterwards a transaction
				// always exists, and the method would think an outer caller owned it and never
				// commit its own.
				isTransHandledInternally = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaReClientServiceBase.noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;	
				// The commit below happens only when this method created the transaction; inside
				// an outer transaction the insert stays pending until the owner commits.
				results = currentProvider.SaReClientProvider.Insert(transactionManager, entity);

				// This will let us commit only if we had created the transaction object.  
				if (!isTransHandledInternally && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();	
			}
			catch(Exception exc)
			{
				// Rolls back even a transaction the caller owns, so an outer unit of work is
				// undone as well when this insert fails.
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// False here can mean either a provider result of false or a failure the policy chose
			// to swallow.
			return results;
		}
		
		/// <summary>
		/// 	Inserts multiple SaReClient objects.
		/// </summary>
		/// <param name="entityCollection">The SaReClient instances that will be added to the DataSource.</param>
		/// <returns>The passed collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaReClient> Insert(TList<SaReClient> entityCollection)
		{	
			SecurityContext.IsAuthorized("Insert");			
			
			// save the entity object
			if(!entityCollection.IsValid)
			{
				// One invalid item rejects the whole collection before anything is written; the
				// errors of all invalid items are gathered into the exception.
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaReClient>(entityCollection));
			}
			bool isTransHandledInternally = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				isTransHandledInternally = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaReClientServiceBase.noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// All items go through one transaction, so when this method owns it they commit or
				// roll back together.
				currentProvider.SaReClientProvider.Insert(transactionManager, entityCollection);

				// This will let us commit only if we had created the transaction object.  
				if (!isTransHandledInternally && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();	
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
		
			// Returns the same collection instance that was passed in, whether or not the insert
			// succeeded; a swallowed failure is not visible from the return value.
			return entityCollection; 
		}



		#endregion
	
		#region Update

		/// <summary>
		/// 	Updates a SaReClient object.
		/// </summary>
		/// <param name="entity">A SaReClient instance.</param>
		/// <returns>If successful, then it returns true, otherwise false.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaReClient entity)
		{
			SecurityContext.IsAuthorized("Update");

			// Validation runs before the try, so an invalid entity throws EntityNotValidException
			// directly and bypasses the exception policy.
			if(!entity.IsValid) throw new EntityNotValidException(entity, "Update", entity.Error);
			// save the entity object
			bool results = false;
			bool isTransHandledInternally = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// Read before the transaction is created so that only a transaction this call
				// started gets committed here.
				isTransHandledInternally = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaReClientServiceBase.noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				results = currentProvider.SaReClientProvider.Update(transactionManager, entity);

				// This will let us commit only if we had created the transaction object.  
				if (!isTransHandledInternally && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}					
			}
			
			// False either from the provider or from a failure the policy swallowed.
			return results;
		}
		
		/// <summary>
		/// 	Updates multiple SaReClient objects.
		/// </summary>
		/// <param name="entityCollection">The SaReClient instances.</param>
		/// <returns>The passed collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaReClient> Update(TList<SaReClient> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");

			if(!entityCollection.IsValid)
			{
				// The whole batch is refused if any item is invalid; nothing is updated.
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<SaReClient>(entityCollection));
			}
			bool isTransHandledInternally = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				isTransHandledInternally = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaReClientServiceBase.noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// The provider's return value is not kept; callers only get the collection back.
				currentProvider.SaReClientProvider.Update(transactionManager, entityCollection);
				// This will let us commit only if we had created the transaction object.  
				if (!isTransHandledInternally && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The same instance that was passed in is returned even after a swallowed failure.
			return entityCollection;
		}

		#endregion
		
		#region Save

		/// <summary>
		/// 	Saves a SaReClient object.
		/// </summary>
		/// <param name="entity">A SaReClient instance.</param>
		/// <returns>The passed entity.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaReClient Save(SaReClient entity)
		{
			SecurityContext.IsAuthorized("Save");
			// Save rejects an invalid entity before any transaction is opened.
			if(!entity.IsValid) throw new EntityNotValidException(entity, "Save", entity.Error);
			// save the entity object
			bool isTransHandledInternally = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// Must be captured before ValidateOrCreateTransaction for the commit check below
				// to tell an owned transaction from an outer one.
				isTransHandledInternally = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaReClientServiceBase.noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;				
				// The provider's result is not kept; the method returns the entity it was given.
				currentProvider.SaReClientProvider.Save(transactionManager, entity);
				// This will let us commit only if we had created the transaction object.  
				if (!isTransHandledInternally && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// Returned even when the save failed and the policy swallowed the exception, so the
			// return value alone does not confirm that anything was written.
			return entity;
		}
		
		/// <summary>
		/// 	Saves a list of SaReClient objects.
		/// </summary>
		/// <param name="entityCollection">The SaReClient instances.</param>
		/// <returns>The passed collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaReClient> Save(TList<SaReClient> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			if(!entityCollection.IsValid)
			{
				// One invalid item stops the whole save before any row is touched.
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<SaReClient>(entityCollection));
			}
			bool isTransHandledInternally = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				// Checked before the transaction is created, as in the single-entity save.
				isTransHandledInternally = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaReClientServiceBase.noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.SaReClientProvider.Save(transactionManager, entityCollection);
				// This will let us commit only if we had created the transaction object.  
				if (!isTransHandledInternally && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// Returns the passed collection regardless of outcome.
			return entityCollection;
		}
		#endregion

		#region Delete

        ///<summary>
        /// 	Deletes a row from the DataSource.
        ///</summary>
        /// <param name="entity">A SaReClient instance.</param>
        /// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaReClient entity)
		{
			SecurityContext.IsAuthorized("Delete");
			// Delete also requires the entity to pass validation, so an entity that fails its
			// rules cannot be deleted through this overload.
			if(!entity.IsValid) throw new EntityNotValidException(entity, "Delete", entity.Error);
			bool results = false;
			bool isTransHandledInternally = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// Captured before the transaction is created so an outer caller's transaction is
				// left for that caller to commit.
				isTransHandledInternally = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaReClientServiceBase.noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;

				results = currentProvider.SaReClientProvider.Delete(transactionManager, entity);

				// This will let us commit only if we had created the transaction object.  
				if (!isTransHandledInternally && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// False either from the provider or from a failure the policy swallowed.
			return results;
		}	

        ///<summary>
        /// 	Deletes a list of SaReClient objects.
        ///</summary>
        /// <param name="entityCollection">The SaReClient instances.</param>
        /// <returns>The passed collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaReClient> Delete(TList<SaReClient> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			if(!entityCollection.IsValid)
			{
				// A single invalid item blocks deletion of the whole batch.
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaReClient>(entityCollection));
			}
			bool isTransHandledInternally = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				isTransHandledInternally = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaReClientServiceBase.noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// Every item is deleted inside the same transaction.
				currentProvider.SaReClientProvider.Delete(transactionManager, entityCollection);
				// This will let us commit only if we had created the transaction object.  
				if (!isTransHandledInternally && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// Returns the same collection instance that was passed in.
			return entityCollection; 
		}	      		
		#endregion
		
		#region DeleteByRcId

        /// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">A SaReClientKey instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>		
		public bool Delete(SaReClientKey key)
		{
			// When the key carries no entity, a zero-length array is sent as the timestamp instead
			// of null.
			return Delete(key.RcId, key.Entity == null ? new Byte[0] : key.Entity.TimeStamp);
		}
        
        ///<summary>
        /// 	Deletes a row from the DataSource.
        ///</summary>
        /// <param name="_rcId">. Primary Key.</param>
        /// <param name="_timeStamp">. Value of TimeStamp for the entity.</param>
        /// <returns>Returns True if operation suceeded; otherwise, False.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(Int32 _rcId, Byte[] _timeStamp)
		{
			// This overload does no entity validation; only the key and timestamp reach the
			// provider.
			SecurityContext.IsAuthorized("Delete");
			bool results = false;
			bool isTransHandledInternally = false;
			TransactionManager transactionManager = null;
			
			try
			{
				isTransHandledInternally = ConnectionScope.Current.HasTransaction;
				// Uses the parameterless overload of ValidateOrCreateTransaction rather than
				// passing noTranByDefault as the other write methods do.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// The timestamp is passed with the key so the provider can match the row's version
				// when deleting.
				results = currentProvider.SaReClientProvider.Delete(transactionManager, _rcId, _timeStamp);
				
				// This will let us commit only if we had created the transaction object.  
				if (!isTransHandledInternally && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// False either from the provider or from a swallowed failure.
			return results;
		}	
		
		#endregion
		#endregion
		
		#region DeepLoad Methods

		#region DeepLoadByRcId
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="_rcId">. Primary Key.</param>
		/// <param name="deep">Deep flag.</param>
		/// <param name="deepLoadType">Type used for deep loading collection objects.</param>
		/// <param name="childTypes">Child Types.</param>
		/// <remarks>Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.</remarks>
		/// <returns>An <see cref="IEntity"/> instance</returns>
		[DataObjectMethod(DataObjectMethodType.Select)] 
		public virtual SaReClient DeepLoadByRcId(Int32 _rcId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Authorization is checked twice: once here under "DeepLoadByRcId" and again inside
			// GetByRcId under its own name, so a caller needs both.
			SecurityContext.IsAuthorized("DeepLoadByRcId");
			bool isTransHandledInternally = ConnectionScope.Current.HasTransaction;
			 
			// A missing row or a swallowed read failure both yield null, and then no deep load is
			// attempted.
			SaReClient entity = GetByRcId(_rcId);
			if(entity != null)
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
			// Returns null when no row was found.
			return entity;
		}
		#endregion 
			
		#region DeepLoad By Entity
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object based on the <see cref="DeepLoadType"/> specified.
		/// </summary>
		/// <remarks>
		/// By default, only the first level properties for child collections are loaded during a deep load. 
		/// <para>(ex: If Employees was the child property, all properties in this entity are loaded but the Orders is not).</para>
		/// <para>If need to load more than the first level, please call the other Deep Load methods included in the API.</para>
		/// </remarks>
		/// <param name="entity">The entity whose properties are to be loaded.</param>
		[DataObjectMethod(DataObjectMethodType.Select)] 
		public virtual void DeepLoad(SaReClient entity)
		{
			// Loads only the first level of children: deep is false and no child types are named.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }

		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object based on the <see cref="Deep"/> specified.
		/// </summary>
		/// <remarks>
		/// By default, only the first level properties for child collections are loaded during a deep load. 
		/// <para>(ex: If Employees was the child property, all properties in this entity are loaded but the Orders is not).</para>
		/// <para>If need to load more than the first level, please call the other Deep Load methods included in the API.</para>
		/// </remarks>
		/// <param name="entity">The entity whose properties are to be loaded.</param>
		/// <param name="deep">Deep flag.</param>
		[DataObjectMethod(DataObjectMethodType.Select)] 
		public virtual void DeepLoad(SaReClient entity, bool deep)
		{
			// Passing deep as true walks further through the object graph, which can grow large.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }

		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object based on the <see cref="Deep"/> specified.
		/// 	and <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// By default, only the first level properties for child collections are loaded during a deep load. 
		/// <para>(ex: If Employees was the child property, all properties in this entity are loaded but the Orders is not).</para>
		/// <para>If need to load more than the first level, please call the other Deep Load methods included in the API.</para>
		/// </remarks>
		/// <param name="entity">The entity whose properties are to be loaded.</param>
		/// <param name="deep">Deep flag.</param>
		/// <param name="deepLoadType">Type used for deep loading collection objects.</param>
		/// <param name="childTypes">Child Types.</param>
		/// <remarks>Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.</remarks>
		[DataObjectMethod(DataObjectMethodType.Select)] 
		public virtual void DeepLoad(SaReClient entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Errors in the deep load leave the entity partly loaded when the policy swallows
			// them; nothing is returned to signal the failure.
			SecurityContext.IsAuthorized("DeepLoad");			
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;

			try
			{
				// Deep loading only reads, so no commit follows; a transaction created here is
				// only ever rolled back on failure.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaReClientServiceBase.noTranByDefault); 
				currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.SaReClientProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}					
			}
		} 
		#endregion
		
		#region DeepLoad By Entity Collection
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> collection based on the <see cref="DeepLoadType"/> specified.
		/// </summary>
		/// <remarks>
		/// By default, only the first level properties for child collections are loaded during a deep load. 
		/// <para>(ex: If Employees was the child property, all properties in this entity are loaded but the Orders is not).</para>
		/// <para>If need to load more than the first level, please call the other Deep Load methods included in the API.</para>
		/// </remarks>
		/// <param name="entityCollection">The entities whose properties are to be loaded.</param>
		[DataObjectMethod(DataObjectMethodType.Select)] 
		public virtual void DeepLoad(TList<SaReClient> entityCollection)
		{
			// First-level load of every entity in the collection, with no child types named.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }

		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> collection based on the <see cref="Deep"/> specified.
		/// </summary>
		/// <remarks>
		/// By default, only the first level properties for child collections are loaded during a deep load. 
		/// <para>(ex: If Employees was the child property, all properties in this entity are loaded but the Orders is not).</para>
		/// <para>If need to load more than the first level, please call the other Deep Load methods included in the API.</para>
		/// </remarks>
		/// <param name="entityCollection">The entities whose properties are to be loaded.</param>
		/// <param name="deep">Deep flag.</param>
		[DataObjectMethod(DataObjectMethodType.Select)] 
		public virtual void DeepLoad(TList<SaReClient> entityCollection, bool deep)
		{
			// With deep true the load recurses through each entity's graph.
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }

		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> collection based on the <see cref="Deep"/> specified.
		/// 	and <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// By default, only the first level properties for child collections are loaded during a deep load. 
		/// <para>(ex: If Employees was the child property, all properties in this entity are loaded but the Orders is not).</para>
		/// <para>If need to load more than the first level, please call the other Deep Load methods included in the API.</para>
		/// </remarks>
		/// <param name="entityCollection">The entities whose properties are to be loaded.</param>
		/// <param name="deep">Deep flag.</param>
		/// <param name="deepLoadType">Type used for deep loading collection objects.</param>
		/// <param name="childTypes">Child Types.</param>
		/// <remarks>Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.</remarks>
		[DataObjectMethod(DataObjectMethodType.Select, false)] 
		public override void DeepLoad(TList<SaReClient> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");			
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaReClientServiceBase.noTranByDefault); 
				currentProvider = ConnectionScope.Current.DataProvider;
				// The whole collection is loaded inside one transaction scope.
				currentProvider.SaReClientProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}					
			}
		} 
		#endregion

		#endregion	

		#region DeepSave Methods
		
		/// <summary>
		/// 	Deep Save the <see cref="IEntity"/> graph to the database.
		/// </summary>
		/// <param name="entity">A <see cref="QuariDex.Entities.SaReClient"/> instance.</param>
		/// <remarks>Use this method with caution as it is possible to Deep Save with Recursion and traverse an entire object graph.</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)] 
		public override bool DeepSave(SaReClient entity)
		{
		    // Saves the entity with its children, with no child types named.
		    return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Save the <see cref="IEntity"/> graph to the database.
		/// </summary>
		/// <param name="entity">A <see cref="QuariDex.Entities.SaReClient"/> instance.</param>
		/// <param name="deepSaveType">Type used for deep saving collection objects.</param>
		/// <param name="childTypes">Child Types.</param>
		/// <remarks>Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)] 
		public override bool DeepSave(SaReClient entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			// Unlike the plain Save, this exception carries no error text from the entity.
			if(!entity.IsValid) throw new EntityNotValidException(entity, "DeepSave");
			bool results = false;
			bool isTransHandledInternally = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;

			try
			{
				// Read before the transaction is created; the commit below runs only when this
				// call started the transaction.
				isTransHandledInternally = ConnectionScope.Current.HasTransaction;
				// Uses the parameterless overload of ValidateOrCreateTransaction rather than
				// passing noTranByDefault.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(); 
				currentProvider = ConnectionScope.Current.DataProvider;
				// The entity and its saved children share one transaction, so when this call owns
				// it they commit or roll back together.
				results = currentProvider.SaReClientProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				// Commit transaction
				if (!isTransHandledInternally && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}					
			}
			
			// False either from the provider or from a failure the policy swallowed.
			return results;
		}
		
		/// <summary>
		/// 	Deep Save the <see cref="IEntity"/> graph to the database.
		/// </summary>
		/// <param name="entityCollection">The <see cref="QuariDex.Entities.SaReClient"/> instances.</param>
		/// <remarks>Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)] 
		public virtual bool DeepSave(TList<SaReClient> entityCollection)
		{
			// Saves every entity with its children, with no child types named.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Save the <see cref="IEntity"/> graph to the database.
		/// </summary>
		/// <param name="entityCollection">The <see cref="QuariDex.Entities.SaReClient"/> instances.</param>
		/// <param name="deepSaveType">Type used for deep saving collection objects.</param>
		/// <param name="childTypes">Child Types.</param>
		/// <remarks>Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)] 
		public override bool DeepSave(TList<SaReClient> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			if(!entityCollection.IsValid)
			{
				// One invalid entity stops the whole graph save before any write; the exception
				// carries no per-item errors.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			bool results = false;
			bool isTransHandledInternally = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;

			try
			{
				// Captured before the transaction exists, so only a transaction created by this
				// call is committed here.
				isTransHandledInternally = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(); 
				currentProvider = ConnectionScope.Current.DataProvider;

				// The whole collection and its children are saved inside one transaction.
				results = currentProvider.SaReClientProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				// Commit transaction
				if (!isTransHandledInternally && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}					
			}
			
			
			// False either from the provider or from a failure the policy swallowed.
			return results;
		}

		#endregion	
	
		#endregion
	}
	#endregion
}
