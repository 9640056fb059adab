using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Security.Permissions;

using QuariDex.Entities;
using QuariDex.Data;
using QuariDex.Data.Bases;

namespace QuariDex.Services
{		
	/// <summary>
	///  The base service implementation for the SaChamberService service. This type of service handles SaChamber objects.
	///  This service talks to the SaChamberProviderBaseCore type that inherits from a EntityProviderBase, which provides default functionality for
	///  or persisting POCO entities to a relational table or view.
	/// </summary>
	[CLSCompliant(true)]	
	[DataObject]
	public class SaChamberServiceBase : ServiceBase<SaChamber, SaChamberKey>
	{
		#region Convenience Methods

		/// <summary>
		/// A convenient static method to create an entity with the required properties.
		/// Note that this is different from a constructor that takes the required properties because
		/// this allows for rule enforcement. As a developer, you may add custom rule enforcements when you
		/// subclass AbstractEntity. Note that the fieldname may be different than the propVar they refer to. 
		/// This can happen when changing the DataSource. For example, the database field OrderID may refer to the EntitySchema field OrderId.
		/// </summary>
		/// <param name="_buildingId">. </param>
		/// <param name="_cName">. </param>
		/// <param name="_cRoomNum">. </param>
		/// <param name="_cAddress">. </param>
		/// <param name="_cIndex">. </param>
		public static SaChamber CreateSaChamber(int _buildingId, string _cName, int _cRoomNum, string _cAddress, int _cIndex)
		{
			// Only the five required fields are set. Other properties keep their entity defaults,
			// and no validation runs until Insert or Save checks IsValid.
			SaChamber newEntity = new SaChamber();
		
			newEntity.BuildingId = _buildingId; 
			newEntity.CName = _cName; 
			newEntity.CRoomNum = _cRoomNum; 
			newEntity.CAddress = _cAddress; 
			newEntity.CIndex = _cIndex; 
		
			return newEntity;				
		}

		#endregion
		#region Properties

		/// <summary>
		/// Gets the SecurityContext which provides role based security support.
		/// </summary>
		public static SecurityContext<SaChamber> SecurityContext
		{
			// A single static instance is shared by every SaChamberServiceBase, so its role rules
			// apply to all service instances.
			get { return securityContext; }
		}

		#endregion

		#region Virtual Methods

		#region GetByCId

		/// <summary>
		/// 	Gets a SaChamber object from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">A SaChamberKey instance that provides access to all primary key values in this table.</param>
		/// <returns>A SaChamber instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaChamber Get(SaChamberKey key)
		{
			return GetByCId(key.CId);
		}

		/// <summary>
		/// 	Gets a SaChamber object from the DataSource based on its primary key values.
		/// </summary>
		/// <param name="_cId">The primary key value.</param>
		/// <returns>A SaChamber instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaChamber GetByCId(int _cId)
		{
			// The action names passed to IsAuthorized are the keys role rules are matched against.
			// Renaming one changes which permission guards the method.
			SecurityContext.IsAuthorized("GetByCId");
			
			SaChamber entity = null;
			TransactionManager tm = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				entity = dataRepository.SaChamberProvider.GetByCId(tm, _cId);
                
			}
			catch(Exception ex)
			{
                if ((tm != null) && tm.IsOpen) tm.Rollback();
				// If the policy swallows the exception, the method returns null, the same value as
				// a missing row. Callers cannot tell a failed read from an id that was not found.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entity;
		}

		#region GetByCId - By Paging Params

		/// <summary>
		/// 	Gets a SaChamber object from the DataSource based on its primary key values.
		/// </summary>
		/// <param name="_cId">The primary key value.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to read.</param>
		/// <param name="totalCount">out param - The total number of rows matching the request.</param>
		/// <returns>A SaChamber instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaChamber GetByCId(int _cId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByCId");
			// -1 is the marker for "no count". It stays -1 if the provider throws and the policy
			// swallows the error.
			totalCount = -1;
			
			SaChamber entity = null;
			TransactionManager tm = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				entity = dataRepository.SaChamberProvider.GetByCId(tm, _cId, start, pageLength, out totalCount);
                
			}
			catch(Exception ex)
			{
                if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entity;
		}

		#endregion
		#endregion

		#region GetByBuildingId

		/// <summary>
		/// Gets a TList&lt;SaChamber&gt; class when querying by index.
		/// </summary>
		/// <param name="_buildingId">. </param>
		/// <returns>Returns a TList&lt;SaChamber&gt; class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaChamber> GetByBuildingId(int _buildingId)
		{
			SecurityContext.IsAuthorized("GetByBuildingId");
			
            TList<SaChamber> tmpEntityList = new TList<SaChamber>(); 
			TransactionManager tm = null;
			// Here the transaction is obtained before the try block, so a failure in
			// ValidateOrCreateTransaction or in getting the provider skips the rollback and the
			// exception policy and reaches the caller directly.
			tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
			try
			{ 
					// Read paths never commit. A transaction this method created is left for the
					// connection scope to finish.
					tmpEntityList = dataRepository.SaChamberProvider.GetByBuildingId(tm, _buildingId);
			}
			catch(Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				throw;
			}
							
			// If the policy swallows an error, the method returns the empty list built above, not
			// null. This differs from GetAll and Find, which return null in that case.
			return tmpEntityList; 
			
		}		

		#region GetByBuildingId - By Paging Params

		/// <summary>
		/// Gets a TList&lt;SaChamber&gt; class when querying by index.
		/// </summary>
		/// <param name="_buildingId">. </param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to read.</param>
		/// <param name="totalCount">out param - The total number of rows in the data source for the specified query parameters.</param>
		/// <returns>Returns a TList&lt;SaChamber&gt; class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaChamber> GetByBuildingId(int _buildingId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByBuildingId");
			totalCount = -1;

            TList<SaChamber> tmpEntityList = new TList<SaChamber>(); 
			TransactionManager tm = null;
			tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
			try
			{ 
					tmpEntityList = dataRepository.SaChamberProvider.GetByBuildingId(tm, _buildingId, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				throw;
			}
							
			return tmpEntityList; 
			
		}		
		#endregion
		#endregion
		
		#region Get One By Values
		#endregion
		
		#region GetAll

		/// <summary>
		/// 	Gets All SaChamber objects from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of SaChamber objects.</returns>
		public override TList<SaChamber> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
			
			TList<SaChamber> entityList = null;
			TransactionManager tm = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				entityList = dataRepository.SaChamberProvider.GetAll(tm);
			}
			catch(Exception ex)
			{
                if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		
			return entityList;
		}

		#region GetAll with paging

		/// <summary>
		/// 	Gets All SaChamber objects from the datasource.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to read.</param>
		/// <param name="totalCount">out. total numbers of items</param>
		/// <returns>Returns a typed collection of SaChamber objects.</returns>
		public virtual TList<SaChamber> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			totalCount = -1;
			// Paging is used only when the provider type exposes a public
			// GetAll(TransactionManager, int, int, out int) overload, found by reflection on its
			// runtime type. Otherwise every row is returned unpaged and totalCount stays -1, so
			// callers cannot rely on a real count from this method.
			if(null != this.Provider.GetType().GetMethod("GetAll",new Type[] {typeof(TransactionManager), typeof(Int32), typeof( Int32),typeof(Int32).MakeByRefType()}))
			{
				// This goes through GetPaged with a null where clause and a null order by, so the
				// provider's GetAll overload that was just detected is never itself called here.
				return this.GetPaged(start,pageLength, out totalCount);
			}
			return this.GetAll();
		}
		#endregion		

		#region GetAll - with Paging

		/// <summary>
		/// Gets all SaChamber objects from the DataSource as one page.
		/// </summary>
		/// <param name="totalCount">out. total numbers of items</param>
		/// <returns>TList&lt;SaChamber&gt; class.</returns>
		public virtual TList<SaChamber> GetPaged(out int totalCount)
		{
			// Start 0 with Int32.MaxValue as the page length reads every row in one page while
			// still filling totalCount.
			return GetPaged(null, null, 0, System.Int32.MaxValue, out totalCount);
		}
		
		/// <summary>
		/// Gets a page of SaChamber objects from the DataSource.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows in a "page"</param>
		/// <param name="totalCount">out. total numbers of items</param>
		/// <returns>TList&lt;SaChamber&gt; class.</returns>
		public virtual TList<SaChamber> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary>
		/// 	Gets a page of SaChamber objects from the DataSource.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to read.</param>
		/// <param name="totalCount">out. total numbers of items</param>
		/// <param name="whereClause">The filter (where) clause to use while reading.</param>
		/// <param name="orderBy">The sort (order by) clause to use while reading.</param>
		/// <returns>Returns a typed collection of SaChamber objects.</returns>
		public override TList<SaChamber> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			totalCount = -1;

			TList<SaChamber> tmpEntityList = new TList<SaChamber>(); 
			TransactionManager tm = null;
			// As in GetByBuildingId, a failure while getting the transaction or the provider
			// happens outside the try block and bypasses the rollback and the exception policy.
			tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
			try
			{ 
					// The where clause and order by strings are passed through to the provider
					// unchanged. Callers are responsible for what they contain.
					tmpEntityList = dataRepository.SaChamberProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				throw;
			}
							
			return tmpEntityList; 

		}		

		/// <summary>
		/// This fetches every matching row just to get the count, so the cost grows with the size
		/// of the result. The return value and the out parameter always hold the same number.
		/// </summary>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			GetPaged(whereClause, null, 0, System.Int32.MaxValue, out totalCount);
			return totalCount;
		}
		#endregion		

		#endregion
		
		#region Find

		/// <summary>
		/// 	Gets a TList of SaChamber objects from the DataSource by passing in a filter clause.
		/// </summary>
		/// <param name="whereClause">SQL WHERE clause</param>
		/// <returns>Collection containing the SaChamber objects that were matched by the search criteria. This list may be empty if no values matches the search criteria</returns>
		public virtual TList<SaChamber> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			
			TList<SaChamber> entityList = null;
			TransactionManager tm = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				entityList = dataRepository.SaChamberProvider.Find(tm, whereClause);
			}
			catch(Exception ex)
			{
                if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		
			return entityList;
		}

		/// <summary>
		/// 	Gets a TList of SaChamber objects from the DataSource by passing in a filter, sorting and paging clauses.
		/// </summary>
		/// <param name="whereClause">The sql WHERE clause (without the actual WHERE keyword) to use when querying the database.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to read.</param>
		/// <param name="totalCount">out. total numbers of items</param>
		/// <returns>Returns a List of SaChamber objects</returns>
		public override TList<SaChamber> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			totalCount = -1;

			TList<SaChamber> entityList = null;
			TransactionManager tm = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				entityList = dataRepository.SaChamberProvider.Find(tm, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
                if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entityList;
		}

        #region Find By IFilterParameterCollection
        
        /// <summary>
        /// 	Gets a TList of SaChamber objects from the DataSource by passing in a TList&lt;FilterParameter&gt; collection.
        /// </summary>
        /// <param name="parameters">Collection of WhereParameter instances.</param>
        /// <returns>A typed collection of SaChamber objects.</returns>
        public virtual TList<SaChamber> Find(IFilterParameterCollection parameters)
        {
            // The cast to string chooses the Find(parameters, string orderBy) overload and passes
            // no ordering.
            return Find(parameters, (string)null);
        }

        /// <summary>
        /// Gets a TList of SaChamber objects from the DataSource by passing in a TList&lt;FilterParameter&gt; collection.
        /// </summary>
        /// <param name="parameters">Collection of WhereParameter instances.</param>
        /// <param name="sortColumns">collection of SortParameter.</param>
        /// <returns>A typed collection of SaChamber objects.</returns>
        public virtual TList<SaChamber> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns )
        {
			// sortColumns must not be null, because ToString is called on it before any security
			// check or transaction is set up.
			return Find(parameters, sortColumns.ToString());
        }
        
        /// <summary>
        /// Gets a TList of SaChamber objects from the DataSource by passing in a TList&lt;FilterParameter&gt; collection.
        /// </summary>
        /// <param name="parameters">Collection of WhereParameter instances.</param>
        /// <param name="orderBy">The order by expression.</param>
        /// <returns>A typed collection of SaChamber objects.</returns>
        public virtual TList<SaChamber> Find(IFilterParameterCollection parameters, string orderBy)
        {
            SecurityContext.IsAuthorized("Find");
        	
            TransactionManager tm = null;
            TList<SaChamber> entityList = null;	
				
            // The data provider is read from ConnectionScope.Current before the transaction is
            // validated and outside the try block, so an error here is not handled by the layer
            // exception policy.
            NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				entityList = dataRepository.SaChamberProvider.Find(tm, parameters, orderBy);
			}
			catch(Exception ex)
			{
                if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

		    return entityList;	
        }

        /// <summary>
        /// 	Gets a TList of SaChamber objects from the DataSource by passing in a TList&lt;FilterParameter&gt; collection.
        /// </summary>
        /// <param name="parameters">Collection of WhereParameter instances.</param>
        /// <param name="sortColumns">The order by clause to be applied.</param>
        /// <param name="start">Row number at which to start reading.</param>
        /// <param name="pageLength">Number of rows to read.</param>
        /// <param name="count">Total number of rows found.</param>
        /// <returns>A TList of SaChamber objects</returns>
        public virtual TList<SaChamber> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
        {
            // sortColumns must not be null. It is turned into a string here, before authorization
            // or any data access.
            return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
        }
        
        /// <summary>
        /// 	Gets a TList of SaChamber objects from the DataSource by passing in a TList&lt;FilterParameter&gt; collection.
        /// </summary>
        /// <param name="parameters">Collection of WhereParameter instances.</param>
        /// <param name="orderBy">The order by clause to be applied.</param>
        /// <param name="start">Row number at which to start reading.</param>
        /// <param name="pageLength">Number of rows to read.</param>
        /// <param name="count">Total number of rows found.</param>
        /// <returns>A TList of SaChamber objects</returns>
		public virtual TList<SaChamber> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			count = -1;

			TList<SaChamber> entityList = null;
			TransactionManager tm = null;
            NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				entityList = dataRepository.SaChamberProvider.Find(tm, parameters, orderBy, start , pageLength, out count);
			}
			catch(Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entityList;
		}

        #endregion
		
		#endregion

		#region Insert

		/// <summary>
		/// 	Inserts a SaChamber object.
		/// </summary>
		/// <remarks>1. Create a <code>TransactionManager</code> object.</remarks>
		/// <remarks>2. Execute <code>SaChamberProvider.Insert(tm, entity)</code>.</remarks>
		/// <param name="entity">SaChamber instance</param>
		/// <returns>Returns true if operation is successful.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
        public override bool Insert(SaChamber entity)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// Validation runs before any transaction is opened. An invalid entity throws
			// EntityNotValidException straight to the caller, skipping the exception policy and
			// any rollback.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			}
		
			bool result = false;				
			bool hasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				// The flag is read before ValidateOrCreateTransaction runs. If a caller already
				// opened a transaction, this method must neither commit nor end it, and the commit
				// below is skipped. The outer owner commits the work along with its own.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				result = dataRepository.SaChamberProvider.Insert(tm, entity);
				// The commit happens only when this call created the transaction. An enclosing
				// scope keeps control, so several service calls can succeed or fail together.
				if (!hasTransaction)
                    if ((tm != null) && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
                // On failure the transaction is rolled back even when an outer caller owns it, so
                // that caller's earlier work in the same scope is also undone.
                if ((tm != null) && tm.IsOpen) tm.Rollback();
				// HandleException applies the "ServiceLayerExceptionPolicy" policy. When it
				// returns true the original exception is rethrown with its stack intact. When it
				// returns false the exception is swallowed and result stays false.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}
		
		/// <summary>
		/// 	Inserts an instance of TList&lt;SaChamber&gt; class.
		/// </summary>
		/// <param name="entityCollection">Collection of SaChamber instances.</param>
		/// <returns>Returns the inserted collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaChamber> Insert(TList<SaChamber> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// The whole collection is checked as one unit. If any item fails, nothing is inserted,
			// and the combined errors come from DomainUtil.GetErrorsFromList.
			if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
		
			bool hasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				dataRepository.SaChamberProvider.Insert(tm, entityCollection);
				if (!hasTransaction)
                    if ((tm != null) && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
                if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The same collection instance is returned, whatever the provider changed on it. If
			// the policy swallowed an error, it is still returned as if it had succeeded.
			return entityCollection;
		}
		
		#endregion

		#region Update

		/// <summary>
		/// 	Updates an existing SaChamber object.
		/// </summary>
		/// <remarks>
		/// 	1. Create a <code>TransactionManager</code> object.
		/// 	2. Execute <code>SaChamberProvider.Update(tm, entity)</code>.
		/// </remarks>
		/// <param name="entity">A SaChamber object (ID property also needs to be set).</param>
		/// <returns>Returns true if operation is successful.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaChamber entity)
		{
			SecurityContext.IsAuthorized("Update");

			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Update", entity.Error);
			}
		
			bool result = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				result = dataRepository.SaChamberProvider.Update(tm, entity);
				if (!hasTransaction)
                    if ((tm != null) && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
                if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}
		
		/// <summary>
		/// 	Updates a list of SaChamber objects.
		/// </summary>
		/// <param name="entityCollection">A List of "SaChamber" object.</param>
		/// <returns>Returns the updated collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaChamber> Update(TList<SaChamber> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");

			if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}
		
			bool hasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				dataRepository.SaChamberProvider.Update(tm, entityCollection);
				if (!hasTransaction)
                    if ((tm != null) && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
                if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The input collection is returned even when the update failed and the policy
			// swallowed the exception, so a returned list does not prove it was persisted.
			return entityCollection;
		}
		
		#endregion

		#region Save Methods
		
		/// <summary>
		/// Save (insert or update) an instance of the SaChamber class.
		/// </summary>
		/// <param name="entity">SaChamber instance to save.</param>
		/// <returns>The updated instance of the SaChamber class.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaChamber Save(SaChamber entity)
		{
			SecurityContext.IsAuthorized("Save");

			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Save", entity.Error);
			}
		
			bool hasTransaction = false;
			TransactionManager tm = null;			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				// Save's return value is ignored. The same entity instance is returned, relying on
				// the provider to update it in place.
				dataRepository.SaChamberProvider.Save(tm, entity);
				if (!hasTransaction)
                    if ((tm != null) && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
                if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The entity is returned whether or not the save succeeded, as long as the policy
			// swallowed the error.
			return entity;
		}

		/// <summary>
		/// Save (insert or update) a collection of SaChamber instances.
		/// </summary>
		/// <param name="entityCollection">Collection of SaChamber instances to save.</param>
		/// <returns>The updated Collection of SaChamber instances.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaChamber> Save(TList<SaChamber> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");

			if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}

			bool hasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				dataRepository.SaChamberProvider.Save(tm, entityCollection);
				if (!hasTransaction)
                    if ((tm != null) && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
                if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		#endregion

		#region Delete Methods

		/// <summary>
		/// 	Deletes a SaChamber object.
		/// </summary>
		/// <remarks>1. Create a <code>TransactionManager</code> object.</remarks>
		/// <remarks>2. Execute <code>SaChamberProvider.Delete(tm, entity)</code>.</remarks>
		/// <param name="entity">A SaChamber object (ID property also needs to be set).</param>
		/// <returns>Returns true if operation is successful.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaChamber entity)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// Delete(SaChamber) also requires the entity to pass IsValid, so a record with invalid
			// field values cannot be deleted this way. Delete(int) skips this check.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			}
			
			bool result = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				result = dataRepository.SaChamberProvider.Delete(tm, entity);
				if (!hasTransaction)
                    if ((tm != null) && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
                if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}

		/// <summary>
		/// 	Deletes a list of SaChamber objects.
		/// </summary>
		/// <param name="entityCollection">List of "SaChamber" object.</param>
		/// <returns>Returns the deleted collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaChamber> Delete(TList<SaChamber> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			
			if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				dataRepository.SaChamberProvider.Delete(tm, entityCollection);
				if (!hasTransaction)
                    if ((tm != null) && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
                if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		#endregion

		#region DeleteByCId

		/// <summary>
		/// 	Deletes a SaChamberKey object.
		/// </summary>
		/// <remarks>1. Create a <code>TransactionManager</code> object.</remarks>
		/// <remarks>2. Execute <code>SaChamberProvider.Delete(tm, entity)</code>.</remarks>
		/// <param name="key">A SaChamberKey object (ID property also needs to be set).</param>
		/// <returns>Returns true if operation is successful.</returns>
        public bool Delete(SaChamberKey key)
		{
			// Forwards to Delete(int), which carries the authorization check and the transaction.
			return Delete(key.CId);
		}
		
		/// <summary>
		/// 	Deletes a SaChamber object.
		/// </summary>
		/// <remarks>1. Create a <code>TransactionManager</code> object.</remarks>
		/// <remarks>2. Execute <code>SaChamberProvider.Delete(tm, entity)</code>.</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		/// <param name="_cId"></param>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(int _cId)
		{
			// No entity exists here, so no validation is done. The key alone decides what is
			// removed, and an unknown id leads to whatever result the provider returns.
			SecurityContext.IsAuthorized("Delete");
			
			bool result = false;				
			bool hasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// This overload is called without noTranByDefault, unlike Delete(SaChamber) and
				// Delete(TList), so the transaction it opens may differ from the one the other
				// delete paths get.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				result = dataRepository.SaChamberProvider.Delete(tm, _cId);
				if (!hasTransaction)
                    if ((tm != null) && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
                if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}

		#endregion

        #region DeepLoad Methods

        /// <summary>
        /// Deep Load the SaBuildingSource child instance.
        /// </summary>
        /// <returns>A SaChamber instance.</returns>		
		[DataObjectMethod(DataObjectMethodType.Select)]
        public virtual SaChamber DeepLoadByCId(int _cId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
            SecurityContext.IsAuthorized("DeepLoadByCId");

			// hasTransaction is read but never used afterwards.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// GetByCId makes its own authorization check, so the caller needs both the
			// "DeepLoadByCId" and the "GetByCId" permission. A null result, meaning not found or a
			// swallowed error, skips the deep load.
			SaChamber tmpEntity = GetByCId(_cId);
			if (tmpEntity != null)
				DeepLoad(tmpEntity, deep, deepLoadType, childTypes);
			return tmpEntity;
        }
		
        /// <summary>
        /// Deep Load the SaBuildingSource child instance.
        /// </summary>
        /// <returns>A TList&lt;SaChamber&gt; instance.</returns>		
		[DataObjectMethod(DataObjectMethodType.Select)]
        public virtual TList<SaChamber> DeepLoadByBuildingId(int _buildingId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
            SecurityContext.IsAuthorized("DeepLoadByBuildingId");
 
			bool hasTransaction = ConnectionScope.Current.HasTransaction;           
			// GetByBuildingId returns an empty list instead of null even when the policy swallows
			// an error, so the null check below only guards against provider results.
			TList<SaChamber> tmpCollection = GetByBuildingId(_buildingId);
			if ( tmpCollection != null) 
				DeepLoad(tmpCollection, deep, deepLoadType, childTypes);
			return tmpCollection;
        }

        #region DeepLoad

        /// <summary>
        /// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
        /// property collections only N Levels Deep based on the deepLoadType.
        /// </summary>
        /// <remarks>
        /// The <see cref="DeepLoadType"/> enumeration determines 
        /// whether we want to Include or Exclude Collection Property Types when 
        /// deep loading the entity.
        /// </remarks>
        /// <param name="entity">The <see cref="SaChamber"/> instance to load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
        public virtual void DeepLoad(SaChamber entity)
        {
			// With deep set to false and an empty type list, only the children chosen by
			// IncludeChildren with no filter types are loaded, one level down.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

		/// <summary>
		/// Deep Loads the <see cref="SaChamber"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the deepLoadType.
		/// </summary>
		/// <remarks>
		/// The <see cref="DeepLoadType"/> enumeration determines 
		/// whether we want to Include or Exclude Collection Property Types when 
		/// deep loading the entity.
		/// </remarks>
		/// <param name="entity">The <see cref="SaChamber"/> instance to load.</param>
		/// <param name="deep">Boolean flag used to determine how deep to go.
		/// <c>True</c> = Always do a deep load of all properties.
		/// <c>False</c> = Only load the properties of child Types provided in the ChildInclusionList</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaChamber entity, bool deep)
        {
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
        /// property collections only N Levels Deep based on the deepLoadType.
        /// </summary>
        /// <remarks>
        /// The <see cref="DeepLoadType"/> enumeration determines 
        /// whether we want to Include or Exclude Collection Property Types when 
        /// deep loading the entity.
        /// </remarks>
        /// <param name="entity">The <see cref="SaChamber"/> instance to load.</param>
		/// <param name="deep">Boolean flag used to determine how deep to go.
		/// <c>True</c> = Always do a deep load of all properties.
		/// <c>False</c> = Only load the properties of child Types provided in the ChildInclusionList</param>
		/// <param name="deepLoadType">Deep load on child properties of only the child Types 
		/// provided in the ChildInclusionList or all child properties EXCEPT the child Types provided 
		/// in the ChildInclusionList. <see cref="DeepLoadType"/></param>
		/// <param name="childTypes">An array of <see cref="Type"/> objects used as an Inclusion/Exclusion
		/// filter for child property types to deep load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaChamber entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
            SecurityContext.IsAuthorized("DeepLoad");

            TransactionManager tm = null;	
            NetTiersProvider dataRepository = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				// Deep loads never commit. A transaction this method created is left open for the
				// connection scope to finish.
				dataRepository.SaChamberProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
                if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
        }
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the deepLoadType.
		/// </summary>
		/// <remarks>
		/// The <see cref="DeepLoadType"/> enumeration determines 
		/// whether we want to Include or Exclude Collection Property Types when 
		/// deep loading the entity.
		/// </remarks>
		/// <param name="entityCollection">The collection of <see cref="SaChamber"/> instance to load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaChamber> entityCollection)
        {
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }
		
		/// <summary>
		/// Deep Loads the <see cref="SaChamber"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the deepLoadType.
		/// </summary>
		/// <remarks>
		/// The <see cref="DeepLoadType"/> enumeration determines 
		/// whether we want to Include or Exclude Collection Property Types when 
		/// deep loading the entity.
		/// </remarks>
		/// <param name="entityCollection">The collection of <see cref="SaChamber"/> instance to load.</param>
		/// <param name="deep">Boolean flag used to determine how deep to go.
		/// <c>True</c> = Always do a deep load of all properties.
		/// <c>False</c> = Only load the properties of child Types provided in the ChildInclusionList</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaChamber> entityCollection, bool deep)
        {
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }
		
        /// <summary>
        /// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
        /// property collections only N Levels Deep based on the deepLoadType.
        /// </summary>
        /// <remarks>
        /// The <see cref="DeepLoadType"/> enumeration determines 
        /// whether we want to Include or Exclude Collection Property Types when 
        /// deep loading the entity.
        /// </remarks>
        /// <param name="entityCollection">The collection of <see cref="SaChamber"/> instance to load.</param>
		/// <param name="deep">Boolean flag used to determine how deep to go.
		/// <c>True</c> = Always do a deep load of all properties.
		/// <c>False</c> = Only load the properties of child Types provided in the ChildInclusionList</param>
		/// <param name="deepLoadType">Deep load on child properties of only the child Types 
		/// provided in the ChildInclusionList or all child properties EXCEPT the child Types provided 
		/// in the ChildInclusionList. <see cref="DeepLoadType"/></param>
		/// <param name="childTypes">An array of <see cref="Type"/> objects used as an Inclusion/Exclusion
		/// filter for child property types to deep load.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaChamber> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
            SecurityContext.IsAuthorized("DeepLoad");

            TransactionManager tm = null;
            NetTiersProvider dataRepository = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);                
				dataRepository = ConnectionScope.Current.DataProvider;
				// Same as the single-entity DeepLoad: no commit, and a failure is rolled back
				// before the policy decides whether to rethrow.
				dataRepository.SaChamberProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
                if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
        }
		
		#endregion
		#endregion

		#region DeepSave Methods

        /// <summary>
		/// Deep Save the entire object graph of the SaChamber object with criteria based of a DeepSaveType.
		/// </summary>
		/// <param name="entity">The <see cref="SaChamber"/> instance to save.</param>
		/// <returns>Returns true if operation is successful.</returns>
        [DataObjectMethod(DataObjectMethodType.Update)]
        public override bool DeepSave(SaChamber entity)
        {
			// IncludeChildren with no types is the default deep save used for the whole graph.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
        }

		/// <summary>
		/// Deep Save the entire object graph of the SaChamber object with criteria based of a DeepSaveType.
		/// </summary>
		/// <remarks>
		/// <para>
		/// The <see cref="DeepSaveType"/> enumeration determines whether we want 
		/// to Include or Exclude Property Types when deep saving the entity.
		/// </para>
		/// <para>E.g. We may want to deep save all child collections (Dishes, etc)
		/// but NOT the Orders collection, etc because the code execution will 
		/// automatically save the Employee in the Orders collection and on that case
		/// we only need to deep save the child collections (Dishes, etc).
		/// </para>
		/// </remarks>
		/// <param name="entity">The <see cref="SaChamber"/> instance to save.</param>
		/// <param name="deepSaveType">Include or Exclude Collection Property Types when 
		/// Deep Loading the object.</param>
		/// <param name="childTypes">An array of <see cref="Type"/> objects to include or exclude.</param>
		/// <returns>Returns true if operation is successful.</returns>
        [DataObjectMethod(DataObjectMethodType.Update)]
        public override bool DeepSave(SaChamber entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
        {
			SecurityContext.IsAuthorized("DeepSave");

			if (!entity.IsValid)
			{
				// Unlike Save, no error text from entity.Error is passed here, so the exception
				// does not carry the validation details.
				throw new EntityNotValidException(entity, "DeepSave");
			}
			
			bool result = false;				
			bool hasTransaction = false;
			TransactionManager tm = null;
			
			NetTiersProvider dataRepository = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// DeepSave opens its transaction without noTranByDefault, unlike Save, so the work
				// on the whole object graph can run under a different transaction from plain
				// saves.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				dataRepository = ConnectionScope.Current.DataProvider;

				// DeepSave's boolean result is returned as it is. It stays false if the policy
				// swallowed an exception.
				result = dataRepository.SaChamberProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				
				if (!hasTransaction)
                    if ((tm != null) && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
                if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return result;
        }
		
		/// <summary>
		/// Deep Save the entire object graph of the SaChamber object with criteria based of a DeepSaveType.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="SaChamber"/> instances to save.</param>
		/// <returns>Returns true if operation is successful.</returns>
        [DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaChamber> entityCollection)
        {
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
        }
		
		/// <summary>
		/// Deep Save the entire object graph of the SaChamber object with criteria based of a DeepSaveType.
		/// <remarks>
		/// <para>
		/// The <see cref="DeepSaveType"/> enumeration determines whether we want 
		/// to Include or Exclude Property Types when deep saving the entity.
		/// </para>
		/// <para>E.g. We may want to deep save all child collections (Dishes, etc)
		/// but NOT the Orders collection, etc because the code execution will 
		/// automatically save the Employee in the Orders collection and on that case
		/// we only need to deep save the child collections (Dishes, etc).
		/// </para>
		/// </remarks>
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="SaChamber"/> instances to save.</param>
		/// <param name="deepSaveType">Include or Exclude Collection Property Types when 
		/// Deep Loading the object.</param>
		/// <param name="childTypes">An array of <see cref="Type"/> objects to include or exclude.</param>
		/// <returns>Returns true if operation is successful.</returns>
        [DataObjectMethod(DataObjectMethodType.Update)]
        public override bool DeepSave(TList<SaChamber> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
        {
			SecurityContext.IsAuthorized("DeepSave");
			
			if (!entityCollection.IsValid) 
			{
				// Unlike Save(TList), this does not pass the aggregated errors from
				// GetErrorsFromList.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}

			bool result = false;				
			bool hasTransaction = false;
			TransactionManager tm = null;
			
			NetTiersProvider dataRepository = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// As with the single-entity DeepSave, no noTranByDefault is passed here, so the
				// collection graph is saved under the same transaction choice as the single-entity
				// version.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				dataRepository = ConnectionScope.Current.DataProvider;

				result = dataRepository.SaChamberProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);

				if (!hasTransaction)
                    if ((tm != null) && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
                if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return result;
        }

		#endregion
        #endregion

		/// <summary>
		/// One static SecurityContext is created per closed generic type and shared by all
		/// instances and threads.
		/// </summary>
		private static SecurityContext<SaChamber> securityContext = new SecurityContext<SaChamber>();
		/// <summary>
		/// This name must match an exception policy configured for the Enterprise Library Exception
		/// Handling block. HandleException's return value decides whether errors are rethrown.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// This is passed to ValidateOrCreateTransaction by most methods. Delete(int) and both
		/// DeepSave methods call the overload without it.
		/// </summary>
		private static readonly bool noTranByDefault = false;		
	}	
}
