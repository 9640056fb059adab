#region Using Directives

using System;
using System.ComponentModel;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using QuariDex.Services;
using QuariDex.Entities;
using QuariDex.Data;
using QuariDex.Data.Bases;

#endregion
namespace QuariDex.Services
{
	///<summary>
	/// The <see cref="SaFloor"/> service base.
	///</summary>
	[DataObject, CLSCompliant(true)]
	public class SaFloorServiceBase : ServiceBase<SaFloor, SaFloorKey>
	{
		///<summary>
		/// Creates a new <see cref="SaFloorServiceBase"/> instance.
		///</summary>
			
		public SaFloorServiceBase() { }
		/// <summary>
		/// To create a instance of Entity SaFloor
		/// </summary>
		public static SaFloor CreateSaFloor(int _buildingId, string _fName, int _fIndex)
		{
			
			// Sets only the three columns passed in; every other property keeps the entity's
			// defaults and FId is not set here.
			SaFloor entity = new SaFloor();
			entity.BuildingId = _buildingId;
			entity.FName = _fName;
			entity.FIndex = _fIndex;
			return entity;
		}
		#region clone properties

		/// <summary>
		/// One static security context is shared by every instance of this service, so roles
		/// granted through it apply to all callers in the process.
		/// </summary>
		private static SecurityContext<SaFloor> securityContext = new SecurityContext<SaFloor>();
		/// <summary>
		/// Name of the exception handling policy from configuration; every catch block here passes
		/// it, so changing it changes error behaviour for the whole service.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// Passed to ValidateOrCreateTransaction by most methods; Delete(int) and both DeepSave
		/// overloads call the overload without it.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		
		///<summary>
		/// Security context used for security checks.
		/// <remarks> 
		/// You can set actions authorized to roles to used in this service via the 
		/// <see cref="SecurityContext.AuthorizedRoles"/> method.
		///</remarks>
		public static SecurityContext<SaFloor> SecurityContext
		{
			get { return securityContext; }
		}
		
		#endregion
		#region Custom Get Methods

		/// <summary>
		/// Gets a list of items by BuildingId column.
		/// </summary>
		/// <param name="_buildingId">Id of the building.</param>
		/// <returns>Returns a list of items if succeeds, otherwise null.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.TList<SaFloor> GetByBuildingId(int _buildingId)
		{
			// The authorization check runs before any transaction is opened, so a denied caller
			// causes no database work; its action name must match the names used when roles are
			// configured.
			SecurityContext.IsAuthorized("GetByBuildingId");
			
			QuariDex.Entities.TList<SaFloor> results;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				// Read methods never commit; they only join the current transaction or run under
				// the one created here, and the transaction is closed only through rollback on
				// failure.
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataProvider = ConnectionScope.Current.DataProvider;
				results = new TList<SaFloor>(dataProvider.SaFloorProvider.GetByBuildingId(tm, _buildingId));
			}
			catch(Exception ex)
			{
				// The IsOpen check avoids rolling back a transaction that is already closed, which
				// would raise a second exception and hide the first.
				if (tm != null && tm.IsOpen) tm.Rollback();
				// handle the exception##
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				return null;
			}
			
			return results;
		}
		
		/// <summary>
		/// Gets paged rows by BuildingId column.
		/// </summary>
		/// <param name="_buildingId">Id of the building.</param>
		/// <returns>Returns a list of items if succeeds, otherwise null.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.TList<SaFloor> GetByBuildingId(int _buildingId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByBuildingId");
			// totalCount is -1 until the provider sets it, so a caller that receives null because
			// an error was absorbed also sees -1 rather than a stale count.
			totalCount = -1;
			
			QuariDex.Entities.TList<SaFloor> results;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataProvider = ConnectionScope.Current.DataProvider;
				// The provider fills totalCount through ref with the number of matching rows,
				// independent of start and pageLength.
				results = new TList<SaFloor>(dataProvider.SaFloorProvider.GetByBuildingId(tm, _buildingId, start, pageLength, out totalCount));
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				// handle the exception##
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				return null;
			}
			
			return results;
		}
		

		/// <summary>
		/// Gets a SaFloor object from the DataSource by FId column.
		/// </summary>
		/// <param name="key">Primary key of the floor.</param>
		/// <returns>A <see cref="SaFloor"/> object.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaFloor Get(SaFloorKey key)
		{
			// Only FId is read from the key; a null key throws before any authorization check.
			return GetByFId(key.FId);
		}
		
		/// <summary>
		/// Gets a SaFloor object from the DataSource by FId column.
		/// </summary>
		/// <param name="_fId">Id of the floor. Primary Key.</param>
		/// <returns>A <see cref="SaFloor"/> object.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaFloor GetByFId(int _fId)
		{
			SecurityContext.IsAuthorized("GetByFId");
			
			SaFloor returnItem;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataProvider = ConnectionScope.Current.DataProvider;
				returnItem = dataProvider.SaFloorProvider.GetByFId(tm, _fId);
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				// handle the exception##
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				
				return null;
			}
			return returnItem;
		}
		
		/// <summary>
		/// Gets paged rows by FId column.
		/// </summary>
		/// <param name="_fId">Id of the floor. Primary Key.</param>
		/// <returns>A <see cref="SaFloor"/> object.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaFloor GetByFId(int _fId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByFId");
			totalCount = -1;
			
			SaFloor returnItem;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataProvider = ConnectionScope.Current.DataProvider;
				returnItem = dataProvider.SaFloorProvider.GetByFId(tm, _fId, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				// handle the exception##
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				
				return null;
			}
			return returnItem;
		}
		#endregion
		#region Custom Find Methods

		#endregion
		#region Get By Index functions
		#endregion
		#region GetAll methods
		#region GetAll
		
		/// <summary>
		/// Gets all rows from the datasource.
		/// </summary>	
		/// <returns>Returns a list of items if succeeds, otherwise null.</returns>
		public override TList<SaFloor> GetAll() 
		{
			SecurityContext.IsAuthorized("GetAll");
			
			QuariDex.Entities.TList<SaFloor> results;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataProvider = ConnectionScope.Current.DataProvider;
				results = dataProvider.SaFloorProvider.GetAll(tm);
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				// handle the exception##
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				
				return null;
			}
			
			return results;
		}
		
		/// <summary>
		/// Gets paged rows from the datasource.
		/// </summary>
		/// <returns>
		/// Returns a list of items if succeeds, otherwise null.
		/// </returns>
		public virtual TList<SaFloor> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			totalCount = -1;
			
			QuariDex.Entities.TList<SaFloor> results;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataProvider = ConnectionScope.Current.DataProvider;
				results = dataProvider.SaFloorProvider.GetAll(tm, start, pageLength, out totalCount);
				
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				// handle the exception##
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				
				return null;
			}
			
			return results;
		}
		#endregion
		#endregion
		
		#region GetPaged

		///<summary>
		/// Gets a page of rows from the DataSource. This method returns the total
		/// number of rows in the totalCount parameter.
		///</summary>
		///<param name="totalCount">Total number of rows in the DataSource.</param>	
		public virtual TList<SaFloor> GetPaged(out int totalCount)
		{
			// Start 0 with int.MaxValue as page length asks for every row in one page, with no
			// filter and no sort.
			return GetPaged(null, null, 0, int.MaxValue, out totalCount);				
		}

		///<summary>
		/// Gets a page of rows from the DataSource. This method returns the total
		/// number of rows in the totalCount parameter.
		///</summary>
		///<param name="totalCount">Total number of rows in the DataSource.</param>	
		public virtual TList<SaFloor> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);				
		}
		
		/// <summary>
		/// Gets paged rows from the datasource with the provided filtering and sorting specifications.
		/// </summary>
		public override TList<SaFloor> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			totalCount = -1;
			
			QuariDex.Entities.TList<SaFloor> results;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataProvider = ConnectionScope.Current.DataProvider;
				results = dataProvider.SaFloorProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				// handle the exception##
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				
				return null;
			}
			
			return results;
		}
				/// <summary>
		/// Gets the total number of items in the datasource matching the provided filter.
		/// </summary>	
		/// <returns>Returns the total count of the items in the datasource matching the provided filter.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// Fetches every matching row only to read the count; the rows are discarded. On an
			// absorbed error the count stays -1.
			GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			return totalCount;
		}
		#endregion

		#region Find
		/// <summary>
		/// Find all items that match the specified filter.
		/// </summary>
        public virtual TList<SaFloor> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			
			QuariDex.Entities.TList<SaFloor> results;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataProvider = ConnectionScope.Current.DataProvider;
				results = dataProvider.SaFloorProvider.Find(tm, whereClause);
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				// handle the exception##
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				
				return null;
			}
			
			return results;
		}

		/// <summary>
		/// Find all items that match the specified filter.
		/// </summary>
		public override TList<SaFloor> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			totalCount = -1;
			
			QuariDex.Entities.TList<SaFloor> results;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataProvider = ConnectionScope.Current.DataProvider;
				results = dataProvider.SaFloorProvider.Find(tm, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				// handle the exception##
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				
				return null;
			}
			
			return results;
		}

		/// <summary>
		/// Finds items with the specified filtering parameters and default sorting.
		/// </summary>
		public virtual TList<SaFloor> Find(IFilterParameterCollection parameters)
		{
			// The cast picks the string orderBy overload; a bare null would be ambiguous between
			// the string and ISortColumnCollection overloads.
			return Find(parameters, (string)null);
		}
		/// <summary>
		/// Finds items with the specified filtering and sorting parameters.
		/// </summary>
		public virtual TList<SaFloor> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// A null sort collection becomes a null order, which keeps the provider's default
			// order.
			return Find(parameters, sortColumns != null ? sortColumns.ToString() : null);
		}
		
		/// <summary>
		/// Finds items with the specified filtering and sorting parameters.
		/// </summary>
		public virtual TList<SaFloor> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			
			TransactionManager tm = null;
			TList<SaFloor> results = null;
			NetTiersProvider dataProvider = null;
			try 
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataProvider = ConnectionScope.Current.DataProvider;
				results = dataProvider.SaFloorProvider.Find(tm, parameters, orderBy);
			} 
			catch (Exception ex) 
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				// handle the exception##
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				
				return null;
			}
			return results;
		}
		
		/// <summary>
		/// Finds items with the specified filtering and sorting parameters and 
		/// returns the total count of items that match the provided filter.
		/// </summary>
		public virtual TList<SaFloor> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			return Find(parameters, sortColumns != null ? sortColumns.ToString() : null, start, pageLength, out count);
		}

		
		/// <summary>
		/// Finds items with the specified filtering and sorting parameters and 
		/// returns the total count of items that match the provided filter.
		/// </summary>
		public virtual TList<SaFloor> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");

			// Set to -1 before the call, so it is definite even when the provider call fails and
			// the error is absorbed.
			count = -1;
			
			TransactionManager tm = null;
			TList<SaFloor> results = null;
			NetTiersProvider dataProvider = null;
			try 
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataProvider = ConnectionScope.Current.DataProvider;
				results = dataProvider.SaFloorProvider.Find(tm, parameters, orderBy, start, pageLength, out count);
			} 
			catch (Exception ex) 
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				// handle the exception##
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				
				return null;
			}
			return results;
		}
				
		#endregion
		
		#region Save Methods
		#region Insert
			
		/// <summary>
		/// Inserts a new row in the datasource.
		/// </summary>
		/// <param name="entity"><see cref="SaFloor"/></param>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(QuariDex.Entities.SaFloor entity)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// Validation runs before the transaction is opened, so an invalid entity throws
			// EntityNotValidException directly and is never passed to the exception policy or
			// rolled back.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			
			bool results = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				// Read whether a transaction existed before ValidateOrCreateTransaction runs,
				// because afterwards one always exists and the two cases could no longer be told
				// apart.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
		
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				results = dataProvider.SaFloorProvider.Insert(tm, entity);
				// The commit runs only when this call opened the transaction; when a caller
				// already had one, the caller owns it and commits or rolls back the whole unit, so
				// this insert stays part of that larger unit.
				if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();
				
			}
			catch(Exception ex)
			{
				// A failure rolls back even a transaction this call did not open, so any earlier
				// work by the caller in the same transaction is undone too.
				if (tm != null && tm.IsOpen) tm.Rollback();
				// handle the exception##
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				// Reached only when the exception policy swallows the error; callers then see
				// false rather than an exception and cannot tell a failed insert from a provider
				// that returned false.
				return false;
			}
			return results;
		}
		
		/// <summary>
		/// Inserts a collection of SaFloor objects in one transaction
		/// </summary>
		/// <param name="entityCollection">TList{SaFloor} collection to insert</param>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaFloor> Insert(TList<SaFloor> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// One invalid entity rejects the whole collection; the errors of every entity are
			// gathered into the exception message.
			if (!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
		
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaFloorProvider.Insert(tm, entityCollection);
				if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();
				
			}
			catch(Exception ex)
			{
				// When the policy swallows the error, the collection is still returned below, so a
				// returned list does not prove that its rows were written.
				if (tm != null && tm.IsOpen) tm.Rollback();
				// handle the exception##
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// The same list that was passed in is returned, so any values the provider sets on the
			// entities while inserting are visible through it.
			return entityCollection;
		}

		#endregion
		
		#region Update
		///<summary>
		/// Updates an existing row in the datasource.
		///</summary>
		/// <param name="entity"><see cref="SaFloor"/></param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(QuariDex.Entities.SaFloor entity)
		{
			SecurityContext.IsAuthorized("Update");
			
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Update", entity.Error);
			
			bool results = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
					
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				results = dataProvider.SaFloorProvider.Update(tm, entity);
				if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				// handle the exception##
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				return false;
			}
			return results;
		}
		
		/// <summary>
		/// Updates a collection of SaFloor objects in one transaction
		/// </summary>
		/// <param name="entityCollection">TList{SaFloor} collection to update</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaFloor> Update(TList<SaFloor> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			
			if (!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
		
			bool hasTransaction = false;
			TransactionManager tm  = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataProvider  = ConnectionScope.Current.DataProvider;
				dataProvider.SaFloorProvider.Update(tm, entityCollection);
				if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				// handle the exception##
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}
		#endregion		
		#region Save

		/// <summary>
		/// Save a record. This method first determines whether the record already exists in the database.
		/// If already exists, performs an update otherwise performs an insert.
		/// </summary>
		/// <param name="entity"><see cref="SaFloor"/></param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaFloor Save(QuariDex.Entities.SaFloor entity)
		{
			SecurityContext.IsAuthorized("Save");
			
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Save", entity.Error);
			
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
                // The provider decides between insert and update from the entity state; the
                // service only wraps it in the transaction.
                dataProvider.SaFloorProvider.Save(tm, entity);
				if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				// handle the exception##
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// Returns the passed-in entity whether or not the save succeeded when the policy
			// absorbs an error, so the return value is no success signal.
			return entity;
		}
		
		/// <summary>
		/// Save a collection of SaFloor objects in one transaction.
		/// </summary>
		/// <param name="entityCollection">TList{SaFloor} collection to Save</param>

		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaFloor> Save(TList<SaFloor> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			if (!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
				
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try 
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				dataProvider = ConnectionScope.Current.DataProvider;
                dataProvider.SaFloorProvider.Save(tm, entityCollection);
				if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();
			} 
			catch (Exception ex) 
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				// handle the exception##
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		#endregion
		#endregion

		#region Delete Methods
		/// <summary>
		/// Deletes a row from the datasource. 
		/// </summary>
		/// <param name="entity"><see cref="SaFloor"/></param>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(QuariDex.Entities.SaFloor entity)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// Deleting also requires a valid entity, so a row whose loaded values fail validation
			// cannot be deleted through this overload; Delete(int) has no such check.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			
			bool results = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				results = dataProvider.SaFloorProvider.Delete(tm, entity);
				if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				// handle the exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				return false;
			}
			return results;
		}
		
		/// <summary>
		/// Deletes a list of SaFloor objects in one transaction.
		/// </summary>
		/// <param name="entityCollection">TList{SaFloor} collection to delete</param>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaFloor> Delete(TList<SaFloor> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			if (!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaFloorProvider.Delete(tm, entityCollection);
				if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				// handle the exception##
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}
		
		/// <summary>
		/// Deletes a row from the datasource. 
		/// </summary>
		public bool Delete(SaFloorKey key)
		{
			// Delegates to Delete(int), which repeats the authorization check.
			return Delete(key.FId);
		}
		
		/// <summary>
		/// Deletes a row from the datasource. 
		/// </summary>		
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(int _fId)
		{
			SecurityContext.IsAuthorized("Delete");
			
			bool results = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
		
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				results = dataProvider.SaFloorProvider.Delete(tm, _fId);
				if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				// handle the exception##
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				return false;
			}
			return results;
		}
		
		#endregion
		#region Source Strategy methodss

		#endregion

		
		#region DeepLoad/DeepSave methods

		///<summary>
		/// Gets a data-filled instance of the <see cref="SaFloor"/> class 
		/// and its related child/member objects.
		///</summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaFloor DeepLoadByFId(int _fId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes) 
		{
			SecurityContext.IsAuthorized("DeepLoadByFId");
			
			// Set a flag value indicating whether there is an already 
			// existing transaction or not.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			
			// GetByFId runs its own authorization and transaction handling; a missing row or an
			// absorbed error gives null and the deep load is skipped.
			SaFloor entity = GetByFId(_fId);
			
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			
			return entity;
		}
		
		///<summary>
		/// Gets a list of <see cref="SaFloor"/> objects and its child/member 
		/// objects to the percified depth.
		///</summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaFloor entity) 
		{
			// Not deep and with no child types, this loads only the direct related records that
			// the provider includes by default.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		///<summary>
		/// Gets a list of <see cref="SaFloor"/> objects and its child/member 
		/// objects to the percified depth.
		///</summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaFloor entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		///<summary>
		/// Gets a list of <see cref="SaFloor"/> objects and its child/member
		/// objects to the percified depth.
		///</summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaFloor entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes) 
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataProvider = ConnectionScope.Current.DataProvider;
				// The child records are attached to the entity passed in; nothing is returned, so
				// on an absorbed error the entity may be only partly loaded.
				dataProvider.SaFloorProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				// handle the exception##
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}

		///<summary>
		/// Gets a list of <see cref="SaFloor"/> objects and its child/member 
		/// objects to the percified depth.
		///</summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaFloor> entityCollection) 
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		///<summary>
		/// Gets a list of <see cref="SaFloor"/> objects and its child/member 
		/// objects to the percified depth.
		///</summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaFloor> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		///<summary>
		/// Gets a list of <see cref="SaFloor"/> objects and its child/member
		/// objects to the percified depth.
		///</summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaFloor> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes) 
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaFloorProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				// handle the exception##
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}

		///<summary>
		/// Deep saves the <see cref="SaFloor"/> object to the database.
		///</summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(QuariDex.Entities.SaFloor entity)
		{
			return this.DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		///<summary>
		/// Deep saves the <see cref="SaFloor"/> object to the database.
		///</summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(QuariDex.Entities.SaFloor entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			// Unlike Save, no error text is passed to the exception here.
			if (!entity.IsValid) throw new EntityNotValidException(entity, "DeepSave");
			
			bool results = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				
				dataProvider = ConnectionScope.Current.DataProvider;
				// Parent and children are written under the same transaction, so a failure in any
				// child rolls back the parent as well when this call owns the transaction.
				results = dataProvider.SaFloorProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				// Committed only when no transaction existed before, so a nested DeepSave leaves
				// the commit to the outer caller.
				if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				// handle the exception##
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				return false;
			}
			return results;
		}
		
		///<summary>
		/// Deep saves the <see cref="SaFloor"/> object to the database.
		///</summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaFloor> entityCollection)
		{
			return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		///<summary>
		/// Deep save the collection of <see cref="SaFloor"/> objects to the database.
		///</summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaFloor> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
				
			if (!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "DeepSave");
			
			bool results = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				
				tm = ConnectionScope.ValidateOrCreateTransaction();
				
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// The whole collection with its children is saved as one unit; a failure part way
				// through rolls back every row saved so far in this transaction.
				results = dataProvider.SaFloorProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				
				if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				// handle the exception##
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
				return false;
			}
			return results;
		}

		#endregion
	}
}
