using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Data.Common;
using System.ComponentModel;
using QuariDex.Data;
using QuariDex.Entities;
using QuariDex.Data.Bases;

namespace QuariDex.Services
{	
	///<summary>
	/// The class is the base class for the service class of the SaClient entity.
	///</summary>
	/// <remarks>
	/// This class provides the basic implementation for the 'service' class for the SaClient table.
	/// </remarks>
	/// <seealso cref="SaClient"/>
	/// <seealso cref="SaClientKey"/>
	[CLSCompliant(true)]
	[DataObject]
	public class SaClientServiceBase : ServiceBase<SaClient, SaClientKey>
	{
		#region CreateEntity
		///<summary>
		///  Creates a new <see cref="SaClient"/> instance and assigns the Primary Key values.
		///</summary>
		///<param name="_cClientType">Specifies the <c>CClientType</c> field which is primary key in the database.</param>
		///<param name="_cUserName">Specifies the <c>CUserName</c> field which is primary key in the database.</param>
		///<param name="_cDate">Specifies the <c>CDate</c> field which is primary key in the database.</param>
		public static SaClient CreateSaClient(int _cClientType, string _cUserName, DateTime _cDate)
		{
			// The three values are assigned as given with no checks. CId, which Get and Delete use
			// as the key, is not set here.
			SaClient entity = new SaClient();
			entity.CClientType = _cClientType;			
			entity.CUserName = _cUserName;			
			entity.CDate = _cDate;
			return entity;		
		}
		#endregion CreateEntity

	
		#region SecurityContext
		/// <summary>
		/// The <see cref="SecurityContext{SaClient}"/> instance that can be used when check Roles.
		/// </summary>
		public static SecurityContext<SaClient> SecurityContext
		{
			// A single static instance is shared by every SaClientServiceBase instance and every
			// thread, so role checks through it do not depend on which service object made the
			// call.
			get { return securityContext; }
		}
		private static SecurityContext<SaClient> securityContext = new SecurityContext<SaClient>();
		#endregion

		#region Get By Index Functions

		///<summary>
		/// Gets the <see cref="SaClient"/> object by the specified <see cref="SaClientKey"/>.
		/// </summary>
		/// <param name="key">The <see cref="SaClientKey"/> key of the methods identify the record(row). </param>
		/// <returns>A <see cref="SaClient"/> object that uniquely identify the primary key in the underlying database.</returns>
		/// <exception cref="ArgumentNullException">The <paramref name="key"/> is a <see langword="null"/> reference.</exception>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override QuariDex.Entities.SaClient Get(QuariDex.Entities.SaClientKey key)
		{
			// Only CId is read from the key. A null key fails here with a NullReferenceException
			// before any authorization check or transaction begins.
			return GetByCId(key.CId);
		}

		///<summary>
		///	Gets <see cref="SaClient"/> records from the <c>SaClient</c> table through the unique index.
		///</summary>
		/// <param name="_cId">Specifies the <c>CId</c> field which is primary key of the SaClient table.</param>
		/// <returns>Returns a uniquely matching <see cref="SaClient"/> object.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.SaClient GetByCId(int _cId)
		{
			// The returned bool is discarded, so a false result does not stop the read. Only an
			// exception thrown by IsAuthorized blocks the call.
			SecurityContext.IsAuthorized("GetByCId");
			QuariDex.Entities.SaClient entity = null;
			TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider provider = null;
			
			try
			{
				// When the scope already has a transaction, this joins it. Read methods never
				// commit, so a transaction opened here is left to the scope.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;				
				// If no row matches, the provider's result is returned as is; DeepLoadByCId treats
				// null as "not found".
				entity = provider.SaClientProvider.GetByCId(transactionManager, _cId);
				
			}
			catch(Exception ex)
			{
				// The rollback happens before the policy runs, so even a swallowed exception
				// leaves the shared transaction undone. Any outer caller in the same scope loses
				// its earlier work too.
				if ((transactionManager != null) && (transactionManager.IsOpen))  transactionManager.Rollback();
				// The bare throw keeps the original stack trace, but only when the policy asks to
				// rethrow. Otherwise the method falls through and returns null.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
					
			return entity; 
		}
		///<summary>
		///	Gets <see cref="SaClient"/> records from the <c>SaClient</c> table through the unique index.
		///</summary>
		/// <param name="_cId">Specifies the <c>CId</c> field which is primary key of the SaClient table.</param>
		/// <param name="start">Specifies the start row to be retrieved.</param>
		/// <param name="pageLength">Specifies number of rows to be retrieved.</param>
		/// <param name="totalCount">Specifies the total number of records.</param>
		/// <returns>Returns a matching <see cref="SaClient"/> object.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.SaClient GetByCId(int _cId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByCId");
			// The count is set to -1 before the try, because an out parameter must be assigned on
			// every path. If the policy swallows a failure, the caller sees -1 rather than a
			// count.
			totalCount = -1;
			QuariDex.Entities.SaClient entity = null;
			TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider provider = null;
						
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;				
				// The paging arguments go to the provider unchanged and are not checked here.
				entity = provider.SaClientProvider.GetByCId(transactionManager, _cId,  start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))  transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
					
			return entity; 
		}
		
		#endregion Get By Index Functions
		
		#region GetAll
		/// <summary>
		/// Gets All <see cref="SaClient"/> objects.
		/// </summary>
		/// <returns>Returns a collection of <see cref="SaClient"/> objects.</returns>
		/// <remarks>This Method is recommended for use only when the query would not return a huge list of objects , otherwise use the paged method.</remarks>
		/// <seealso cref="GetPaged(int, int, out int)"/>
		public override QuariDex.Entities.TList<QuariDex.Entities.SaClient> GetAll()
		{
			// Loads every row in one call. For large tables, the paged overloads limit how much is
			// read.
			SecurityContext.IsAuthorized("GetAll");
			QuariDex.Entities.TList<QuariDex.Entities.SaClient> entityList = null;
			TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider provider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;

				entityList = provider.SaClientProvider.GetAll(transactionManager);

			}
			catch(Exception e)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))  transactionManager.Rollback();
				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return entityList;
		}
		/// <summary>
		/// Gets All <see cref="SaClient"/> objects
		/// </summary>
		/// <param name="start">Specifies the start row to be retrieved.</param>
		/// <param name="pageLength">Specifies number of rows to be retrieved.</param>
		/// <param name="totalCount">Specifies the total number of records.</param>
		/// <returns>Returns a collection of <see cref="QuariDex.Entities.SaClient"/> class.</returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaClient> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			// A -1 left in totalCount marks a failure swallowed by the policy, since a successful
			// query replaces it.
			totalCount = -1;
			QuariDex.Entities.TList<QuariDex.Entities.SaClient> entityList = null;
			TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider provider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;

				entityList = provider.SaClientProvider.GetAll(transactionManager, start, pageLength, out totalCount);

			}
			catch(Exception e)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))  transactionManager.Rollback();
				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return entityList;
		}

		/// <summary>
		/// Gets a TList of SaClient objects with the specified total count.
		/// </summary>
		/// <param name="totalCount">Specifies out parameter totalCount for all row.</param>
		/// <returns>Returns a collection of <see cref="SaClient"/> objects.</returns>
		public virtual TList<SaClient> GetPaged(out int totalCount)
		{
			// A start of 0 with Int32.MaxValue as the page length asks for every row through the
			// paged path. The count still comes back.
			return GetPaged(null, null, 0, System.Int32.MaxValue, out totalCount);
		}
		
		/// <summary>
		/// Gets a TList of SaClient objects with the specified start, pageLength and total count.
		/// </summary>
		/// <param name="start">Specifies start row to be retrieved.</param>
		/// <param name="pageLength">Specifies number of rows to be retrieved.</param>
		/// <param name="totalCount">Specifies out parameter totalCount for all row.</param>
		/// <returns>Returns a collection of <see cref="SaClient"/> objects.</returns>
		public virtual TList<SaClient> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary>
		/// Gets a TList of SaClient objects with WHERE clause and the specified start, pageLength and total count.
		/// </summary>
		/// <param name="whereClause">Specifies the condition to limit the records returned.</param>
		/// <param name="orderBy">Specifies the sorting order.</param>
		/// <param name="start">Specifies start row to be retrieved.</param>
		/// <param name="pageLength">Specifies number of rows to be retrieved.</param>
		/// <param name="totalCount">Specifies out parameter totalCount for all row.</param>
		/// <returns>Returns a collection of <see cref="SaClient"/> objects.</returns>
		public override QuariDex.Entities.TList<QuariDex.Entities.SaClient> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			// Like the other paged reads, -1 remains only when the provider call does not
			// complete.
			totalCount = -1;
			QuariDex.Entities.TList<QuariDex.Entities.SaClient> entityList = null;
			TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider provider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;

				// whereClause and orderBy are passed as raw text. A null for either means no
				// filter or no ordering, as the parameterless overloads rely on.
				entityList = provider.SaClientProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);

			}
			catch(Exception e)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))  transactionManager.Rollback();
				if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return entityList;
		}
		
		/// <summary>
		/// Gets a TList of SaClient objects with WHERE clause and with out any records.
		/// </summary>
		/// <param name="whereClause">Specifies the condition to limit the records returned.</param>		
		/// <param name="totalCount">Specifies out parameter to get total count of items in list.</param>
		/// <returns>Returns total number of SaClient objects.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// The list loaded by this call is thrown away, yet every matching row is still fetched
			// just to obtain the count. The return value and the out parameter are always equal.
			GetPaged(whereClause, null, 0, Int32.MaxValue, out totalCount);
			return totalCount;
		}
		
		#endregion
		
		#region Find
		
		/// <summary>
		/// Returns a collection of SaClient objects if methods provided in the parameter match.
		/// </summary>
		/// <param name="whereClause">Specifies the condition to limit the records returned.</param>
		/// <returns>Returns a collection of <see cref="SaClient"/>.</returns>
		public virtual TList<SaClient> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			TList<SaClient> entityList = null;
			TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider provider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				// whereClause is sent to the provider as text, unchanged.
				entityList = provider.SaClientProvider.Find(transactionManager, whereClause);
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))  transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityList;
		}
		
		/// <summary>
		/// Returns a collection of SaClient objects if methods provided in the parameter match.
		/// </summary>
		/// <param name="whereClause">Specifies the condition to limit the records returned.</param>
		/// <param name="start">Specifies the start row to be retrieved.</param>
		/// <param name="pageLength">Specifies number of rows to be retrieved.</param>
		/// <param name="totalCount">Specifies the total number of records</param>
		/// <returns>Returns a collection of <see cref="SaClient"/>.</returns>
		public override TList<SaClient> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			totalCount = -1;
			TList<SaClient> entityList = null;
			TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider provider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				entityList = provider.SaClientProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))  transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityList;
		}		
		
		/// <summary>
		/// Returns a collection of SaClient objects if methods provided in the parameter match.
		/// </summary>
		/// <param name="parameters">IFilterParameterCollection providing the Filter parameters to be used.</param> 
		/// <returns>Returns a collection of <see cref="SaClient"/>.</returns>
		public virtual TList<SaClient> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the string-orderBy overload, because a bare null would be
			// ambiguous between the two Find overloads.
			return Find(parameters, (string) null);
		}		
		
		/// <summary>
		/// Returns a collection of SaClient objects if methods provided in the parameter match.
		/// </summary>
		/// <param name="parameters">IFilterParameterCollection providing the Filter parameters to be used.</param> 
		/// <param name="sortColumns">Controls Sorting of the result set by <see cref="ISortColumnCollection"/>.</param>
		/// <returns>Returns a collection of <see cref="SaClient"/>.</returns>
		public virtual TList<SaClient> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// A null sortColumns throws here, before the authorization check runs.
			return Find(parameters, sortColumns.ToString());
		}		
		
		/// <summary>
		/// Returns a collection of SaClient objects if methods provided in the parameter match.
		/// </summary>
		/// <param name="parameters">IFilterParameterCollection providing the Filter parameters to be used.</param> 
		/// <param name="orderBy">Specifies the column name to sort on.</param>
		/// <returns>Returns a collection of <see cref="SaClient"/>.</returns>
		public virtual TList<SaClient> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			TransactionManager transactionManager = null;
			TList<SaClient> entityList = null;
			QuariDex.Data.Bases.NetTiersProvider provider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);				
				provider = ConnectionScope.Current.DataProvider;
				entityList = provider.SaClientProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))  transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityList;			
		}

		/// <summary>
		/// Returns a collection of SaClient objects if methods provided in the parameter match.
		/// </summary>
		/// <param name="parameters">IFilterParameterCollection providing the Filter parameters to be used.</param> 
		/// <param name="sortColumns">Controls Sorting of the result set by <see cref="ISortColumnCollection"/>.</param>
		/// <param name="start">Specifies the start row to be retrieved.</param>
		/// <param name="pageLength">Specifies number of rows to be retrieved.</param>
		/// <param name="count">Specifies total number of rows found.</param>
		/// <returns>Returns a collection of <see cref="SaClient"/>.</returns>
		public virtual TList<SaClient> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// A null sortColumns throws before the authorization check runs, and count is then
			// never assigned.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}		
		
		/// <summary>
		/// Returns a collection of SaClient objects if methods provided in the parameter match.
		/// </summary>
		/// <param name="parameters">IFilterParameterCollection providing the Filter parameters to be used.</param> 
		/// <param name="orderBy">Specifies the column name to sort on.</param>
		/// <param name="start">Specifies the start row to be retrieved.</param>
		/// <param name="pageLength">Specifies number of rows to be retrieved.</param>
		/// <param name="count">Specifies total number of rows found.</param>
		/// <returns>Returns a collection of <see cref="SaClient"/>.</returns>
		public virtual TList<SaClient> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			// count is set to -1 before the query so that a swallowed failure is visible to the
			// caller.
			count = -1;
			TransactionManager transactionManager = null;
			TList<SaClient> entityList = null;
			QuariDex.Data.Bases.NetTiersProvider provider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				entityList = provider.SaClientProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))  transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityList;			
		}		
		
		#endregion
		#region Insert
		
		///<summary>
		/// Inserts a SaClient record.
		/// This method is only exposed to be used via the DataRepository only and should not be used."/>.
		/// </summary>
		/// <param name="entity">QuariDex.Entities.SaClient object.</param>
		/// <returns>A boolean value indicating whether insertion is success or not.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaClient entity)
		{
			SecurityContext.IsAuthorized("Insert");
			// Validation runs before any transaction is opened. An invalid entity therefore throws
			// directly and never passes through the exception policy.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error);

			bool retResult = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// This must be read before ValidateOrCreateTransaction. Afterwards the scope
				// always reports a transaction, and the method could no longer tell whether it
				// created it.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				QuariDex.Data.Bases.NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				
				retResult = provider.SaClientProvider.Insert(transactionManager, entity);
				
				// Only a transaction this call created is committed. A caller's outer transaction
				// is left open for that caller to commit.
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))  transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// If the policy swallows the error, the method returns false and the insert is rolled
			// back.
			return retResult;
		}

		#region InsertCollection
		/// <summary>
		/// Inserts a collection of <see cref="QuariDex.Entities.SaClient"/> records.
		/// This method is only exposed to be used via the DataRepository only and should not be used."/>.
		/// </summary>
		/// <param name="entityCollection">TList&lt;SaClient&gt; object.</param>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaClient> Insert(TList<SaClient> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			// One invalid item rejects the whole collection before anything is written. The
			// exception carries every item's errors.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException((System.Collections.IList)entityCollection, "Insert", 
					DomainUtil.GetErrorsFromList<SaClient>(entityCollection));
			}			
			
			bool hasReturnValue = false;
			TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider provider = null;
			
			try
			{
				// The name differs from the single-entity methods, but the flag plays the same
				// role: it records whether the transaction existed before this call, so this call
				// commits only one it created itself.
				hasReturnValue = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				provider.SaClientProvider.Insert(transactionManager, entityCollection);
				
				if (!hasReturnValue && (transactionManager != null) && (transactionManager.IsOpen)) transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))  transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// The same list is returned that was passed in, so keys set by the provider show up in
			// the caller's objects. The list is returned even when the insert failed and was
			// rolled back.
			return entityCollection;
		}
		
		#endregion
		#endregion
		
		#region Update Methods

		///<summary>
		///	Updates an existing SaClient record.
		/// This method is only exposed to be used via the DataRepository only and should not be used."/>.
		///</summary>
		/// <param name="entity">QuariDex.Entities.SaClient object.</param>
		/// <returns>A boolean value indicating whether Update is success or not.</returns>		
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaClient entity)
		{
			SecurityContext.IsAuthorized("Update");
			// The validity check happens before the transaction, so a validation failure is never
			// rolled back or passed to the policy.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Update", entity.Error);
			
			bool retResult = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// As in Insert, this is captured before the transaction call so that an outer
				// transaction is not committed here.
				hasTransaction = ConnectionScope.Current.HasTransaction;		
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				QuariDex.Data.Bases.NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				
				// The provider's result is returned as is; false means the update did not succeed.
				retResult = provider.SaClientProvider.Update(transactionManager, entity);
				
				if (!hasTransaction && (transactionManager != null) && (transactionManager.IsOpen)) transactionManager.Commit();
			}
			catch(Exception ex)
			{		
				if ((transactionManager != null) && (transactionManager.IsOpen))  transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return retResult;
		}

		#region UpdateCollection
		/// <summary>
		/// Update a collection of <see cref="QuariDex.Entities.SaClient"/> records.
		/// This method is only exposed to be used via the DataRepository only and should not be used."/>.
		/// </summary>
		/// <param name="entityCollection">TList&lt;SaClient&gt; object.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaClient> Update(TList<SaClient> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			// The whole collection is rejected if any single entity is invalid.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException((System.Collections.IList)entityCollection, "Update", 
					DomainUtil.GetErrorsFromList<SaClient>(entityCollection));
			}			
			
			bool hasReturnValue = false;
			TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider provider = null;
			
			try
			{
				hasReturnValue = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				// The provider's result is ignored, so success can only be judged by whether an
				// exception was raised.
				provider.SaClientProvider.Update(transactionManager, entityCollection);
				
				if (!hasReturnValue && (transactionManager != null) && (transactionManager.IsOpen)) transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))  transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		
		#endregion
		#endregion
		
		#region Save Methods
	 	/// <summary>
		/// Saves a record to the SaClient table. If the primary key(s) are auto generated,
		/// the values are assigned back into your entity object.  If the entity
		/// is null or hasn't been modified and therefore not dirty, or it fails validation 
		/// then it is not saved. In cases where the primary key value is 0, "0",  or empty, we insert
		/// otherwise we try to update.
		/// Do not include any managed  where updateuser updatedate managedid is user etc.
		/// This method is only exposed to be used via the DataRepository only and should not be used."/>.
		/// </summary>
		/// <param name="entity">QuariDex.Entities.SaClient object.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaClient Save(SaClient entity)
		{
			SecurityContext.IsAuthorized("Save");
			// Save fails on invalid input instead of skipping it, whatever the summary above says
			// about unsaved entities.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Save", entity.Error);
			
			bool hasReturnValue = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// Recorded before the transaction is joined or created, so that only a transaction
				// this call started gets committed.
				hasReturnValue = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				QuariDex.Data.Bases.NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				
				// The provider decides whether this becomes an insert or an update. Generated keys
				// are written back into the same entity, which is returned.
				provider.SaClientProvider.Save(transactionManager, entity);
				
				if (!hasReturnValue && (transactionManager != null) && (transactionManager.IsOpen)) transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))  transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entity;
		}


		#region SaveCollection
		/// <summary>
		/// Saves a collection of <see cref="QuariDex.Entities.SaClient"/> records. If the primary key(s) are auto generated,
		/// the values are assigned back into your collection entity object.  If the Collection
		/// is null, contains no items, or it fails validation 
		/// then it is not saved. In cases where the primary key value is 0, "0",  or empty, we insert
		/// otherwise we try to update.
		/// Do not include any managed  where updateuser updatedate managedid is user etc.
		/// This method is only exposed to be used via the DataRepository only and should not be used."/>.
		/// </summary>
		/// <param name="entityCollection">TList&lt;SaClient&gt; object.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaClient> Save(TList<SaClient> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			// Validation applies to the collection as a whole: one bad item stops the entire save.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException((System.Collections.IList)entityCollection, "Save", 
					DomainUtil.GetErrorsFromList<SaClient>(entityCollection));
			}			
			
			bool hasReturnValue = false;
			TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider provider = null;
			
			try
			{
				hasReturnValue = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				// Each item is inserted or updated by the provider within one transaction. Any
				// failure rolls back all of them.
				provider.SaClientProvider.Save(transactionManager, entityCollection);
				
				if (!hasReturnValue && (transactionManager != null) && (transactionManager.IsOpen)) transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))  transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		
		#endregion
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		///	Deletes a record from the SaClient table. 
		/// This method is only exposed to be used via the DataRepository only and should not be used."/>.
		/// </summary>
		/// <param name="entity">QuariDex.Entities.SaClient object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaClient entity)
		{
			SecurityContext.IsAuthorized("Delete");
			// Even a delete requires the entity to pass validation, so an entity with invalid
			// field values cannot be deleted through this overload.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			
			bool returnResult = false;
			bool hasReturnValue = false;
			TransactionManager transactionManager = null;
			
			try
			{
				hasReturnValue = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				QuariDex.Data.Bases.NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				
				// The delete runs inside the transaction; on failure the rollback above restores
				// the row.
				returnResult = provider.SaClientProvider.Delete(transactionManager, entity);
				
				if (!hasReturnValue && (transactionManager != null) && (transactionManager.IsOpen)) transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))  transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnResult;
		}

		#region DeleteCollection

		/// <summary>
		/// Deletes a collection of <see cref="QuariDex.Entities.SaClient"/> records. 
		/// This method is only exposed to be used via the DataRepository only and should not be used."/>.
		/// </summary>
		/// <param name="entityCollection">TList&lt;SaClient&gt; object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaClient> Delete(TList<SaClient> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			// A single invalid item blocks the deletion of the whole collection.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException((System.Collections.IList)entityCollection, "Delete", 
					DomainUtil.GetErrorsFromList<SaClient>(entityCollection));
			}			
			
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider provider = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				// The provider's result is discarded, and the input list is returned whether or
				// not rows were removed.
				provider.SaClientProvider.Delete(transactionManager, entityCollection);
				
				if (!hasTransaction && (transactionManager != null) && (transactionManager.IsOpen)) transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))  transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		#endregion
		
		#region DeleteByIndex functions

		/// <summary>
		/// Deletes a record from the SaClient table.
		/// </summary>
		/// <param name="key">The <see cref="QuariDex.Entities.SaClientKey"/> Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(QuariDex.Entities.SaClientKey key)
		{
			// Only CId is used, and a null key throws before authorization.
			return Delete(key.CId);
		}

		/// <summary>
		/// Deletes a record from the SaClient table through a specified index.
		/// </summary>
		/// <param name="_cId">Specifies the <c>CId</c> field which is primary key of the SaClient table.</param>
		/// <returns>Returns true if deletion is successfull.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(int _cId)
		{
			SecurityContext.IsAuthorized("Delete");
			// Unlike the entity overload, this one does no validation; only the key value is
			// needed.
			bool returnResult = false;
			
			Boolean hasReturnValue = false;
			TransactionManager transactionManager = null;
			
		try
			{
				hasReturnValue = ConnectionScope.Current.HasTransaction;
				// The call uses the parameterless overload instead of passing noTranByDefault as
				// the other methods do.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				QuariDex.Data.Bases.NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				
				returnResult = provider.SaClientProvider.Delete(transactionManager, _cId);
				
				// Commits only when no transaction was present before this call.
				if (!hasReturnValue && (transactionManager != null) && (transactionManager.IsOpen)) transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))  transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return returnResult;
		}
		
		#endregion DeleteByIndex functions

		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads by Key childern of <see cref="SaClient"/> object.
		/// </summary>
		/// <param name="_cId">The primary key value for this object lookup.</param>
		/// <param name="deep">true if child object should be selected when this object is selected.</param>
		/// <param name="deepLoadType">When deep is true, the type of deep load method to use. This can be exclude or include collection specified in the method.</param>
		/// <param name="childTypes">An array of child types which sets the policy to either exclude or include collections based on the deepLoadType parameter.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.SaClient DeepLoadByCId(int _cId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByCId");
			// The value is never used, so reading it has no effect on how transactions are
			// handled.
			bool hasReturnValue = ConnectionScope.Current.HasTransaction;
			
			// Authorization is checked twice, once here for DeepLoadByCId and again inside
			// GetByCId. The fetch and the child load run as separate calls.
			QuariDex.Entities.SaClient entity = GetByCId(_cId);
			// A missing row skips the child load and returns null instead of throwing.
			if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}

		/// <summary>
		/// Deep Loads the <see cref="SaClient"/> object.
		/// </summary>
		/// <param name="entity">The SaClient object to be loaded.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaClient entity)
		{
			// Because deep is false, only this entity's direct relations are loaded, without going
			// further.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaClient"/> object.
		/// </summary>
		/// <param name="entity">The SaClient object to be loaded.</param>
		/// <param name="deep">true if child object should be selected when this object is selected.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaClient entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaClient"/> object.
		/// </summary>
		/// <param name="entity">The SaClient object to be loaded.</param>
		/// <param name="deep">true if child object should be selected when this object is selected.</param>
		/// <param name="deepLoadType">When deep is true, the type of deep load method to use. This can be exclude or include collection specified in the method.</param>
		/// <param name="childTypes">An array of child types which sets the policy to either exclude or include collections based on the deepLoadType parameter.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaClient entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// The transaction is never committed here, and no rollback happens on success, because
			// loading changes nothing.
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider provider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				// The entity is filled in place; nothing is returned.
				provider.SaClientProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))  transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		
		#region DeepLoad By TList<SaClient>
		
		/// <summary>
		/// Deep Loads the <see cref="TList<SaClient>"/> object
		/// </summary>
		/// <param name="entityCollection">TList&lt;SaClient&gt; object to be loaded.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaClient> entityCollection)
		{
			// This goes through base.DeepLoad instead of calling this class's override directly.
			// Overrides resolve to that override anyway.
			base.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList<SaClient>"/> object
		/// </summary>
		/// <param name="entityCollection">TList&lt;SaClient&gt; object to be loaded.</param>
		/// <param name="deep">true if child object should be selected when this object is selected.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaClient> entityCollection, bool deep)
		{
			base.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="TList<SaClient>"/> object.
		/// </summary>
		/// <param name="entityCollection">TList&lt;SaClient&gt; object to be loaded.</param>
		/// <param name="deep">true if child object should be selected when this object is selected.</param>
		/// <param name="deepLoadType">When deep is true, the type of deep load method to use. This can be exclude or include collection specified in the method.</param>
		/// <param name="childTypes">An array of child types which sets the policy to either exclude or include collections based on the deepLoadType parameter.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaClient> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Every item in the collection is loaded under the same transaction.
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider provider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				provider.SaClientProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))  transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		#endregion 
		#endregion "DeepLoad Methods"
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="SaClient"/> object with criteria based of the child
		/// Type property array and DeepSaveType.
		/// </summary>
		/// <param name="entity">The SaClient object to save.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaClient entity)
		{
			// No child types with IncludeChildren hands the choice of children to the provider's
			// default for an empty list.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}		
		
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="SaClient"/> object with criteria based of the child
		/// Type property array and DeepSaveType.
		/// </summary>
		/// <param name="entity">The SaClient object to save.</param>
		/// <param name="deepSaveType">Build an array of types to include in the deep save or exclude from the deep save.</param>
		/// <param name="childTypes">SaClient Property Array of Types to Include or Exclude from deep save</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaClient entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			// This check throws without entity.Error, so the exception carries no validation
			// details.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "DeepSave");
			}
			bool retResult = false;
			
			bool hasReturnValue = false;
			TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider provider = null;			
			
			try
			{
				hasReturnValue = ConnectionScope.Current.HasTransaction;
				// Like Delete by key, this uses the parameterless transaction overload.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				provider = ConnectionScope.Current.DataProvider;
				// Parent and children are saved in one transaction, so one failure rolls back the
				// whole graph.
				retResult = provider.SaClientProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// A transaction that was already open stays open for its owner.
				if (!hasReturnValue && (transactionManager != null) && (transactionManager.IsOpen)) transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))  transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return retResult;
		}
		
		#region DeepSaveCollection
		
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="TList<SaClient>"/> object with criteria based of the child
		/// Type property array and DeepSaveType.
		/// </summary>
		/// <param name="entityCollection">TList&lt;SaClient&gt; object to save.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaClient> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="TList<SaClient>"/> object with criteria based of the child
		/// Type property array and DeepSaveType.
		/// </summary>
		/// <param name="entityCollection">TList&lt;SaClient&gt; object to save.</param>
		/// <param name="deepSaveType">Build an array of types to include in the deep save or exclude from the deep save.</param>
		/// <param name="childTypes">SaClient Property Array of Types to Include or Exclude from deep save</param>
		/// <returns>Returns true if operation succeeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaClient> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if (!entityCollection.IsValid)
			{
				// Unlike the shallow collection methods, no per-item errors are gathered here.
				throw new EntityNotValidException((System.Collections.IList)entityCollection, "DeepSave");
			}			
			
			bool retResult = false;
			bool hasReturnValue = false;
			TransactionManager transactionManager = null;
			QuariDex.Data.Bases.NetTiersProvider provider = null;			
			
			try
			{
				hasReturnValue = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				provider = ConnectionScope.Current.DataProvider;
				// The whole collection graph is written in one transaction and committed or rolled
				// back as a unit.
				retResult = provider.SaClientProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				if (!hasReturnValue && (transactionManager != null) && (transactionManager.IsOpen)) transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))  transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return retResult;
		}
		#endregion 
		#endregion "DeepSave Methods"

		#region Settings
		/// <summary>
		/// Every failure in this class is routed through this one policy name. Whether a call
		/// rethrows or returns a default depends on how that policy is configured.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// Passed to ValidateOrCreateTransaction by most methods. Delete by key and DeepSave call
		/// the overload without it.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		#endregion

	}	
}
