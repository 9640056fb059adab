using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel;
using System.Xml.XPath;
#region Namespaces
using QuariDex.Entities;
using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Services;
#endregion

namespace QuariDex.Services
{
	/// <summary>
	///  This class is the service layer implementation for the SaSaleControl entity.
	///  Good candidate for unit testing your service layer.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class SaSaleControlServiceBase : ServiceBase<SaSaleControl, SaSaleControlKey>
	{
		/// <summary>
		/// Static method to instantiate new entity from the SaSaleControl class.
		/// </summary>
		/// <returns>new instance of the SaSaleControl class.</returns>
		public static SaSaleControl CreateSaSaleControl(int _roomId, int _sControlUserId, int _sOldRoomState, int _sNewRoomState, System.Nullable<DateTime> _sControlDate, System.Nullable<DateTime> _sCreateDate, int _sState)
		{
			// The primary key SId is not set here; Insert is expected to assign it, and the entity
			// is not saved until then.
			var entity = new SaSaleControl();

			entity.RoomId = _roomId;
			entity.SControlUserId = _sControlUserId;
			entity.SOldRoomState = _sOldRoomState;
			entity.SNewRoomState = _sNewRoomState;
			// Both dates may be null; no default time is filled in.
			entity.SControlDate = _sControlDate;
			entity.SCreateDate = _sCreateDate;
			entity.SState = _sState;
			return entity;
		}
		
		/// <summary>Returns the SecurityContext instance for the service class. Useful for dependency injection.</summary>
		public static SecurityContext<SaSaleControl> SecurityContext 
		{
			// Exposes the shared static context so tests or callers can replace the authorization
			// rules used by every instance.
			get { return securityContext; }
		}

		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaSaleControl Get(SaSaleControlKey key)
		{
			// key must not be null; only SId is read from it.
			return GetBySId(key.SId);
		}

		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaSaleControl GetBySId(System.Int32 _sId)
		{
			SecurityContext.IsAuthorized("GetBySId");
		
			SaSaleControl entity = null;
			TransactionManager tmgr = null;
			NetTiersProvider currentProvider = null;
		
			try
			{
				// Read methods open or join a transaction but never commit it; the transaction is
				// closed only by rollback on failure or by whoever owns the scope.
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				entity = currentProvider.SaSaleControlProvider.GetBySId(tmgr, _sId);
			}
			catch(Exception ex)
			{
				// On failure a transaction shared with the caller is rolled back too, so a failed
				// lookup cancels any pending writes in the same scope.
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				// When the exception is swallowed, entity stays null, the same result as when no
				// row matches.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		
			// Null either means no row has that key or means the error was swallowed by the
			// policy.
			return entity;
		}

		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaSaleControl GetBySId(System.Int32 _sId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetBySId");
			// Set to -1 before the call so the out parameter is assigned on every path; -1 stays
			// if the provider throws and the policy swallows the error, which tells a failure
			// apart from a genuine count of 0.
			totalCount = -1;
			SaSaleControl entity = null;
			TransactionManager tmgr = null;
			NetTiersProvider currentProvider = null;
				
			try
			{
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// The provider sets totalCount through the out parameter; start and pageLength go
				// to the provider unchanged.
				entity = currentProvider.SaSaleControlProvider.GetBySId(tmgr, _sId, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
				
			return entity;
		}

		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaSaleControl> GetByRoomId(System.Int32 _roomId)
		{
			SecurityContext.IsAuthorized("GetByRoomId");
		
			TList<SaSaleControl> entityCollection = null;
			TransactionManager tmgr = null;
			NetTiersProvider currentProvider = null;
		
			try
			{
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				entityCollection = currentProvider.SaSaleControlProvider.GetByRoomId(tmgr, _roomId);
			}
			catch(Exception ex)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		
			// Null is returned on a swallowed error; whether no match yields null or an empty list
			// depends on the provider.
			return entityCollection;
		}

		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaSaleControl> GetByRoomId(System.Int32 _roomId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByRoomId");
			// -1 marks a failed query whose exception the policy swallowed; a successful query
			// with no rows reports 0.
			totalCount = -1;
			TList<SaSaleControl> entityCollection = null;
			TransactionManager tmgr = null;
			NetTiersProvider currentProvider = null;
				
			try
			{
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				entityCollection = currentProvider.SaSaleControlProvider.GetByRoomId(tmgr, _roomId, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
				
			return entityCollection;
		}

		/// <summary>
		/// Gets all rows.
		/// </summary>	
		public override TList<SaSaleControl> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
		
			TList<SaSaleControl> entityCollection = null;
			TransactionManager tmgr = null;
			NetTiersProvider currentProvider = null;
		
			try
			{
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				entityCollection = currentProvider.SaSaleControlProvider.GetAll(tmgr);
			}
			catch(Exception ex)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		
			return entityCollection;
		}
		///<summary>
		/// 获得当前记录集.
		/// </summary>
		/// <param name="start">开始行数</param>
		/// <param name="pageLength">返回行数</param>
		/// <param name="totalCount">总行数</param>
		/// <returns>当前记录集.</returns>
		public virtual TList<SaSaleControl> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			totalCount = -1;
			
			TList<SaSaleControl> entityCollection = null;
			TransactionManager tmgr = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				entityCollection = currentProvider.SaSaleControlProvider.GetAll(tmgr, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		} // END METHOD

		/// <summary>
		/// returns all rows from the SaSaleControl table that match the criteria 'none'.
		/// Paging is supported too. You can get both the page of data and the count of total available rows.
		/// This method directly calls a specified overload in the NetTiersProvider class without retrieving from the memory.
		/// </summary>	
		public virtual TList<SaSaleControl> GetPaged(out int totalCount)
		{
			// Null where clause and null order by ask for every row; start 0 with int.MaxValue as
			// page length covers the whole table, so totalCount equals the full row count.
			return GetPaged(null, null, 0,  int.MaxValue, out totalCount);
		}

		/// <summary>
		/// returns all rows from the SaSaleControl table that match the criteria 'none'.
		/// Paging is supported too. You can get both the page of data and the count of total available rows.
		/// This method directly calls a specified overload in the NetTiersProvider class without retrieving from the memory.
		/// </summary>		
		/// <param name="start">Specifies the starting index of the rows to return.</param>
		/// <param name="pageLength">Specifies how many rows to return within the result set, starting from the specified <code>start</code> index.</param>
		/// <param name="totalCount">Outputs the total number of rows available altogether.</param>
		public virtual TList<SaSaleControl> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary>
		/// Gets a page for SaSaleControl data (with input type as object)
		/// </summary>
		public override TList<SaSaleControl> GetPaged (string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			totalCount = -1;
		
			TList<SaSaleControl> entityCollection = null;
			TransactionManager tmgr = null;
			NetTiersProvider currentProvider = null;
		
			try
			{
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// whereClause and orderBy go to the provider as given with no checking here; null
				// means no filter or no ordering.
				entityCollection = currentProvider.SaSaleControlProvider.GetPaged(tmgr, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		
			return entityCollection;
		}
		
		/// <summary>
		/// Gets total rows for SaSaleControl data (with input type as object)
		/// </summary>	
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// Only the count is used: the page is fetched with start 0 and length int.MaxValue and
			// then discarded, so every matching row is loaded to produce one number.
			GetPaged(whereClause, null, 0,  int.MaxValue, out totalCount); 
			
			// Same value as the out parameter; it is -1 when the query failed and the policy
			// swallowed the error.
			return totalCount;
		}
		
		/// <summary>
		/// Gets a  TList of SaSaleControl rows using the given where clause.
		/// </summary>
		/// <param name="whereClause">specify the where sql clause. Example: foo='bar'.</param>
		public virtual TList<SaSaleControl> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
		
			TList<SaSaleControl> entityCollection = null;
			TransactionManager tmgr = null;
			NetTiersProvider currentProvider = null;
		
			try
			{
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				// The raw where clause, for example foo='bar', is passed unchanged to the
				// provider.
				entityCollection = currentProvider.SaSaleControlProvider.Find(tmgr, whereClause);
			}
			catch(Exception ex)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		
			return entityCollection;
		}
		
		/// <summary>
		/// Gets a  TList of SaSaleControl rows using the given where clause.
		/// </summary>
		/// <param name="whereClause">specify the where sql clause. Example: foo='bar'.</param>
		/// <param name="start">Specifies the starting index of the rows to return.</param>
		/// <param name="pageLength">Specifies how many rows to return within the result set, starting from the specified <code>start</code> index.</param>
		/// <param name="totalCount">Outputs the total number of rows available altogether that match the query.</param>	
		public override TList<SaSaleControl> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			totalCount = -1;
			TList<SaSaleControl> entityCollection = null;	
			TransactionManager tmgr = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				entityCollection = currentProvider.SaSaleControlProvider.Find(tmgr, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		#region Find By Query

		/// <summary>
		/// Find By Query of SaSaleControl data using input parameters to find a match.
		/// </summary>
		/// <param name="parameters">contains key and value pairs of column and value to match.</param>
		public virtual TList<SaSaleControl> Find(IFilterParameterCollection parameters)
		{
			// The (string) cast picks the string orderBy overload; a plain null would match both
			// the string and the ISortColumnCollection overloads and would not compile.
			return Find(parameters, (string)null);
		}

		/// <summary>
		/// Find By Query of SaSaleControl data using input parameters to find a match and sort results by the given sort columns.
		/// </summary>
		/// <param name="parameters">contains key and value pairs of column and value to match.</param>
		/// <param name="sortColumns">Columns used to sort the results of the query.</param>
		public virtual TList<SaSaleControl> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns must not be null, because ToString is called on it before any
			// authorization check or query runs.
			return Find(parameters, sortColumns.ToString());
		}

		/// <summary>
		/// Find By Query of SaSaleControl data using input parameters to find a match and sort results by the given sort string.
		/// </summary>
		/// <param name="parameters">contains key and value pairs of column and value to match.</param>
		/// <param name="orderBy">Multiple column sort information can be specified as follows:
		/// 	<br>
		/// 	Sort by Column1 and Column1 both ASC
		/// 	<br>
		///		<b>Column1Name-asc, Column2Name-asc</b>
		///		<br>
		///		Sort by Column1 ASC and Column1 DESC
		///		<br>
		///		<b>Column1Name-asc, Column2Name-desc</b></param>
		public virtual TList<SaSaleControl> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
		
			TList<SaSaleControl> entityCollection = null;
			TransactionManager tmgr = null;
			NetTiersProvider currentProvider = null;
		
			try
			{
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				entityCollection = currentProvider.SaSaleControlProvider.Find(tmgr, parameters, orderBy);
			}
			catch(Exception ex)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		
			return entityCollection;
		}


		/// <summary>
		/// Find By Query of SaSaleControl data using input parameters to find a match and sort results by the given sort columns. 
		/// Returns a maximum of 'pageLength' rows.
		/// </summary>
		/// <param name="parameters">contains key and value pairs of column and value to match.</param>
		/// <param name="sortColumns">Columns used to sort the results of the query.</param>
		/// <param name="start">Specifies the starting index of the rows to return.</param>
		/// <param name="pageLength">Specifies how many rows to return within the result set, starting from the specified <code>start</code> index.</param>
		/// <param name="count">Outputs the total number of rows available altogether that match the query.</param>
		public virtual TList<SaSaleControl> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// sortColumns must not be null; its ToString result becomes the orderBy string, for
			// example "Column1Name-asc, Column2Name-desc".
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}

		/// <summary>
		/// Find By Query of SaSaleControl data using input parameters to find a match and sort results by the given sort string.
		/// </summary>
		/// <param name="parameters">contains key and value pairs of column and value to match.</param>
		/// <param name="orderBy">Multiple column sort information can be specified as follows:
		/// 	<br>
		/// 	Sort by Column1 and Column1 both ASC
		/// 	<br>
		///		<b>Column1Name-asc, Column2Name-asc</b>
		///		<br>
		///		Sort by Column1 ASC and Column1 DESC
		///		<br>
		///		<b>Column1Name-asc, Column2Name-desc</b></param>
		/// <param name="start">Specifies the starting index of the rows to return.</param>
		/// <param name="pageLength">Specifies how many rows to return within the result set, starting from the specified <code>start</code> index.</param>
		/// <param name="count">Outputs the total number of rows available altogether that match the query.</param>
		public virtual TList<SaSaleControl> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			// The total is reported through count, not totalCount; it stays -1 when the error is
			// swallowed.
			count = -1;
			
			TransactionManager tmgr = null;
			TList<SaSaleControl> entityCollection = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				entityCollection = currentProvider.SaSaleControlProvider.Find(tmgr, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception ex)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}

		#endregion Find By Query

		/// <summary>
		/// Inserts a SaSaleControl instance into the database. 
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaSaleControl entity)
		{
			SecurityContext.IsAuthorized("Insert");			
		
			// Validation runs after authorization and before any transaction opens, so an invalid
			// entity throws without touching the database; a null entity fails here with
			// NullReferenceException.
			if (!entity.IsValid)
            {
				throw new EntityNotValidException(entity, "Insert", entity.Error);
            }
            
			bool retVal = false;
			bool isLocalTransaction = false;
			TransactionManager tmgr = null;
		
			try
			{
				// HasTransaction is read before ValidateOrCreateTransaction runs, so it is true
				// only when the caller already owns a transaction. This method commits only the
				// transaction it opened itself, leaving an outer transaction to its owner. Reading
				// the flag after the call would always see a transaction and never commit.
				isLocalTransaction = ConnectionScope.Current.HasTransaction;
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				retVal = currentProvider.SaSaleControlProvider.Insert(tmgr, entity);
				// Commit runs only when this method opened the transaction; inside an outer
				// transaction the insert stays pending until that owner commits or rolls back.
				if(!isLocalTransaction && tmgr != null && tmgr.IsOpen) tmgr.Commit();
			}
			catch(Exception ex)
			{
				// Rollback also ends an outer transaction the caller owns, so one failed insert
				// undoes the caller's earlier work in the same scope.
				if(tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				// When the policy swallows the exception, false is returned instead of an error;
				// callers must check the result.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return retVal;
		}
		
		/// <summary>
		/// Inserts a TList&lt;SaSaleControl&gt; instance into the database. 
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaSaleControl> Insert(TList<SaSaleControl> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");			
		
			// The whole list is checked before any row is written, so one invalid entity stops the
			// insert of all of them.
			if (!entityCollection.IsValid)
			{
				// The error text gathers the errors of every invalid entity in the list.
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaSaleControl>(entityCollection));
			}
			
			bool isLocalTransaction = false;
			TransactionManager tmgr = null;
		
			try
			{
				isLocalTransaction = ConnectionScope.Current.HasTransaction;
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;

				// All rows are inserted inside one transaction, so an error rolls back every row
				// of the batch.
				currentProvider.SaSaleControlProvider.Insert(tmgr, entityCollection);
            
				if(!isLocalTransaction && tmgr != null && tmgr.IsOpen) tmgr.Commit();
			}
			catch(Exception ex)		
			{
				if(tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			// The same list instance is returned, not a copy; on a swallowed error it comes back
			// even though nothing was stored.
			return entityCollection;
		}
				
		/// <summary>
		/// Updates an existing SaSaleControl instance that already exists in the database.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaSaleControl entity)
		{
			SecurityContext.IsAuthorized("Update");			
			
			if (!entity.IsValid)
            {
				throw new EntityNotValidException(entity, "Update", entity.Error);
            }
            
			bool retVal = false;
			bool isLocalTransaction = false;
			TransactionManager tmgr = null;

			try
			{
				isLocalTransaction = ConnectionScope.Current.HasTransaction;
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// false from the provider is passed back to the caller; the outer transaction is
				// still committed when this method owns it.
				retVal = currentProvider.SaSaleControlProvider.Update(tmgr, entity);
				if(!isLocalTransaction && tmgr != null && tmgr.IsOpen) tmgr.Commit();
			}
			catch(Exception ex)
			{
				if(tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return retVal;
		}
		
		
		/// <summary>
		/// Updates a list of existing SaSaleControl instances that already exists in the database.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaSaleControl> Update(TList<SaSaleControl> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");			
			
			if (!entityCollection.IsValid)
            {
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<SaSaleControl>(entityCollection));
            }
            
			bool isLocalTransaction = false;
			TransactionManager tmgr = null;
		
			try
			{
				isLocalTransaction = ConnectionScope.Current.HasTransaction;
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;

				// The batch is updated in one transaction and is rolled back together on failure.
				currentProvider.SaSaleControlProvider.Update(tmgr, entityCollection);

				if(!isLocalTransaction && tmgr != null && tmgr.IsOpen) tmgr.Commit();
			}
			catch(Exception ex)
			{
				if(tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}
		
		/// <summary>
		/// Saves changes to an entity.
		/// </summary>
        /// <param name="entity">The SaSaleControl instance</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaSaleControl Save(SaSaleControl entity)
		{
			SecurityContext.IsAuthorized("Save");			
			
			if (!entity.IsValid)
            {
				throw new EntityNotValidException(entity, "Save", entity.Error);
            }
            
			bool isLocalTransaction = false;
			TransactionManager tmgr = null;
		
			try
			{
				isLocalTransaction = ConnectionScope.Current.HasTransaction;
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;

				// The provider's own return value is ignored; the entity passed in is returned
				// whether the save worked or the error was swallowed.
				currentProvider.SaSaleControlProvider.Save(tmgr, entity);

				if(!isLocalTransaction && tmgr != null && tmgr.IsOpen) tmgr.Commit();
			}
			catch(Exception ex)
			{
				if(tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entity;
		}
		
		/// <summary>
		/// Saves changes to a list of entity.
		/// </summary>
		/// <param name="entityCollection">The SaSaleControl list</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaSaleControl> Save(TList<SaSaleControl> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");			
			
			if (!entityCollection.IsValid)
            {
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<SaSaleControl>(entityCollection));
            }
            
			bool isLocalTransaction = false;
			TransactionManager tmgr = null;
			NetTiersProvider currentProvider = null;
		
			try
			{
				isLocalTransaction = ConnectionScope.Current.HasTransaction;
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;

				// The whole list is saved in one transaction and undone together on failure.
				currentProvider.SaSaleControlProvider.Save(tmgr, entityCollection);
				
				if(!isLocalTransaction && tmgr != null && tmgr.IsOpen) tmgr.Commit();
			}
			catch(Exception ex)		
			{
				if(tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}
		#region Delete Methods
				
		/// <summary>
		/// Deletes a SaSaleControl instance from the database using the entity passed in as a parameter.
		/// </summary>
		/// <param name="entity">The SaSaleControl instance to be deleted.</param>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaSaleControl entity)
		{
			SecurityContext.IsAuthorized("Delete");			
		
			// Even a delete must pass entity validation first, so a record that fails its rules
			// cannot be deleted through this overload; Delete by key skips this check.
			if (!entity.IsValid)
            {
				throw new EntityNotValidException(entity, "Delete", entity.Error);
            }
            
			bool retVal = false;
			bool isLocalTransaction = false;
			TransactionManager tmgr = null;

			try
			{
				isLocalTransaction = ConnectionScope.Current.HasTransaction;
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);	
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				retVal = currentProvider.SaSaleControlProvider.Delete(tmgr, entity);
				if(!isLocalTransaction && tmgr != null && tmgr.IsOpen) tmgr.Commit();
			}
			catch(Exception ex)
			{
				if(tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return retVal;
		}
		
		/// <summary>
		/// Deletes a list of SaSaleControl instances from the database using the entity list passed in as a parameter.
		/// </summary>
		/// <param name="entityCollection">The SaSaleControl list of instances to be deleted.</param>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaSaleControl> Delete(TList<SaSaleControl> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");			
		
			// One invalid entity blocks deletion of the whole list before anything is removed.
			if (!entityCollection.IsValid)
            {
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaSaleControl>(entityCollection));
            }
            
			bool isLocalTransaction = false;
			TransactionManager tmgr = null;
			NetTiersProvider currentProvider = null;
		
			try
			{
				isLocalTransaction = ConnectionScope.Current.HasTransaction;
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;

				currentProvider.SaSaleControlProvider.Delete(tmgr, entityCollection);
				
				if(!isLocalTransaction && tmgr != null && tmgr.IsOpen) tmgr.Commit();
			}
			catch(Exception ex)		
			{
				if(tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}
		
		/// <summary>
		/// Deletes a SaSaleControl instance from the database using the primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		public bool Delete(SaSaleControlKey key)
		{
			// key must not be null; SId is read before the authorization check in the overload it
			// calls.
			return Delete(key.SId);
		}
		/// <summary>
		/// Deletes a SaSaleControl row using the primary key.
		/// </summary>
		/// <param name="_sId">primary key used to delete the item</param>
		/// <returns>Returns true if operation is successful.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Int32 _sId)
		{
			SecurityContext.IsAuthorized("Delete");			
		
			bool retVal = false;
			bool isLocalTransaction = false;
			TransactionManager tmgr = null;
		
			try
			{
				isLocalTransaction = ConnectionScope.Current.HasTransaction;
				// Unlike the other write methods, this uses the overload without noTranByDefault,
				// so the transaction may be set up differently here.
				tmgr = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// false covers both a key with no matching row, if the provider reports it that
				// way, and a swallowed error.
				retVal = currentProvider.SaSaleControlProvider.Delete(tmgr, _sId);
				if(!isLocalTransaction && tmgr != null && tmgr.IsOpen) tmgr.Commit();
			}
			catch(Exception ex)
			{
				if(tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return retVal;
		}
		
		#endregion Delete Methods

		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaSaleControl DeepLoadBySId(System.Int32 _sId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadBySId");
		
			// outerTran is read but not used.
			bool outerTran = ConnectionScope.Current.HasTransaction;
			// GetBySId performs its own authorization and transaction handling, so both the
			// DeepLoadBySId and GetBySId permissions are required.
			SaSaleControl entity = GetBySId(_sId);
			// A missing row skips the deep load and returns null without error.
			if(entity!=null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}

		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaSaleControl> DeepLoadByRoomId(System.Int32 _roomId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByRoomId");
		
			bool outerTran = ConnectionScope.Current.HasTransaction;
			// Needs the DeepLoadByRoomId, GetByRoomId and DeepLoad permissions, since each call
			// checks its own.
			TList<SaSaleControl> entityCollection = GetByRoomId(_roomId);
			// DeepLoad is skipped only when GetByRoomId returns null.
			if(entityCollection!=null) DeepLoad(entityCollection, deep, deepLoadType, childTypes);
			return entityCollection;
		}

		/// <summary>
		/// Deep Loads the <see cref="SaSaleControl"/> object using the <see cref="DeepLoadType.IncludeChildren"/> enumeration as default values for loading.
		/// </summary>
		/// <param name="entity">SaSaleControl instance to deep load</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaSaleControl entity)
		{
			// A shallow load (deep false) that includes children, with no child types given.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren);
		}
		/// <summary>
		/// Deep Loads the <see cref="SaSaleControl"/> object using the <see cref="DeepLoadType.IncludeChildren"/> enumeration as default values for loading.
		/// </summary>
		/// <param name="entity">SaSaleControl instance to deep load</param>
		/// <param name="deep">Indicates an eager or lazy/shallow load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaSaleControl entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren);
		}
		/// <summary>
		/// Deep Loads the <see cref="SaSaleControl"/> object.
		/// </summary>
		/// <param name="entity">SaSaleControl instance to deep load</param>
		/// <param name="deep">Indicates an eager or lazy/shallow load.</param>
		/// <param name="deepLoadType">Specify if you want to use include collections or exclude selected collections.</param>
		/// <param name="childTypes">An array of child types to apply the deep load operation on</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaSaleControl entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
		
			TransactionManager tmgr = null;
			NetTiersProvider currentProvider = null;
		
			try
			{
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);			
				currentProvider = ConnectionScope.Current.DataProvider;
				// The provider fills the child properties of the entity passed in; nothing is
				// returned.
				currentProvider.SaSaleControlProvider.DeepLoad(tmgr, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		/// <summary>
		/// Deep Loads the <see cref="TList{SaSaleControl}"/> collection using the <see cref="DeepLoadType.IncludeChildren"/> enumeration as default values for loading.
		/// </summary>
		/// <param name="entityCollection">TList&lt;SaSaleControl&gt; instance to deep load</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaSaleControl> entityCollection)
		{
			// Default for lists: not deep, IncludeChildren, no child types.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren);
		}
		/// <summary>
		/// Deep Loads the <see cref="TList{SaSaleControl}"/> collection using the <see cref="DeepLoadType.IncludeChildren"/> enumeration as default values for loading.
		/// </summary>
		/// <param name="entityCollection">TList&lt;SaSaleControl&gt; instance to deep load</param>
		/// <param name="deep">Indicates an eager or lazy/shallow load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaSaleControl> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren);
		}
		/// <summary>
		/// Deep Loads the <see cref="TList{SaSaleControl}"/>  collection.
		/// </summary>
		/// <param name="entityCollection">TList&lt;SaSaleControl&gt; instance to deep load</param>
		/// <param name="deep">Indicates an eager or lazy/shallow load.</param>
		/// <param name="deepLoadType">Specify if you want to use include collections or exclude selected collections.</param>
		/// <param name="childTypes">An array of child types to apply the deep load operation on</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaSaleControl> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager tmgr = null;
			NetTiersProvider currentProvider = null;
		
			try
			{
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);			
				currentProvider = ConnectionScope.Current.DataProvider;
				// Children of each entity in the list are loaded into those same instances.
				currentProvider.SaSaleControlProvider.DeepLoad(tmgr, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		
		/// <summary>
		/// Save an entire object graph to the database, including the first level children.
		/// </summary>
		/// <param name="entity">The business entity to persist</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaSaleControl entity)
		{
			// Defaults to IncludeChildren with no child types given.
			return DeepSave(entity, DeepSaveType.IncludeChildren);
		}
		/// <summary>
		/// Save an entire object graph to the database.
		/// </summary>
		///	<param name="entity">The business entity to persist</param>
		/// <param name="deepSaveType">Specify the <see cref="DeepSaveType"/> enumeration with flags.</param>
		/// <param name="childTypes">Child types to insert with user defined flag</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaSaleControl entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			// Validates only the root entity; unlike the other write methods, the exception
			// carries no error text.
			if (!entity.IsValid)
            {
				throw new EntityNotValidException(entity, "DeepSave");
            }
            
			bool isLocalTransaction = false;
			bool retVal = false;
			TransactionManager tmgr = null;
			NetTiersProvider currentProvider = null;
		
			try
			{
				isLocalTransaction = ConnectionScope.Current.HasTransaction;
				// Uses the overload without noTranByDefault, as Delete by key does, so the graph
				// save may start its transaction differently from the plain writes.
				tmgr = ConnectionScope.ValidateOrCreateTransaction();
				currentProvider = ConnectionScope.Current.DataProvider;
				
				// The root and its children are written in one transaction, so a failure in a
				// child rolls back the root as well.
				retVal = currentProvider.SaSaleControlProvider.DeepSave(tmgr, entity, deepSaveType, childTypes);
				
				if(!isLocalTransaction && tmgr != null && tmgr.IsOpen) tmgr.Commit();
			}
			catch(Exception ex)
			{
				if(tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return retVal;	
		}
		
		/// <summary>
		/// Save a TList of SaSaleControl to the database.
		/// </summary>
		///	<param name="entityCollection">The TList&lt;SaSaleControl&gt; to persist.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaSaleControl> entityCollection)
		{
			// List form of DeepSave, defaulting to IncludeChildren.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren);
		}
		
		/// <summary>
		/// Save a TList of SaSaleControl to the database.
		/// </summary>
		///	<param name="entityCollection">The TList&lt;SaSaleControl&gt; to persist.</param>
		/// <param name="deepSaveType">Specify the <see cref="DeepSaveType"/> enumeration with flags.</param>
		/// <param name="childTypes">Child types to insert with user defined flag</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaSaleControl> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			// Every item is validated before any of the graph is written; the exception carries no
			// error details.
			if (!entityCollection.IsValid)
            {
				throw new EntityNotValidException(entityCollection, "DeepSave");
            }
            
			bool isLocalTransaction = false;
			bool retVal = false;
			TransactionManager tmgr = null;
			NetTiersProvider currentProvider = null;
		
			try
			{
				isLocalTransaction = ConnectionScope.Current.HasTransaction;
				tmgr = ConnectionScope.ValidateOrCreateTransaction();
				currentProvider = ConnectionScope.Current.DataProvider;
				
				// The whole list and its children share one transaction; retVal is false when the
				// provider reports failure or the error is swallowed.
				retVal = currentProvider.SaSaleControlProvider.DeepSave(tmgr, entityCollection, deepSaveType, childTypes);
				
				if(!isLocalTransaction && tmgr != null && tmgr.IsOpen) tmgr.Commit();
			}
			catch(Exception ex)
			{
				if(tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return retVal;	
		}

		#region Data Members
	
		/// <summary>
		/// One SecurityContext shared by all instances of the service; each public operation calls
		/// IsAuthorized with its own operation name, so a renamed string is checked as a different
		/// permission.
		/// </summary>
		private static SecurityContext<SaSaleControl> securityContext = new SecurityContext<SaSaleControl>();
		/// <summary>
		/// Policy name handed to DomainUtil.HandleException in every catch block; an exception is
		/// rethrown only when that call returns true, otherwise it is swallowed and the method
		/// returns its default result.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		private static readonly bool noTranByDefault = false;
		
		#endregion
	}
} // end namespace
