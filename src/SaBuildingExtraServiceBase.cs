using System;
using System.Data;
using System.ComponentModel;
using System.Collections.Generic;

using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;

namespace QuariDex.Services
{
	///<summary>
	///An object representation of the database table <c>Sa_BuildingExtra</c>
	///</summary>
	[DataObject]
	[CLSCompliant(true)]
	public class SaBuildingExtraServiceBase : ServiceBase<SaBuildingExtra, SaBuildingExtraKey>
	{
		#region Constructors

		/// <summary>
		/// The constructor holds no state. Authorization, the exception policy name and the
		/// transaction flag are static fields shared by every instance.
		/// </summary>
		public SaBuildingExtraServiceBase()
		{
		}

		/// <summary>
		/// This only builds an entity in memory. Nothing is validated, authorized or written until
		/// the entity is passed to Insert, Save or DeepSave.
		/// </summary>
		public static SaBuildingExtra CreateSaBuildingExtra(int _buildingId, int _bCoordinatex, int _bCoordinatey)
		{
			SaBuildingExtra entity = new  SaBuildingExtra();
			entity.BuildingId = _buildingId;
			entity.BCoordinatex = _bCoordinatex;
			entity.BCoordinatey = _bCoordinatey;
			return entity;
		}

		#endregion Constructors

		#region Properties
		
		///<summary>
		///	Gets the current SecurityContext.
		///</summary>
		public static SecurityContext<SaBuildingExtra> SecurityContext
		{
			// The context is one static instance. Every service object and every thread checks
			// authorization against the same object.
			get { return securityContext; }
		}


		#endregion Properties

		#region Get By FK

		///<summary>
		///	Gets SaBuildingExtra object from the DataSource based on its primary key.
		///</summary>
		///<param name="key"> Primary key of the SaBuildingExtra object to retrieve.</param>
		///<returns> An object that inherits <see cref="Entity"/> that was requested.</returns>
		///<remarks>
		///	Gets the associated <see cref="TransactionManager"/> object from the <see cref="ConnectionScope"/>
		///	Gets if found the <see cref="SaBuildingExtra"/> object for the given <param name="key"></param>
		///	<para>Otherwise, Returns null</para>
		///</remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaBuildingExtra Get(SaBuildingExtraKey key)
		{			
			// The key must not be null, because BuildingId is read before any try block. This
			// overload shares the authorization name and the transaction handling of
			// GetByBuildingId.
			return GetByBuildingId(key.BuildingId);
		}
		
		///<summary>
		///	Gets a SaBuildingExtra object from the DataSource by its primary key.
		///</summary>
		///<param name="_buildingId">Specifies a "PRIMARY KEY" constraint</param>
		///<returns> An object that inherits <see cref="Entity"/> that was requested.</returns>
		///<remarks>
		///	Gets the associated <see cref="TransactionManager"/> object from the <see cref="ConnectionScope"/>
		///</remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaBuildingExtra GetByBuildingId(int _buildingId)
		{
			// Authorization runs before any transaction is opened. Only the return value would
			// show whether access is allowed, and this method does not read it.
			SecurityContext.IsAuthorized("GetByBuildingId");
 
			// This stays null when no row matches. It also stays null when the exception policy
			// swallows a failure, so callers cannot tell the two cases apart.
			SaBuildingExtra retval = null;
			TransactionManager transaction = null;
			NetTiersProvider provider = null;
			
			try
			{
				// Read methods never commit. A transaction created here stays attached to the
				// current ConnectionScope after the method returns.
				transaction = ConnectionScope.ValidateOrCreateTransaction(SaBuildingExtraServiceBase.noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				retval = provider.SaBuildingExtraProvider.GetByBuildingId(transaction, _buildingId);
			}
			catch(Exception ex)
			{
				// roll the transaction back if possible
				if ((transaction != null) && (transaction.IsOpen)) { transaction.Rollback(); }
				// log this exception
				if (DomainUtil.HandleException(ex, SaBuildingExtraServiceBase.layerExceptionPolicy)) throw;
			}
			
			return retval;
		}
		
		///<summary>
		///	Pages through SaBuildingExtra objects from the DataSource by its primary key.
		///</summary>
		///<param name="_buildingId">Specifies a "PRIMARY KEY" constraint</param>
		///<param name="start">Row number at which to start reading.</param>
		///<param name="pageLength">Maximum number of rows to return.</param>
		///<param name="totalCount">Total results.</param>
		///<returns> An object that inherits <see cref="Entity"/> that was requested.</returns>
		///<remarks>
		///	Gets the associated <see cref="TransactionManager"/> object from the <see cref="ConnectionScope"/>
		///</remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaBuildingExtra GetByBuildingId(int _buildingId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByBuildingId");
 			// The out value is assigned before the try block, so it always has a value. If the
 			// exception policy swallows a failure, the caller sees -1 instead of a row count.
 			totalCount = -1;
			SaBuildingExtra retval = null;
			TransactionManager transaction = null;
			NetTiersProvider provider = null;
			
			try
			{
				transaction = ConnectionScope.ValidateOrCreateTransaction(SaBuildingExtraServiceBase.noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				// This paged lookup by primary key returns at most one entity. totalCount comes
				// from the provider.
				retval = provider.SaBuildingExtraProvider.GetByBuildingId(transaction, _buildingId, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				// roll the transaction back if possible
				if ((transaction != null) && (transaction.IsOpen)) { transaction.Rollback(); }
				// log this exception
				if (DomainUtil.HandleException(ex, SaBuildingExtraServiceBase.layerExceptionPolicy)) throw;
			}
			
			return retval;
		}
		

		#endregion Get By FK

		#region Get methods

		///<summary>
		///	Gets All SaBuildingExtra objects
		///</summary>
		///<returns>Returns a typed collection of SaBuildingExtra objects.</returns>
		public override TList<SaBuildingExtra> GetAll()
		{
			// This uses the same authorization name as the paged GetAll overload, so one
			// permission covers both.
			SecurityContext.IsAuthorized("GetAll");
			TList<SaBuildingExtra> retval = null;
			TransactionManager transaction = null;
			NetTiersProvider provider = null;
			
			try
			{
				transaction = ConnectionScope.ValidateOrCreateTransaction(SaBuildingExtraServiceBase.noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				retval = provider.SaBuildingExtraProvider.GetAll(transaction);
			}
			catch(Exception ex)
			{
				// roll the transaction back if possible
				if ((transaction != null) && (transaction.IsOpen)) { transaction.Rollback(); }
				// log this exception
				if (DomainUtil.HandleException(ex, SaBuildingExtraServiceBase.layerExceptionPolicy)) throw;
			}
			
			// This is null only when a failure was swallowed. An empty table gives whatever
			// collection the provider returns.
			return retval;
		}
		
		///<summary>
		///	Pages through all SaBuildingExtra objects.
		///</summary>
		///<param name="start">Row number at which to start reading.</param>
		///<param name="pageLength">Maximum number of rows to return.</param>
		///<param name="totalCount">Total results.</param>
		///<returns>Returns a typed collection of SaBuildingExtra objects.</returns>
		public virtual TList<SaBuildingExtra> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
 			// The -1 sentinel stays in place when the provider call throws and the policy does not
 			// rethrow.
 			totalCount = -1;
			TList<SaBuildingExtra> retval = null;
			TransactionManager transaction = null;
			NetTiersProvider provider = null;
			
			try
			{
				transaction = ConnectionScope.ValidateOrCreateTransaction(SaBuildingExtraServiceBase.noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				retval = provider.SaBuildingExtraProvider.GetAll(transaction, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				// roll the transaction back if possible
				if ((transaction != null) && (transaction.IsOpen)) { transaction.Rollback(); }
				// log this exception
				if (DomainUtil.HandleException(ex, SaBuildingExtraServiceBase.layerExceptionPolicy)) throw;
			}
			
			return retval;
		}
		
		///<summary>
		///	Pages through all SaBuildingExtra objects.
		///</summary>
		///<param name="totalCount">Total results.</param>
		///<returns>Returns a typed collection of SaBuildingExtra objects.</returns>
		public virtual TList<SaBuildingExtra> GetPaged(out int totalCount)
		{
			// With a start of 0 and a page length of int.MaxValue, every row is read in one page.
			// Null filter and null order fall back to the provider defaults.
			return GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}
		
		///<summary>
		///	Pages through all SaBuildingExtra objects.
		///</summary>
		///<param name="start">Row number at which to start reading.</param>
		///<param name="pageLength">Maximum number of rows to return.</param>
		///<param name="totalCount">Total results.</param>
		///<returns>Returns a typed collection of SaBuildingExtra objects.</returns>
		public virtual TList<SaBuildingExtra> GetPaged(int start, int pageLength, out int totalCount)
		{
			// Null whereClause and orderBy mean no filter and the provider's default order. Only
			// the window is restricted.
			return GetPaged(null, null, start, pageLength, out totalCount);
		}

		/// <summary>
		///	Gets All SaBuildingExtra objects with paging.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Maximum number of rows to return.</param>
		/// <param name="whereClause">The sql-like where clause.</param>
		/// <param name="orderBy">The sql order by clause.</param>
		/// <returns>Returns a typed collection of SaBuildingExtra objects.</returns>
		public override TList<SaBuildingExtra> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			// totalCount is set to -1 on the same line as the authorization check. It keeps that
			// value if the provider call fails and the failure is swallowed.
			SecurityContext.IsAuthorized("GetPaged");			totalCount = -1;
			TList<SaBuildingExtra> retval = null;
			TransactionManager transaction = null;
			NetTiersProvider provider = null;		
			try
			{
				transaction = ConnectionScope.ValidateOrCreateTransaction(SaBuildingExtraServiceBase.noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				// whereClause and orderBy are handed to the provider as given. No checks on their
				// content happen in this layer.
				retval = provider.SaBuildingExtraProvider.GetPaged(transaction, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				// roll the transaction back if possible
				if ((transaction != null) && (transaction.IsOpen)) { transaction.Rollback(); }
				// log this exception
				if (DomainUtil.HandleException(ex, SaBuildingExtraServiceBase.layerExceptionPolicy)) throw;
			}
			return retval;
		}
		
		/// <summary>
		///	Gets the current items count when call GetPaged method.
		/// </summary>
		/// <param name="whereClause">The sql-like where clause.</param>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// The count is obtained by reading every matching row, because the page length is
			// int.MaxValue, and then discarding the rows. On a large table this costs a full read.
			GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			// The return value and the out value are always the same number, including -1 when the
			// read failed and was swallowed.
			return totalCount;
		}	

		/// <summary>
		///	Find SaBuildingExtra objects by a SQL-like where clause
		/// </summary>
		/// <param name="whereClause">The sql-like where clause.</param>
		/// <returns>Returns a SaBuildingExtra objects collection.</returns>
		public virtual TList<SaBuildingExtra> Find(string whereClause)
		{
			// This unpaged Find returns every matching row. The where clause reaches the provider
			// unchanged.
			SecurityContext.IsAuthorized("Find");
			TList<SaBuildingExtra> retval = null;
			TransactionManager transaction = null;
			NetTiersProvider provider = null;
			
			try
			{
				transaction = ConnectionScope.ValidateOrCreateTransaction(SaBuildingExtraServiceBase.noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				retval = provider.SaBuildingExtraProvider.Find(transaction, whereClause);
			}
			catch(Exception ex)
			{
				// roll the transaction back if possible
				if ((transaction != null) && (transaction.IsOpen)) { transaction.Rollback(); }
				// log this exception
				if (DomainUtil.HandleException(ex, SaBuildingExtraServiceBase.layerExceptionPolicy)) throw;
			}
			
			return retval;
		}

		/// <summary>
		///	Find SaBuildingExtra objects with paging by a SQL-like where clause.
		/// </summary>
		/// <param name="whereClause">The sql-like where clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Maximum number of rows to return.</param>
		/// <returns>Returns a SaBuildingExtra objects collection.</returns>
		public override TList<SaBuildingExtra> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			// This overload takes totalCount as out, so it gets the same -1 default as the other
			// paged reads.
			totalCount = -1;
			TList<SaBuildingExtra> retval = null;
			TransactionManager transaction = null;
			NetTiersProvider provider = null;
			
			try
			{
				transaction = ConnectionScope.ValidateOrCreateTransaction(SaBuildingExtraServiceBase.noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				retval = provider.SaBuildingExtraProvider.Find(transaction, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				// roll the transaction back if possible
				if ((transaction != null) && (transaction.IsOpen)) { transaction.Rollback(); }
				// log this exception
				if (DomainUtil.HandleException(ex, SaBuildingExtraServiceBase.layerExceptionPolicy)) throw;
			}
			return retval;
		}

		/// <summary>
		///	Find SaBuildingExtra objects by a SQL-like where clause
		/// </summary>
		/// <param name="parameters">The collection of FilterParameter's</param>
		/// <returns>Returns a SaBuildingExtra objects collection.</returns>
		public virtual TList<SaBuildingExtra> Find(IFilterParameterCollection parameters)
		{
			// The string cast picks the orderBy overload. Without it, a bare null would be
			// ambiguous between the string and ISortColumnCollection overloads.
			return Find(parameters, (string)null);
		}

		/// <summary>
		///	Find SaBuildingExtra objects by a SQL-like where clause
		/// </summary>
		/// <param name="parameters">The collection of FilterParameter's</param>
		/// <param name="sortColumns">The collection of SortColumn's to order the records.</param>
		/// <returns>Returns a SaBuildingExtra objects collection.</returns>
		public virtual TList<SaBuildingExtra> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns must not be null. ToString is called before the try block, so a
			// NullReferenceException reaches the caller directly without rollback or logging.
			return Find(parameters, sortColumns.ToString());
		}
		
		/// <summary>
		///	Find SaBuildingExtra objects by a SQL-like where clause
		/// </summary>
		/// <param name="parameters">The collection of FilterParameter's</param>
		/// <param name="orderBy">The sql order by clause.</param>
		/// <returns>Returns a SaBuildingExtra objects collection.</returns>
		public virtual TList<SaBuildingExtra> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// All Find overloads share the single "Find" authorization name, whatever the filter
			// form.
			SecurityContext.IsAuthorized("Find");
			TransactionManager transaction = null;
			TList<SaBuildingExtra> retval = null;
			NetTiersProvider provider = null;
			
			try
			{
				transaction = ConnectionScope.ValidateOrCreateTransaction(SaBuildingExtraServiceBase.noTranByDefault);
				// A data provider is read from the current scope on every call, so a change of
				// scope between calls changes the provider used.
				provider = ConnectionScope.Current.DataProvider;;
				retval = provider.SaBuildingExtraProvider.Find(transaction, parameters, orderBy);
			}
			catch(Exception ex)
			{
				// roll the transaction back if possible
				if ((transaction != null) && (transaction.IsOpen)) { transaction.Rollback(); }
				// log this exception
				if (DomainUtil.HandleException(ex, SaBuildingExtraServiceBase.layerExceptionPolicy)) throw;
			}
			
			return retval;
		}
		
		/// <summary>
		/// Find By Saved View.
		/// </summary>
		/// <param name="parameters">The collection of FilterParameter's</param>
		/// <param name="sortColumns">The collection of SortColumn's to order the records.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Maximum number of rows to return.</param>
		/// <returns>Returns a typed collection of SaBuildingExtra objects.</returns>
		public virtual TList<SaBuildingExtra> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// As in the unpaged variant, a null sortColumns throws here, before any transaction or
			// exception policy is involved.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>
		///	Find SaBuildingExtra objects by a SQL-like where clause
		/// </summary>
		/// <param name="parameters">The collection of FilterParameter's</param>
		/// <param name="orderBy">The sql order by clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Maximum number of rows to return.</param>
		/// <returns>Returns a SaBuildingExtra objects collection.</returns>
		public virtual TList<SaBuildingExtra> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			
			// This paged variant names its out parameter count. It is preset to -1 for the same
			// swallowed-failure case as totalCount elsewhere.
			count = -1;
			TransactionManager transaction = null;
			TList<SaBuildingExtra> retval = null;
			NetTiersProvider provider = null;
			
			try
			{
				transaction = ConnectionScope.ValidateOrCreateTransaction(SaBuildingExtraServiceBase.noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;;
				retval = provider.SaBuildingExtraProvider.Find(transaction, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception ex)
			{
				// roll the transaction back if possible
				if ((transaction != null) && (transaction.IsOpen)) { transaction.Rollback(); }
				// log this exception
				if (DomainUtil.HandleException(ex, SaBuildingExtraServiceBase.layerExceptionPolicy)) throw;
			}
			
			return retval;
		}
		
		#endregion Get methods

		#region Insert methods

		///<summary>
		///	Inserts a SaBuildingExtra object.
		///</summary>
		///<param name="entity">SaBuildingExtra object to insert. The identity will be updated.</param>
		///<returns>Returns <c>true</c> if operation is successful.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaBuildingExtra entity)
		{
			// Authorization runs before validation, so an unauthorized caller never gets to see
			// validation errors.
			SecurityContext.IsAuthorized("Insert");
 			// Validation happens outside the try block. An invalid entity throws
 			// EntityNotValidException without opening a transaction, rolling back or passing
 			// through the exception policy.
 			if(!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			}
			
			bool retval = false;
			bool hasTransaction = false;
			TransactionManager transaction = null;
			try
			{
				// HasTransaction must be read before ValidateOrCreateTransaction. After that call
				// a transaction always exists, and the method could no longer tell whether it owns
				// it.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transaction = ConnectionScope.ValidateOrCreateTransaction(SaBuildingExtraServiceBase.noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				// The entity's key fields are set by the provider during the insert, so the
				// caller's object changes in place.
				retval = provider.SaBuildingExtraProvider.Insert(transaction, entity);
				// The method commits only when it created the transaction itself. Inside an
				// enclosing transaction, the commit is left to the owner of that transaction.
				if (!hasTransaction && (transaction != null) && (transaction.IsOpen)) { transaction.Commit(); }
			}
			catch(Exception ex)
			{
				// roll the transaction back if possible
				if ((transaction != null) && (transaction.IsOpen)) { transaction.Rollback(); }
				// log this exception
				if (DomainUtil.HandleException(ex, SaBuildingExtraServiceBase.layerExceptionPolicy)) throw;
			}
			
			return retval;
		}
		
		///<summary>
		///	Inserts a SaBuildingExtra object.
		///</summary>
		///<param name="entity">SaBuildingExtra object to insert. The identity will be updated.</param>
		///<returns>Returns a collection of SaBuildingExtra objects.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaBuildingExtra> Insert(TList<SaBuildingExtra> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
 			// The whole collection is validated up front. A single invalid entity rejects the
 			// batch before any row is written.
 			if(!entityCollection.IsValid)
			{
				// The error text gathers the errors of every invalid entity in the list, not just
				// the first one.
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasTransaction = false;
			TransactionManager transaction = null;
			NetTiersProvider provider = null;
			try
			{
				// The same ownership rule as in single-entity Insert applies: commit only if no
				// transaction existed on entry.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transaction = ConnectionScope.ValidateOrCreateTransaction(SaBuildingExtraServiceBase.noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				// Every entity in the list goes through one transaction, so a failure partway
				// through rolls back the rows already inserted.
				provider.SaBuildingExtraProvider.Insert(transaction, entityCollection);
				if(!hasTransaction && (transaction != null) && (transaction.IsOpen)) { transaction.Commit(); }
			}
			catch(Exception ex)
			{
				// roll the transaction back if possible
				if ((transaction != null) && (transaction.IsOpen)) { transaction.Rollback(); }
				// log this exception
				if (DomainUtil.HandleException(ex, SaBuildingExtraServiceBase.layerExceptionPolicy)) throw;
			}
			
			// The same list instance that was passed in is returned. This happens even when a
			// failure was swallowed, so a returned list does not prove success.
			return entityCollection;
		}

		#endregion Insert methods

		#region Update methods
			
		///<summary>
		/// Updates an existing <see cref="SaBuildingExtra"/> object.
		/// <para>
		/// Uses predicate <c>_buildingId = ; </c>
		/// </para>
		///</summary>
		///<param name="entity">The SaBuildingExtra object to update. The primary key(s) will determine the record to update.</param>
		///<returns>Returns <c>true</c> if the update was successful, otherwise <c>false</c> </returns>
		///<remarks>
		///	Only changed columns will be updated in the data source.
		/// Gets the associated <see cref="TransactionManager"/> object from the <see cref="ConnectionScope"/>
		/// Calls the <see cref="SaBuildingExtraProvider.Update(TransactionManager,SaBuildingExtra)"/> method.
		///</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaBuildingExtra entity)
		{
			SecurityContext.IsAuthorized("Update");
 			// Validation sits outside the try block, so a rejected entity never opens or rolls
 			// back a transaction.
 			if(!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Update", entity.Error);
			}
			
			bool retval = false;
			bool hasTransaction = false;
			TransactionManager transaction = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transaction = ConnectionScope.ValidateOrCreateTransaction(SaBuildingExtraServiceBase.noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				// The update is keyed by BuildingId, so changing that value on the entity targets
				// a different row.
				retval = provider.SaBuildingExtraProvider.Update(transaction, entity);
				// The commit applies only to a transaction this call created. Note that the
				// statement following the if has no braces.
				if (!hasTransaction && (transaction != null) && (transaction.IsOpen)) 
				transaction.Commit();
			}
			catch(Exception ex)
			{
				// roll the transaction back if possible
				if ((transaction != null) && (transaction.IsOpen)) { transaction.Rollback(); }
				// log this exception
				if (DomainUtil.HandleException(ex, SaBuildingExtraServiceBase.layerExceptionPolicy)) throw;
			}
			
			return retval;
		}
		
		///<summary>
		/// Updates a list of <see cref="SaBuildingExtra"/> objects.
		/// <para>
		/// Uses predicate <c>_buildingId = ; </c>
		/// </para>
		///</summary>
		///<returns>Returns a collection of SaBuildingExtra objects.</returns>
		///<remarks>
		///	Only changed columns will be updated in the data source.
		/// Gets the associated <see cref="TransactionManager"/> object from the <see cref="ConnectionScope"/>
		/// Calls the <see cref="SaBuildingExtraProvider.Update(TransactionManager,SaBuildingExtra)"/> method.
		///</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaBuildingExtra> Update(TList<SaBuildingExtra> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
 			// One invalid item rejects the whole update batch before any database work starts.
 			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasTransaction = false;
			TransactionManager transaction = null;
			NetTiersProvider provider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transaction = ConnectionScope.ValidateOrCreateTransaction(SaBuildingExtraServiceBase.noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				// All updates share one transaction and commit or roll back together when this
				// method owns it.
				provider.SaBuildingExtraProvider.Update(transaction, entityCollection);
				if (!hasTransaction && (transaction != null) && (transaction.IsOpen)) { transaction.Commit(); }
			}
			catch(Exception ex)
			{
				// roll the transaction back if possible
				if ((transaction != null) && (transaction.IsOpen)) { transaction.Rollback(); }
				// log this exception
				if (DomainUtil.HandleException(ex, SaBuildingExtraServiceBase.layerExceptionPolicy)) throw;
			}
			
			// The caller's list is returned whether or not the update succeeded.
			return entityCollection;
		}
		
		#endregion Update methods

		#region Save methods

		///<summary>
		///	Saves a <see cref="SaBuildingExtra"/> object.
		///</summary>
		///<param name="entity">The <see cref="SaBuildingExtra"/> object to save.</param>
		///<returns>Returns <c>true</c> if operation is successful.</returns>
		///<remarks>
		///	<para>
		///	Gets the associated <see cref="TransactionManager"/> object from the <see cref="ConnectionScope"/>
		///	Calls the <see cref="Update(TransactionManager,Entity)"/> method if unique identified.
		///	Otherwise call the <see cref="Insert(TransactionManager,Entity)"/> method.
		///	</para>
		///</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaBuildingExtra Save(SaBuildingExtra entity)
		{
			SecurityContext.IsAuthorized("Save");
 			// Save validates in the same way as Insert and Update before the provider chooses
 			// between them.
 			if(!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Save", entity.Error);
			}
			
			bool hasTransaction = false;
			TransactionManager transaction = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transaction = ConnectionScope.ValidateOrCreateTransaction(SaBuildingExtraServiceBase.noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				// The provider decides per entity whether to insert or update, so the result
				// depends on the entity's state, not on this method.
				provider.SaBuildingExtraProvider.Save(transaction, entity);
				if (!hasTransaction && (transaction != null) && (transaction.IsOpen)) { transaction.Commit(); }
			}
			catch(Exception ex)
			{
				// roll the transaction back if possible
				if ((transaction != null) && (transaction.IsOpen)) { transaction.Rollback(); }
				// log this exception
				if (DomainUtil.HandleException(ex, SaBuildingExtraServiceBase.layerExceptionPolicy)) throw;
			}
			
			// The same entity instance is returned. Nothing in the result reports whether the save
			// succeeded.
			return entity;
		}
		
		///<summary>
		///	Saves a list of <see cref="SaBuildingExtra"/> objects.
		///</summary>
		///<param name="entity">The Collection of SaBuildingExtra objects to save.</param>
		///<remarks>
		///	<para>
		///	Gets the associated <see cref="TransactionManager"/> object from the <see cref="ConnectionScope"/>
		///	Calls the <see cref="Update(TransactionManager,Entity)"/> method if unique identified.
		///	Otherwise call the <see cref="Insert(TransactionManager,Entity)"/> method.
		///	</para>
		///</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaBuildingExtra> Save(TList<SaBuildingExtra> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			// The batch is rejected as a whole if any entity is invalid.
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasTransaction = false;
			TransactionManager transaction = null;
			NetTiersProvider provider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transaction = ConnectionScope.ValidateOrCreateTransaction(SaBuildingExtraServiceBase.noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				// Mixed inserts and updates in the list run inside one transaction.
				provider.SaBuildingExtraProvider.Save(transaction, entityCollection);
				if (!hasTransaction && (transaction != null) && (transaction.IsOpen)) { transaction.Commit(); }
			}
			catch(Exception ex)
			{
				// roll the transaction back if possible
				if ((transaction != null) && (transaction.IsOpen)) { transaction.Rollback(); }
				// log this exception
				if (DomainUtil.HandleException(ex, SaBuildingExtraServiceBase.layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		
		#endregion Save methods

		#region Delete Methods

		///<summary>
		/// Deletes a <see cref="SaBuildingExtra"/> object.
		/// <para>
		/// Uses predicate <c>_buildingId = ; </c>
		/// </para>
		///</summary>
		///<param name="entity">The <see cref="SaBuildingExtra"/> object to delete.</param>
		///<returns>Returns <c>true</c> if operation is successful.</returns>
		///<remarks>
		/// Deletes based on primary key(s).
		/// Gets the associated <see cref="TransactionManager"/> object from the <see cref="ConnectionScope"/>
		///	Gets if found the <see cref="SaBuildingExtra"/> object for the given 
		///	<para>Otherwise, Returns false</para>
		///</remarks>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaBuildingExtra entity)
		{
			SecurityContext.IsAuthorized("Delete");
 			// Deleting an entity requires it to pass validation first, even though only its key is
 			// needed to find the row.
 			if(!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			}
			
			bool retval = false;
			bool hasTransaction = false;
			TransactionManager transaction = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transaction = ConnectionScope.ValidateOrCreateTransaction(SaBuildingExtraServiceBase.noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				// The row is matched by primary key. Other field values on the entity do not
				// affect which row is deleted.
				retval = provider.SaBuildingExtraProvider.Delete(transaction, entity);
				if (!hasTransaction && (transaction != null) && (transaction.IsOpen)) { transaction.Commit(); }
			}
			catch(Exception ex)
			{
				// roll the transaction back if possible
				if ((transaction != null) && (transaction.IsOpen)) { transaction.Rollback(); }
				// log this exception
				if (DomainUtil.HandleException(ex, SaBuildingExtraServiceBase.layerExceptionPolicy)) throw;
			}
			
			return retval;
		}
		
		///<summary>
		/// Deletes a list of objects.
		/// <para>
		/// Uses predicate <c>_buildingId = ; </c>
		/// </para>
		///</summary>
		///<param name="entityCollection">The list of SaBuildingExtra objects to delete.</param>
		///<returns>Returns a collection of SaBuildingExtra objects.</returns>
		///<remarks>
		/// Deletes based on primary key(s).
		/// Gets the associated <see cref="TransactionManager"/> object from the <see cref="ConnectionScope"/>
		///	Gets if found the <see cref="SaBuildingExtra"/> object for the given 
		///	<para>Otherwise, Returns false</para>
		///</remarks>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaBuildingExtra> Delete(TList<SaBuildingExtra> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
 			// Validation applies to the whole list. One invalid entity blocks deleting all of
 			// them.
 			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasTransaction = false;
			TransactionManager transaction = null;
			NetTiersProvider provider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transaction = ConnectionScope.ValidateOrCreateTransaction(SaBuildingExtraServiceBase.noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				// All deletes share one transaction, so they are undone together on failure.
				provider.SaBuildingExtraProvider.Delete(transaction, entityCollection);
				if (!hasTransaction && (transaction != null) && (transaction.IsOpen)) { transaction.Commit(); }
			}
			catch(Exception ex)
			{
				// roll the transaction back if possible
				if ((transaction != null) && (transaction.IsOpen)) { transaction.Rollback(); }
				// log this exception
				if (DomainUtil.HandleException(ex, SaBuildingExtraServiceBase.layerExceptionPolicy)) throw;
			}
			
			// The input list is returned as it was passed in. Whether rows were actually removed
			// is not reported.
			return entityCollection;
		}

		///<summary>
		///	Deletes a <see cref="SaBuildingExtra"/> object.
		///</summary>
		///<param name="key">The unique identifier of the object to delete.</param>
		///<returns>Returns a bool</returns>
		///<remarks>
		/// Deletes based on primary key(s).
		/// Internally calls the Delete(TransactionManager transactionManager, _buildingId)
		/// method.
		///</remarks>
		public bool Delete(SaBuildingExtraKey key)
		{
			// The key must not be null. This goes through Delete(int), which skips entity
			// validation.
			return Delete(key.BuildingId);
		}

		///<summary>
		/// Deletes a row from the DataSource.
		/// <para>
		/// Uses predicate <c>_buildingId = ; </c>
		/// </para>
		///</summary>
		///<param name="_buildingId">. Primary Key.</param>
		///<returns>Returns a bool</returns>
		///<remarks>
		/// Deletes based on primary key(s).
		/// Gets the associated <see cref="TransactionManager"/> object from the <see cref="ConnectionScope"/>
		/// Calls the <see cref="SaBuildingExtraProvider.Delete(TransactionManager,_buildingId)"/> method.
		///</remarks>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Int32 _buildingId)
		{
			// Deletion by plain key checks authorization but does no validation, because no entity
			// is involved.
			SecurityContext.IsAuthorized("Delete");
			bool retval = false;
			bool hasTransaction = false;
			TransactionManager transaction = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// This call passes no noTranByDefault argument, unlike most methods in this class,
				// so the transaction is obtained through the overload without parameters.
				transaction = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				// A false result means the provider reported that nothing was deleted, for example
				// when no row has this key.
				retval = provider.SaBuildingExtraProvider.Delete(transaction,_buildingId);
				if (!hasTransaction && (transaction != null) && (transaction.IsOpen)) { transaction.Commit(); }
			}
			catch(Exception ex)
			{
				// roll the transaction back if possible
				if ((transaction != null) && (transaction.IsOpen)) { transaction.Rollback(); }
				// log this exception
				if (DomainUtil.HandleException(ex, SaBuildingExtraServiceBase.layerExceptionPolicy)) throw;
			}
			return retval;
		}
		#endregion Delete methods

		#region Custom Methods

		/// <summary>
		///	Gets an SaBuildingExtra object from the DataSource.
		/// </summary>
		///<param name="_buildingId"></param>
		///<param name="deep">A value indicating whether to lazy load child related entities.</param>
		///<param name="deepLoadType">A DeepLoadType enumeration value.</param>
		///<param name="childTypes">An array of Type to lazy load when DeepLoadType is set to DeepLoadType.IncludeChildren</param>
		/// <returns>A SaBuildingExtra object.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual SaBuildingExtra DeepLoadByBuildingId(int _buildingId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Two permissions are checked here: "DeepLoadByBuildingId" now, then "GetByBuildingId"
			// and "DeepLoad" inside the calls that follow.
			SecurityContext.IsAuthorized("DeepLoadByBuildingId");
 			
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// The lookup runs in its own try and catch, so a swallowed failure here also ends as a
			// null return.
			SaBuildingExtra retval = GetByBuildingId(_buildingId);
			// A missing row returns null without any deep load being attempted.
			if (retval == null) return null;
			
			DeepLoad(retval, deep, deepLoadType, childTypes);
			return retval;
		}
		
		/// <summary>
		///	Deep loads the given SaBuildingExtra object.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaBuildingExtra entity)
		{
			// The defaults are shallow loading (deep is false), IncludeChildren and no child
			// types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// A DeepLoad method that loads for the specified 'deepLoadType' 
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaBuildingExtra entity, bool deep)
		{
			// Only the deep flag is chosen by the caller. The load type and child types keep their
			// defaults.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///	property collection values in the <see cref="IEntity"/> object.
		///	Useful for loading one object.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaBuildingExtra entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Deep loads do not validate the entity. They only fill related data into it.
			SecurityContext.IsAuthorized("DeepLoad");
 			TransactionManager transaction = null;
			NetTiersProvider provider = null;
			try
			{
				transaction = ConnectionScope.ValidateOrCreateTransaction(SaBuildingExtraServiceBase.noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				// Related entities are attached to the given instance in place, and nothing is
				// returned. On a swallowed failure, the entity may be only partly loaded.
				provider.SaBuildingExtraProvider.DeepLoad(transaction, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				// roll the transaction back if possible
				if ((transaction != null) && (transaction.IsOpen)) { transaction.Rollback(); }
				// log this exception
				if (DomainUtil.HandleException(ex, SaBuildingExtraServiceBase.layerExceptionPolicy)) throw;
			}
		}
		
		/// <summary>
		///	Deep Loads the <see cref="IList{SaBuildingExtra}"/> object with criteria based of the child 
		///	property collection values in the <see cref="IList{SaBuildingExtra}"/> object.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaBuildingExtra> entityCollection)
		{
			// This calls the base class overload, which dispatches back to the override below, so
			// authorization and transaction handling happen there.
			base.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	Deep Loads the <see cref="IList{SaBuildingExtra}"/> object with criteria based of the child 
		///	property collection values in the <see cref="IList{SaBuildingExtra}"/> object.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaBuildingExtra> entityCollection, bool deep)
		{
			// This is the same routing through the base class as the overload above, with the
			// caller's deep flag.
			base.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///	Deep Loads the <see cref="IList{SaBuildingExtra}"/> object with criteria based of the child 
		///	property collection values in the <see cref="IList{SaBuildingExtra}"/> object.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaBuildingExtra> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Like the single-entity DeepLoad, this one never commits, so a transaction it created
			// is left open in the current scope.
			SecurityContext.IsAuthorized("DeepLoad");
 			TransactionManager transaction = null;
			NetTiersProvider provider = null;
			try
			{
				transaction = ConnectionScope.ValidateOrCreateTransaction(SaBuildingExtraServiceBase.noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				provider.SaBuildingExtraProvider.DeepLoad(transaction, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				// roll the transaction back if possible
				if ((transaction != null) && (transaction.IsOpen)) { transaction.Rollback(); }
				// log this exception
				if (DomainUtil.HandleException(ex, SaBuildingExtraServiceBase.layerExceptionPolicy)) throw;
			}
		}
		
		/// <summary>
		///	Deep Save the entire object graph of the SaBuildingExtra object with criteria based of the child 
		///	property collection values in the <see cref="SaBuildingExtra"/> object.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool DeepSave(SaBuildingExtra entity)
		{
           // By default every child type is included, and no specific types are listed.
           return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	Deep Saves the <see cref="SaBuildingExtra"/> object and its entire object hierarchy.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool DeepSave(SaBuildingExtra entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			 SecurityContext.IsAuthorized("DeepSave");
			 // This EntityNotValidException carries no error text, unlike the ones thrown by
			 // Insert, Update, Save and Delete.
			 if(!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "DeepSave");
			}
			
			bool retval = false;
			bool hasTransaction = false;
			TransactionManager transaction = null;
			NetTiersProvider provider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// This uses the transaction overload without the noTranByDefault argument. The
				// call saves the entity and its children as one unit.
				transaction = ConnectionScope.ValidateOrCreateTransaction();
				provider = ConnectionScope.Current.DataProvider;
				// Child entities are written in the same transaction as the parent, so a failure
				// at any level rolls back all of them.
				retval = provider.SaBuildingExtraProvider.DeepSave(transaction, entity, deepSaveType, childTypes);
				// The commit happens only when this method opened the transaction. Inside an
				// enclosing transaction, the graph stays uncommitted until the owner commits.
				if (!hasTransaction && (transaction != null) && (transaction.IsOpen)) { transaction.Commit(); }
			}
			catch(Exception ex)
			{
				// roll the transaction back if possible
				if ((transaction != null) && (transaction.IsOpen)) { transaction.Rollback(); }
				// log this exception
				if (DomainUtil.HandleException(ex, SaBuildingExtraServiceBase.layerExceptionPolicy)) throw;
			}
			
			return retval;
		}
		
		/// <summary>
		///	Deep Saves the <see cref="IList{SaBuildingExtra}"/> object and its entire object hierarchy.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public virtual bool DeepSave(TList<SaBuildingExtra> entityCollection)
		{
            // The defaults are IncludeChildren and no explicit child types, the same as for a
            // single entity.
            return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	Deep Save the <see cref="IList{SaBuildingExtra}"/> object and its entire object hierarchy.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool DeepSave(TList<SaBuildingExtra> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
 			// The entire collection is checked first. Any invalid entity aborts the deep save
 			// before anything is written.
 			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}

			bool retval = false;
			bool hasTransaction = false;
			TransactionManager transaction = null;
			NetTiersProvider provider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transaction = ConnectionScope.ValidateOrCreateTransaction();
				provider = ConnectionScope.Current.DataProvider;
				// Every graph in the list is saved under the same transaction and rolls back
				// together.
				retval = provider.SaBuildingExtraProvider.DeepSave(transaction, entityCollection, deepSaveType, childTypes);
				if (!hasTransaction && (transaction != null) && (transaction.IsOpen)) { transaction.Commit(); }
			}
			catch(Exception ex)
			{
				// roll the transaction back if possible
				if ((transaction != null) && (transaction.IsOpen)) { transaction.Rollback(); }
				// log this exception
				if (DomainUtil.HandleException(ex, SaBuildingExtraServiceBase.layerExceptionPolicy)) throw;
			}
			
			return retval;
		}
		#endregion Custom Methods
		
		#region Helper Functions
		/// <summary>
		/// This single static instance is returned by the SecurityContext property for every
		/// caller.
		/// </summary>
		private static SecurityContext<SaBuildingExtra> securityContext = new SecurityContext<SaBuildingExtra>();
		/// <summary>
		/// This is the policy name passed to HandleException. Its configuration decides whether
		/// each caught exception is rethrown or only logged.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// The flag is passed to ValidateOrCreateTransaction by most methods, but not by
		/// Delete(int) or the two DeepSave overloads.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		#endregion Helper Functions
	}//End class
	
} // End namespace
