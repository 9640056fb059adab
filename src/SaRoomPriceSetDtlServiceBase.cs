#region Using Directives
using System;
using System.Data;

using System.ComponentModel;

using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;
#endregion

namespace QuariDex.Services
{
	/// <summary>
	/// The <see cref="SaRoomPriceSetDtlServiceBase"/> class is a base class providing business services methods for the SaRoomPriceSetDtl entity. 
	/// Note: This class must remain stateless so that it can be used from multiple threads.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class SaRoomPriceSetDtlServiceBase : ServiceBase<SaRoomPriceSetDtl, SaRoomPriceSetDtlKey>
	{	
		#region Custom factory methods
		
		/// <summary>
		/// Builds an entity in memory only. Nothing is checked or saved here, and RpsdId is left
		/// unset. Call Insert or Save to persist it.
		/// </summary>
		public static SaRoomPriceSetDtl CreateSaRoomPriceSetDtl(int _roomPriceSetId, int _roomId, int _buildingId, decimal _rpsdOldPrice, decimal _rpsdNewPrice, decimal _rpsdOldTotalPrice, decimal _rpsdNewTotalPrice)
		{
			SaRoomPriceSetDtl newSaRoomPriceSetDtl = new SaRoomPriceSetDtl();
			
			newSaRoomPriceSetDtl.RoomPriceSetId = _roomPriceSetId;
			
			newSaRoomPriceSetDtl.RoomId = _roomId;
			
			newSaRoomPriceSetDtl.BuildingId = _buildingId;
			
			newSaRoomPriceSetDtl.RpsdOldPrice = _rpsdOldPrice;
			
			newSaRoomPriceSetDtl.RpsdNewPrice = _rpsdNewPrice;
			
			newSaRoomPriceSetDtl.RpsdOldTotalPrice = _rpsdOldTotalPrice;
			
			newSaRoomPriceSetDtl.RpsdNewTotalPrice = _rpsdNewTotalPrice;
			
			return newSaRoomPriceSetDtl;
		}
		#endregion

		#region SecurityContext
		/// <summary>
		/// Gets the SecurityContext.
		/// This context is used by the service layer for imperative (explicit)
		/// security demands.
		/// </summary>
		/// <value>The security context.</value>
		public static SecurityContext<SaRoomPriceSetDtl> SecurityContext
		{
			get { return securityContext; }
		}
		
		#endregion

		#region Convenience methods


		#region GetByBuildingId
		
		/// <summary>
		///		Gets SaRoomPriceSetDtl objects from the datasource by BuildingId index.
		/// </summary>
		/// <param name="_buildingId"> Building Id.</param>
		/// <returns>Returns a typed collection of SaRoomPriceSetDtl objects.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<SaRoomPriceSetDtl> GetByBuildingId(int _buildingId)
		{
			// Checked before the try block, so a failed authorization is not passed to the
			// exception policy and no transaction is touched.
			SecurityContext.IsAuthorized("GetByBuildingId");
			
			TList<SaRoomPriceSetDtl> _SaRoomPriceSetDtlCollection = null;
			
			TransactionManager tm = null;
			NetTiersProvider provider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				// Wrapped in a new TList here, while GetByRoomId and GetByRoomPriceSetId return
				// the provider's list as it is.
				_SaRoomPriceSetDtlCollection = new TList<SaRoomPriceSetDtl>(provider.SaRoomPriceSetDtlProvider.GetByBuildingId(tm, _buildingId));
			}
			catch(Exception _e)
			{
				// only rollback transaction if we created it locally
				// Else if created by Interceptor then Interceptor will Rollback.
				if(tm != null && tm.IsOpen)	tm.Rollback();
				if (DomainUtil.HandleException(_e, layerExceptionPolicy))
					throw;
			}
			
			return _SaRoomPriceSetDtlCollection;
		}
		
		#endregion
		
		#region GetByBuildingId
		
		/// <summary>
		///		Gets a page of SaRoomPriceSetDtl objects from the datasource by BuildingId index.
		/// </summary>
		/// <param name="_buildingId"> Building Id.</param>
		/// <returns>Returns a typed collection of SaRoomPriceSetDtl objects.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<SaRoomPriceSetDtl> GetByBuildingId(int _buildingId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByBuildingId");
			
			// Preset to -1 so a caller can tell "no count" apart from zero rows when the policy
			// swallows an error.
			totalCount = -1;
			TList<SaRoomPriceSetDtl> _SaRoomPriceSetDtlCollection = null;
			
			TransactionManager tm = null;
			NetTiersProvider provider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				_SaRoomPriceSetDtlCollection = new TList<SaRoomPriceSetDtl>(provider.SaRoomPriceSetDtlProvider.GetByBuildingId(tm, _buildingId, start, pageLength, out totalCount));
			}
			catch(Exception _e)
			{
				// only rollback transaction if we created it locally
				// Else if created by Interceptor then Interceptor will Rollback.
				if(tm != null && tm.IsOpen)	tm.Rollback();
				if (DomainUtil.HandleException(_e, layerExceptionPolicy))
					throw;
			}
			
			return _SaRoomPriceSetDtlCollection;
		}
		
		#endregion
		
		#region GetByRpsdId
		
		/// <summary>
		///		Gets SaRoomPriceSetDtl objects from the datasource by RpsdId index.
		/// </summary>
		/// <param name="key">The unique identifier of the entity to retrieve.</param>
		/// <returns>Returns an instance of SaRoomPriceSetDtl.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override SaRoomPriceSetDtl Get(SaRoomPriceSetDtlKey key)
		{
			// Only RpsdId is read from the key.
			return GetByRpsdId(key.RpsdId);
		}
		
		/// <summary>
		///		Gets SaRoomPriceSetDtl objects from the datasource by _rpsdId index.
		/// </summary>
		/// <param name="_rpsdId"></param>
		/// <returns>Returns an instance of SaRoomPriceSetDtl.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual SaRoomPriceSetDtl GetByRpsdId(int _rpsdId)
		{
			SecurityContext.IsAuthorized("GetByRpsdId");
			
			SaRoomPriceSetDtl _SaRoomPriceSetDtl = null;
			
			TransactionManager tm = null;
			NetTiersProvider provider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				_SaRoomPriceSetDtl = provider.SaRoomPriceSetDtlProvider.GetByRpsdId(tm, _rpsdId);
			}
			catch(Exception _e)
			{
				// only rollback transaction if we created it locally
				// Else if created by Interceptor then Interceptor will Rollback.
				if(tm != null && tm.IsOpen)	tm.Rollback();
				if (DomainUtil.HandleException(_e, layerExceptionPolicy))
					throw;
			}
			
			return _SaRoomPriceSetDtl;
		}
		
		#endregion
		
		#region GetByRpsdId
		
		/// <summary>
		///		Gets SaRoomPriceSetDtl objects from the datasource by RpsdId index.
		/// </summary>
		/// <param name="_rpsdId"></param>
		/// <returns>Returns an instance of SaRoomPriceSetDtl.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual SaRoomPriceSetDtl GetByRpsdId(int _rpsdId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByRpsdId");
			
			totalCount = -1;
			SaRoomPriceSetDtl _SaRoomPriceSetDtl = null;;
			
			TransactionManager tm = null;
			NetTiersProvider provider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				// This paged overload still returns a single entity. start and pageLength are
				// passed on to the provider as they are.
				_SaRoomPriceSetDtl = provider.SaRoomPriceSetDtlProvider.GetByRpsdId(tm, _rpsdId, start, pageLength, out totalCount);
			}
			catch(Exception _e)
			{
				// only rollback transaction if we created it locally
				// Else if created by Interceptor then Interceptor will Rollback.
				if(tm != null && tm.IsOpen)	tm.Rollback();
				if (DomainUtil.HandleException(_e, layerExceptionPolicy))
					throw;
			}
			
			return _SaRoomPriceSetDtl;
		}
		
		#endregion

		#region GetByRoomPriceSetId

		/// <summary>
		///		Gets SaRoomPriceSetDtl objects from the datasource by RoomPriceSetId index.
		/// </summary>
		/// <param name="_roomPriceSetId"> 价格变更设置ID</param>
		/// <returns>Returns a typed collection of SaRoomPriceSetDtl objects.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<SaRoomPriceSetDtl> GetByRoomPriceSetId(int _roomPriceSetId)
		{
			SecurityContext.IsAuthorized("GetByRoomPriceSetId");
			
			TList<SaRoomPriceSetDtl> _SaRoomPriceSetDtlCollection = null;
			
			TransactionManager tm = null;
			NetTiersProvider provider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				_SaRoomPriceSetDtlCollection = provider.SaRoomPriceSetDtlProvider.GetByRoomPriceSetId(tm, _roomPriceSetId);
			}
			catch(Exception _e)
			{
				// only rollback transaction if we created it locally
				// Else if created by Interceptor then Interceptor will Rollback.
				if(tm != null && tm.IsOpen)	tm.Rollback();
				if (DomainUtil.HandleException(_e, layerExceptionPolicy))
					throw;
			}
			
			return _SaRoomPriceSetDtlCollection;
		}
		
		#endregion
		
		#region GetByRoomPriceSetId
		
		/// <summary>
		///		Gets a page of SaRoomPriceSetDtl objects from the datasource by RoomPriceSetId index.
		/// </summary>
		/// <param name="_roomPriceSetId"> 价格变更设置ID</param>
		/// <returns>Returns a typed collection of SaRoomPriceSetDtl objects.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<SaRoomPriceSetDtl> GetByRoomPriceSetId(int _roomPriceSetId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByRoomPriceSetId");
			
			totalCount = -1;
			TList<SaRoomPriceSetDtl> _SaRoomPriceSetDtlCollection = null;
			
			TransactionManager tm = null;
			NetTiersProvider provider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				_SaRoomPriceSetDtlCollection = provider.SaRoomPriceSetDtlProvider.GetByRoomPriceSetId(tm, _roomPriceSetId, start, pageLength, out totalCount);
			}
			catch(Exception _e)
			{
				// only rollback transaction if we created it locally
				// Else if created by Interceptor then Interceptor will Rollback.
				if(tm != null && tm.IsOpen)	tm.Rollback();
				if (DomainUtil.HandleException(_e, layerExceptionPolicy))
					throw;
			}
			
			return _SaRoomPriceSetDtlCollection;
		}
		
		#endregion

		#region GetByRoomId

		/// <summary>
		///		Gets SaRoomPriceSetDtl objects from the datasource by RoomId index.
		/// </summary>
		/// <param name="_roomId"> 房间ID</param>
		/// <returns>Returns a typed collection of SaRoomPriceSetDtl objects.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<SaRoomPriceSetDtl> GetByRoomId(int _roomId)
		{
			SecurityContext.IsAuthorized("GetByRoomId");
			
			TList<SaRoomPriceSetDtl> _SaRoomPriceSetDtlCollection = null;
			
			TransactionManager tm = null;
			NetTiersProvider provider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				_SaRoomPriceSetDtlCollection = provider.SaRoomPriceSetDtlProvider.GetByRoomId(tm, _roomId);
			}
			catch(Exception _e)
			{
				// only rollback transaction if we created it locally
				// Else if created by Interceptor then Interceptor will Rollback.
				if(tm != null && tm.IsOpen)	tm.Rollback();
				if (DomainUtil.HandleException(_e, layerExceptionPolicy))
					throw;
			}
			
			return _SaRoomPriceSetDtlCollection;
		}
		
		#endregion
		
		#region GetByRoomId
		
		/// <summary>
		///		Gets a page of SaRoomPriceSetDtl objects from the datasource by RoomId index.
		/// </summary>
		/// <param name="_roomId"> 房间ID</param>
		/// <returns>Returns a typed collection of SaRoomPriceSetDtl objects.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<SaRoomPriceSetDtl> GetByRoomId(int _roomId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByRoomId");
			
			totalCount = -1;
			TList<SaRoomPriceSetDtl> _SaRoomPriceSetDtlCollection = null;
			
			TransactionManager tm = null;
			NetTiersProvider provider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				_SaRoomPriceSetDtlCollection = provider.SaRoomPriceSetDtlProvider.GetByRoomId(tm, _roomId, start, pageLength, out totalCount);
			}
			catch(Exception _e)
			{
				// only rollback transaction if we created it locally
				// Else if created by Interceptor then Interceptor will Rollback.
				if(tm != null && tm.IsOpen)	tm.Rollback();
				if (DomainUtil.HandleException(_e, layerExceptionPolicy))
					throw;
			}
			
			return _SaRoomPriceSetDtlCollection;
		}
		
		#endregion
		#endregion

		#region Find

		/// <summary>
		/// Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns a collection of <see cref="SaRoomPriceSetDtl"/> class.</returns>
		public override TList<SaRoomPriceSetDtl> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
		
			TList<SaRoomPriceSetDtl> _SaRoomPriceSetDtlCollection = null;
			
			TransactionManager tm = null;
			NetTiersProvider provider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				_SaRoomPriceSetDtlCollection = provider.SaRoomPriceSetDtlProvider.GetAll(tm);
			}
			catch(Exception _e)
			{
				// only rollback transaction if we created it locally
				// Else if created by Interceptor then Interceptor will Rollback.
				if(tm != null && tm.IsOpen)	tm.Rollback();
				if (DomainUtil.HandleException(_e, layerExceptionPolicy))
					throw;
			}
			
			return _SaRoomPriceSetDtlCollection;
		}

		/// <summary>
		/// Gets a page of rows from the datasource.
		/// </summary>
		/// <returns>Returns a collection of <see cref="SaRoomPriceSetDtl"/> class.</returns>
		public virtual TList<SaRoomPriceSetDtl> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			
			totalCount = -1;
			TList<SaRoomPriceSetDtl> _SaRoomPriceSetDtlCollection = null;
			
			TransactionManager tm = null;
			NetTiersProvider provider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				_SaRoomPriceSetDtlCollection = provider.SaRoomPriceSetDtlProvider.GetAll(tm, start, pageLength, out totalCount);
			}
			catch(Exception _e)
			{
				// only rollback transaction if we created it locally
				// Else if created by Interceptor then Interceptor will Rollback.
				if(tm != null && tm.IsOpen)	tm.Rollback();
				if (DomainUtil.HandleException(_e, layerExceptionPolicy))
					throw;
			}
			
			return _SaRoomPriceSetDtlCollection;
		}
		
		/// <summary>
		/// 	Gets a page of rows from the <see cref="TList{SaRoomPriceSetDtl}"/> class.
		/// </summary>
		/// <returns>Returns a collection of <see cref="SaRoomPriceSetDtl"/> class.</returns>	
		public virtual TList<SaRoomPriceSetDtl> GetPaged(out int totalCount)
		{
			// Start 0 with Int32.MaxValue as the page length asks for every row in one page.
			// totalCount still reports the full row count.
			return GetPaged(null, null, 0, Int32.MaxValue, out totalCount);
		}


		/// <summary>
		/// 	Gets a page of rows from the <see cref="TList{SaRoomPriceSetDtl}"/> class with where and order by clause.
		/// </summary>
		/// <returns>Returns a collection of <see cref="SaRoomPriceSetDtl"/> class.</returns>	
		public virtual TList<SaRoomPriceSetDtl> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}

		/// <summary>
		/// 	Gets a page of rows from the <see cref="TList{SaRoomPriceSetDtl}"/> class  with where and order by clause.
		/// </summary>
		/// <returns>Returns a collection of <see cref="SaRoomPriceSetDtl"/> class.</returns>	
		public override TList<SaRoomPriceSetDtl> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			totalCount = -1;
			TList<SaRoomPriceSetDtl> _SaRoomPriceSetDtlCollection = null;
			
			TransactionManager tm = null;
			NetTiersProvider provider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				// whereClause and orderBy go to the provider as raw strings. Null means no filter
				// or no ordering.
				_SaRoomPriceSetDtlCollection = provider.SaRoomPriceSetDtlProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception _e)
			{
				// only rollback transaction if we created it locally
				// Else if created by Interceptor then Interceptor will Rollback.
				if(tm != null && tm.IsOpen)	tm.Rollback();
				if (DomainUtil.HandleException(_e, layerExceptionPolicy))
					throw;
			}
			
			return _SaRoomPriceSetDtlCollection;
		}

		/// <summary>
		/// Gets a row from the datasource as an <see cref="System.Int32"/> value.
		/// </summary>
		/// <returns>Returns a <see cref="System.Int32"/> object as a row from the datasource.</returns>
		/// <param name="whereClause">A <see cref="System.String"/> instance that contains the WHERE clause.</param>
		/// <result>Total number of rows </result>

		public int GetTotalItems(string whereClause, out int totalCount)
		{
		    // The rows are fetched and then thrown away; only totalCount is used. The cost grows
		    // with the number of matching rows.
		    GetPaged(whereClause, null, 0, Int32.MaxValue, out totalCount);
			return totalCount;
		}

		/// <summary>
		/// Gets rows from the datasource.
		/// </summary>
		/// <returns>Returns a collection of <see cref="SaRoomPriceSetDtl"/> class.</returns>
		/// <param name="whereClause">Contains the where clause.</param>
		public virtual TList<SaRoomPriceSetDtl> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			
			TList<SaRoomPriceSetDtl> _SaRoomPriceSetDtlCollection = null;
			
			TransactionManager tm = null;
			NetTiersProvider provider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				_SaRoomPriceSetDtlCollection = provider.SaRoomPriceSetDtlProvider.Find(tm, whereClause);
			}
			catch(Exception _e)
			{
				// only rollback transaction if we created it locally
				// Else if created by Interceptor then Interceptor will Rollback.
				if(tm != null && tm.IsOpen)	tm.Rollback();
				if (DomainUtil.HandleException(_e, layerExceptionPolicy))
					throw;
			}
			
			return _SaRoomPriceSetDtlCollection;
		}

		/// <summary>
		/// 	Gets a page of rows from the <see cref="TList{SaRoomPriceSetDtl}"/> class.
		/// </summary>
		/// <returns>Returns a collection of <see cref="SaRoomPriceSetDtl"/> class.</returns>	
		public override TList<SaRoomPriceSetDtl> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			
			totalCount = -1;
			TList<SaRoomPriceSetDtl> _SaRoomPriceSetDtlCollection = null;
			
			TransactionManager tm = null;
			NetTiersProvider provider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				_SaRoomPriceSetDtlCollection = provider.SaRoomPriceSetDtlProvider.Find(tm, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception _e)
			{
				// only rollback transaction if we created it locally
				// Else if created by Interceptor then Interceptor will Rollback.
				if(tm != null && tm.IsOpen)	tm.Rollback();
				if (DomainUtil.HandleException(_e, layerExceptionPolicy))
					throw;
			}
			
			return _SaRoomPriceSetDtlCollection;
		}

		/// <summary>
		/// Gets rows from the datasource.
		/// </summary>
		/// <remarks>
		/// Operators must be one of 'AND', 'OR'.
		/// </remarks>
		/// <returns>Returns a collection of <see cref="SaRoomPriceSetDtl"/> class.</returns>
		/// <param name="parameters">The parameters.</param>
		public virtual TList<SaRoomPriceSetDtl> Find(IFilterParameterCollection parameters)
		{
		    // The string cast picks the string overload of Find. A plain null would be ambiguous
		    // with the ISortColumnCollection overload.
		    return Find(parameters, (string)null);
		}

    
		/// <summary>
		/// Gets rows from the datasource.
		/// </summary>
		/// <remarks>
		/// Operators must be one of 'AND', 'OR'.
		/// </remarks>
		/// <returns>Returns a collection of <see cref="SaRoomPriceSetDtl"/> class.</returns>
		/// <param name="parameters">The parameters.</param>
		/// <param name="sortColumns">The sort columns Collection.</param>
		public virtual TList<SaRoomPriceSetDtl> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
            // sortColumns must not be null, because ToString is called on it without a check.
            return Find(parameters, sortColumns.ToString());
		}
		
		/// <summary>
		/// Gets rows from the datasource.
		/// </summary>
		/// <remarks>
		/// Operators must be one of 'AND', 'OR'.
		/// </remarks>
		/// <returns>Returns a collection of <see cref="SaRoomPriceSetDtl"/> class.</returns>
		/// <param name="parameters">The parameters.</param>
		/// <param name="orderBy">The order by clause.</param>
		public virtual TList<SaRoomPriceSetDtl> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			
			TransactionManager tm = null;
			TList<SaRoomPriceSetDtl> _SaRoomPriceSetDtlCollection = null;
			
			NetTiersProvider provider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				_SaRoomPriceSetDtlCollection = provider.SaRoomPriceSetDtlProvider.Find(tm, parameters, orderBy);
			}
			catch(Exception _e)
			{
				// only rollback transaction if we created it locally
				// Else if created by Interceptor then Interceptor will Rollback.
				if(tm != null && tm.IsOpen)	tm.Rollback();
				if (DomainUtil.HandleException(_e, layerExceptionPolicy))
					throw;
			}
			
			return _SaRoomPriceSetDtlCollection;
		}
		
		/// <summary>
		/// 	Gets a page of rows from the <see cref="TList{SaRoomPriceSetDtl}"/> class.
		/// </summary>
		/// <returns>Returns a collection of <see cref="SaRoomPriceSetDtl"/> class.</returns>	
		public virtual TList<SaRoomPriceSetDtl> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
		    // As above, a null sortColumns throws before authorization or any transaction.
		    return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
 
        
		/// <summary>
		/// 	Gets a page of rows from the <see cref="TList{SaRoomPriceSetDtl}"/> class.
		/// </summary>
		/// <returns>Returns a collection of <see cref="SaRoomPriceSetDtl"/> class.</returns>	
		public virtual TList<SaRoomPriceSetDtl> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			count = -1;
			
			TransactionManager tm = null;
			TList<SaRoomPriceSetDtl> _SaRoomPriceSetDtlCollection = null;
			NetTiersProvider provider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				_SaRoomPriceSetDtlCollection = provider.SaRoomPriceSetDtlProvider.Find(tm, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception _e)
			{
				// only rollback transaction if we created it locally
				// Else if created by Interceptor then Interceptor will Rollback.
				if(tm != null && tm.IsOpen)	tm.Rollback();
				if (DomainUtil.HandleException(_e, layerExceptionPolicy))
					throw;
			}
			
			return _SaRoomPriceSetDtlCollection;
		}
		#endregion
		#region Insert



		/// <summary>
		/// 	Adds the specified entity to the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="SaRoomPriceSetDtl"/> instance.</param>
		/// <remarks>After insert the <c>entity</c> object will be updated
		/// by the values from the datasource.</remarks>
		/// <returns>Returns <c>true</c> if the insert succeeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaRoomPriceSetDtl entity)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// Validation runs before any transaction is opened. An invalid entity throws
			// EntityNotValidException straight to the caller, without rollback and without the
			// exception policy.
			if(!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			}
			
			TransactionManager tm = null;
			bool _result = false;
			bool isCallerTransaction = false;
			
			try
			{
				// The scope is read before ValidateOrCreateTransaction is called. After that call
				// a transaction always exists, so checking later could not tell a caller's
				// transaction from one opened here.
				isCallerTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				
				// The commit below runs only when this method opened the transaction. A caller
				// that already holds one must commit or roll back itself, so several calls can be
				// grouped into one unit.
				_result = provider.SaRoomPriceSetDtlProvider.Insert(tm, entity);
				
				// only commit transaction if we created it locally
				// Else Interceptor (who created it) has to Rollback or Commit
				if(!isCallerTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception _e)
			{
				// only rollback transaction if we created it locally
				// Else if created by Interceptor then Interceptor will Rollback.
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				
				if (DomainUtil.HandleException(_e, layerExceptionPolicy))
					throw;
			}
			
			return _result;
		}
		
		/// <summary>
		/// Insert an entity into DataSource using a Transaction.
		/// Entities that are saved.
		/// </summary>
		/// <param name="entityCollection">List of <see cref="SaRoomPriceSetDtl"/>.</param>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaRoomPriceSetDtl> Insert(TList<SaRoomPriceSetDtl> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// IsValid on the list covers every entity in it. GetErrorsFromList gathers their
			// errors into one message, and nothing is inserted if any entity fails.
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			TransactionManager tm = null;
			bool isCallerTransaction = false;
			try
			{
				isCallerTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				
				provider.SaRoomPriceSetDtlProvider.Insert(tm, entityCollection);
				
				// only commit transaction if we created it locally
				// Else Interceptor (who created it) has to Rollback or Commit
				if(!isCallerTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception _e)
			{
				// only rollback transaction if we created it locally
				// Else if created by Interceptor then Interceptor will Rollback.
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				
				if (DomainUtil.HandleException(_e, layerExceptionPolicy))
					throw;
			}
			
			// The same list instance is returned, so entities filled in by the provider are
			// visible to the caller. If the policy swallows an error, the list comes back even
			// though nothing was saved.
			return entityCollection;
		}

		#endregion

		#region Update
		


		/// <summary>
		/// Updates an existing <see cref="SaRoomPriceSetDtl"/> in the datasource.
		/// </summary>
		/// <param name="entity">The  <see cref="SaRoomPriceSetDtl"/> instance.</param>
		/// <returns>Returns <c>true</c> if the update succeeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaRoomPriceSetDtl entity)
		{
			SecurityContext.IsAuthorized("Update");
			
			if(!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Update", entity.Error);
			}
			
			TransactionManager tm = null;
			bool _result = false;
			bool isCallerTransaction = false;
			
			try
			{
				isCallerTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				
				_result = provider.SaRoomPriceSetDtlProvider.Update(tm, entity);
				
				// only commit transaction if we created it locally
				// Else Interceptor (who created it) has to Rollback or Commit
				if(!isCallerTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception _e)
			{
				// only rollback transaction if we created it locally
				// Else if created by Interceptor then Interceptor will Rollback.
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				
				if (DomainUtil.HandleException(_e, layerExceptionPolicy))
					throw;
			}
			
			return _result;
		}

		/// <summary>
		/// Update an existing <see cref="SaRoomPriceSetDtl"/> in the datasource using a transactionscope.
		/// </summary>
		/// <param name="entityCollection">List of <see cref="SaRoomPriceSetDtl"/>.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaRoomPriceSetDtl> Update(TList<SaRoomPriceSetDtl> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			TransactionManager tm = null;
			bool isCallerTransaction = false;
			
			try
			{
				isCallerTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				
				provider.SaRoomPriceSetDtlProvider.Update(tm, entityCollection);
				
				// only commit transaction if we created it locally
				// Else Interceptor (who created it) has to Rollback or Commit
				if(!isCallerTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception _e)
			{
				// only rollback transaction if we created it locally
				// Else if created by Interceptor then Interceptor will Rollback.
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				
				if (DomainUtil.HandleException(_e, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}

		#endregion

		#region Save

		/// <summary>
		/// 	Saves the specified entity to the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="SaRoomPriceSetDtl"/> instance.</param>
		/// <returns>Returns the saved <see cref="SaRoomPriceSetDtl"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaRoomPriceSetDtl Save(SaRoomPriceSetDtl entity)
		{
			SecurityContext.IsAuthorized("Save");
			
			if(!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Save", entity.Error);
			}
			
			TransactionManager tm = null;
			bool isCallerTransaction = false;
			
			try
			{
				isCallerTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				
				provider.SaRoomPriceSetDtlProvider.Save(tm, entity);
				
				// only commit transaction if we created it locally
				// Else Interceptor (who created it) has to Rollback or Commit
				if(!isCallerTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception _e)
			{
				// only rollback transaction if we created it locally
				// Else if created by Interceptor then Interceptor will Rollback.
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				
				if (DomainUtil.HandleException(_e, layerExceptionPolicy))
					throw;
			}
			
			return entity;
		}

		/// <summary>
		/// Save an existing <see cref="SaRoomPriceSetDtl"/> in the datasource using a transactionscope.
		/// </summary>
		/// <param name="entityCollection">List of <see cref="SaRoomPriceSetDtl"/>.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaRoomPriceSetDtl> Save(TList<SaRoomPriceSetDtl> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			TransactionManager tm = null;
			bool isCallerTransaction = false;
			
			try
			{
				isCallerTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				
				provider.SaRoomPriceSetDtlProvider.Save(tm, entityCollection);
				
				// only commit transaction if we created it locally
				// Else Interceptor (who created it) has to Rollback or Commit
				if(!isCallerTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception _e)
			{
				// only rollback transaction if we created it locally
				// Else if created by Interceptor then Interceptor will Rollback.
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				
				if (DomainUtil.HandleException(_e, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		#endregion

		#region Delete
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns>Returns a <c>bool</c> instance indicating if the <c>delete</c> operation succeeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaRoomPriceSetDtl entity)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// Delete also requires the entity to pass validation, so an invalid entity cannot be
			// deleted through this overload.
			if(!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			}
			
			TransactionManager tm = null;
			bool _result = false;
			bool isCallerTransaction = false;
			
			try
			{
				isCallerTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				
				_result = provider.SaRoomPriceSetDtlProvider.Delete(tm, entity);
				
				// only commit transaction if we created it locally
				// Else Interceptor (who created it) has to Rollback or Commit
				if(!isCallerTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception _e)
			{
				// only rollback transaction if we created it locally
				// Else if created by Interceptor then Interceptor will Rollback.
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				
				if (DomainUtil.HandleException(_e, layerExceptionPolicy))
					throw;
			}
			
			return _result;
		}
		
		/// <summary>
		/// Deletes rows from the DataSource using a Transaction.
		/// </summary>
		/// <param name="entityCollection">The entities.</param>
		/// <returns>Returns the collection that was passed in.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaRoomPriceSetDtl> Delete(TList<SaRoomPriceSetDtl> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			
			TransactionManager tm = null;
			bool isCallerTransaction = false;
			
			try
			{
				isCallerTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				
				provider.SaRoomPriceSetDtlProvider.Delete(tm, entityCollection);
				
				// only commit transaction if we created it locally
				// Else Interceptor (who created it) has to Rollback or Commit
				if(!isCallerTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception _e)
			{
				// only rollback transaction if we created it locally
				// Else if created by Interceptor then Interceptor will Rollback.
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				
				if (DomainUtil.HandleException(_e, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}
		#endregion
		#region DeleteByRpsdId

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns a <c>bool</c> instance indicating if the <c>delete</c> operation succeeded.</returns>
		public bool Delete(SaRoomPriceSetDtlKey key)
		{
			// Without a loaded entity on the key, an empty byte array is passed as the time stamp.
			return Delete(key.RpsdId, key.Entity != null ? key.Entity.TimeStamp : new Byte[] {});
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_rpsdId"></param>
		/// <param name="_timeStamp">Time Stamp</param>
		/// <returns>Returns a  <c>bool</c> instance indicating if the <c>delete</c> operation succeeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(int _rpsdId, Byte[] _timeStamp)
		{
			SecurityContext.IsAuthorized("Delete");
			
			TransactionManager tm = null;
			bool _result = false;
			bool isCallerTransaction = false;
			
			try
			{
				isCallerTransaction = ConnectionScope.Current.HasTransaction;
				// Unlike the other methods, this uses the no-argument overload of
				// ValidateOrCreateTransaction.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				
				// The time stamp is passed to the provider together with the id.
				_result = provider.SaRoomPriceSetDtlProvider.Delete(tm, _rpsdId, _timeStamp);
				
				// only commit transaction if we created it locally
				// Else Interceptor (who created it) has to Rollback or Commit
				if(!isCallerTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception _e)
			{
				// only rollback transaction if we created it locally
				// Else if created by Interceptor then Interceptor will Rollback.
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				
				if (DomainUtil.HandleException(_e, layerExceptionPolicy))
					throw;
			}
			
			return _result;
		}

		#endregion

		#region Deep Load

		#region DeepLoadByRpsdId
		
		/// <summary>
		/// Deep Loads the <see cref="IDeep"/> object.
		/// </summary>
		/// <param name="_rpsdId"></param>
		/// <param name="deep"><c>true</c> to recusively process IDeep members.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Collection of Types that are children of T.</param>
		/// <returns>Returns a populated entity.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual SaRoomPriceSetDtl DeepLoadByRpsdId(int _rpsdId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByRpsdId");
			
			// not type safe, but specialized derivatives should override
			bool isCallerTransaction = ConnectionScope.Current.HasTransaction;
			
			// GetByRpsdId does its own authorization, so the caller needs both rights. A missing
			// row returns null and skips the deep load.
			SaRoomPriceSetDtl entity = GetByRpsdId(_rpsdId);
			
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			
			return entity;
		}
		
		#endregion		

		

		#region DeepLoadByRoomPriceSetId
		
		/// <summary>
		/// Deep Loads the <see cref="IDeep"/> object.
		/// </summary>
		/// <param name="_roomPriceSetId"> 价格变更设置ID</param>
		/// <param name="deep"><c>true</c> to recusively process IDeep members.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Collection of Types that are children of T.</param>
		/// <returns>Returns a populated entity.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<SaRoomPriceSetDtl> DeepLoadByRoomPriceSetId(int _roomPriceSetId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByRoomPriceSetId");
			
			// not type safe, but specialized derivatives should override
			bool isCallerTransaction = ConnectionScope.Current.HasTransaction;
			
			// A null list, for example after a swallowed error, skips the deep load. An empty list
			// is still passed on.
			TList<SaRoomPriceSetDtl> entityList = GetByRoomPriceSetId(_roomPriceSetId);
			
			if (entityList != null)
				DeepLoad(entityList, deep, deepLoadType, childTypes);
			
			return entityList;
		}
		
		#endregion		

		

		#region DeepLoadByRoomId
		
		/// <summary>
		/// Deep Loads the <see cref="IDeep"/> object.
		/// </summary>
		/// <param name="_roomId"> 房间ID</param>
		/// <param name="deep"><c>true</c> to recusively process IDeep members.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Collection of Types that are children of T.</param>
		/// <returns>Returns a populated entity.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<SaRoomPriceSetDtl> DeepLoadByRoomId(int _roomId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByRoomId");
			
			// not type safe, but specialized derivatives should override
			bool isCallerTransaction = ConnectionScope.Current.HasTransaction;
			
			TList<SaRoomPriceSetDtl> entityList = GetByRoomId(_roomId);
			
			if (entityList != null)
				DeepLoad(entityList, deep, deepLoadType, childTypes);
			
			return entityList;
		}
		
		#endregion



		#region DeepLoad

		/// <summary>
		/// 	Deep Loads the <see cref="SaRoomPriceSetDtl"/> object.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaRoomPriceSetDtl entity)
		{
			// Defaults are deep = false, Excludes and no types. Excluding nothing means no related
			// type is skipped.
			DeepLoad(entity, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaRoomPriceSetDtl"/> object.
		/// </summary>
		/// <param name="deep"><c>true</c> to recusively process IDeep members.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaRoomPriceSetDtl entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaRoomPriceSetDtl"/> object.
		/// </summary>
		/// <param name="deep"><c>true</c> to recusively process IDeep members.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Collection of Types that are children of T.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaRoomPriceSetDtl entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager tm = null;
			NetTiersProvider provider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				// The entity is filled in place. Nothing is committed, because this only reads.
				provider.SaRoomPriceSetDtlProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception _e)
			{
				// only rollback transaction if we created it locally
				// Else if created by Interceptor then Interceptor will Rollback.
				if(tm != null && tm.IsOpen)	tm.Rollback();
				if (DomainUtil.HandleException(_e, layerExceptionPolicy))
					throw;
			}
		}
		#endregion
    
		#region DeepLoad Overload Methods

		/// <summary>
		/// Deep Load entire <see cref="TList{SaRoomPriceSetDtl}"/> collection.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaRoomPriceSetDtl> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
				
		/// <summary>
		/// Deep Load entire <see cref="TList{SaRoomPriceSetDtl}"/> collection.
		/// </summary>
		/// <param name="deep"><c>true</c> to recusively process IDeep members.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaRoomPriceSetDtl> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Load entire <see cref="TList{SaRoomPriceSetDtl}"/> collection.
		/// </summary>
		/// <param name="deep"><c>true</c> to recusively process IDeep members.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Collection of Types that are children of T.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaRoomPriceSetDtl> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager tm = null;
			NetTiersProvider provider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				provider.SaRoomPriceSetDtlProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception _e)
			{
				// only rollback transaction if we created it locally
				// Else if created by Interceptor then Interceptor will Rollback.
				if(tm != null && tm.IsOpen)	tm.Rollback();
				if (DomainUtil.HandleException(_e, layerExceptionPolicy))
					throw;
			}			
		}
		#endregion
		#endregion

		#region DeepSave Methods
		#region DeepSave

		/// <summary>
		/// Deep Save the entire object graph of the SaRoomPriceSetDtl object with criteria based of a DeepSaveType
		/// </summary>
		/// <param name="entity">An instance of <see cref="SaRoomPriceSetDtl"/> to be saved.</param>
		/// <returns></returns>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool DeepSave(SaRoomPriceSetDtl entity)
		{ 
			// By default the save includes children.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
			
		/// <summary>
		/// Deep Saves the <see cref="SaRoomPriceSetDtl"/> object.
		/// </summary>
		/// <param name="deepSaveType">An instance of the <see cref="DeepSaveType"/> class used to persist an object graph.</param>
		/// <param name="childTypes">An instance of the <see cref="System.Type"/> class used to explicitly included preserve object graphs by type.</param>
		/// <param name="entity">An instance of <see cref="SaRoomPriceSetDtl"/> to be saved.</param>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool DeepSave(SaRoomPriceSetDtl entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if(!entity.IsValid)
			{
				// Unlike Insert and Save, no error text is passed to the exception here.
				throw new EntityNotValidException(entity, "DeepSave");
			}
			
			TransactionManager tm = null;
			bool _result = false;
			bool isCallerTransaction = false;
			
			NetTiersProvider provider = null;
			
			try
			{
				isCallerTransaction = ConnectionScope.Current.HasTransaction;
				// Uses the no-argument overload of ValidateOrCreateTransaction. Saving parent and
				// children this way should run in one transaction, so all of them commit or roll
				// back together.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				provider = ConnectionScope.Current.DataProvider;
		
		// The returned bool is the provider's result. It is not an overall count of saved rows.
		_result = provider.SaRoomPriceSetDtlProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				
				// only commit transaction if we created it locally
				// Else Interceptor (who created it) has to Rollback or Commit
				if(!isCallerTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception _e)
			{
				// only rollback transaction if we created it locally
				// Else if created by Interceptor then Interceptor will Rollback.
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				
				if (DomainUtil.HandleException(_e, layerExceptionPolicy))
					throw;
			}
			
			return _result;
		}
		#endregion
					
		#region DeepSave Collection
		/// <summary>
		/// Deep Saves a <see cref="TList{SaRoomPriceSetDtl}"/> collection.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public virtual bool DeepSave(TList<SaRoomPriceSetDtl> entityCollection)
		{
			// By default the save includes children for every entity in the list.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the SaRoomPriceSetDtl collection with criteria based of a DeepSaveType
		/// </summary>
		/// <param name="deepSaveType">An instance of the <see cref="DeepSaveType"/> class used to persist an object graph.</param>
		/// <param name="childTypes">An instance of the <see cref="System.Type"/> class used to explicitly included preserve object graphs by type.</param>
		/// <param name="entityCollection">A collection of <see cref="SaRoomPriceSetDtl"/> to be saved.</param>
		/// <returns></returns>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool DeepSave(TList<SaRoomPriceSetDtl> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			
			TransactionManager tm = null;
			bool _result = false;
			bool isCallerTransaction = false;
			
			NetTiersProvider provider = null;
			
			try
			{
				isCallerTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				provider = ConnectionScope.Current.DataProvider;
		
		// The whole collection and its children are saved with the one transaction tm.
		_result = provider.SaRoomPriceSetDtlProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				
				// only commit transaction if we created it locally
				// Else Interceptor (who created it) has to Rollback or Commit
				if(!isCallerTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception _e)
			{
				// only rollback transaction if we created it locally
				// Else if created by Interceptor then Interceptor will Rollback.
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				
				if (DomainUtil.HandleException(_e, layerExceptionPolicy))
					throw;
			}
			
			return _result;
		}
		#endregion		
	#endregion				

		#region Fields
		/// <summary>
		/// One SecurityContext is shared by every instance and thread, so the class stays
		/// stateless. IsAuthorized is called with a method name such as "GetAll" or "Delete", which
		/// makes that string the key for rights checks; renaming it changes which right is checked.
		/// </summary>
		private static SecurityContext<SaRoomPriceSetDtl> securityContext = new SecurityContext<SaRoomPriceSetDtl>();
		/// <summary>
		/// The policy name given to DomainUtil.HandleException on every failure. A true result
		/// there rethrows the original exception. A false result swallows it, and the method then
		/// returns its default, such as null, false or -1 counts.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// False is passed to ValidateOrCreateTransaction by reads and most writes. Delete by id
		/// and both DeepSave methods call the overload with no argument instead, so they can differ
		/// in whether a transaction is opened.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		#endregion
	}
}
