using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;

using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;

namespace QuariDex.Services
{	
	/// <summary>
	///	The base service layer for the SaRoom type.
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class SaRoomServiceBase : ServiceBase<SaRoom, SaRoomKey>
	{
		#region Constructors
		/// <summary>
		/// Creates a <see cref="SaRoomServiceBase"/> instance.
		/// </summary>
		public SaRoomServiceBase()
		{
		}
		#endregion
		
		#region Security Context
		/// <summary>
		/// The security context is static, so every instance of this service shares one context.
		/// </summary>
		private static SecurityContext<SaRoom> securityContext = new SecurityContext<SaRoom>();
		
		/// <summary>
		/// Create a SaRoom instance.
		/// </summary>
		/// <remarks>
		/// The instance is not saved; you need to call Save or Insert method to persists in the
		/// data source.
		/// </remarks>
		public static SaRoom CreateSaRoom(int _projectId, int _buildingId, int _modelId, int _rHouseType, System.String _rFullName, System.String _rName, decimal _rBuildingArea, decimal _rInnerArea, decimal _rOtherArea, decimal _rSaleArea, int _rState, System.String _rRemark, int _rSaleType, decimal _rListPrice, decimal _rListTotalPrice, decimal _rBasePrice, decimal _rBaseTotalPrice, int _rOwner, int _rOwnerType, int _fitmentPackageId)
		{
		    // The new entity is not persisted. Its RId is not set here and is given only once the
		    // entity is inserted or saved.
		    SaRoom entity = new SaRoom();
		    
		    entity.ProjectId = _projectId;
		    
		    entity.BuildingId = _buildingId;
		    
		    entity.ModelId = _modelId;
		    
		    entity.RHouseType = _rHouseType;
		    
		    entity.RFullName = _rFullName;
		    
		    entity.RName = _rName;
		    
		    entity.RBuildingArea = _rBuildingArea;
		    
		    entity.RInnerArea = _rInnerArea;
		    
		    entity.ROtherArea = _rOtherArea;
		    
		    entity.RSaleArea = _rSaleArea;
		    
		    entity.RState = _rState;
		    
		    entity.RRemark = _rRemark;
		    
		    entity.RSaleType = _rSaleType;
		    
		    entity.RListPrice = _rListPrice;
		    
		    entity.RListTotalPrice = _rListTotalPrice;
		    
		    entity.RBasePrice = _rBasePrice;
		    
		    entity.RBaseTotalPrice = _rBaseTotalPrice;
		    
		    entity.ROwner = _rOwner;
		    
		    entity.ROwnerType = _rOwnerType;
		    
		    entity.FitmentPackageId = _fitmentPackageId;
		    
			return entity;            
		}
		
				
		/// <summary>
		/// Gets the associated security context for the service type.
		/// </summary>
		public static SecurityContext<SaRoom> SecurityContext
		{
			get {return securityContext;}
		}
		#endregion

		#region Convenience Methods
		
		/// <summary>
		///		Selects a single record from the table by its primary key and returns
		///		an instance of the  SaRoom class.
		/// </summary>
		/// <param name="key">
		///		The Primary Key of the SaRoom.
		///	</param>
		/// <returns>
		///		Returns an instance of type <see cref="SaRoom"/>
		/// </returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public override SaRoom Get(SaRoomKey key)
		{
			// Get routes through GetByRId, so its permission check is made under the name
			// "GetByRId", not "Get".
			return GetByRId(key.RId);
		}
		
		#region GetByModelId
		/// <summary>
		///		Selects the records from the SaRoom table with the given ModelId.
		/// </summary>
		/// <returns>A list of SaRoom instances.</returns>		  
		[DataObjectMethod(DataObjectMethodType.Select)]		
		public virtual QuariDex.Entities.TList<SaRoom> GetByModelId(System.Int32 _modelId)
		{
			// The authorization check runs before any connection or transaction is touched. It
			// checks against the method name given as a string, so renaming a method does not
			// change the permission it asks for.
			SecurityContext.IsAuthorized("GetByModelId");
			
			QuariDex.Entities.TList<SaRoom> entityList = null;

			TransactionManager transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;

				// The provider result is wrapped in a new TList here. GetByProjectId and
				// GetByRHouseType return the provider's list as it is.
				entityList = new QuariDex.Entities.TList<SaRoom>(_dataProvider.SaRoomProvider.GetByModelId(transactionManager, _modelId));
			}
			catch(Exception _ex)
			{
				// Reads also run inside ValidateOrCreateTransaction. A failure here rolls back
				// whatever transaction is open on the current connection scope, including one
				// owned by the caller.
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				// When the exception policy swallows the error, the method returns null instead of
				// a list. Callers must allow for a null result as well as an empty list.
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return entityList;
		}
				
		/// <summary>
		///		Selects a page of the records from the SaRoom table with the given ModelId.
		/// </summary>
		/// <param name="_modelId">The model id to select by.</param>
		/// <param name="start">Start at Index- the inclusive first record number to return(optional).</param>
		/// <param name="pageLength">The number of rows to retrieve(optional).</param>            		  
		/// <param name="totalCount">The total number of records.</param>
		/// <returns>A list of SaRoom instances.</returns>		  
		[DataObjectMethod(DataObjectMethodType.Select)]		
		public virtual QuariDex.Entities.TList<SaRoom> GetByModelId(System.Int32 _modelId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByModelId");
			// The count is preset to -1 before the provider call. A failure that the policy
			// swallows therefore reports -1, not a stale or zero count.
			totalCount = -1;
			QuariDex.Entities.TList<SaRoom> entityList = null;

			TransactionManager transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;

				entityList = new QuariDex.Entities.TList<SaRoom>(_dataProvider.SaRoomProvider.GetByModelId(transactionManager, _modelId, start, pageLength, out totalCount));
			}
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}

			return entityList;
		}
		#endregion
		
		#region GetByBuildingId
		/// <summary>
		///		Selects the records from the SaRoom table with the given BuildingId.
		/// </summary>
		/// <returns>A list of SaRoom instances.</returns>		  
		[DataObjectMethod(DataObjectMethodType.Select)]		
		public virtual QuariDex.Entities.TList<SaRoom> GetByBuildingId(System.Int32 _buildingId)
		{
			SecurityContext.IsAuthorized("GetByBuildingId");
			
			QuariDex.Entities.TList<SaRoom> entityList = null;

			TransactionManager transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;

				entityList = new QuariDex.Entities.TList<SaRoom>(_dataProvider.SaRoomProvider.GetByBuildingId(transactionManager, _buildingId));
			}
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return entityList;
		}
				
		/// <summary>
		///		Selects a page of the records from the SaRoom table with the given BuildingId.
		/// </summary>
		/// <param name="_buildingId">The building id to select by.</param>
		/// <param name="start">Start at Index- the inclusive first record number to return(optional).</param>
		/// <param name="pageLength">The number of rows to retrieve(optional).</param>            		  
		/// <param name="totalCount">The total number of records.</param>
		/// <returns>A list of SaRoom instances.</returns>		  
		[DataObjectMethod(DataObjectMethodType.Select)]		
		public virtual QuariDex.Entities.TList<SaRoom> GetByBuildingId(System.Int32 _buildingId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByBuildingId");
			totalCount = -1;
			QuariDex.Entities.TList<SaRoom> entityList = null;

			TransactionManager transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;

				entityList = new QuariDex.Entities.TList<SaRoom>(_dataProvider.SaRoomProvider.GetByBuildingId(transactionManager, _buildingId, start, pageLength, out totalCount));
			}
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}

			return entityList;
		}
		#endregion
		
		#region GetByRId
		/// <summary>
		///		Selects a record from the SaRoom table by its primary key.
		/// </summary>
		/// <remarks>
		///	Returns SaRoom instance if found; otherwise, 
		///	<c>null</c>
		/// </remarks>
		/// <returns>An instance of SaRoom class.</returns>		  
		[DataObjectMethod(DataObjectMethodType.Select)]		
		public virtual SaRoom GetByRId(System.Int32 _rId)
		{
			SecurityContext.IsAuthorized("GetByRId");
			
			QuariDex.Entities.SaRoom entity = null;

			TransactionManager transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;

				entity = _dataProvider.SaRoomProvider.GetByRId(transactionManager, _rId);
			}
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
				
		/// <summary>
		///		Selects a single record from the table by a indexed unique identifier and returns
		///		an instance of the <see cref="SaRoom"/> class.
		/// </summary>
		/// <remarks>
		///	Returns SaRoom instance if found; otherwise, 
		///	<c>null</c>
		/// </remarks>
		/// <param name="_rId">The room id.</param>
		/// <param name="start">Start at Index- the inclusive first record number to return(optional).</param>
		/// <param name="pageLength">The number of rows to retrieve(optional).</param>
		/// <param name="totalCount">The total number of records.</param>
		/// <returns>An instance of the <see cref="SaRoom"/> class.</returns>		  
		[DataObjectMethod(DataObjectMethodType.Select)]		
		public virtual SaRoom GetByRId(System.Int32 _rId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByRId");
			totalCount = -1;
			QuariDex.Entities.SaRoom entity = null;

			TransactionManager transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;

				entity = _dataProvider.SaRoomProvider.GetByRId(transactionManager, _rId, start, pageLength, out totalCount);
			}
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}

			return entity;
		}
		#endregion
		
		#region GetByProjectId
		/// <summary>
		///		Selects the records from the SaRoom table with the given ProjectId.
		/// </summary>
		/// <returns>A list of SaRoom instances.</returns>		  
		[DataObjectMethod(DataObjectMethodType.Select)]		
		public virtual QuariDex.Entities.TList<SaRoom> GetByProjectId(System.Int32 _projectId)
		{
			SecurityContext.IsAuthorized("GetByProjectId");
			
			QuariDex.Entities.TList<SaRoom> entityList = null;

			TransactionManager transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;

				entityList = _dataProvider.SaRoomProvider.GetByProjectId(transactionManager, _projectId);
			}
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return entityList;
		}
				
		/// <summary>
		///		Selects a page of the records from the SaRoom table with the given ProjectId.
		/// </summary>
		/// <param name="_projectId">The project id to select by.</param>
		/// <param name="start">Start at Index- the inclusive first record number to return(optional).</param>
		/// <param name="pageLength">The number of rows to retrieve(optional).</param>            		  
		/// <param name="totalCount">The total number of records.</param>
		/// <returns>A list of SaRoom instances.</returns>		  
		[DataObjectMethod(DataObjectMethodType.Select)]		
		public virtual QuariDex.Entities.TList<SaRoom> GetByProjectId(System.Int32 _projectId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByProjectId");
			totalCount = -1;
			QuariDex.Entities.TList<SaRoom> entityList = null;

			TransactionManager transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;

				entityList = _dataProvider.SaRoomProvider.GetByProjectId(transactionManager, _projectId, start, pageLength, out totalCount);
			}
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}

			return entityList;
		}
		#endregion
		
		#region GetByRHouseType
		/// <summary>
		///		Selects the records from the SaRoom table with the given RHouseType.
		/// </summary>
		/// <returns>A list of SaRoom instances.</returns>		  
		[DataObjectMethod(DataObjectMethodType.Select)]		
		public virtual QuariDex.Entities.TList<SaRoom> GetByRHouseType(System.Int32 _rHouseType)
		{
			SecurityContext.IsAuthorized("GetByRHouseType");
			
			QuariDex.Entities.TList<SaRoom> entityList = null;

			TransactionManager transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;

				entityList = _dataProvider.SaRoomProvider.GetByRHouseType(transactionManager, _rHouseType);
			}
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return entityList;
		}
				
		/// <summary>
		///		Selects a page of the records from the SaRoom table with the given RHouseType.
		/// </summary>
		/// <param name="_rHouseType">The house type to select by.</param>
		/// <param name="start">Start at Index- the inclusive first record number to return(optional).</param>
		/// <param name="pageLength">The number of rows to retrieve(optional).</param>            		  
		/// <param name="totalCount">The total number of records.</param>
		/// <returns>A list of SaRoom instances.</returns>		  
		[DataObjectMethod(DataObjectMethodType.Select)]		
		public virtual QuariDex.Entities.TList<SaRoom> GetByRHouseType(System.Int32 _rHouseType, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByRHouseType");
			totalCount = -1;
			QuariDex.Entities.TList<SaRoom> entityList = null;

			TransactionManager transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;

				entityList = _dataProvider.SaRoomProvider.GetByRHouseType(transactionManager, _rHouseType, start, pageLength, out totalCount);
			}
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}

			return entityList;
		}
		#endregion
				
		#region GetAll

		/// <summary>
		/// Gets All SaRoom objects.
		/// </summary>
		/// <returns>A SaRoomCollection with all objects.</returns>
		/// <remarks>
		/// Use GetPaged methods if you don't want to get a full list at once,
		/// </remarks>
		public override QuariDex.Entities.TList<SaRoom> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
			QuariDex.Entities.TList<SaRoom> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;

				entityList = _dataProvider.SaRoomProvider.GetAll(transactionManager);
			}
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return entityList;
		}
		
		
		/// <summary>
		///	Gets All SaRoom objects.
		/// </summary>
		/// <param name="start">Start at Index- the inclusive first record number to return(optional).</param>
		/// <param name="pageLength">The number of rows to retrieve(optional).</param>
		/// <returns>A SaRoomCollection with all objects.</returns>
		/// <remarks>
		/// Use GetPaged methods if you don't want to get a full list at once,
		/// </remarks>
		public virtual QuariDex.Entities.TList<SaRoom> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
 			totalCount = -1;
			QuariDex.Entities.TList<SaRoom> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;

				entityList = _dataProvider.SaRoomProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return entityList;
		}
		#endregion 
	
		#region GetPaged
		
		/// <summary>
		///		Gets a page of SaRoom objects.
		/// </summary>
		public virtual QuariDex.Entities.TList<SaRoom> GetPaged(out int totalCount)
		{
			// A start of 0 with a page length of int.MaxValue returns every row in a single page,
			// with no filter and no ordering.
			return GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}
		
		/// <summary>
		///		Gets a page of SaRoom objects.
		/// </summary>
		/// <param name="start">Index of first item. </param>
		/// <param name="pageLength">Number of items to return. </param>
		public virtual QuariDex.Entities.TList<SaRoom> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary>
		///		Gets a page of SaRoom objects.
		/// </summary>
		/// <param name="whereClause">The criteria of the selection.</param>
		/// <param name="orderBy">The order of the selection.</param>
		/// <param name="start">Index of first item. </param>
		/// <param name="pageLength">Number of items to return. </param>
		public override QuariDex.Entities.TList<SaRoom> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
 			totalCount = -1;
			QuariDex.Entities.TList<SaRoom> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;

				entityList = _dataProvider.SaRoomProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}

			return entityList;
		}
        /// <summary>
		///	Gets the total number of items using the specified filter.
		/// </summary>
        /// <param name="whereClause">The criteria of the selection.</param>
        /// <param name="totalCount">Total number of items in the data source.</param>
        /// <returns>Total number of items in the data source.</returns>
        public int GetTotalItems(string whereClause, out int totalCount)
        {
            // The total is found by fetching every matching row, so the cost grows with the size
            // of the result. The out parameter and the return value always hold the same number,
            // which is -1 if the policy swallowed a failure.
            GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
            return totalCount;
        }
		
		#endregion
		
		#region Find
		
		/// <summary>
		///	Returns rows meeting the whereClause condition from the SaRoom table.
		/// </summary>
		/// <param name="whereClause">A SQL Where clause. Requires a valid SQL where clause or an empty string.<br/>
		/// <code> "Id = @Id" for string/numeric fields</code><br/>
		/// <code>"Name = @Name OR Id > @Id" </code><br/>
		/// <code>"Name LIKE @Name", "%ABC%"
		/// </code><br/>
		/// <code>" Name IN ('Brig', 'Roa', 'Heavy')", ""
		///	</code><br/>
		/// <code>Operators may include =, &gt;, &lt;, &lt;&gt;, AND, OR, IN, LIKE, NOT, IS, NULL, etc.<br> SQL Server, Oracle, MySQL and Access supports different operators and functions.</br>
		/// </code>
		/// </param>
		/// <returns> A <see cref="QuariDex.Entities.SaRoom"/> object.</returns>
		public virtual QuariDex.Entities.TList<SaRoom> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			QuariDex.Entities.TList<SaRoom> entityList = null;

			TransactionManager transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;

				// The where clause is passed through as text to the provider, so its SQL has to be
				// valid for the configured database.
				entityList =_dataProvider.SaRoomProvider.Find(transactionManager, whereClause);
			}
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return entityList;
		}

		/// <summary>
		///	Returns rows meeting the whereClause condition from the SaRoom table.
		/// </summary>
		/// <param name="whereClause">A SQL Where clause. Requires a valid SQL where clause or an empty string.<br/>
		/// <code> "Id = @Id" for string/numeric fields</code><br/>
		/// <code>"Name = @Name OR Id > @Id" </code><br/>
		/// <code>"Name LIKE @Name", "%ABC%"
		/// </code><br/>
		/// <code>" Name IN ('Brig', 'Roa', 'Heavy')", ""
		///	</code><br/>
		/// <code>Operators may include =, &gt;, &lt;, &lt;&gt;, AND, OR, IN, LIKE, NOT, IS, NULL, etc.<br> SQL Server, Oracle, MySQL and Access supports different operators and functions.</br>
		/// </code>
		/// </param>
		/// <param name="start">Start at Index- the inclusive first record number to return(optional).</param>
		/// <param name="pageLength">The number of rows to retrieve(optional).</param>
		/// <returns> A <see cref="QuariDex.Entities.SaRoom"/> object.</returns>
		public override QuariDex.Entities.TList<SaRoom> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			totalCount = -1;
			QuariDex.Entities.TList<SaRoom> entityList = null;

			TransactionManager transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;

				entityList = _dataProvider.SaRoomProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}

			return entityList;
		}
		
		/// <summary>
		///	Returns rows meeting the whereClause condition from the SaRoom table.
		/// </summary>
		/// <param name="parameters">A IFilterParameterCollection. Use the GetFilterParameters static method on this class to get one.</param>
		/// <returns> A <see cref="QuariDex.Entities.SaRoom"/> object.</returns>
		public virtual QuariDex.Entities.TList<SaRoom> Find(QuariDex.Data.IFilterParameterCollection parameters)
		{
			// The cast to string selects the orderBy overload, so no ordering is applied.
			return Find(parameters, (string) null);
		}

		/// <summary>
		///	Returns rows meeting the whereClause condition from the SaRoom table.
		/// </summary>
		/// <param name="parameters">A IFilterParameterCollection. Use the GetFilterParameters static method on this class to get one.</param>
		/// <param name="sortColumns">A ISortColumnCollection containing ISortColumn objects. Use the GetSortColumns static method on this class to get one.</param>
		/// <returns> A <see cref="QuariDex.Entities.SaRoom"/> object.</returns>
		public virtual QuariDex.Entities.TList<SaRoom> Find(QuariDex.Data.IFilterParameterCollection parameters, QuariDex.Data.ISortColumnCollection sortColumns)
		{
			// The sort columns are turned into ORDER BY text with ToString and then passed on as
			// the orderBy string.
			return Find(parameters, sortColumns.ToString());
		}

		/// <summary>
		///	Returns rows meeting the whereClause condition from the SaRoom table.
		/// </summary>
		/// <param name="parameters">A IFilterParameterCollection. Use the GetFilterParameters static method on this class to get one.</param>
		/// <param name="orderBy">A formatted ORDER BY SQL clause (exluding 'ORDER BY').</param>
		/// <returns> A <see cref="QuariDex.Entities.SaRoom"/> object.</returns>
		public virtual QuariDex.Entities.TList<SaRoom> Find(QuariDex.Data.IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			QuariDex.Data.TransactionManager transactionManager = null;
			QuariDex.Entities.TList<SaRoom> entityList = null;

			NetTiersProvider _dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;

				entityList = _dataProvider.SaRoomProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return entityList;
		}

		
		/// <summary>
		///	Returns rows meeting the whereClause condition from the SaRoom table.
		/// </summary>
		/// <param name="parameters">A IFilterParameterCollection. Use the GetFilterParameters static method on this class to get one.</param>
		/// <param name="sortColumns">A  ISortColumnCollection containing ISortColumn objects. Use the GetSortColumns static method on this class to get one.</param>
		/// <param name="start">Start at Index- the inclusive first record number to return(optional).</param>
		/// <param name="pageLength">The number of rows to retrieve(optional).</param>
		/// <param name="count">The total number of records available.</param>
		/// <returns> A <see cref="QuariDex.Entities.SaRoom"/> object.</returns>
		public virtual QuariDex.Entities.TList<SaRoom> Find(QuariDex.Data.IFilterParameterCollection parameters, QuariDex.Data.ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// This makes the same ToString conversion as the unpaged overload and then delegates
			// to it, which makes its own permission check.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}

		/// <summary>
		///	Returns rows meeting the whereClause condition from the SaRoom table.
		/// </summary>
		/// <param name="parameters">A IFilterParameterCollection. Use the GetFilterParameters static method on this class to get one.</param>
		/// <param name="orderBy">A formatted ORDER BY SQL clause (exluding 'ORDER BY').</param>
		/// <param name="start">Start at Index- the inclusive first record number to return(optional).</param>
		/// <param name="pageLength">The number of rows to retrieve(optional).</param>
		/// <param name="count">The total number of records available.</param>
		/// <returns> A <see cref="QuariDex.Entities.SaRoom"/> object.</returns>
		public virtual QuariDex.Entities.TList<SaRoom> Find(QuariDex.Data.IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			count = -1;
			QuariDex.Data.TransactionManager transactionManager = null;
			QuariDex.Entities.TList<SaRoom> entityList = null;


			NetTiersProvider _dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;

				entityList = _dataProvider.SaRoomProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return entityList;
		}
		
		#endregion Find
		
		#region Insert methods
		
		/// <summary>
		///	Inserts a SaRoom object.
		/// </summary>
		/// <param name="entity">SaRoom object to insert.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert)]
		public override bool Insert(QuariDex.Entities.SaRoom entity)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// Validation runs before any transaction is opened, so an invalid entity never starts
			// one. This exception is thrown directly and does not pass through the layer exception
			// policy.
			if(!entity.IsValid) 
			{
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			}
			
			bool bResult = false;
			
			QuariDex.Data.TransactionManager transactionManager = null;			
			bool hasTransaction = false;
			try
			{
				// The ambient transaction state is read before ValidateOrCreateTransaction. That
				// way the commit below runs only for a transaction this call opened. A transaction
				// opened by the caller is left for the caller to commit.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;

				bResult = _dataProvider.SaRoomProvider.Insert(transactionManager, entity);
				
				// The commit happens only when no transaction existed on entry. Inside an outer
				// unit of work, the insert stays pending until that outer scope commits.
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception _ex)
			{
				// Any failure rolls back the open transaction, even one the caller started. The
				// caller's whole unit of work is then lost, not just this insert.
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				// HandleException decides whether the exception is rethrown under the named
				// policy. If it returns false, the error is swallowed and the method returns
				// false.
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return bResult;
		}
		
	
		/// <summary>
		///  Inserts the <see cref="QuariDex.Entities.SaRoom"/> collection.
		/// </summary>
		/// <param name="entityCollection">SaRoom collection to add.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert, false)]
		public virtual QuariDex.Entities.TList<SaRoom> Insert(QuariDex.Entities.TList<SaRoom> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");

			// If any item in the collection is invalid, the whole batch is refused before anything
			// is written. The thrown exception carries the errors gathered from every item.
			if(!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
            
			bool hasTransaction = false;
			QuariDex.Data.TransactionManager transactionManager = null;

			try
			{	
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				
				_dataProvider.SaRoomProvider.Insert(transactionManager, entityCollection);

				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
												
			}
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			// The same collection instance that was passed in is returned, not a copy.
			return entityCollection;
		}

		#endregion
	
		#region Update methods

		/// <summary>
		///	Updates the specified SaRoom object.
		/// </summary>
		/// <param name="entity">SaRoom object to update.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool Update(QuariDex.Entities.SaRoom entity)
		{
			SecurityContext.IsAuthorized("Update");

			if(!entity.IsValid) 
			{
				throw new EntityNotValidException(entity, "Update", entity.Error);
			}
			
			bool bResult = false;
			
			QuariDex.Data.TransactionManager transactionManager = null;
			bool hasTransaction = false;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;

				bResult = _dataProvider.SaRoomProvider.Update(transactionManager, entity);				
				
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return bResult;
		}
		
		/// <summary>
		///  Updates the <see cref="QuariDex.Entities.SaRoom"/> collection.
		/// </summary>
		/// <param name="entityCollection">the <see cref="QuariDex.Entities.TList&lt;SaRoom&gt;"/> collection to update.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public virtual QuariDex.Entities.TList<SaRoom> Update(QuariDex.Entities.TList<SaRoom> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");

			if(!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}
            
			bool hasTransaction = false;
			QuariDex.Data.TransactionManager transactionManager = null;
			NetTiersProvider _dataProvider = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				
				_dataProvider.SaRoomProvider.Update(transactionManager, entityCollection);

				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		
		#endregion

		#region Save methods
		/// <summary>
		///	Saves the specified SaRoom object.
		/// </summary>
		/// <param name="entity">SaRoom object to save.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override SaRoom Save(QuariDex.Entities.SaRoom entity)
		{
			SecurityContext.IsAuthorized("Save");

			if(!entity.IsValid) 
			{
				throw new EntityNotValidException(entity, "Save", entity.Error);
			}
			
			bool hasTransaction = false;
			QuariDex.Data.TransactionManager transactionManager = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				
				_dataProvider.SaRoomProvider.Save(transactionManager, entity);

				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			// The entity passed in is returned even when a swallowed exception meant nothing was
			// saved.
			return entity;
		}

		/// <summary>
		///  Saves the <see cref="QuariDex.Entities.SaRoom"/> collection.
		/// </summary>
		/// <param name="entityCollection">the <see cref="QuariDex.Entities.TList&lt;SaRoom&gt;"/> collection to save.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public virtual QuariDex.Entities.TList<SaRoom> Save(QuariDex.Entities.TList<SaRoom> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");

			if(!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}
            
			bool hasTransaction = false;
			QuariDex.Data.TransactionManager transactionManager = null;
			NetTiersProvider _dataProvider = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				_dataProvider = ConnectionScope.Current.DataProvider;
				
				_dataProvider.SaRoomProvider.Save(transactionManager, entityCollection);

				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			// The input collection is returned whether or not the save succeeded, so the return
			// value is no sign of success.
			return entityCollection;
		}
		#endregion
		
		#region Delete methods

		/// <summary>
		///	Deletes the specified SaRoom object.
		/// </summary>
		/// <param name="entity">SaRoom object to delete.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
		public override bool Delete(QuariDex.Entities.SaRoom entity)
		{
			SecurityContext.IsAuthorized("Delete");

			// Delete refuses an entity that fails validation, even though only its key is needed
			// to delete the row.
			if(!entity.IsValid) 
			{
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			}
			
			bool bResult = false;
			
			QuariDex.Data.TransactionManager transactionManager = null;
			bool hasTransaction = false;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;

				bResult = _dataProvider.SaRoomProvider.Delete(transactionManager, entity);				
				
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return bResult;
		}
		
		/// <summary>
		/// Deletes the <see cref="QuariDex.Entities.SaRoom"/> records corresponding to the <see cref="QuariDex.Entities.TList&lt;SaRoom&gt;"/> collection.
		/// </summary>
		/// <param name="entityCollection">The collection to delete.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete, false)]
		public virtual QuariDex.Entities.TList<SaRoom> Delete(QuariDex.Entities.TList<SaRoom> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");

			if(!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
            
			bool hasTransaction = false;
			QuariDex.Data.TransactionManager transactionManager = null;
			NetTiersProvider _dataProvider = null;

			try		
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;

				_dataProvider.SaRoomProvider.Delete(transactionManager, entityCollection);
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}

		/// <summary>
		///	Deletes a row from the SaRoom table through a composite primary key composed of RId columns
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param> 
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(QuariDex.Entities.SaRoomKey key)
		{
			// Deleting by key delegates to the id overload, so the permission check is made there
			// under "Delete".
			return Delete(key.RId);
		}

		/// <summary>
		///	Deletes a row from the SaRoom table by its primary key.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public virtual bool Delete(System.Int32 _rId)
		{
			// This overload skips validation because it receives only the id.
			SecurityContext.IsAuthorized("Delete");
			
			bool bResult = false;
			bool hasTransaction = false;
			QuariDex.Data.TransactionManager transactionManager = null;
			try
			{				
			    hasTransaction = ConnectionScope.Current.HasTransaction;
				// This call uses the parameterless overload, unlike the other methods, which pass
				// noTranByDefault.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;

				// The result is the provider's boolean for the delete. It stays false when the
				// exception policy swallows an error.
				bResult = _dataProvider.SaRoomProvider.Delete(transactionManager, _rId);
				
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return bResult;
		}
		
		
		#endregion Delete methods

		#region GetByContractIdFromSaContractAttach
		
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.TList<SaRoom> GetByContractIdFromSaContractAttach(int _contractId)
		{
			// Rooms are reached by contract through SaContractAttach, under a permission name of
			// their own.
			SecurityContext.IsAuthorized("GetByContractIdFromSaContractAttach");
			
			QuariDex.Entities.TList<SaRoom> entityList = null;

			TransactionManager transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;

				entityList = _dataProvider.SaRoomProvider.GetByContractIdFromSaContractAttach(transactionManager, _contractId);
			}
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return entityList;
		}

		/// <summary>
		/// This is the paged form of the lookup through SaContractAttach by contract id. totalCount
		/// is -1 if the policy swallows a failure.
		/// </summary>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.TList<SaRoom> GetByContractIdFromSaContractAttach(int _contractId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByContractIdFromSaContractAttach");
			totalCount = -1;
			QuariDex.Entities.TList<SaRoom> entityList = null;

			TransactionManager transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;

				entityList = _dataProvider.SaRoomProvider.GetByContractIdFromSaContractAttach(transactionManager, _contractId, start, pageLength, out totalCount);
			}
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}

			return entityList;
		}
		
		#endregion

		#region Custom Finders or Deep Loaders
				
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_rId">The room id.</param>
		/// <param name="deep">A boolean value representing wheter to deep load.</param>
		/// <param name="deepLoadType">Whether we intend to exclude or not the collections passed as a second parameter.</param>
		/// <param name="childTypes">Types which will be excluded when deep loading the <see cref="QuariDex.Entities.SaRoom"/> object.</param>
		/// <returns>Returns an instance of <see cref="QuariDex.Entities.SaRoom"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.SaRoom DeepLoadByRId(System.Int32 _rId, bool deep, QuariDex.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByRId");
			
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// GetByRId makes its own "GetByRId" permission check, so deep loading by id needs both
			// permissions. When no row matches, null is returned and no deep load is attempted.
			QuariDex.Entities.SaRoom entity = this.GetByRId(_rId);
			
			if (entity != null)
			{
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			
			return entity;
		}
		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the ProjectId.
		/// </summary>
		/// <param name="_projectId">The project id.</param>
		/// <param name="deep">A boolean value representing wheter to deep load.</param>
		/// <param name="deepLoadType">Whether we intend to exclude or not the collections passed as a second parameter.</param>
		/// <param name="childTypes">Types which will be excluded when deep loading the <see cref="QuariDex.Entities.SaRoom"/> object.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.TList<SaRoom> DeepLoadByProjectId(System.Int32 _projectId, bool deep, QuariDex.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByProjectId");
			
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// The list comes from GetByProjectId, which brings a second permission check. DeepLoad
			// runs only when that call did not yield null.
			QuariDex.Entities.TList<SaRoom> entityList = this.GetByProjectId(_projectId);
			
			if (entityList != null)
			{
				this.DeepLoad(entityList, deep, deepLoadType, childTypes);
			}
			
			return entityList;
		}
		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the RHouseType.
		/// </summary>
		/// <param name="_rHouseType">The house type.</param>
		/// <param name="deep">A boolean value representing wheter to deep load.</param>
		/// <param name="deepLoadType">Whether we intend to exclude or not the collections passed as a second parameter.</param>
		/// <param name="childTypes">Types which will be excluded when deep loading the <see cref="QuariDex.Entities.SaRoom"/> object.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.TList<SaRoom> DeepLoadByRHouseType(System.Int32 _rHouseType, bool deep, QuariDex.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByRHouseType");
			
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// This makes the same two-step load as by project: a "GetByRHouseType" check followed
			// by a "DeepLoad" check.
			QuariDex.Entities.TList<SaRoom> entityList = this.GetByRHouseType(_rHouseType);
			
			if (entityList != null)
			{
				this.DeepLoad(entityList, deep, deepLoadType, childTypes);
			}
			
			return entityList;
		}
		
		#endregion Custom Finders or Deep Loaders
		
		#region DeepLoad methods by type
		/// <summary>
		/// 	Deep Loads the <see cref="QuariDex.Entities.SaRoom"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="QuariDex.Entities.SaRoom"/> object to deep load.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(QuariDex.Entities.SaRoom entity)
		{
			// With deep set to false, IncludeChildren and no types, the load is limited to the
			// entity's direct children.
			DeepLoad(entity, false, QuariDex.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="QuariDex.Entities.SaRoom"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="QuariDex.Entities.SaRoom"/> object to deep load.</param>
		/// <param name="deep">Indicates if deep load is to be performed. If so all child properties will also be fetched</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(QuariDex.Entities.SaRoom entity, bool deep)
		{
			// Passing no child types together with IncludeChildren leaves the choice of what to
			// load to the provider's handling of an empty include list.
			DeepLoad(entity, deep, QuariDex.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Load the <see cref="QuariDex.Entities.SaRoom"/> object based on setting of deepLoadType
		/// </summary>
		/// <param name="entity">A SaRoom instance.</param>
		/// <param name="deep">Will deep load if true.</param>
		/// <param name="deepLoadType">Whether we intend to exclude or not the collections passed as a second parameter.</param>
		/// <param name="childTypes">Child Properties which will be excluded from load.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(QuariDex.Entities.SaRoom entity, bool deep, QuariDex.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			QuariDex.Data.TransactionManager transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;

				// A deep load only reads data, so nothing is committed here. On failure it still
				// rolls back the open transaction.
				_dataProvider.SaRoomProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
		}

		/// <summary>
		/// 	Deep load <see cref="QuariDex.Entities.SaRoom"/> objects.
		/// </summary>
		/// <param name="entityCollection">The <see cref="QuariDex.Entities.TList&lt;SaRoom&gt;"/> object to load.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(QuariDex.Entities.TList<SaRoom> entityCollection)
		{
			DeepLoad(entityCollection, false, QuariDex.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep load <see cref="QuariDex.Entities.SaRoom"/> objects.
		/// </summary>
		/// <param name="entityCollection">The <see cref="QuariDex.Entities.TList&lt;SaRoom&gt;"/> object to load.</param>
		/// <param name="deep">Indicates if deep load is to be performed. If so all child properties will also be fetched</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(QuariDex.Entities.TList<SaRoom> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, QuariDex.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		

		/// <summary>
		/// 	Deep load all <see cref="QuariDex.Entities.SaRoom"/>s in collection based on setting of deepLoadType
		/// </summary>
		/// <param name="entityCollection">The <see cref="QuariDex.Entities.TList&lt;SaRoom&gt;"/> object to load.</param>
		/// <param name="deep">Indicates if all child properties will also be fetched</param>
		/// <param name="deepLoadType">Whether we intend to exclude or not the collections passed as a second parameter.</param>
		/// <param name="childTypes">Child Properties which will be excluded from load.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public override void DeepLoad(QuariDex.Entities.TList<SaRoom> entityCollection, bool deep, QuariDex.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			QuariDex.Data.TransactionManager transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;

				_dataProvider.SaRoomProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
		}
		#endregion DeepLoad methods by type
		#region DeepSave methods

		/// <summary>
		/// 	Deep Save the entire object graph of the SaRoom object.
		/// </summary>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(QuariDex.Entities.SaRoom entity)
		{			
			// The default deep save uses IncludeChildren with an empty type list.
			return DeepSave(entity, QuariDex.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///  	Deep Save the entire object graph of the SaRoom object with criteria based of the child
		///		Types array
		/// </summary>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(QuariDex.Entities.SaRoom entity, QuariDex.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{	
			SecurityContext.IsAuthorized("DeepSave");

			// Validate the 'SaRoom' object
			if(!entity.IsValid) 
			{
				// Unlike Insert, Update and Save, this exception is built without the entity's
				// error text.
				throw new EntityNotValidException(entity, "DeepSave");
			}

			bool bResult = false;
			bool hasTransaction = false;
			QuariDex.Data.TransactionManager transactionManager = null;
			NetTiersProvider _dataProvider = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// This also uses the parameterless overload, so DeepSave's transaction setup
				// follows that overload's default rather than noTranByDefault.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				_dataProvider = ConnectionScope.Current.DataProvider;				
				
				bResult = _dataProvider.SaRoomProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// The deep save commits only a transaction opened in this call, so the entity
				// graph is committed or rolled back as one unit.
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return bResult;
		}		

		/// <summary>
		/// 	Deep Save the entire object graph of the SaRoom objects in the collection.
		/// </summary>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual bool DeepSave(QuariDex.Entities.TList<SaRoom> entityCollection)
		{			
			return DeepSave(entityCollection, QuariDex.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Save the entire object graph of the SaRoom objects in the collection with criteria specified.
		/// </summary>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(QuariDex.Entities.TList<SaRoom> entityCollection, QuariDex.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{	
			SecurityContext.IsAuthorized("DeepSave");

			// The whole collection is validated before the transaction starts, so one invalid item
			// stops the save of every item.
			if(!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}

			bool bResult = false;
			bool hasTransaction = false;

			QuariDex.Data.TransactionManager transactionManager = null;
			NetTiersProvider _dataProvider = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				_dataProvider = ConnectionScope.Current.DataProvider;				
				
				bResult = _dataProvider.SaRoomProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return bResult;
		}
		#endregion DeepSave methods
		
		#endregion
		
		#region Private Members
		/// <summary>
		/// This name must match an exception handling policy configured for Enterprise Library.
		/// Every catch block in this class routes through it.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// Every call here passes false as the transaction flag. Delete by id and DeepSave instead
		/// call the overload without an argument.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		#endregion Private Members
	} // end class
}
