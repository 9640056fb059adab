#region Using Directives

using System;
using System.Data;
using System.Configuration.Provider;
using System.Data.Common;
using System.Web.Security;
using System.ComponentModel;

using QuariDex.Data;
using QuariDex.Entities;
using QuariDex.Data.Bases;

#endregion
 
namespace QuariDex.Services
{
	///<summary>
	/// The base service class responsible for providing some common methods.
	///</summary>
	[CLSCompliant(true), DataObject]
	public class SaBuildingServiceBase : ServiceBase<SaBuilding, SaBuildingKey>
	{		
		#region Constructor
		///<summary>
		/// Initializes a new instance of the <see cref="SaBuildingServiceBase"/> class. 
		///</summary>
		///<returns></returns>
		public SaBuildingServiceBase() : base() {}
		#endregion
		
		#region CreateSaBuilding
		/// <summary>
		/// Creates a new <see cref="SaBuilding"/> object.
		/// </summary>
		/// <param name="_regionId"></param>
		/// <param name="_projectId"></param>
		/// <param name="_bBuildType"></param>
		/// <param name="_bName"></param>
		/// <param name="_bFullName"></param>
		/// <param name="_bAddress"></param>
		/// <param name="_bRemark"></param>
		/// <param name="_bPlanSubmitDate"></param>
		/// <returns>Returns a new SaBuilding object.</returns>
		public static SaBuilding CreateSaBuilding(System.Int32 _regionId, System.Int32 _projectId, System.Int32 _bBuildType, System.String _bName, System.String _bFullName, System.String _bAddress, System.String _bRemark, System.DateTime? _bPlanSubmitDate)
		{
			SaBuilding entity = new SaBuilding();
			entity.RegionId = _regionId;
			entity.ProjectId = _projectId;
			entity.BBuildType = _bBuildType;
			entity.BName = _bName;
			entity.BFullName = _bFullName;
			entity.BAddress = _bAddress;
			entity.BRemark = _bRemark;
			entity.BPlanSubmitDate = _bPlanSubmitDate;
			return entity;
		}
		#endregion
		
		#region Fields

		/// <summary>
		/// Shared by every instance and thread, because it is static; per-call permission names are
		/// passed to IsAuthorized.
		/// </summary>
		private static SecurityContext<SaBuilding> securityContext = new SecurityContext<SaBuilding>();
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// False means the ValidateOrCreateTransaction calls below pass false rather than relying
		/// on a default.
		/// </summary>
		private static readonly bool noTranByDefault = false;

		#endregion
		
		#region Properties	

		/// <summary>
		/// Gets the <see cref="SecurityContext{SaBuilding}"/> for the current service instance.
		/// </summary>
		public static SecurityContext<SaBuilding> SecurityContext
		{
			get { return securityContext; }
		}

		#endregion
		
		#region Get from Many To Many Relationship Functions

		/// <summary>
		/// Gets a row from the QuariDex.dbo.Sa_Building table using the specified key.
		/// </summary>
		/// <param name="key">The key of the record to get.</param>
		/// <returns>Returns an instance of the <see cref="SaBuilding"/> class.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public override SaBuilding Get(SaBuildingKey key)
		{
			// Only the BId part of the key is used for the lookup.
			return GetByBId(key.BId);
		}

		#endregion
		
		#region Get By Index Functions

		#region GetByBId

		///<summary>
		/// Gets a row from the QuariDex.dbo.Sa_Building table using the specified index.
		///</summary>
		/// <returns>Returns an instance of the <see cref="SaBuilding"/> class.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual SaBuilding GetByBId(System.Int32 _bId)
		{
			// check security permissions
			SecurityContext.IsAuthorized("GetByBId");

			// Create instance of the entity class
			SaBuilding entity = null;
			
			// Create a temporary variable to represent tranasction(s) and set it to the specified transaction for this context if it isn't null
			// otherwise, set it to null and if an error occurs rollback this current transaction context
			TransactionManager tranManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				// Reads never commit; a transaction created here is only closed by the rollback
				// below on failure, so on success it is left to the connection scope that created
				// it.
				tranManager = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );

				// get a reference to the current provider specified
				currentProvider = ConnectionScope.Current.DataProvider;
				
				// Get entity from database			
				entity = currentProvider.SaBuildingProvider.GetByBId(tranManager, _bId);
			}
			catch(Exception error)
			{
				// rollback transaction
				if (tranManager != null && tranManager.IsOpen) 
				{
					// Rollback runs before exception handling so that a policy which swallows the
					// error still leaves no half-open transaction behind.
					tranManager.Rollback();
				}
				
				// handle the exception
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
				{
					// Rethrow only when the exception policy asks for it; otherwise the method
					// falls through and returns the null entity, so callers must treat null as
					// either "not found" or "failed and suppressed".
					throw;
				}
			}
			
			// return resulting list
			return entity;
		}
		
		/// <summary>
		///	Gets rows from the datasource using the  QuariDex.dbo.Sa_Building_GetByBId function.
		/// </summary>
		/// <returns>Returns a <see cref="TList{SaBuilding}"/> instance.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual SaBuilding GetByBId(System.Int32 _bId, int start, int pageLength, out int totalCount)
		{
			// check security permissions
			SecurityContext.IsAuthorized("GetByBId");
			
			// Preset to -1 so the out value is defined even when the provider call throws and the
			// policy swallows the error; -1 means the count is unknown.
			totalCount = -1;
			
			// Create instance of the entity class
			SaBuilding entity = null;
			
			// Create a temporary variable to represent tranasction(s) and set it to the specified transaction for this context if it isn't null
			// otherwise, set it to null and if an error occurs rollback this current transaction context
			TransactionManager tranManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tranManager = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );
				
				// get a reference to the current provider specified
				currentProvider = ConnectionScope.Current.DataProvider;

				// Get entity from database
				entity = currentProvider.SaBuildingProvider.GetByBId(tranManager, _bId, start, pageLength, out totalCount);
			}
			catch(Exception error)
			{
				// rollback transaction
				if (tranManager != null && tranManager.IsOpen) 
				{
					tranManager.Rollback();
				}
				
				// handle the exception
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// return results
			return entity;
		}
		#endregion

		#region GetByProjectId

		///<summary>
		/// Gets a row from the QuariDex.dbo.Sa_Building table using the specified index.
		///</summary>
		/// <returns>Returns a <see cref="TList{SaBuilding}"/> instance.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TList<SaBuilding> GetByProjectId(System.Int32 _projectId)
		{
			// check security permissions
			SecurityContext.IsAuthorized("GetByProjectId");

			// Create instance of the entity class
			TList<SaBuilding> entities = null;
			
			// Create a temporary variable to represent tranasction(s) and set it to the specified transaction for this context if it isn't null
			// otherwise, set it to null and if an error occurs rollback this current transaction context
			TransactionManager tranManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tranManager = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );
				
				// get a reference to the current provider specified
				currentProvider = ConnectionScope.Current.DataProvider;
				
				// Get entity from database			
				entities = currentProvider.SaBuildingProvider.GetByProjectId(tranManager, _projectId);
			}
			catch(Exception error)
			{
				// rollback transaction
				if (tranManager != null && tranManager.IsOpen) 
				{
					tranManager.Rollback();
				}
				
				// handle the exception
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// return resulting list
			return entities;
		}
		
		/// <summary>
		///	Gets rows from the datasource using the  QuariDex.dbo.Sa_Building_GetByProjectId function.
		/// </summary>
		/// <returns>Returns a <see cref="TList{SaBuilding}"/> instance.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TList<SaBuilding> GetByProjectId(System.Int32 _projectId, int start, int pageLength, out int totalCount)
		{
			// check security permissions
			SecurityContext.IsAuthorized("GetByProjectId");
			
			totalCount = -1;
			
			// Create instance of the entity class
			TList<SaBuilding> entities = null;
			
			// Create a temporary variable to represent tranasction(s) and set it to the specified transaction for this context if it isn't null
			// otherwise, set it to null and if an error occurs rollback this current transaction context
			TransactionManager tranManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tranManager = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );

				// get a reference to the current provider specified
				currentProvider = ConnectionScope.Current.DataProvider;

				// Get entity from database
				entities = currentProvider.SaBuildingProvider.GetByProjectId(tranManager, _projectId, start, pageLength, out totalCount);
			}
			catch(Exception error)
			{
				// rollback transaction
				if (tranManager != null && tranManager.IsOpen) 
				{
					tranManager.Rollback();
				}
				
				// handle the exception
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// return results
			return entities;
		}
		#endregion

		#region GetByRegionId

		///<summary>
		/// Gets a row from the QuariDex.dbo.Sa_Building table using the specified index.
		///</summary>
		/// <returns>Returns a <see cref="TList{SaBuilding}"/> instance.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TList<SaBuilding> GetByRegionId(System.Int32 _regionId)
		{
			// check security permissions
			SecurityContext.IsAuthorized("GetByRegionId");

			// Create instance of the entity class
			TList<SaBuilding> entities = null;
			
			// Create a temporary variable to represent tranasction(s) and set it to the specified transaction for this context if it isn't null
			// otherwise, set it to null and if an error occurs rollback this current transaction context
			TransactionManager tranManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tranManager = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );
				
				// get a reference to the current provider specified
				currentProvider = ConnectionScope.Current.DataProvider;
				
				// Get entity from database			
				entities = currentProvider.SaBuildingProvider.GetByRegionId(tranManager, _regionId);
			}
			catch(Exception error)
			{
				// rollback transaction
				if (tranManager != null && tranManager.IsOpen) 
				{
					tranManager.Rollback();
				}
				
				// handle the exception
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// return resulting list
			return entities;
		}
		
		/// <summary>
		///	Gets rows from the datasource using the  QuariDex.dbo.Sa_Building_GetByRegionId function.
		/// </summary>
		/// <returns>Returns a <see cref="TList{SaBuilding}"/> instance.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TList<SaBuilding> GetByRegionId(System.Int32 _regionId, int start, int pageLength, out int totalCount)
		{
			// check security permissions
			SecurityContext.IsAuthorized("GetByRegionId");
			
			totalCount = -1;
			
			// Create instance of the entity class
			TList<SaBuilding> entities = null;
			
			// Create a temporary variable to represent tranasction(s) and set it to the specified transaction for this context if it isn't null
			// otherwise, set it to null and if an error occurs rollback this current transaction context
			TransactionManager tranManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tranManager = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );

				// get a reference to the current provider specified
				currentProvider = ConnectionScope.Current.DataProvider;

				// Get entity from database
				entities = currentProvider.SaBuildingProvider.GetByRegionId(tranManager, _regionId, start, pageLength, out totalCount);
			}
			catch(Exception error)
			{
				// rollback transaction
				if (tranManager != null && tranManager.IsOpen) 
				{
					tranManager.Rollback();
				}
				
				// handle the exception
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// return results
			return entities;
		}
		#endregion

		#endregion
	
		#region Static Get All/Paged Methods

		///<summary>
		///	Gets All rows from the QuariDex.dbo.Sa_Building table.
		///</summary>
		/// <returns>A <see cref="TList{SaBuilding}"/> instance.</returns>
		/// <remarks>Methods that have names prefixed with <c>Get</c> and suffixed with <c>All</c> or <c>Paged</c> are built-in methods returning multiple rows.</remarks>
		public override TList<SaBuilding> GetAll()
		{
			// check security permissions
			SecurityContext.IsAuthorized("GetAll");
			
			// Create instance of the entity class
			TList<SaBuilding> entityList = null;
			
			// Create a temporary variable to represent tranasction(s) and set it to the specified transaction for this context if it isn't null
			// otherwise, set it to null and if an error occurs rollback this current transaction context
			TransactionManager tranManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tranManager = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );
				
				// get a reference to the current provider specified
				currentProvider = ConnectionScope.Current.DataProvider;
				
				// Get entity from database			
				entityList = currentProvider.SaBuildingProvider.GetAll(tranManager);
			}
			catch(Exception error)
			{
				// rollback transaction
				if (tranManager != null && tranManager.IsOpen) 
				{
					tranManager.Rollback();
				}
				
				// handle the exception
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// return resulting list
			return entityList;
		}
		/// <summary>
		///	Gets a page of rows from the QuariDex.dbo.Sa_Building table.
		/// </summary>
		/// <returns>A <see cref="TList{SaBuilding}"/> instance.</returns>
		public virtual TList<SaBuilding> GetAll(int start, int pageLength, out int totalCount)
		{
			// check security permissions
			SecurityContext.IsAuthorized("GetAll");
		
			totalCount = -1;
			
			// Create instance of the entity class
			TList<SaBuilding> entityList = null;
			
			// Create a temporary variable to represent tranasction(s) and set it to the specified transaction for this context if it isn't null
			// otherwise, set it to null and if an error occurs rollback this current transaction context
			TransactionManager tranManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tranManager = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );
				
				// get a reference to the current provider specified
				currentProvider = ConnectionScope.Current.DataProvider;
				
				// Get entity from database
				entityList = currentProvider.SaBuildingProvider.GetAll(tranManager, start, pageLength, out totalCount);
			}
			catch(Exception error)
			{
				// rollback transaction
				if (tranManager != null && tranManager.IsOpen) 
				{
					tranManager.Rollback();
				}
				
				// handle the exception
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// return resulting list
			return entityList;
		}
        
        #region  GetPaged Methods

        /// <summary>
        /// Gets a page of rows from the QuariDex.dbo.Sa_Building table. 
        /// This method provides no pager information and is not valid to use with an ObjectDataSource: use the <see cref="Find(string whereClause, int pageIndex, int pageSize, out int count)"/> method instead.
        /// </summary>
        /// <remarks>This method is intended to be used by the ObjectDataSource which does not have to provide pager information.</remarks>
        /// <returns>A <see cref="TList{SaBuilding}"/> instance.</returns>

        public virtual TList<SaBuilding> GetPaged(out int totalCount)
        {
            // 0 and Int32.MaxValue ask for every row in one page, with no filter or ordering.
            return GetPaged(null, null, 0, Int32.MaxValue, out totalCount);
        }
        /// <summary>
        /// Gets a page of rows from the QuariDex.dbo.Sa_Building table. 
        /// This method provided so that page arguments can be passed to the ObjectDataSource.
        /// This method is not valid to use with an ObjectDataSource: use the <see cref="Find(string whereClause, int pageIndex, int pageSize, out int count)"/> method instead.
        /// </summary>
        /// <remarks>This method is intended to be used by the ObjectDataSource which does not have to provide pager information.</remarks>
        /// <returns>A <see cref="TList{SaBuilding}"/> instance.</returns>
        
        public virtual TList<SaBuilding> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		///<summary>
		///	Gets a page of rows from the QuariDex.dbo.Sa_Building table.
		///</summary>
		/// <returns>A <see cref="TList{SaBuilding}"/> instance.</returns>
		public override TList<SaBuilding> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			// check security permissions
			SecurityContext.IsAuthorized("GetPaged");
			
			totalCount = -1;
			
			// Create instance of the entity class
			TList<SaBuilding> entityList = null;
			
			// Create a temporary variable to represent tranasction(s) and set it to the specified transaction for this context if it isn't null
			// otherwise, set it to null and if an error occurs rollback this current transaction context
			TransactionManager tranManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tranManager = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );
				
				// get a reference to the current provider specified
				currentProvider = ConnectionScope.Current.DataProvider;
				
				// Get entity from database
				entityList = currentProvider.SaBuildingProvider.GetPaged(tranManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception error)
			{
				// rollback transaction
				if (tranManager != null && tranManager.IsOpen) 
				{
					tranManager.Rollback();
				}
				
				// handle the exception
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// return resulting list
			return entityList;
		}
		#endregion
		
		#region GetTotalItems
		/// <summary>  
		/// Gets the number of rows retrieved by the query.  There are some query execution plans where the number of matching rows may not be determined.  
		/// In these cases, the method returns -1.
		/// </summary> 
		/// <returns>The number of matching rows or -1.</returns>
		/// <remarks>An INT is used instead of a CInit for CLS-compliance.</remarks>  
				
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// Fetches all matching rows just to obtain the count; the rows themselves are
			// discarded, so cost grows with the match size.
			this.GetPaged(whereClause, null, 0, Int32.MaxValue, out totalCount);
			
			// Same value as the out parameter; it stays -1 when the count is unknown or the query
			// failed and was suppressed.
			return totalCount;
		}
		#endregion
		
		#endregion
	
		#region Find Methods	

		/// <summary>
		///	Gets a page of rows from the given WHERE clause.
		/// </summary>
		/// <returns>A <see cref="TList{SaBuilding}"/> instance.</returns>
		/// <example><code>TList<Foo> foo = DataRepository.FooProvider.Find("WHERE Name = 'bar'");</code></example>

		public virtual TList<SaBuilding> Find(string whereClause)
		{
			// check security permissions
			SecurityContext.IsAuthorized("Find");
			
			// Create instance of the entity class
			TList<SaBuilding> entityList = null;
			
			// Create a temporary variable to represent tranasction(s) and set it to the specified transaction for this context if it isn't null
			// otherwise, set it to null and if an error occurs rollback this current transaction context
			TransactionManager tranManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tranManager = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );
				
				// get a reference to the current provider specified
				currentProvider = ConnectionScope.Current.DataProvider;
				
				// Get entity from database
				entityList = currentProvider.SaBuildingProvider.Find(tranManager, whereClause);
			}
			catch(Exception error)
			{
				// rollback transaction
				if (tranManager != null && tranManager.IsOpen) 
				{
					tranManager.Rollback();
				}
				
				// handle the exception
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// return resulting list
			return entityList;
		}
		
		/// <summary>
		///	Gets a page of rows from the given WHERE clause.
		/// </summary>
		/// <returns>A <see cref="TList{SaBuilding}"/> instance.</returns>
		/// <example><code>TList<Foo> foo = DataRepository.FooProvider.Find("WHERE Name = 'bar'");</code></example>
		public override TList<SaBuilding> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			// check security permissions
			SecurityContext.IsAuthorized("Find");
			
			totalCount = -1;
			
			// Create instance of the entity class
			TList<SaBuilding> entityList = null;
			
			// Create a temporary variable to represent tranasction(s) and set it to the specified transaction for this context if it isn't null
			// otherwise, set it to null and if an error occurs rollback this current transaction context
			TransactionManager tranManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tranManager = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );
				
				// get a reference to the current provider specified
				currentProvider = ConnectionScope.Current.DataProvider;
				
				// Get entity from database
				entityList = currentProvider.SaBuildingProvider.Find(tranManager, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception error)
			{
				// rollback transaction
				if (tranManager != null && tranManager.IsOpen) 
				{
					tranManager.Rollback();
				}
				
				// handle the exception
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// return resulting list
			return entityList;
		}
		
		
		/// <summary>
		///	Gets rows from the datasource based on the parameter filter.
		/// </summary>
		/// <remarks>
		///	If an index exists whose keys are all included in the filter, then this index will be used to return rows,
		/// otherwise a linear search is performed (which incurs a performance penalty).
		/// </remarks>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance of filter parameter objects to form the WHERE clause of the query.</param>
		/// <returns>A <see cref="TList{SaBuilding}"/> instance.</returns>
		public virtual TList<SaBuilding> Find(IFilterParameterCollection parameters)
		{
			// The cast picks the string overload; a null orderBy leaves the order to the provider.
			return Find(parameters, (string) null);
		}

		/// <summary>
		///	Gets rows from the datasource based on the parameter filter.
		/// </summary>
		/// <remarks>
		///	If an index exists whose keys are all included in the filter, then this index will be used to return rows,
		/// otherwise a linear search is performed (which incurs a performance penalty).
		/// </remarks>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance of filter parameter objects to form the WHERE clause of the query.</param>
		/// <param name="sortColumns">A <see cref="ISortColumnCollection"/> instance <see cref="SortColumn"/> objects to form the ORDER BY clause of the query.</param>
		/// <returns>A <see cref="TList{SaBuilding}"/> instance.</returns>
		public virtual TList<SaBuilding> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// The sort collection's ToString builds the ORDER BY text; a null collection throws
			// NullReferenceException here.
			return Find(parameters, ((object) sortColumns).ToString());
		}

		/// <summary>
		///	Gets rows from the datasource based on the parameter filter.
		/// </summary>
		/// <remarks>
		///	If an index exists whose keys are all included in the filter, then this index will be used to return rows,
		/// otherwise a linear search is performed (which incurs a performance penalty).
		/// </remarks>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance of filter parameter objects to form the WHERE clause of the query.</param>
		/// <param name="orderBy">A comma delimited list of column names what will be used to sort the results,  such as 'LastName ASC, FirstName ASC'.</param>
		/// <returns>A <see cref="TList{SaBuilding}"/> instance.</returns>
		public virtual TList<SaBuilding> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// check security permissions
			SecurityContext.IsAuthorized("Find");
			
			// Create a temporary variable to represent tranasction(s) and set it to the specified transaction for this context if it isn't null
			// otherwise, set it to null and if an error occurs rollback this current transaction context
			TransactionManager tranManager = null;
			
			// Create instance of the entity class
			TList<SaBuilding> entityList = null;
			
			NetTiersProvider currentProvider = null;

			try
			{
				tranManager = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );
				
				// get a reference to the current provider specified
				currentProvider = ConnectionScope.Current.DataProvider;
				
				// Get entity from database
				entityList = currentProvider.SaBuildingProvider.Find(tranManager, parameters, orderBy);
			}
			catch(Exception error)
			{
				// rollback transaction
				if (tranManager != null && tranManager.IsOpen) 
				{
					tranManager.Rollback();
				}
				
				// handle the exception
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// return resulting list
			return entityList;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the parameter filter.
		/// </summary>
		/// <remarks>
		///	If an index exists whose keys are all included in the filter, then this index will be used to return rows,
		/// otherwise a linear search is performed (which incurs a performance penalty).
		/// </remarks>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance of filter parameter objects to form the WHERE clause of the query.</param>
		/// <param name="sortColumns">A <see cref="ISortColumnCollection"/> instance <see cref="SortColumn"/> objects to form the ORDER BY clause of the query.</param>
		/// <param name="start">The start row index</param>
		/// <param name="pageLength">The page size</param>
		/// <param name="count">The number of total rows that matched the filter.</param>
		/// <returns>A <see cref="TList{SaBuilding}"/> instance.</returns>
		public virtual TList<SaBuilding> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// Same conversion as the unpaged overload; a null sortColumns throws here before any
			// permission check.
			return Find(parameters, ((object) sortColumns).ToString(), start, pageLength, out count);
		}

		/// <summary>
		///	Gets rows from the datasource based on the parameter filter.
		/// </summary>
		/// <remarks>
		///	Use this method overload when using paged results and when calling from an ObjectDataSource
		///	in "DataSet" mode (so "SelectMethod" = "GetPaged")
		///	If an index exists whose keys are all included in the filter, then this index will be used to return rows,
		/// otherwise a linear search is performed (which incurs a performance penalty).
		/// </remarks>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance of filter parameter objects to form the WHERE clause of the query.</param>
		/// <param name="orderBy">A comma delimited list of column names what will be used to sort the results,  such as 'LastName ASC, FirstName ASC'.</param>
		/// <param name="start">The start row index</param>
		/// <param name="pageLength">The page size</param>
		/// <param name="count">The number of total rows that matched the filter.</param>
		/// <returns>A <see cref="TList{SaBuilding}"/> instance.</returns>
		public virtual TList<SaBuilding> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			// check security permissions
			SecurityContext.IsAuthorized("Find");
			
			// Preset to -1 so the out value is defined if the provider call fails and the policy
			// swallows the error.
			count = -1;
			
			// Create a temporary variable to represent tranasction(s) and set it to the specified transaction for this context if it isn't null
			// otherwise, set it to null and if an error occurs rollback this current transaction context
			TransactionManager tranManager = null;
			
			// Create instance of the entity class
			TList<SaBuilding> entityList = null;
			
			NetTiersProvider currentProvider = null;
			
			try
			{
				tranManager = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );
				
				// get a reference to the current provider specified
				currentProvider = ConnectionScope.Current.DataProvider;
				
				// Get entity from database
				entityList = currentProvider.SaBuildingProvider.Find(tranManager, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception error)
			{
				// rollback transaction
				if (tranManager != null && tranManager.IsOpen) 
				{
					tranManager.Rollback();
				}
				
				// handle the exception
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// return resulting list
			return entityList;
		}
		#endregion
	
		#region Insert Methods

		/// <summary>
		/// Inserts a <see cref="SaBuilding"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="SaBuilding"/> object to insert.</param>
		/// <returns>Returns a boolean value indicating if the operation succeeed or not.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert, false)]
		public override bool Insert(SaBuilding entity)
		{ 
			// check security permissions
			SecurityContext.IsAuthorized("Insert");
			
			// check whether the entity is valid first
			if (!entity.IsValid) throw new EntityNotValidException(entity, "Insert", entity.Error);
			
			bool success = false;
			
			// save the current transaction state
			bool currentHasTransaction = false;
			TransactionManager tranManager = null;

			// if an error occurs with the insert rollback only if a new transaction is started.
			try
			{
				// Captured before ValidateOrCreateTransaction, because after that call a
				// transaction always exists and the two cases could no longer be told apart.
				currentHasTransaction = ConnectionScope.Current.HasTransaction;
				tranManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				// get a reference to the current provider specified
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				
				// Insert data into the database
				success = currentProvider.SaBuildingProvider.Insert(tranManager, entity);
				
				// if we initiated a new transaction to encapsulate this insert, we need to commit it
				if (!currentHasTransaction && (tranManager != null && tranManager.IsOpen)) tranManager.Commit();
			}
			catch(Exception error)
			{
				// rollback transaction
				if (tranManager != null && tranManager.IsOpen) 
				{
					// This rolls back even a transaction the caller opened, so a failed insert
					// inside an outer unit of work undoes the caller's earlier changes too.
					tranManager.Rollback();
				}

				// handle the exception
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// False when the provider reports no insert, and also when an exception was swallowed
			// by the policy.
			return success;
		}
			
		/// <summary>
		/// Inserts a <see cref="TList{SaBuilding}"/>.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList{SaBuilding}"/> to Add.</param>
		/// <returns>Returns a boolean value indicating if the operation succeeed or not.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert, false)]
		public virtual TList<SaBuilding> Insert(TList<SaBuilding> entityCollection)
		{ 
			// check security permissions
			SecurityContext.IsAuthorized("Insert");
			
			// check whether the entity is valid first
			if (!entityCollection.IsValid) 
			{
				// The whole list is rejected before any database work if any member is invalid, so
				// no partial insert happens from validation errors.
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaBuilding>(entityCollection));
			}
			
			// save the current transaction state
			bool currentHasTransaction = false;
			TransactionManager tranManager = null;

			// if an error occurs with the insert rollback only if a new transaction is started.
			try
			{
				currentHasTransaction = ConnectionScope.Current.HasTransaction;
				tranManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				
				// Insert data into the database
				currentProvider.SaBuildingProvider.Insert(tranManager, entityCollection);
				
				// if we initiated a new transaction to encapsulate this insert, we need to commit it
				if (!currentHasTransaction && (tranManager != null && tranManager.IsOpen)) tranManager.Commit();
			}
			catch(Exception error)
			{
				// rollback transaction
				if (tranManager != null && tranManager.IsOpen) 
				{
					tranManager.Rollback();
				}
				
				// handle the exception
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The same list instance is returned; provider-side changes such as generated keys are
			// seen through it.
			return entityCollection;
		}

		#endregion
		
		#region Update Methods	

		/// <summary>
		/// Updates an <see cref="SaBuilding"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="SaBuilding"/> object to update.</param>
		/// <returns>Returns a boolean value indicating if the operation succeeed or not.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override bool Update(SaBuilding entity)
		{ 
			// check security permissions
			SecurityContext.IsAuthorized("Update");
			
			// check whether the entity is valid first
			if (!entity.IsValid) throw new EntityNotValidException(entity, "Update", entity.Error);
			
			bool success = false;
			
			// save the current transaction state
			bool currentHasTransaction = false;
			TransactionManager tranManager = null;

			// if an error occurs with the update rollback only if a new transaction is started.
			try
			{
				currentHasTransaction = ConnectionScope.Current.HasTransaction;
				tranManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				// get a reference to the current provider specified
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;

				// update the record in the database
				success = currentProvider.SaBuildingProvider.Update(tranManager, entity);
				
				// if we initiated a new transaction to encapsulate this update, we need to commit it
				if (!currentHasTransaction && (tranManager != null && tranManager.IsOpen)) tranManager.Commit();
			}
			catch(Exception error)
			{
				// rollback transaction
				if (tranManager != null && tranManager.IsOpen) 
				{
					tranManager.Rollback();
				}
				
				// handle the exception
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// As with Insert, false covers both "no row updated" and a failure swallowed by the
			// exception policy.
			return success;
		}
			
		/// <summary>
		/// Inserts or updates a <see cref="TList{SaBuilding}"/>.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList{SaBuilding}"/> to save.</param>
		/// <returns>Returns a boolean value indicating if the operation succeeed or not.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public virtual TList<SaBuilding> Update(TList<SaBuilding> entityCollection)
		{ 
			// check security permissions
			SecurityContext.IsAuthorized("Update");
			
			// check whether the entity is valid first
			if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<SaBuilding>(entityCollection));
			}
			
			// save the current transaction state
			bool currentHasTransaction = false;
			TransactionManager tranManager = null;

			// if an error occurs with the update rollback only if a new transaction is started.
			try
			{
				currentHasTransaction = ConnectionScope.Current.HasTransaction;
				tranManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				
				// Save data into the database			
				currentProvider.SaBuildingProvider.Update(tranManager, entityCollection);

				// if we initiated a new transaction to encapsulate this update, we need to commit it
				if (!currentHasTransaction && (tranManager != null && tranManager.IsOpen)) tranManager.Commit();
			}
			catch(Exception error)
			{
				// rollback transaction
				if (tranManager != null && tranManager.IsOpen) 
				{
					tranManager.Rollback();
				}
				
				// handle the exception
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
				{
					throw;
				}
			}	

			// Returns the caller's list even when the update failed and the error was suppressed,
			// so the result alone does not show success.
			return entityCollection;
		}

		#endregion
		
		#region Save Methods

		/// <summary>
		/// Saves an <see cref="SaBuilding"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="SaBuilding"/> object to save.</param>
		/// <returns>Returns the saved <see cref="SaBuilding"/> object.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override SaBuilding Save(SaBuilding entity)
		{
			// check security permissions
			SecurityContext.IsAuthorized("Save");
			
			// check whether the entity is valid first
			if (!entity.IsValid) throw new EntityNotValidException(entity, "Save", entity.Error);

			// save the current transaction state
			bool currentHasTransaction = false;
			TransactionManager tranManager = null;

			// if an error occurs with the update rollback only if a new transaction is started.
			try
			{
				currentHasTransaction = ConnectionScope.Current.HasTransaction;
				tranManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				// get a reference to the current provider specified
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;

				// save the record in the database
				currentProvider.SaBuildingProvider.Save(tranManager, entity);
				
				// if we initiated a new transaction to encapsulate this update, we need to commit it
				if (!currentHasTransaction && (tranManager != null && tranManager.IsOpen)) tranManager.Commit();
			}
			catch(Exception error)
			{
				// rollback transaction
				if (tranManager != null && tranManager.IsOpen) 
				{
					tranManager.Rollback();
				}
				
				// handle the exception
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
				{
					throw;
				}
			}	

			// Save returns no status; after a suppressed failure the entity comes back unchanged
			// and the caller cannot tell from the return value.
			return entity;
		}
		
		/// <summary>
		/// Saves a <see cref="TList{SaBuilding}"/>.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList{SaBuilding}"/> to save.</param>
		/// <returns>Returns the saved <see cref="TList{SaBuilding}"/>.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public virtual TList<SaBuilding> Save(TList<SaBuilding> entityCollection)
		{
			// check security permissions
			SecurityContext.IsAuthorized("Save");
			
			// check whether the entity is valid first
			if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<SaBuilding>(entityCollection));
			}
			
			// save the current transaction state
			bool currentHasTransaction = false;
			TransactionManager tranManager = null;

			// if an error occurs with the update rollback only if a new transaction is started.
			try
			{
				// Must be read before the transaction is created so that only a transaction opened
				// here is committed below.
				currentHasTransaction = ConnectionScope.Current.HasTransaction;

				// get a reference to the current transaction and set it if it's null
				tranManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;

				// save and commit transaction.
				currentProvider.SaBuildingProvider.Save(tranManager, entityCollection);
				
				// if we initiated a new transaction to encapsulate this update, we need to commit it
				if (!currentHasTransaction && (tranManager != null && tranManager.IsOpen)) tranManager.Commit();
			}
			catch(Exception error)
			{
				// rollback if not committed.
				if (tranManager != null && tranManager.IsOpen) 
				{
					tranManager.Rollback();
				}

				// handle the exception
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
				{
					throw;
				}
			}

			return entityCollection;
		}
	
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// Deletes an <see cref="SaBuilding"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="SaBuilding"/> object to delete.</param>
		/// <returns>Returns a boolean value indicating if the operation succeeed or not.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete, false)]
		public override bool Delete(SaBuilding entity)
		{ 
			// check security permissions
			SecurityContext.IsAuthorized("Delete");
			
			// check whether the entity is valid first
			if (!entity.IsValid) throw new EntityNotValidException(entity, "Delete", entity.Error);
			
			// Delete still requires the entity to pass validation first, so an entity with invalid
			// field values cannot be deleted through this overload.
			bool success = false;
			
			// save the current transaction state
			bool currentHasTransaction = false;
			TransactionManager tranManager = null;

			// if an error occurs with the delete rollback only if a new transaction is started.
			try
			{
				currentHasTransaction = ConnectionScope.Current.HasTransaction;
				tranManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				// get a reference to the current provider specified
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				
				// Delete data from database			
				success = currentProvider.SaBuildingProvider.Delete(tranManager, entity);
				
				// if we initiated a new transaction to encapsulate this delete, we need to commit it
				if (!currentHasTransaction && (tranManager != null && tranManager.IsOpen)) tranManager.Commit();
			}
			catch(Exception error)
			{
				// rollback transaction
				if (tranManager != null && tranManager.IsOpen) 
				{
					tranManager.Rollback();
				}
				
				// handle the exception
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return success;
		}

		/// <summary>
		/// Deletes a list of <see cref="SaBuilding"/> objects.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList{SaBuilding}"/> to delete.</param>
		/// <returns>Returns the deleted <see cref="TList{SaBuilding}"/>.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete, false)]
		public virtual TList<SaBuilding> Delete(TList<SaBuilding> entityCollection)
		{ 
			// check security permissions
			SecurityContext.IsAuthorized("Delete");
			
			// check whether the entity is valid first
			if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaBuilding>(entityCollection));
			}
			
			// save the current transaction state
			bool currentHasTransaction = false;
			TransactionManager tranManager = null;

			// if an error occurs with the delete rollback only if a new transaction is started.
			try
			{
				currentHasTransaction = ConnectionScope.Current.HasTransaction;
				tranManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;

				// Delete data from database			
				currentProvider.SaBuildingProvider.Delete(tranManager, entityCollection);

				// if we initiated a new transaction to encapsulate this delete, we need to commit it
				if (!currentHasTransaction && (tranManager != null && tranManager.IsOpen)) tranManager.Commit();
			}
			catch(Exception error)
			{
				// rollback transaction
				if (tranManager != null && tranManager.IsOpen) 
				{
					tranManager.Rollback();
				}
				
				// handle the exception
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
				{
					throw;
				}
			}	

			return entityCollection;
		}
		
		/// <summary>
		/// Deletes a row from the QuariDex.dbo.Sa_Building table.
		/// </summary>
		/// <param name="key">The key of the record to delete.</param>
		/// <returns>Returns a boolean value indicating if the operation succeeed or not.</returns>
		public bool Delete(SaBuildingKey key)
		{
			// Delegates to the id overload, which skips entity validation because only the key is
			// needed.
			return Delete(key.BId);
		}
		
		/// <summary>
		/// Deletes a row from the QuariDex.dbo.Sa_Building table.
		/// Use the <see cref="SaBuildingKey"/> overload instead of this one if you have a SaBuildingKey object.
		/// </summary>
		/// <param name="_bId"></param>
		/// <returns>Returns a boolean value indicating if the operation succeeed or not.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete, false)]
		public virtual bool Delete(System.Int32 _bId)
		{
			// check security permissions
			SecurityContext.IsAuthorized("Delete");

			bool success = false;
			
			// save the current transaction state
			bool currentHasTransaction = false;
			TransactionManager tranManager = null;

			// if an error occurs with the delete rollback only if a new transaction is started.
			try
			{
				currentHasTransaction = ConnectionScope.Current.HasTransaction;
				// Uses the parameterless overload, unlike the other writes that pass
				// noTranByDefault.
				tranManager = ConnectionScope.ValidateOrCreateTransaction();

				// get a reference to the current provider specified
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;

				// Delete data from database			
				success = ((QuariDex.Data.Bases.SaBuildingProviderBaseCore)currentProvider.SaBuildingProvider).Delete(tranManager, _bId);
				
				// if we initiated a new transaction to encapsulate this delete, we need to commit it
				if (!currentHasTransaction && (tranManager != null && tranManager.IsOpen)) tranManager.Commit();
			}
			catch(Exception error)
			{
				// rollback transaction
				if (tranManager != null && tranManager.IsOpen) 
				{
					tranManager.Rollback();
				}
				
				// handle the exception
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// Deleting a missing id yields whatever the provider returns for zero rows affected,
			// reported here as the success flag.
			return success;
		}

		#endregion
		
		#region DeepLoad By Index Functions
		
		#region DeepLoadByBId
		///<summary>
		///	Gets a row from the QuariDex.dbo.Sa_Building table using the specified index.
		///	This method overload is used to provide additional filtering capabilities.
		///</summary>
		/// <returns>Returns an instance of the <see cref="SaBuilding"/> class.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual SaBuilding DeepLoadByBId(System.Int32 _bId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// check security permissions
			SecurityContext.IsAuthorized("DeepLoadByBId");
			
			// save the current transaction state
			bool currentHasTransaction = ConnectionScope.Current.HasTransaction;
			
			// Create instance of the entity class
			SaBuilding entity = GetByBId(_bId);
			// Load by key for now
			
			// Load Child Associations
			if (entity != null)
			{
				// Deep load child collections
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}

			// return instance
			return entity;
		}
	
		#endregion
	
		#region DeepLoadByProjectId
		///<summary>
		///	Gets a row from the QuariDex.dbo.Sa_Building table using the specified index.
		///	This method overload is used to provide additional filtering capabilities.
		///</summary>
		/// <returns>Returns a <see cref="TList{SaBuilding}"/> instance.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TList<SaBuilding> DeepLoadByProjectId(System.Int32 _projectId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// check security permissions
			SecurityContext.IsAuthorized("DeepLoadByProjectId");
			
			// save the current transaction state
			bool currentHasTransaction = ConnectionScope.Current.HasTransaction;
			
			// Create instance of the entity class
			TList<SaBuilding> entityList = GetByProjectId(_projectId);
			// Load by key for now
			
			// Load Child Associations
			if (entityList != null)
			{
				// Deep load child collections
				DeepLoad(entityList, deep, deepLoadType, childTypes);
			}

			// return collection
			return entityList;
		}
	
		#endregion
	
		#region DeepLoadByRegionId
		///<summary>
		///	Gets a row from the QuariDex.dbo.Sa_Building table using the specified index.
		///	This method overload is used to provide additional filtering capabilities.
		///</summary>
		/// <returns>Returns a <see cref="TList{SaBuilding}"/> instance.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TList<SaBuilding> DeepLoadByRegionId(System.Int32 _regionId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// check security permissions
			SecurityContext.IsAuthorized("DeepLoadByRegionId");
			
			// save the current transaction state
			bool currentHasTransaction = ConnectionScope.Current.HasTransaction;
			
			// Create instance of the entity class
			TList<SaBuilding> entityList = GetByRegionId(_regionId);
			// Load by key for now
			
			// Load Child Associations
			if (entityList != null)
			{
				// Deep load child collections
				DeepLoad(entityList, deep, deepLoadType, childTypes);
			}

			// return collection
			return entityList;
		}
	
		#endregion
	
		#endregion
	
		#region DeepLoad Methods

		///<summary>
		/// Deep Loads the <see cref="SaBuilding"/> object.
		///</summary>
		/// <param name="entity">The <see cref="SaBuilding"/> object to load.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaBuilding entity)
		{
			// Defaults: first level only, and IncludeChildren with an empty type list.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		///<summary>
		/// Deep Loads the <see cref="SaBuilding"/> object.
		///</summary>
		/// <param name="entity">The <see cref="SaBuilding"/> object to load.</param>
		/// <param name="deep">Indicates if the complete object graph should be deeply loaded or just the first level.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaBuilding entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		/// <summary>
		///	Deep Loads the <see cref="SaBuilding"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="SaBuilding"/> object to load.</param>
		/// <param name="deep">Indicates if the complete object graph should be deeply loaded or just the first level.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> indicating whether to explicitly include (<code>DeepLoadType.IncludeChildren</code>) or exclude <code>DeepLoadType.ExcludeChildren</code> the property types listed. </param>
		/// <param name="childTypes">A list of <see cref="System.Type"/> objects indicating the child types to either include or exclude from the object graph being loaded.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaBuilding entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// check security permissions
			SecurityContext.IsAuthorized("DeepLoad");

			// Create a temporary variable to represent tranasction(s) and set it to the specified transaction for this context if it isn't null
			// otherwise, set it to null and if an error occurs rollback this current transaction context
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{
				// Deep loads share one transaction so every child query sees the same connection;
				// on success it is not committed here.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );
				currentProvider = ConnectionScope.Current.DataProvider;
				
				// Deep load the entity through the method on the provider
				currentProvider.SaBuildingProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception error)
			{
				// rollback transaction
				if (transactionManager != null && transactionManager.IsOpen) 
				{
					transactionManager.Rollback();
				}
				
				// handle the exception
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		///<summary>
		/// Deep Loads the <see cref="TList{SaBuilding}"/> object.
		///</summary>
		/// <param name="entityCollection">The <see cref="TList{SaBuilding}"/> object to load.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaBuilding> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		///<summary>
		/// Deep Loads the <see cref="TList{SaBuilding}"/> object.
		///</summary>
		/// <param name="entityCollection">The <see cref="TList{SaBuilding}"/> object to load.</param>
		/// <param name="deep">Indicates if the complete object graph should be deeply loaded or just the first level.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaBuilding> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		/// <summary>
		///	Deep Loads the <see cref="TList{SaBuilding}"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList{SaBuilding}"/> object to load.</param>
		/// <param name="deep">Indicates if the complete object graph should be deeply loaded or just the first level.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> indicating whether to explicitly include (<code>DeepLoadType.IncludeChildren</code>) or exclude <code>DeepLoadType.ExcludeChildren</code> the property types listed. </param>
		/// <param name="childTypes">A list of <see cref="System.Type"/> objects indicating the child types to either include or exclude from the object graph being loaded.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaBuilding> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// check security permissions
			SecurityContext.IsAuthorized("DeepLoad");

			// Create a temporary variable to represent tranasction(s) and set it to the specified transaction for this context if it isn't null
			// otherwise, set it to null and if an error occurs rollback this current transaction context
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault );
				currentProvider = ConnectionScope.Current.DataProvider;
				
				// Deep load the entity through the method on the provider
				currentProvider.SaBuildingProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception error)
			{
				// rollback transaction
				if (transactionManager != null && transactionManager.IsOpen) 
				{
					transactionManager.Rollback();
				}
				
				// handle the exception
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		#endregion
		
		#region DeepSave Methods

		///<summary>
		/// Deep Save the <see cref="SaBuilding"/> object.
		///</summary>
		/// <param name="entity">The <see cref="SaBuilding"/> object to save.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override bool DeepSave(SaBuilding entity)
		{
			// IncludeChildren with an empty type list is passed through; which children that saves
			// is decided by the provider.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
				
		///<summary>
		/// Deep Save the <see cref="SaBuilding"/> object.
		///</summary>
		/// <param name="entity">The <see cref="SaBuilding"/> object to save.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> indicating whether to explicitly include (<code>DeepSaveType.IncludeChildren</code>) or exclude <code>DeepSaveType.ExcludeChildren</code> the type types listed. </param>
		/// <param name="childTypes">A list of <see cref="System.Type"/> objects indicating the child types to either include or exclude from the object graph being loaded.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override bool DeepSave(SaBuilding entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{ 
			// check security permissions
			SecurityContext.IsAuthorized("DeepSave");
			
			// check whether the entity is valid first
			if (!entity.IsValid) throw new EntityNotValidException(entity, "DeepSave");
			
			// Validation here passes no error text, unlike Insert, Update and Save, so the
			// exception carries only the entity and operation name.
			bool success = false;
			
			// save the current transaction state
			bool currentHasTransaction = false;
			TransactionManager tranManager = null;
			NetTiersProvider currentProvider = null;

			// if an error occurs with the update rollback only if a new transaction is started.
			try
			{
				currentHasTransaction = ConnectionScope.Current.HasTransaction;
				// Uses the parameterless overload, so the parent and all children are written in
				// one transaction that either commits together below or rolls back together.
				tranManager = ConnectionScope.ValidateOrCreateTransaction();
				currentProvider = ConnectionScope.Current.DataProvider;

				// Save data through the method on the provider
				success = currentProvider.SaBuildingProvider.DeepSave(tranManager, entity, deepSaveType, childTypes);
				
				// if we initiated a new transaction to encapsulate this deepsave, we need to commit it
				if (!currentHasTransaction && (tranManager != null && tranManager.IsOpen)) tranManager.Commit();
			}
			catch(Exception error)
			{
				// rollback transaction
				if (tranManager != null && tranManager.IsOpen) 
				{
					tranManager.Rollback();
				}
				
				// handle the exception
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return success;
		}
		
		///<summary>
		/// Deep Saves the <see cref="TList{SaBuilding}"/> object.
		///</summary>
		/// <param name="entityCollection">The <see cref="TList{SaBuilding}"/> object to save.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public virtual bool DeepSave(TList<SaBuilding> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
				
		///<summary>
		/// Deep Save the <see cref="TList{SaBuilding}"/> object.
		///</summary>
		/// <param name="entityCollection">The <see cref="TList{SaBuilding}"/> object to save.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> indicating whether to explicitly include (<code>DeepSaveType.IncludeChildren</code>) or exclude <code>DeepSaveType.ExcludeChildren</code> the type types listed. </param>
		/// <param name="childTypes">A list of <see cref="System.Type"/> objects indicating the child types to either include or exclude from the object graph being loaded.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override bool DeepSave(TList<SaBuilding> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{ 
			// check security permissions
			SecurityContext.IsAuthorized("DeepSave");
			
			// check whether the entity is valid first
			if (!entityCollection.IsValid) throw new EntityNotValidException(entityCollection, "DeepSave");

			bool success = false;
			
			// save the current transaction state
			bool currentHasTransaction = false;
			TransactionManager tranManager = null;
			NetTiersProvider currentProvider = null;

			// if an error occurs with the update rollback only if a new transaction is started.
			try
			{
				currentHasTransaction = ConnectionScope.Current.HasTransaction;
				// The collection deep save also runs in one transaction, so a failure on any item
				// rolls back every item already written.
				tranManager = ConnectionScope.ValidateOrCreateTransaction();
				currentProvider = ConnectionScope.Current.DataProvider;

				// Save data through the method on the provider
				success = currentProvider.SaBuildingProvider.DeepSave(tranManager, entityCollection, deepSaveType, childTypes);
				
				// if we initiated a new transaction to encapsulate this deepsave, we need to commit it
				if (!currentHasTransaction && (tranManager != null && tranManager.IsOpen)) tranManager.Commit();
			}
			catch(Exception error)
			{
				// rollback transaction
				if (tranManager != null && tranManager.IsOpen) 
				{
					tranManager.Rollback();
				}
				
				// handle the exception
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// A single flag for the whole collection; it does not say which item failed.
			return success;
		}
		
		#endregion
	}
} // end namespace
