#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using System.ComponentModel;

using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;
#endregion

namespace QuariDex.Services
{
	/// <summary>
	/// The <c>SaBuchaOptionServiceBase</c> class defines methods to manipulate records in the 'SA_BuchaOption' table.
	/// </summary>
	/// <remarks>
	/// This class is used to build the 3-Tier architecture with a data hiding approach. Use it to work with batch or set operations.
	/// </remarks>
	[CLSCompliant(true)]
	[DataObject]
	public class SaBuchaOptionServiceBase : ServiceBase <SaBuchaOption,SaBuchaOptionKey>
	{
		#region Public Creator

		/// <summary>
		/// Create a new <see cref="SaBuchaOption"/> instance.
		/// </summary>
		/// <param name="_projectId"></param>
		/// <param name="_boBuchaType"></param>
		public static QuariDex.Entities.SaBuchaOption  CreateSaBuchaOption(int? _projectId, int _boBuchaType)
		{
			// Only ProjectId and BoBuchaType are set; every other property keeps the entity's
			// default, and nothing is written to the database.
			SaBuchaOption new_item = new SaBuchaOption();
			new_item.ProjectId = _projectId;
			new_item.BoBuchaType = _boBuchaType;
			return new_item;
		}
		#endregion
		
		#region Base Method
		/// <summary>
		/// Gets an instance of the <see cref="SecurityContext"/> class which indicates which functionalities
		/// are available for the current user.
		/// </summary>
		public static SecurityContext<SaBuchaOption> SecurityContext
		{
			get { return securityContext; }
		}
		
	
        /// <summary>
        ///  Select records from the database.
        /// </summary>
        /// <returns>A <see cref="TList&lt;SaBuchaOption&gt;"/> class.</returns>
        [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.TList<SaBuchaOption> GetByProjectId (System.Nullable<Int32> _projectId)
		{
		    SecurityContext.IsAuthorized("GetByProjectId");
		    TList<SaBuchaOption> rows = null;
		    TransactionManager tm = null;
			NetTiersProvider currentProvider = null;

    		try
    		{
			    // Read methods open or join a transaction but never commit it; a transaction
			    // created here stays open on the connection scope until something else ends it.
			    tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			    currentProvider = ConnectionScope.Current.DataProvider;
		        rows = new QuariDex.Entities.TList<SaBuchaOption>(currentProvider.SaBuchaOptionProvider.GetByProjectId(tm, _projectId));

			}
		    catch (Exception exceptopn)
		    {
				// Any error rolls back the scope's transaction, including one opened by an
				// enclosing caller, so a failed read also undoes that caller's pending writes.
				if (tm != null && tm.IsOpen)
				    tm.Rollback();
			   	// HandleException applies the "ServiceLayerExceptionPolicy" policy; the exception
			   	// is rethrown only when the policy asks for it, otherwise the method returns
			   	// whatever rows held when the error occurred, which is normally null.
			   	if (DomainUtil.HandleException(exceptopn,
			        layerExceptionPolicy))
			        throw;
			}
		    return rows;

		}
			
        /// <summary>
        ///  Select records from the database - paged.
        /// </summary>
        /// <returns>A <see cref="TList&lt;SaBuchaOption&gt;"/> class.</returns>
        [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.TList<SaBuchaOption> GetByProjectId (System.Nullable<Int32> _projectId, int start, int pageLength, out int totalCount)
		{
	       	SecurityContext.IsAuthorized("GetByProjectId");
		    // totalCount starts at -1 so a failure swallowed by the exception policy leaves a
		    // value no successful query returns.
		    totalCount = -1;
		    TList<SaBuchaOption> rows = null;
		    TransactionManager tm = null;
    		NetTiersProvider currentProvider = null;

    		try
    		{
			    tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			    currentProvider = ConnectionScope.Current.DataProvider;
		        rows = new QuariDex.Entities.TList<SaBuchaOption>(currentProvider.SaBuchaOptionProvider.GetByProjectId(tm, _projectId, start, pageLength, out totalCount));

			}
		    catch (Exception exceptopn)
		    {
				if (tm != null && tm.IsOpen)
				    tm.Rollback();
			   	if (DomainUtil.HandleException(exceptopn,
			        layerExceptionPolicy))
			        throw;
			}
		    return rows;
	
		}
				
		/// <summary>
		/// 	Select records from the database.
		/// </summary>
        [DataObjectMethod(DataObjectMethodType.Select)]
		public override QuariDex.Entities.SaBuchaOption Get(SaBuchaOptionKey key)
		{
			// The key is reduced to BoId, so this lookup goes through GetByBoId and its
			// "GetByBoId" authorization check rather than one named "Get".
			return GetByBoId(key.BoId);
		}

        /// <summary>
        ///  Select records from the database.
        /// </summary>
        /// <returns>A <see cref="SaBuchaOption"/> instance.</returns>
        [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.SaBuchaOption GetByBoId(System.Int32 _boId)
		{
			SecurityContext.IsAuthorized("GetByBoId");
		    SaBuchaOption rows = null;
		    TransactionManager tm = null;
			NetTiersProvider currentProvider = null;

    		try
    		{
			    tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			    currentProvider = ConnectionScope.Current.DataProvider;
		        rows = currentProvider.SaBuchaOptionProvider.GetByBoId(tm, _boId);

			}
		    catch (Exception exceptopn)
		    {
				if (tm != null && tm.IsOpen)
				    tm.Rollback();
			   	if (DomainUtil.HandleException(exceptopn,
			        layerExceptionPolicy))
			        throw;
			}
		    return rows;

		}
			
        /// <summary>
        ///  Select records from the database - paged.
        /// </summary>
        /// <returns>A <see cref="SaBuchaOption"/> instance.</returns>
        [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.SaBuchaOption GetByBoId(System.Int32 _boId, int start, int pageLength, out int totalCount)
		{
	       	SecurityContext.IsAuthorized("GetByBoId");
		    totalCount = -1;
		    SaBuchaOption rows = null;
		    TransactionManager tm = null;
    		NetTiersProvider currentProvider = null;

    		try
    		{
			    tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			    currentProvider = ConnectionScope.Current.DataProvider;
		        rows = currentProvider.SaBuchaOptionProvider.GetByBoId(tm, _boId, start, pageLength, out totalCount);

			}
		    catch (Exception exceptopn)
		    {
				if (tm != null && tm.IsOpen)
				    tm.Rollback();
			   	if (DomainUtil.HandleException(exceptopn,
			        layerExceptionPolicy))
			        throw;
			}
		    return rows;
	
		}
				
		/// <summary>
		/// 	Gets All SaBuchaOption objects from the database.
		/// </summary>
		/// <returns>Returns a typed collection of SaBuchaOption objects.</returns>
		public override QuariDex.Entities.TList<SaBuchaOption> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
			TList<SaBuchaOption> rows = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				rows = currentProvider.SaBuchaOptionProvider.GetAll(tm);

			}
			catch (Exception exceptopn)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(exceptopn,
					layerExceptionPolicy))
					throw;
			}
			
			return rows;
		}
		
		/// <summary>
		///     Gets All SaBuchaOption objects from the database.
		/// </summary>
		/// <returns>
		///     Returns a typed collection of SaBuchaOption objects.
		/// </returns>
		public virtual QuariDex.Entities.TList<SaBuchaOption> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			totalCount = -1;
			TList<SaBuchaOption> rows = null;
			TransactionManager tm = null;
    		NetTiersProvider currentProvider = null;

    		try
    		{
			    tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			    currentProvider = ConnectionScope.Current.DataProvider;
		        rows = currentProvider.SaBuchaOptionProvider.GetAll(tm, start, pageLength, out totalCount);

			}
		    catch (Exception exceptopn)
		    {
				if (tm != null && tm.IsOpen)
				    tm.Rollback();
			   	if (DomainUtil.HandleException(exceptopn,
			        layerExceptionPolicy))
			        throw;
			}
		    return rows;

		}
		
		#region GetPaged

        /// <summary>
        ///     Gets All SaBuchaOption objects from the database by specify barth getting item number.
        /// </summary>
        /// <returns>Returns a typed collection of SaBuchaOption objects.</returns>
        public virtual QuariDex.Entities.TList<SaBuchaOption> GetPaged(out int totalCount)
        {
            // Start 0 with int.MaxValue as the page length fetches every row in one page while
            // still filling totalCount.
            return GetPaged(null, null, 0, int.MaxValue, out totalCount);
        }
        
        /// <summary>
        ///     Gets All SaBuchaOption objects from the database by specify barth getting item number.
        /// </summary>
        /// <returns>Returns a typed collection of SaBuchaOption objects.</returns>
        public virtual QuariDex.Entities.TList<SaBuchaOption> GetPaged(int start, int pageLength, out int totalCount)
        {
            return GetPaged(null, null, start, pageLength, out totalCount);
        }

		/// <summary>
		///     Gets a collection of IList objects from the database using a paging mechanism.
		/// </summary>
		/// <param name="whereClause">Specify the <see cref="string"/> to be filter expression.</param>
		/// <param name="orderBy">Specify the <see cref="string"/> to be order expression.</param> 
		/// <param name="start">Indicate the start item to be retrieved<c>Default values is 0</c>.</param>
		/// <param name="pageLength">Indicate the page length to be retrieved.</param>
		/// <param name="totalCount">Return the total item count.</param>
		public override QuariDex.Entities.TList<SaBuchaOption> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			totalCount = -1;
			TList<SaBuchaOption> rows = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				rows = currentProvider.SaBuchaOptionProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
			
			}
			catch (Exception exceptopn)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(exceptopn,
					layerExceptionPolicy))
					throw;
			}
           
			return rows;
		}

        /// <summary>
        ///     Gets the total items item.
        /// </summary>
		/// <param name="whereClause">The where clause.</param>
        /// <param name="totalCount">The total count.</param>
        /// <returns></returns>
        public int GetTotalItems(string whereClause, out int totalCount)
        {
            // The rows are discarded; the query runs only to fill totalCount, so every matching
            // row is still read from the database.
            GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
            return totalCount;
        }
		
		#endregion
		
		#region Find
		
        /// <summary>
        ///     Finds SaBuchaOption objects from the database. It provides a runtime search functionality.
        /// </summary>
        /// <param name="whereClause">Specify the <see cref="string"/> to be filter expression.</param>  
        public virtual QuariDex.Entities.TList<SaBuchaOption> Find(string whereClause) 
        {
			SecurityContext.IsAuthorized("Find");
            TList<SaBuchaOption> rows = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				rows = currentProvider.SaBuchaOptionProvider.Find(tm, whereClause);

			}
			catch (Exception exceptopn)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(exceptopn,
					layerExceptionPolicy))
					throw;
			}

			return rows;
        }
		
		/// <summary>
		///   Find SaBuchaOption objects from the database. It provides a runtime search functionality.
		/// </summary>
		/// <param name="whereClause">The where clause of the search. E.g. "where column_name1 = value1 and column_name2 = value2"</param>
		/// <param name="start">Indicate the start item to be retrieved.</param>
		/// <param name="pageLength">Indicate the page length (number of page) to be retrieved.</param>
		/// <param name="totalCount">Return the total row count that you might get by the criteria specified</param>
		public override QuariDex.Entities.TList<SaBuchaOption> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
		    SecurityContext.IsAuthorized("Find");
			totalCount = -1;
		    TList<SaBuchaOption> rows = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				rows = currentProvider.SaBuchaOptionProvider.Find(tm, whereClause, start, pageLength, out totalCount);

			}
			catch (Exception exceptopn)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(exceptopn,
					layerExceptionPolicy))
					throw;
			}
		    return rows;
		}

		/// <summary>
		///   Find SaBuchaOption objects from the database. It provides a runtime native data provider search functionality.
		/// </summary>
		/// <param name="parameters">The parameters of the search. E.g. Tt.Filter(UserColumn.FirstName, "John").And(Tt.Filter(UserColumn.IsActive, true))</param>
		public virtual QuariDex.Entities.TList<SaBuchaOption> Find(IFilterParameterCollection parameters)
		{
			// The cast picks the string overload, since a bare null would match both the string
			// and the ISortColumnCollection overloads.
			return Find(parameters, (string) null);
		}

		/// <summary>
		///   Find SaBuchaOption objects from the database. It provides a runtime native data provider search functionality.
		/// </summary>
		/// <param name="parameters">The parameters of the search. E.g. Tt.Filter(UserColumn.FirstName, "John").And(Tt.Filter(UserColumn.IsActive, true))</param>
		/// <param name="sortColumns">The order expression. E.g Tt.Sort(UserColumn.LastName, ListSortDirection.Desc).OrderBy(UserColumn.FirstName, ListSortDirection.Asc)</param>
		public virtual QuariDex.Entities.TList<SaBuchaOption> Find(IFilterParameterCollection parameters, QuariDex.Data.ISortColumnCollection sortColumns)
		{
			// sortColumns is dereferenced directly, so a null collection throws before
			// authorization or the transaction; pass a string overload with null for no ordering.
			return Find(parameters, sortColumns.ToString());
		}

        /// <summary>
        ///     Finds a collection of IList objects from the database using a parameterized query by specify a sort expression parameter.
        /// </summary>
        /// <param name="parameters">The parameters of the search. E.g. Tt.Filter(UserColumn.FirstName, "John").And(Tt.Filter(UserColumn.IsActive, true))</param>
        /// <param name="orderBy">The order expression. E.g. Tt.Sort(UserColumn.LastName, ListSortDirection.Desc).OrderBy(UserColumn.FirstName, ListSortDirection.Asc)</param>
		public virtual QuariDex.Entities.TList<SaBuchaOption> Find(IFilterParameterCollection parameters, string orderBy )
		{
			SecurityContext.IsAuthorized("Find");
			
			TransactionManager tm = null;
			TList<SaBuchaOption> rows = null;
			NetTiersProvider currentProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				rows = currentProvider.SaBuchaOptionProvider.Find(tm, parameters, orderBy);

			}
			catch (Exception exceptopn)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(exceptopn,
					layerExceptionPolicy))
					throw;
			}
           
			return rows;
		}
		
		/// <summary>
		///   Find SaBuchaOption objects from the database. It provides a runtime native data provider search functionality.
		/// </summary>
		/// <param name="parameters">The parameters of the search e.g. Tt.Filter(UserColumn.FirstName, "John").And(Tt.Filter(UserColumn.IsActive, true))</param>
		/// <param name="sortColumns">The order expression. E.g. Tt.Sort(UserColumn.LastName, ListSortDirection.Desc).OrderBy(UserColumn.FirstName, ListSortDirection.Desc)</param>
		/// <param name="start">Indicate the start item to be retrieved.</param>
		/// <param name="pageLength">Indicate the page length (number of page) to be retrieved.</param>
		/// <param name="count">Return the item count that you might get by the criteria specified</param>
		public virtual QuariDex.Entities.TList<SaBuchaOption> Find(IFilterParameterCollection parameters, QuariDex.Data.ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// As above, a null sortColumns throws here before the paged Find runs.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}

		/// <summary>
		///     Finds a collection of IList objects from the database using a parameterized query by specify a sort expression parameter.
		/// </summary>
		/// <param name="parameters">The parameters of the search. E.g. Tt.Filter(UserColumn.FirstName, "John").And(Tt.Filter(UserColumn.IsActive, true))</param>
		/// <param name="orderBy">The order expression. E.g. Tt.Sort(UserColumn.LastName, ListSortDirection.Desc).OrderBy(UserColumn.FirstName, ListSortDirection.Desc)</param>
		/// <param name="start">Indicate the start item to be retrieved.</param>
		/// <param name="pageLength">Indicate the page length (number of page) to be retrieved.</param>
		/// <param name="count">Return the item count that you might get by the criteria specified</param>
		public virtual QuariDex.Entities.TList<SaBuchaOption> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			
		    count = -1;
			TransactionManager tm = null;
			TList<SaBuchaOption> rows = null;
			NetTiersProvider currentProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				rows = currentProvider.SaBuchaOptionProvider.Find(tm, parameters, orderBy, start, pageLength, out count);

			}
			catch (Exception exceptopn)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(exceptopn,
					layerExceptionPolicy))
					throw;
			}
           
			return rows;
		}

		#endregion
			
		#endregion

		#region Insert Method

        /// <summary>
        /// 	Inserts a SaBuchaOption object to the database.
        /// </summary>
        /// <param name="entity">The SaBuchaOption instance.</param>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public override bool Insert(SaBuchaOption entity)
        {
			SecurityContext.IsAuthorized("Insert");

			// Validation runs before any transaction exists, so an invalid entity throws
			// EntityNotValidException straight to the caller without passing through the exception
			// policy or a rollback.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error);

			bool bResult = false;
			bool mustTransfer = false;
			TransactionManager tm = null;
			try
			{
				// HasTransaction is read before ValidateOrCreateTransaction, because after that
				// call a transaction always exists and the flag could no longer tell whether this
				// method created it.
				mustTransfer = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				bResult = currentProvider.SaBuchaOptionProvider.Insert(tm, entity);
				
				// The scope's transaction is committed only when this call opened it; with
				// mustTransfer set, an enclosing caller owns the transaction and decides whether
				// to commit, so committing here would end its unit of work early.
				if (!mustTransfer && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch (Exception exceptopn)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(exceptopn,
					layerExceptionPolicy))
					throw;
			}
			return bResult;
			}
				
		/// <summary>
		/// 	Inserts a collection of SaBuchaOption objects to the database.
		/// </summary>
		/// <param name="entityCollection">The SaBuchaOption list to Insert.</param>
        [DataObjectMethod(DataObjectMethodType.Insert, false)]
		public virtual QuariDex.Entities.TList<SaBuchaOption> Insert(TList<SaBuchaOption> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");

			// The whole collection is validated up front; one invalid item rejects the batch
			// before anything is written.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}

			bool mustTransfer = false;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			try
			{
				mustTransfer = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.SaBuchaOptionProvider.Insert(tm, entityCollection);
				if (!mustTransfer && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch (Exception exceptopn)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(exceptopn,
					layerExceptionPolicy))
					throw;
			}
			// The same collection instance is returned, so the caller sees any values the provider
			// set on the items during insert.
			return entityCollection;
		}
		
		#endregion
		
		#region Update Method
		
        /// <summary>
        ///     Updates a QuariDex.Entities.SaBuchaOption object.
        /// </summary>
        /// <param name="entity">Represents the entity being updated.</param>
        /// <remarks>It returns true if operation successed!</remarks>
        [DataObjectMethod(DataObjectMethodType.Update)]
        public override bool Update(SaBuchaOption entity)
        {
			SecurityContext.IsAuthorized("Update");

            if (!entity.IsValid)
                throw new EntityNotValidException(entity, "Update", entity.Error);

            bool bResult = false;
			bool mustTransfer = false;
			TransactionManager tm = null;
            try
            {
                mustTransfer = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				bResult = currentProvider.SaBuchaOptionProvider.Update(tm, entity);
				if (!mustTransfer && tm != null && tm.IsOpen)
					tm.Commit();
            }
            catch (Exception exceptopn)
            {
                if (tm != null && tm.IsOpen)
                    tm.Rollback();
                if (DomainUtil.HandleException(exceptopn,
                    layerExceptionPolicy))
                    throw;
            }
            return bResult;
        }

        /// <summary>
        ///     Updates a collection of SaBuchaOption objects.
        /// </summary>
        /// <param name="entityCollection">A collection which implements IList interface.</param>
        [DataObjectMethod(DataObjectMethodType.Update, false)]
        public virtual QuariDex.Entities.TList<SaBuchaOption> Update(TList<SaBuchaOption> entityCollection)
        {
			SecurityContext.IsAuthorized("Update");

			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}

			bool mustTransfer = false;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			try
			{
				mustTransfer = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.SaBuchaOptionProvider.Update(tm, entityCollection);
				if (!mustTransfer && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch (Exception exceptopn)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(exceptopn,
					layerExceptionPolicy))
					throw;
			}
			return entityCollection;
        }
		
		#endregion
		
		#region Save Method
		
        /// <summary>
        ///     Save updates to a QuariDex.Entities.SaBuchaOption object.
        /// </summary>
        /// <param name="entity">Represents the entity being updated.</param>
        [DataObjectMethod(DataObjectMethodType.Update)]
        public override QuariDex.Entities.SaBuchaOption Save(SaBuchaOption entity)
        {
			SecurityContext.IsAuthorized("Save");

			if (!entity.IsValid)
                throw new EntityNotValidException(entity, "Save", entity.Error);

			bool mustTransfer = false;
			TransactionManager tm = null;
			try
			{
				mustTransfer = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				
				currentProvider.SaBuchaOptionProvider.Save(tm, entity);
				
				
				if (!mustTransfer && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch (Exception exceptopn)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(exceptopn,
					layerExceptionPolicy))
					throw;
			}
			// The entity passed in is returned; Save's provider result is not used.
			return entity;
        }
				
        /// <summary>
        ///     Save updates to a collection of SaBuchaOption objects.
        /// </summary>
        /// <param name="entityCollection">A collection which implements IList interface.</param>
        [DataObjectMethod(DataObjectMethodType.Update, false)]
        public virtual QuariDex.Entities.TList<SaBuchaOption> Save(TList<SaBuchaOption> entityCollection)
        {
			SecurityContext.IsAuthorized("Save");

			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}

			bool mustTransfer = false;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				mustTransfer = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.SaBuchaOptionProvider.Save(tm, entityCollection);
				if (!mustTransfer && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch (Exception exceptopn)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(exceptopn,
					layerExceptionPolicy))
					throw;
			}

			return entityCollection;
        }
        #endregion	
        	
        #region Delete Methods

        /// <summary>
        ///     Deletes a QuariDex.Entities.SaBuchaOption object from the database.
        /// </summary>
        /// <param name="entity">A QuariDex.Entities.SaBuchaOption object.</param>
        [DataObjectMethod(DataObjectMethodType.Delete)]
        public override bool Delete(SaBuchaOption entity)
		{
			SecurityContext.IsAuthorized("Delete");

            // A delete also requires a valid entity, so a record that fails validation cannot be
            // removed through this overload; Delete by key skips that check.
            if (!entity.IsValid)
                throw new EntityNotValidException(entity, "Delete", entity.Error);

			bool bResult = false;
			bool mustTransfer = false;
			TransactionManager tm = null;
			try
			{
				mustTransfer = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				bResult = currentProvider.SaBuchaOptionProvider.Delete(tm, entity);
				
				if (!mustTransfer && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch (Exception exceptopn)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(exceptopn,
					layerExceptionPolicy))
					throw;
			}
			return bResult;
        }
		
		
		/// <summary>
        ///     Deletes a collection of QuariDex.Entities.SaBuchaOption objects from the database.
        /// </summary>
        /// <param name="entityCollection">A collection of QuariDex.Entities.SaBuchaOption objects.</param>
        [DataObjectMethod(DataObjectMethodType.Delete, false)]
        public virtual QuariDex.Entities.TList<SaBuchaOption> Delete(TList<SaBuchaOption> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");

			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}

			bool mustTransfer = false;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			try
			{
				mustTransfer = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.SaBuchaOptionProvider.Delete(tm, entityCollection);
				if (!mustTransfer && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch (Exception exceptopn)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(exceptopn,
					layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}  
		
		/// <summary>
		/// Passes only BoId on, so the entity-level validation of Delete(SaBuchaOption) is not
		/// applied.
		/// </summary>
		public bool Delete(SaBuchaOptionKey key)
		{
			return Delete(key.BoId);
		}

        /// <summary>
        ///     Deletes a QuariDex.Entities.SaBuchaOption object from the database.
        /// </summary>
        /// <param name="_boId"></param>
        [DataObjectMethod(DataObjectMethodType.Delete)]
        public virtual bool Delete(System.Int32 _boId)
        {
			SecurityContext.IsAuthorized("Delete");

		 	bool bResult = false;
			bool mustTransfer = false;
			TransactionManager tm = null;
			try
			{
				mustTransfer = ConnectionScope.Current.HasTransaction;
				// This overload and DeepSave call ValidateOrCreateTransaction without the
				// noTranByDefault argument, unlike the other write methods.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;

				bResult = currentProvider.SaBuchaOptionProvider.Delete(tm, _boId);
				if (!mustTransfer && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch (Exception exceptopn)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(exceptopn,
					layerExceptionPolicy))
					throw;
			}
			
		    return bResult;
        }
			
	
		#endregion Delete Methods

		#region Deep Loaded

		/// <summary>
		///<code>GetByBoId</code> with deep-loading using the <c>DeepLoad</c> method.
		/// </summary>
		/// <param name="_boId"></param>
		/// <param name="deep">Whether related entities are deep loaded as well.</param>
		/// <remarks>Deep Loads are not supported on tables with no primary key.</remarks>
        [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.SaBuchaOption DeepLoadByBoId(System.Int32 _boId, bool deep, QuariDex.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByBoId");

            // Deep loading runs as two separate calls, GetByBoId then DeepLoad, each with its own
            // authorization check and transaction handling.
            bool mustTransfer = ConnectionScope.Current.HasTransaction;	
			SaBuchaOption entity = GetByBoId(_boId);
			// A missing record yields null and no deep load is attempted.
			if(entity != null)
			DeepLoad(entity, deep, deepLoadType, childTypes);	
			return entity;
		}

		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collection names in PropertyCollection. 
		/// </summary>
        [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaBuchaOption entity)
		{
			// Defaults are non-recursive (deep false), IncludeChildren, and no restriction on
			// child types.
			DeepLoad(entity, false, Data.DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collection names in PropertyCollection and can be Deep Saved.
		/// </summary>
        [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaBuchaOption entity, bool deep)
		{
			DeepLoad(entity, deep, Data.DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collection names in PropertyCollection and can be Deep Saved.
		/// </summary>
        [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaBuchaOption entity, bool deep, Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager tm = null;

    		NetTiersProvider currentProvider = null;

    		try
    		{
			    tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			    currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.SaBuchaOptionProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);

			}
		    catch (Exception exceptopn)
		    {
				if (tm != null && tm.IsOpen)
				    tm.Rollback();
			   	if (DomainUtil.HandleException(exceptopn,
			        layerExceptionPolicy))
			        throw;
			}



		}

        /// <summary>
		///		Deep Loads a collection of <see cref="IEntity"/> objects with criteria based of the child 
		///		Property collection names in PropertyCollection. 
		/// </summary>
        [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaBuchaOption> entityCollection)
		{
			DeepLoad(entityCollection, false, Data.DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collection names in PropertyCollection and can be Deep Saved.
		/// </summary>
        [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaBuchaOption> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, Data.DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

        /// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collection names in PropertyCollection and can be Deep Saved.
		/// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaBuchaOption> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager tm = null;
    		NetTiersProvider currentProvider = null;
    		try
    		{
			    tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			    currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.SaBuchaOptionProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);

			}
		    catch (Exception exceptopn)
		    {
				if (tm != null && tm.IsOpen)
				    tm.Rollback();
			   	if (DomainUtil.HandleException(exceptopn,
			        layerExceptionPolicy))
			        throw;
			}
		}	

		#endregion

		#region Deep Save

		/// <summary>
		///	Deep Save's an <see cref="IEntity"/> object.
		/// </summary>
		/// <param name="entity">target entity for which related entities have to be updated</param>
		/// <returns>Returns true if operation is successful.</returns>
        [DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaBuchaOption entity)
		{
			return DeepSave(entity, QuariDex.Data.DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">The child types.</param>
		/// <returns></returns>
		/// <exception cref="EntityNotValidException">EntityNotValidException("SaBuchaOption")</exception>
        [DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaBuchaOption entity, QuariDex.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");

			// Unlike Insert and Update, the exception here carries no error text from the entity.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "DeepSave");
			}

			bool bResult = false;
			bool mustTransfer = false;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			try
			{
				mustTransfer = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				currentProvider = ConnectionScope.Current.DataProvider;
				bResult = currentProvider.SaBuchaOptionProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				
				
				if (!mustTransfer && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch (Exception exceptopn)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(exceptopn,
					layerExceptionPolicy))
					throw;
			}
			return bResult;
		}
		
		/// <summary>
		///	Deep Save's a collection of <see cref="IEntity"/> objects.
		/// </summary>
		/// <param name="entityCollection">A collection of target entities to save.</param>
		/// <returns>Returns true if operation is successful.</returns>
        [DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaBuchaOption> entityCollection)
		{
			return DeepSave(entityCollection, QuariDex.Data.DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object.
		/// </summary>
		/// <param name="entityCollection">A collection of target entities to save.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">The child types.</param>
		/// <returns>true if the method is successful, otherwise false.</returns>
		/// <exception cref="EntityNotValidException">EntityNotValidException("SaBuchaOption")</exception>
        [DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaBuchaOption> entityCollection, QuariDex.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");

			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			bool bResult = false;
			bool mustTransfer = false;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			try
			{
				mustTransfer = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				currentProvider = ConnectionScope.Current.DataProvider;
				bResult = currentProvider.SaBuchaOptionProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				
				
				if (!mustTransfer && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch (Exception exceptopn)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(exceptopn,
					layerExceptionPolicy))
					throw;
			}
			return bResult;
		}	
		
		#endregion
		
		#region Private Members

		/// <summary>
		/// One shared static SecurityContext serves every instance and thread of this service; each
		/// method asks it by its own operation name, and the call's result is not checked here.
		/// </summary>
		private static SecurityContext<SaBuchaOption> securityContext = new SecurityContext<SaBuchaOption>();
		// exception policy name that should be specified in web.config as defined in
		// http://www.codesmithtools.com/suite/codesmith/index.aspx?topicname=definingExceptionPolicy
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";        
		/// <summary>
		/// false is passed to ValidateOrCreateTransaction in most methods of this class.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		#endregion
	}
}
