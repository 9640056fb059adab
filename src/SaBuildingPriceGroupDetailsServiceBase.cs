#define CODESMITH
#define TABLE
#define CSLA_NET
#define NET_TIERS

using System;

using QuariDex.Data;
using QuariDex.Entities;
using QuariDex.Data.Bases;


namespace QuariDex.Services
{
	/// <summary>
	/// Methods of the service SaBuildingPriceGroupDetailsServiceBase
	/// </summary>
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SaBuildingPriceGroupDetailsServiceBase : ServiceBase<SaBuildingPriceGroupDetails, SaBuildingPriceGroupDetailsKey>
	{		
		/// <summary>
		/// There is no state per instance. The security context, exception policy name and
		/// transaction flag are all static, so every instance of this service shares them.
		/// </summary>
		public SaBuildingPriceGroupDetailsServiceBase()
		{
		}
		
		
		#region Constructor Methods
		
		/// <summary>
		/// Create a new entity.
		/// </summary>
		/// <param name="_buildingPriceGroupId">建筑物价格组ID</param>
		/// <param name="_roomId">房间ID</param>
		/// <returns>A new entity.</returns>
		public static SaBuildingPriceGroupDetails CreateSaBuildingPriceGroupDetails(System.Int32 _buildingPriceGroupId, System.Int32 _roomId)
		{
			// BpgdId is not set here, so the entity carries its default key until the provider
			// writes it. Only the two foreign-key ids are filled in.
			SaBuildingPriceGroupDetails entity = new SaBuildingPriceGroupDetails();
			entity.BuildingPriceGroupId = _buildingPriceGroupId;
			entity.RoomId = _roomId;
			return entity;
		}
		
		#endregion
		#region security
		/// <summary>
		///  Provides a simple mechanism to specify user access
		///  rules for primary service data access methods.
		/// </summary>
		public static SecurityContext<SaBuildingPriceGroupDetails> SecurityContext
		{
			// This returns one static instance, so a rule set on it applies to every caller of
			// this service type in the AppDomain.
			get{ return securityContext ;}
		}

		#endregion

		#region GetByBuildingPriceGroupId
		/// <summary>
		/// Gets rows from the datasource based on the BuildingPriceGroupId ( BUILDING_PRICE_GROUP_ID ) column.
		/// </summary>
		/// <param name="_buildingPriceGroupId">建筑物价格组ID key (BUILDING_PRICE_GROUP_ID) column.</param>
		
		/// <returns>Returns A <see cref="SaBuildingPriceGroupDetails"/> class.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TList<SaBuildingPriceGroupDetails> GetByBuildingPriceGroupId(System.Int32 _buildingPriceGroupId)
		{
			#region Precondition Validation

			// The result of IsAuthorized is not checked here. Any refusal has to come from the
			// call itself.
			SecurityContext.IsAuthorized("GetByBuildingPriceGroupId");

			#endregion

			TList<SaBuildingPriceGroupDetails> entityCollection = null;
			TransactionManager tm = null;
			NetTiersProvider _provider = null;
			try
			{
				// Read methods never commit. The transaction is left for the ConnectionScope or an
				// outer caller to end.
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_provider = ConnectionScope.Current.DataProvider;
				entityCollection = new TList<SaBuildingPriceGroupDetails>(_provider.SaBuildingPriceGroupDetailsProvider.GetByBuildingPriceGroupId(tm, _buildingPriceGroupId));

				#region Post Conditions

    		
				#endregion

				return entityCollection;
			}
			catch(Exception exceptionToHandle)
			{
				// The rollback runs on whatever transaction tm refers to. If the scope already had
				// a transaction, that outer work is rolled back as well.
				if(tm != null && tm.IsOpen) tm.Rollback();
				// When HandleException returns true, the original exception is rethrown with its
				// stack intact. Otherwise it is swallowed and the method falls through to the
				// value below.
				if(DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
					
				// If the exception was swallowed, this is still null. Callers must treat a null
				// list as a failed read, which is different from an empty result.
				return entityCollection;
			}
		}
	
		/// <summary>
		/// Gets rows from the datasource based on the BuildingPriceGroupId ( BUILDING_PRICE_GROUP_ID ) column.
		/// </summary>
		/// <param name="_buildingPriceGroupId">建筑物价格组ID key (BUILDING_PRICE_GROUP_ID) column.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns A <see cref="SaBuildingPriceGroupDetails"/> class.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TList<SaBuildingPriceGroupDetails> GetByBuildingPriceGroupId(System.Int32 _buildingPriceGroupId, int start, int pageLength, out int totalCount)
		{
			#region Precondition Validation
			
			SecurityContext.IsAuthorized("GetByBuildingPriceGroupId");

			// An out parameter must be assigned before any exit. The -1 is what a caller sees when
			// the provider fails before writing the count and the exception is swallowed.
			totalCount = -1;

			#endregion
			
		
			TList<SaBuildingPriceGroupDetails> entityCollection = null;
			TransactionManager tm = null;
			NetTiersProvider _provider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_provider = ConnectionScope.Current.DataProvider;
				// The start and pageLength values are passed to the provider unchecked. Whether
				// start counts from 0 or 1 is up to the provider.
				entityCollection = new TList<SaBuildingPriceGroupDetails>(_provider.SaBuildingPriceGroupDetailsProvider.GetByBuildingPriceGroupId(tm, _buildingPriceGroupId, start, pageLength, out totalCount));

				#region Post Conditions

    		
				#endregion

				return entityCollection;
			}
			catch(Exception exceptionToHandle)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				if(DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
					
				return entityCollection;
			}
		}
			
		#endregion
		
		#region GetByRoomId
		/// <summary>
		/// Gets rows from the datasource based on the RoomId ( ROOM_ID ) column.
		/// </summary>
		/// <param name="_roomId">房间ID key (ROOM_ID) column.</param>
		
		/// <returns>Returns A <see cref="SaBuildingPriceGroupDetails"/> class.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TList<SaBuildingPriceGroupDetails> GetByRoomId(System.Int32 _roomId)
		{
			#region Precondition Validation

			SecurityContext.IsAuthorized("GetByRoomId");

			#endregion

			TList<SaBuildingPriceGroupDetails> entityCollection = null;
			TransactionManager tm = null;
			NetTiersProvider _provider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_provider = ConnectionScope.Current.DataProvider;
				entityCollection = new TList<SaBuildingPriceGroupDetails>(_provider.SaBuildingPriceGroupDetailsProvider.GetByRoomId(tm, _roomId));

				#region Post Conditions

    		
				#endregion

				return entityCollection;
			}
			catch(Exception exceptionToHandle)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				if(DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
					
				return entityCollection;
			}
		}
	
		/// <summary>
		/// Gets rows from the datasource based on the RoomId ( ROOM_ID ) column.
		/// </summary>
		/// <param name="_roomId">房间ID key (ROOM_ID) column.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns A <see cref="SaBuildingPriceGroupDetails"/> class.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TList<SaBuildingPriceGroupDetails> GetByRoomId(System.Int32 _roomId, int start, int pageLength, out int totalCount)
		{
			#region Precondition Validation
			
			SecurityContext.IsAuthorized("GetByRoomId");

			// This is the same -1 sentinel as in the other paged reads, meaning "count unknown".
			totalCount = -1;

			#endregion
			
		
			TList<SaBuildingPriceGroupDetails> entityCollection = null;
			TransactionManager tm = null;
			NetTiersProvider _provider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_provider = ConnectionScope.Current.DataProvider;
				entityCollection = new TList<SaBuildingPriceGroupDetails>(_provider.SaBuildingPriceGroupDetailsProvider.GetByRoomId(tm, _roomId, start, pageLength, out totalCount));

				#region Post Conditions

    		
				#endregion

				return entityCollection;
			}
			catch(Exception exceptionToHandle)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				if(DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
					
				return entityCollection;
			}
		}
			
		#endregion

		#region GetByBpgdId

		/// <summary>
		/// Gets rows from the datasource based on the BpgdId ( BPGD_ID ) column.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		
		/// <returns>Returns an instance of the Entity class.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public override SaBuildingPriceGroupDetails Get(SaBuildingPriceGroupDetailsKey key)
		{
			// If key is null, this throws a NullReferenceException before the authorization check,
			// and the exception policy never sees it.
			return GetByBpgdId(key.BpgdId);
		}

		/// <summary>
		/// Gets rows from the datasource based on the BpgdId ( BPGD_ID ) column.
		/// </summary>
		/// <param name="_bpgdId">建筑物价格组详细ID (主键 自增ID) key (BPGD_ID) column.</param>
		
		/// <returns>Returns a SaBuildingPriceGroupDetails class.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual SaBuildingPriceGroupDetails GetByBpgdId(System.Int32 _bpgdId)
		{
			#region Precondition Validation

			SecurityContext.IsAuthorized("GetByBpgdId");

			#endregion

			SaBuildingPriceGroupDetails entity = null;
			TransactionManager tm = null;
			NetTiersProvider _provider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_provider = ConnectionScope.Current.DataProvider;
				// When no row matches, or when an error is swallowed, the caller receives null
				// rather than an exception.
				entity = _provider.SaBuildingPriceGroupDetailsProvider.GetByBpgdId(tm, _bpgdId);
				
				#region Post Conditions

    		
				#endregion

				return entity;
			}
			catch (Exception exceptionToHandle)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				if(DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
					
				return entity;
			}
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the BpgdId ( BPGD_ID ) column.
		/// </summary>
		/// <param name="_bpgdId">建筑物价格组详细ID (主键 自增ID) key (BPGD_ID) column.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a SaBuildingPriceGroupDetails class.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual SaBuildingPriceGroupDetails GetByBpgdId(System.Int32 _bpgdId, int start, int pageLength, out int totalCount)
		{
			#region Precondition Validation
			
			SecurityContext.IsAuthorized("GetByBpgdId");

			// -1 stays visible to the caller if the call fails before the provider assigns the
			// count.
			totalCount = -1;

			#endregion
			
		
			SaBuildingPriceGroupDetails entity = null;
			TransactionManager tm = null;
			NetTiersProvider _provider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_provider = ConnectionScope.Current.DataProvider;
				// This paged overload still returns a single entity. start and pageLength go to
				// the provider as they are.
				entity = _provider.SaBuildingPriceGroupDetailsProvider.GetByBpgdId(tm, _bpgdId, start, pageLength, out totalCount);
				
				#region Post Conditions

    		
				#endregion

				return entity;
			}
			catch (Exception exceptionToHandle)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				if(DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
					
				return entity;
			}
		}
			
		#endregion
				
		#region Get All

		
		/// <summary>
		/// Gets All rows from the datasource.
		/// </summary>
		
		/// <returns>Returns A <see cref="SaBuildingPriceGroupDetails"/> class.</returns>
		public override TList<SaBuildingPriceGroupDetails> GetAll()
		{
			#region Precondition Validation

			SecurityContext.IsAuthorized("GetAll");

			#endregion

			TList<SaBuildingPriceGroupDetails> entityCollection = null;
			TransactionManager tm = null;
			NetTiersProvider _provider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_provider = ConnectionScope.Current.DataProvider;
				// This returns the provider's list directly, without copying it into a new TList
				// as the GetBy methods do.
				entityCollection = _provider.SaBuildingPriceGroupDetailsProvider.GetAll(tm);
				
				#region Post Conditions

    		
				#endregion

				return entityCollection;
			}
			catch(Exception exceptionToHandle)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				if(DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
					
				return entityCollection;
			}
		}
		
		/// <summary>
		/// Gets All rows from the datasource.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns A <see cref="SaBuildingPriceGroupDetails"/> class.</returns>
		public virtual TList<SaBuildingPriceGroupDetails> GetAll(int start, int pageLength, out int totalCount)
		{
			#region Precondition Validation
			
			SecurityContext.IsAuthorized("GetAll");

			totalCount = -1;

			#endregion
			
		
			TList<SaBuildingPriceGroupDetails> entityCollection = null;
			TransactionManager tm = null;
			NetTiersProvider _provider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_provider = ConnectionScope.Current.DataProvider;
				entityCollection = _provider.SaBuildingPriceGroupDetailsProvider.GetAll(tm, start, pageLength, out totalCount);
				
				#region Post Conditions

    		
				#endregion

				return entityCollection;
			}
			catch(Exception exceptionToHandle)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				if(DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
					
				return entityCollection;
			}
		}
		#endregion

		#region Paged - Get Paged


		/// <summary>
		/// Gets a page of rows from the datasource.
		/// </summary>
		/// <param name="totalCount">Number of rows in the DataSource.</param>
		public virtual TList<SaBuildingPriceGroupDetails> GetPaged(out int totalCount)
		{
			// Start 0 and length int.MaxValue ask for every row in one page, so the whole table is
			// loaded.
			return GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}
		
		/// <summary>
		/// Gets a page of rows from the datasource.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		public virtual TList<SaBuildingPriceGroupDetails> GetPaged(int start, int pageLength, out int totalCount)
		{
			// Null where and order clauses mean no filter and the provider's default order.
			return GetPaged(null, null, start, pageLength, out totalCount);
		}

		/// <summary>
		/// Gets a page of rows from the datasource.
		/// </summary>
		/// <param name="whereClause">The criteria which indicates which rows to return.</param>
		/// <param name="orderBy">The SqlDbType to return.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of rows in the DataSource.</param>
		public override TList<SaBuildingPriceGroupDetails> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			#region Precondition Validation
 			
			SecurityContext.IsAuthorized("GetPaged");


			#endregion
			
			// This is set after the authorization check but before the try, so a swallowed failure
			// reports -1.
			totalCount = -1;
				
			
			TList<SaBuildingPriceGroupDetails> entityCollection = null;
			TransactionManager tm = null;
			NetTiersProvider _provider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_provider = ConnectionScope.Current.DataProvider;
				// whereClause and orderBy are passed through as raw text. Anything built from user
				// input must be made safe before it reaches this method.
				entityCollection = _provider.SaBuildingPriceGroupDetailsProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
				
				#region Post Conditions

    		
				#endregion

				return entityCollection;
			}
			catch (Exception exceptionToHandle)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				if(DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
					
				return entityCollection;
			}
		}

		/// <summary>
		/// Gets total row count in the datasource.
		/// </summary>
		/// <param name="whereClause">The criteria which indicates which rows to return.</param>
		/// <param name="orderBy">The SqlDbType to return.</param>
		/// <param name="totalCount">Number of rows in the DataSource.</param>
		/// <returns>Number of rows in the DataSource.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// To get only the count, this still materializes every matching row (start 0, length
			// int.MaxValue) and throws the list away. The cost grows with the row count.
			GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			// totalCount is both returned and set through out, and the two hold the same value. It
			// is -1 if the read failed and the error was swallowed.
			return totalCount;
		}


		#endregion
		
		#region Find Methods
	
		/// <summary>
		///  Returns a collection of <see cref="SaBuildingPriceGroupDetails"/> class based on an Find(WhereClause) query.
		/// </summary>
		/// <param name="whereClause">Specifies the query to send to the server.</param>
		public virtual TList<SaBuildingPriceGroupDetails> Find(string whereClause)
		{
			#region Precondition Validation

			SecurityContext.IsAuthorized("Find");

			#endregion

			TList<SaBuildingPriceGroupDetails> entityCollection = null;
			TransactionManager tm = null;
			NetTiersProvider _provider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_provider = ConnectionScope.Current.DataProvider;
				// The where clause goes to the provider unchanged, and there is no paging, so all
				// matching rows are loaded.
				entityCollection = _provider.SaBuildingPriceGroupDetailsProvider.Find(tm, whereClause);
				#region Post Conditions

    		
				#endregion

				return entityCollection;
			}
			catch (Exception exceptionToHandle)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				if(DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
					
				return entityCollection;
			}
			
		} 
		
		
		/// <summary>
		/// Returns a collection of <see cref="SaBuildingPriceGroupDetails"/> class based on an Find(WhereClause) query.
		/// </summary>
		/// <param name="whereClause">Specifies the query to send to the server.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		public override TList<SaBuildingPriceGroupDetails> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			#region Precondition Validation
			
			SecurityContext.IsAuthorized("Find");

			// -1 marks a count that is unknown because the search failed.
			totalCount = -1;

			#endregion
			
			TList<SaBuildingPriceGroupDetails> entityCollection = null;
			TransactionManager tm = null;
			NetTiersProvider _provider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_provider = ConnectionScope.Current.DataProvider;
				entityCollection = _provider.SaBuildingPriceGroupDetailsProvider.Find(tm, whereClause, start, pageLength, out totalCount);
				#region Post Conditions

    		
				#endregion

				return entityCollection;
			}
			catch (Exception exceptionToHandle)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				if(DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
					
				return entityCollection;
			}
			
		} 
		#endregion

		#region Find By Sql Functions
		/// </summary>
		/// <param name="parameters"><see cref="SqlFilterParameter"/> for select method.</param>
		/// <returns>A <see cref="TList"/> instance.</returns>
		public virtual TList<SaBuildingPriceGroupDetails> Find(IFilterParameterCollection  parameters)
		{
			// The cast to string picks the string orderBy overload instead of the
			// ISortColumnCollection one. Without it, a bare null would make the call ambiguous.
			return Find(parameters, (string)null);
		}
		
		
		/// </summary>
		/// <param name="parameters"><see cref="SqlFilterParameter"/> for select method.</param>
		///<param name="sortColumns"><see cref="SqlSortColumn"/> sort of the column.</param>
		/// <returns>A <see cref="TList"/> instance.</returns>
		public virtual TList<SaBuildingPriceGroupDetails> Find(IFilterParameterCollection  parameters, ISortColumnCollection sortColumns)
		{
			// If sortColumns is null, ToString throws here, outside any try. The exception reaches
			// the caller without passing through the exception policy.
			return Find(parameters, sortColumns.ToString());
		}
		
		/// </summary>
		/// <param name="parameters"><see cref="SqlFilterParameter"/> for select method.</param>
		///<param name="orderBy">SqlDbType to be sorted by.</param>
		/// <returns>A <see cref="TList"/> instance.</returns>
		public virtual TList<SaBuildingPriceGroupDetails> Find(IFilterParameterCollection  parameters, string orderBy)
		{
			#region Precondition Validation

			SecurityContext.IsAuthorized("Find");
			#endregion

			
			TransactionManager tm = null;
			
			TList<SaBuildingPriceGroupDetails> entityCollection = null;
			NetTiersProvider _provider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_provider = ConnectionScope.Current.DataProvider;
				// The filter collection and orderBy text are handed to the provider, which builds
				// the query from them.
				entityCollection = _provider.SaBuildingPriceGroupDetailsProvider.Find(tm, parameters,  orderBy);
				
				#region Post Conditions

    		
				#endregion

				return entityCollection;
			}
			catch (Exception exceptionToHandle)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				if(DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
					
				return entityCollection;
			}
		}

		
		/// </summary>
		/// <param name="parameters"><see cref="SqlFilterParameter"/> for select method.</param>
		/// <param name="sortColumns"><see cref="SqlSortColumn"/> sort of the column.</param>
		/// <returns>A <see cref="TList"/> instance.</returns>
		public virtual TList<SaBuildingPriceGroupDetails> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// As in the unpaged form, a null sortColumns throws before authorization and bypasses
			// the exception policy.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// </summary>
		/// <param name="parameters"><see cref="SqlFilterParameter"/> for select method.</param>
		/// <param name="orderBy">SqlDbType to be sorted by.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>A <see cref="TList"/> instance.</returns>
		public virtual TList<SaBuildingPriceGroupDetails> Find(IFilterParameterCollection  parameters, string orderBy, int start, int pageLength, out int count)
		{
			#region Precondition Validation
			
			SecurityContext.IsAuthorized("Find");

			// Here the out parameter is named count instead of totalCount, but it carries the same
			// -1 meaning on failure.
			count = -1;

			#endregion
			
			TransactionManager tm = null;
			
			TList<SaBuildingPriceGroupDetails> entityCollection = null;
			NetTiersProvider _provider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_provider = ConnectionScope.Current.DataProvider;
				entityCollection = _provider.SaBuildingPriceGroupDetailsProvider.Find(tm, parameters,  orderBy, start, pageLength, out count);
				
				#region Post Conditions

    		
				#endregion

				return entityCollection;
			}
			catch (Exception exceptionToHandle)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				if(DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
					
				return entityCollection;
			}
		}

		#endregion
		
		
		
		#region Insert Methods

		/// <summary>
		/// Inserts a SaBuildingPriceGroupDetails object and returns false in case of validation error or if operation fails.
		/// 
		/// </summary>
		/// <param name="entity">SaBuildingPriceGroupDetails object to insert.</param>
		/// <returns>true if operation suceeded.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert)]
		public override bool Insert(SaBuildingPriceGroupDetails entity)
		{
			#region Precondition Validation

			// A null entity throws a NullReferenceException on the next line, outside the try, so
			// it is not handled by the policy.
			SecurityContext.IsAuthorized("Insert");

			// An invalid entity is rejected with its own error text before any connection or
			// transaction is touched.
			if (!entity.IsValid) throw new EntityNotValidException(entity, "Insert", entity.Error);

			#endregion

			bool returnResult = false;
			bool mustCommit = false;
			TransactionManager tm = null;
			
			try
			{
				// This must be read before ValidateOrCreateTransaction. True means a transaction
				// already existed, so the caller owns it and this method must not commit. Reading
				// it after the call would always see a transaction and never commit a new one.
				mustCommit = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _provider = ConnectionScope.Current.DataProvider;
				// The provider's bool is passed back unchanged. False from the provider still
				// leads to a commit below.
				returnResult = _provider.SaBuildingPriceGroupDetailsProvider.Insert(tm, entity);

				#region Post Conditions

    		
				#endregion

				// This commits only a transaction that this call started. An outer transaction is
				// left open for its owner to commit.
				if(!mustCommit && tm != null && tm.IsOpen) tm.Commit();
				return returnResult;
			}
			catch (Exception exceptionToHandle)
			{
				// On failure this also rolls back a caller's outer transaction, not just a local
				// one.
				if(tm != null && tm.IsOpen) tm.Rollback();
				if(DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
				
				// If the error was swallowed, this is still false, so a false result can mean
				// either a failed insert or a handled exception.
				return returnResult;
			}
			
		} 

		/// <summary>
		/// Inserts a Collection of SaBuildingPriceGroupDetails object and returns false in case of validation error or if operation fails.
		/// 
		/// </summary>
		/// <param name="entityCollection">TList of <c>SaBuildingPriceGroupDetails</c> instance to insert.</param>
		/// <returns>true if operation suceeded.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert)]
		public virtual TList<SaBuildingPriceGroupDetails> Insert(TList<SaBuildingPriceGroupDetails> entityCollection)
		{
			#region Precondition Validation

			SecurityContext.IsAuthorized("Insert");

			// The whole list is validated first, so one invalid entity rejects the entire batch
			// before any row is written. The message gathers the errors from every item.
			if (!entityCollection.IsValid) throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));

			#endregion
			
			bool mustCommit = false;
			TransactionManager tm = null;
			NetTiersProvider _provider = null;
			
			try
			{
				mustCommit = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_provider = ConnectionScope.Current.DataProvider;
				// The provider's result is ignored. Success is judged only by the absence of an
				// exception.
				_provider.SaBuildingPriceGroupDetailsProvider.Insert(tm, entityCollection);

				#region Post Conditions

    		
				#endregion

				if(!mustCommit && tm != null && tm.IsOpen) tm.Commit();
				// The input list itself is returned. The provider may have updated its entities in
				// place.
				return entityCollection;
			}
			catch (Exception exceptionToHandle)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				if(DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
				
				// The same list is returned after a swallowed failure, so the return value cannot
				// tell success from failure. Rows written before the error were rolled back above.
				return entityCollection;
			}
		}

		#endregion
		
		#region Update Methods

		/// <summary>
		/// Updates a SaBuildingPriceGroupDetails object and returns false in case of validation error or if operation fails.
		/// 
		/// </summary>
		/// <param name="entity">SaBuildingPriceGroupDetails object to update</param>
		/// <returns>true if operation suceeded.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool Update(SaBuildingPriceGroupDetails entity)
		{

			#region Precondition Validation

			SecurityContext.IsAuthorized("Update");

			// The entity is validated before the update, and a failing entity throws instead of
			// returning false.
			if (!entity.IsValid) throw new EntityNotValidException(entity, "Update", entity.Error);

			#endregion
	
			bool returnResult = false;
			bool mustCommit = false;
			TransactionManager tm = null;
			
			try
			{
				// As in Insert, a transaction that exists before this call is owned by the caller,
				// and this method does not commit it.
				mustCommit = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _provider = ConnectionScope.Current.DataProvider;
				// A false result is still followed by a commit when this method owns the
				// transaction.
				returnResult = _provider.SaBuildingPriceGroupDetailsProvider.Update(tm, entity);

				#region Post Conditions

    		
				#endregion

				if(!mustCommit && tm != null && tm.IsOpen) tm.Commit();
				return returnResult;
			}
			catch(Exception exceptionToHandle)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				if(DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
					
				return returnResult;
			}
		} 

		/// <summary>
		/// Updates a Collection of SaBuildingPriceGroupDetails object and returns false in case of validation error or if operation fails.
		/// 
		/// </summary>
		/// <param name="entityCollection">TList of <c>SaBuildingPriceGroupDetails</c> instance to update.</param>
		/// <returns>true if operation suceeded.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual TList<SaBuildingPriceGroupDetails> Update(TList<SaBuildingPriceGroupDetails> entityCollection)
		{
			#region Precondition Validation

			SecurityContext.IsAuthorized("Update");

			// Every item is checked before any update, so the batch is all or nothing at the
			// validation step.
			if (!entityCollection.IsValid) throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));

			#endregion
	
			bool mustCommit = false;
			TransactionManager tm = null;
			NetTiersProvider _provider = null;
			try
			{
				mustCommit = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_provider = ConnectionScope.Current.DataProvider;
				// The provider's result is discarded, and the list is returned as is.
				_provider.SaBuildingPriceGroupDetailsProvider.Update(tm, entityCollection);
				#region Post Conditions

    		
				#endregion

				if(!mustCommit && tm != null && tm.IsOpen) tm.Commit();
				return entityCollection;
			}
			catch (Exception exceptionToHandle)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				if(DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
					
				return entityCollection;
			}
		}

		#endregion
		
		#region Save Methods

		/// <summary>
		/// Save a SaBuildingPriceGroupDetails based on its key values. (BpgdId)
		/// <remarks>Update if an entity with key fields is exist else the entity is inserted.</remarks>.
		/// 
		/// </summary>
		/// <param name="entity">SaBuildingPriceGroupDetails object to update</param>
		/// <returns>true if operation suceeded.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override SaBuildingPriceGroupDetails Save(SaBuildingPriceGroupDetails entity)
		{
			#region Precondition Validation
			// Save is checked under its own "Save" rule, not the "Insert" or "Update" rules, even
			// though it does one or the other.
			SecurityContext.IsAuthorized("Save");

			if (!entity.IsValid) throw new EntityNotValidException(entity, "Save", entity.Error);
			#endregion

			bool mustCommit = false;
			TransactionManager tm = null;
			
			try
			{
				mustCommit = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider _provider = ConnectionScope.Current.DataProvider;
				// Whether this inserts or updates is left to the provider. The entity is changed
				// in place and then returned.
				_provider.SaBuildingPriceGroupDetailsProvider.Save(tm, entity);
				#region Post Conditions

    		
				#endregion
				
				if(!mustCommit && tm != null && tm.IsOpen) tm.Commit();
				// The entity passed in is returned whether or not anything changed. On a swallowed
				// error it is also returned.
				return entity;
			}
			catch(Exception exceptionToHandle)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				if(DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
					
				return entity;
			}
		} 		

		/// <summary>
		/// Save a Collection of SaBuildingPriceGroupDetails.
		/// <remarks>Save all rows in this collection. 
		/// It's doing an attempt to insert all rows if a row has a new key (identity or guid).
		/// So for this purpose, set a new key, after the insertion a refresh is loaded !
		/// In other case (Update), a rowversion control is done.</remarks>.
		/// 
		/// </summary>
		/// <param name="entityCollection">TList of <c>SaBuildingPriceGroupDetails</c> instance to insert.</param>
		/// <returns>true if operation suceeded.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual TList<SaBuildingPriceGroupDetails> Save(TList<SaBuildingPriceGroupDetails> entityCollection)
		{	
			#region Precondition Validation
			SecurityContext.IsAuthorized("Save");

			// One invalid item stops the whole save before a transaction is opened.
			if (!entityCollection.IsValid) throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			#endregion

			bool mustCommit = false;
			TransactionManager tm = null;
			NetTiersProvider _provider = null;
			
			try
			{
				mustCommit = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_provider = ConnectionScope.Current.DataProvider;
				// The provider's result is ignored. The list is returned as it is, with any
				// changes the provider made to it.
				_provider.SaBuildingPriceGroupDetailsProvider.Save(tm, entityCollection);
				#region Post Conditions

    		
				#endregion

				if(!mustCommit && tm != null && tm.IsOpen) tm.Commit();
				return entityCollection;
			}
			catch(Exception exceptionToHandle)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				if(DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
					
				return entityCollection;
			}
		}
		
		
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// Deletes a SaBuildingPriceGroupDetails object from the datasource.
		/// 
		/// </summary>
		/// <param name="entity">SaBuildingPriceGroupDetails object to delete.</param>
		/// <returns>true if operation suceeded.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
		public override bool Delete(SaBuildingPriceGroupDetails entity)
		{
			#region Precondition Validation

			SecurityContext.IsAuthorized("Delete");

			// Even a delete requires the entity to pass validation. An entity with invalid fields
			// cannot be deleted through this overload, but Delete by id does not check.
			if (!entity.IsValid) throw new EntityNotValidException(entity, "Delete", entity.Error); 

			#endregion

			bool returnResult = false;
			bool mustCommit = false;
			TransactionManager tm = null;
			
			try
			{
				mustCommit = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _provider = ConnectionScope.Current.DataProvider;
				// The bool from the provider is returned. False with no exception still commits
				// when this call owns the transaction.
				returnResult = _provider.SaBuildingPriceGroupDetailsProvider.Delete(tm, entity);
				#region Post Conditions

    		
				#endregion

				if(!mustCommit && tm != null && tm.IsOpen) tm.Commit();
				
				return returnResult;
			}
			catch(Exception exceptionToHandle)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				if(DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
					
				return returnResult;
			}
		} 


		/// <summary>
		/// Deletes a Collection of SaBuildingPriceGroupDetails object from the datasource.
		/// 
		/// </summary>
		/// <param name="entityCollection">TList of <c>SaBuildingPriceGroupDetails</c> instance to delete.</param>
		/// <returns>true if operation suceeded.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
		public virtual TList<SaBuildingPriceGroupDetails> Delete(TList<SaBuildingPriceGroupDetails> entityCollection)
		{
			#region Precondition Validation

			SecurityContext.IsAuthorized("Delete");

			// All items are validated first, so one invalid entity blocks every delete in the
			// list.
			if (!entityCollection.IsValid) throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection)); 

			#endregion

			bool mustCommit = false;
			TransactionManager tm = null;
			NetTiersProvider _provider = null;
			try
			{
				mustCommit = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_provider = ConnectionScope.Current.DataProvider;
				// The provider's result is discarded. Success is judged only by the absence of an
				// exception.
				_provider.SaBuildingPriceGroupDetailsProvider.Delete(tm, entityCollection);
				#region Post Conditions

    		
				#endregion

				if(!mustCommit && tm != null && tm.IsOpen) tm.Commit();
				
				return entityCollection;
			}
			catch(Exception exceptionToHandle)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				if(DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
					
				return entityCollection;
			}
		}	

		
		#endregion
		
		#region Delete By methods

		#region Delete By Delete(SaBuildingPriceGroupDetailsKey key)
		/// <summary>
		/// Deletes a SaBuildingPriceGroupDetails object from the datasource.
		/// 
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(SaBuildingPriceGroupDetailsKey key)
		{
			// If key is null, this throws before any authorization check or exception handling.
			return Delete(key.BpgdId);
		}
		#endregion
		
		#region DeleteByBpgdId
		/// <summary>
		/// Deletes a SaBuildingPriceGroupDetails object from the datasource.
		/// 
		/// </summary>
		/// <param name="_bpgdId">建筑物价格组详细ID (主键 自增ID) key (BPGD_ID) column.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete, false)]
		public virtual bool Delete(System.Int32 _bpgdId)
		{
			#region Precondition Validation
			
			// This overload does no validation. Only the id is passed on.
			SecurityContext.IsAuthorized("Delete");

			#endregion
			
			bool returnResult = false;
			bool mustCommit = false;
			TransactionManager tm = null;
			
			try
			{
				mustCommit = ConnectionScope.Current.HasTransaction;
				// This uses the overload without the noTranByDefault argument, unlike most methods
				// here. Its default is whatever the ConnectionScope decides.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider _provider = ConnectionScope.Current.DataProvider;
				// A false result, for example when no row has this id, still commits when this
				// call owns the transaction.
				returnResult = _provider.SaBuildingPriceGroupDetailsProvider.Delete(tm, _bpgdId);

				#region Post Conditions

    		
				#endregion

				if(!mustCommit && tm != null && tm.IsOpen) tm.Commit();
				
				return returnResult;
			}
			catch (Exception exceptionToHandle)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				if(DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
					
				return returnResult;
			}
		}
		#endregion

		#endregion

		#region Custom Methods

		#region DeepLoadByBpgdId
		/// <summary>
		/// Gets rows from the datasource based on the BpgdId ( BPGD_ID ) column.
		/// Deep Load Method 
		/// </summary>
		/// <param name="_bpgdId">建筑物价格组详细ID (主键 自增ID) key (BPGD_ID) column.</param>
		/// <param name="deep">if true, load all related properties. if false, lazy load</param>
		/// <param name="deepLoadType"><see cref="DeepLoadType"/></param>
		/// <param name="childTypes"><see cref="Type"/>List of Type object to be included.</param>
		/// <returns>Returns a SaBuildingPriceGroupDetails class.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual SaBuildingPriceGroupDetails DeepLoadByBpgdId(System.Int32 _bpgdId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
		#region Precondition Validation

		// Authorization is checked under "DeepLoadByBpgdId". GetByBpgdId and DeepLoad below check
		// their own rules too, so all three must allow the caller.
		SecurityContext.IsAuthorized("DeepLoadByBpgdId");
		bool mustCommit = ConnectionScope.Current.HasTransaction;
		
		#endregion
		
			// Each call below starts and ends its own transaction handling, so the load and the
			// deep load do not share one unit of work unless an outer scope exists.
			SaBuildingPriceGroupDetails entity = GetByBpgdId(_bpgdId);
			// When the row is missing, or GetByBpgdId swallowed an error, DeepLoad is skipped and
			// null is returned.
			if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);

		#region Post Conditions

    		
		#endregion

			return entity;
		}		
		#endregion
		

		
		#region DeepLoad By collection
		
		#region DeepLoad By entity
		/// <summary>
		/// Deep load all property of the entity with their sub entity, if the entity is loaded.
		/// 
		/// Lazy Load
		/// </summary>
		/// <param name="entity"><see cref="SaBuildingPriceGroupDetails"/> instance.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaBuildingPriceGroupDetails entity)
		{
			// Shallow load with no type filter: deep is false and there are no child types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep load all property of the entity with their sub entity, if the entity is loaded.
		/// 
		/// Deep Load
		/// </summary>
		/// <param name="entity"><see cref="SaBuildingPriceGroupDetails"/> instance.</param>
		/// <param name="deep">if true, load all related properties. if false, lazy load</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaBuildingPriceGroupDetails entity, bool deep)
		{
			// An empty type list together with IncludeChildren is passed on to the provider, which
			// applies its own meaning to it.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep load all property of the entity with their sub entity, if the entity is loaded.
		/// </summary>
		/// <param name="entity"><see cref="SaBuildingPriceGroupDetails"/> instance.</param>
		/// <param name="deep">if true, load all related properties. if false, lazy load</param>
		/// <param name="deepLoadType">Exclusive or Inclusive<see cref="DeepLoadType"/>.</param>
		/// <param name="childTypes">Types to be included or excluded from DeepLoad.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaBuildingPriceGroupDetails entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			#region Precondition Validation

			SecurityContext.IsAuthorized("DeepLoad");
			#endregion

			TransactionManager tm = null;
			NetTiersProvider _provider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_provider = ConnectionScope.Current.DataProvider;
				// The entity is filled in place. There is no return value, so after a swallowed
				// error the caller gets no signal and may hold a partly loaded entity.
				_provider.SaBuildingPriceGroupDetailsProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
				#region Post Conditions

    		
				#endregion

			}
			catch (Exception exceptionToHandle)
			{
				// Even a read that fails rolls back the scope's transaction, including one owned
				// by a caller.
				if(tm != null && tm.IsOpen) tm.Rollback();
				if(DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
			}
		}
		#endregion

		#region DeepLoad By Collection
		/// <summary>
		/// Deep load all property of the entity with their sub entity, if the entity is loaded.
		/// 
		/// <remarks>
		/// Lazy Load
		///</remarks>
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt; SaBuildingPriceGroupDetails &gt;"/> instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaBuildingPriceGroupDetails> entityCollection)
		{
			// This is the collection counterpart of the shallow entity load.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep load all property of the Collection(entity) with their sub entity, if the entity is loaded.
		///<remarks>Deep Load</remarks>
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt; SaBuildingPriceGroupDetails &gt;"/> instance.</param>
		/// <param name="deep">if true, load all related properties. if false, lazy load</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaBuildingPriceGroupDetails> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
				/// <summary>
		/// Deep load all property of the Collection(entity) with their sub entity, if the entity is loaded.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt; SaBuildingPriceGroupDetails &gt;"/> instance.</param>
		/// <param name="deep">if true, load all related properties. if false, lazy load</param>
		/// <param name="deepLoadType">Exclusive or Inclusive<see cref="DeepLoadType"/>.</param>
		/// <param name="childTypes">Types to be included or excluded from DeepLoad.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaBuildingPriceGroupDetails> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			#region Precondition Validation

			SecurityContext.IsAuthorized("DeepLoad");

			#endregion

			TransactionManager tm = null;
			NetTiersProvider _provider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_provider = ConnectionScope.Current.DataProvider;
				// Each entity in the list is filled in place by the provider. A swallowed error
				// leaves the list in whatever state it had reached.
				_provider.SaBuildingPriceGroupDetailsProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
				#region Post Conditions

    		
				#endregion


			}
			catch (Exception exceptionToHandle)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				if(DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
			}
		}
		#endregion
		
		#endregion

		#region DeepSave Methods
		#region DeepSave By entity
		/// <summary>
		/// Deep Save all property of the entity with their sub entity, if the entity is loaded.
		/// 
		/// </summary>
		/// <param name="entity"><see cref="SaBuildingPriceGroupDetails"/> instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override bool DeepSave(SaBuildingPriceGroupDetails entity)
		{
			// This uses the IncludeChildren type with an empty type list.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save all property of the entity with their sub entity, if the entity is loaded.
		/// 
		/// </summary>
		/// <param name="entity"><see cref="SaBuildingPriceGroupDetails"/> instance.</param>		
		/// <param name="deepSaveType">Exclusive or Inclusive<see cref="DeepSaveType"/>.</param>
		/// <param name="childTypes">Types to be included or excluded from DeepSave.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override bool DeepSave(SaBuildingPriceGroupDetails entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			#region Precondition Validation

			SecurityContext.IsAuthorized("DeepSave");

			// Unlike the other validators, this one throws without the entity's error text.
			if (!entity.IsValid) throw new EntityNotValidException(entity, "DeepSave");

			#endregion

			bool returnResult = false;
			bool mustCommit = false;
			TransactionManager tm = null;
			NetTiersProvider _provider = null;
			
			try
			{
				mustCommit = ConnectionScope.Current.HasTransaction;
				// This also uses the ValidateOrCreateTransaction overload without the flag, so the
				// parent row and its children are written under one transaction.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				_provider = ConnectionScope.Current.DataProvider;
				// The provider saves the entity and the selected related entities. If it throws,
				// the rollback undoes all of them together.
				returnResult = _provider.SaBuildingPriceGroupDetailsProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				#region Post Conditions

    		
				#endregion

				// This commits only when no transaction existed before the call. An outer caller
				// must commit the whole graph itself.
				if(!mustCommit && tm != null && tm.IsOpen) tm.Commit();
				return returnResult;
			}
			catch (Exception exceptionToHandle)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				if(DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
					
				return returnResult;
			}
		}
		#endregion

		#region DeepSave By Collection
		/// <summary>
		/// Deep Save all property of the entity with their sub entity, if the entity is loaded.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt; SaBuildingPriceGroupDetails &gt;"/> instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public virtual bool DeepSave(TList<SaBuildingPriceGroupDetails> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save all Collection with their sub entity.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt; SaBuildingPriceGroupDetails &gt;"/> instance.</param>
		/// <param name="deepSaveType">Exclusive or Inclusive<see cref="DeepSaveType"/>.</param>
		/// <param name="childTypes">Types to be included or excluded from DeepSave.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override bool DeepSave(TList<SaBuildingPriceGroupDetails> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			#region Precondition Validation

			SecurityContext.IsAuthorized("DeepSave");

			// The whole collection is validated before any save, and the exception carries no
			// error text.
			if (!entityCollection.IsValid) throw new EntityNotValidException(entityCollection, "DeepSave");

			#endregion

			bool returnResult = false;
			bool mustCommit = false;
			TransactionManager tm = null;
			NetTiersProvider _provider = null;
			
			try
			{
				mustCommit = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				_provider = ConnectionScope.Current.DataProvider;
				// All entities and their selected children are saved in one transaction, so a
				// failure in any of them rolls back the whole batch.
				returnResult = _provider.SaBuildingPriceGroupDetailsProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				#region Post Conditions

    		
				#endregion


				if(!mustCommit && tm != null && tm.IsOpen) tm.Commit();
				
				return returnResult;
			}
			catch (Exception exceptionToHandle)
			{
				if(tm != null && tm.IsOpen) tm.Rollback();
				if(DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
					
				return returnResult;
			}
		}
		#endregion
		#endregion


		#endregion Custom Methods
		#region Enterprise Library, Exception Handling && Logging

	    /// <summary>
	    /// This is the policy name handed to DomainUtil.HandleException. Its configured action
	    /// decides whether exceptions are rethrown or swallowed with a default return value.
	    /// </summary>
	    private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
	    
		#endregion
		
		#region Transaction Handling
		/// <summary>
		/// Indicates whether to create a new transaction or not, when no transaction is committed.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		#endregion
		
		#region security
		/// <summary>
		/// This is static and created once, so one SecurityContext is shared by all instances and
		/// threads using this service.
		/// </summary>
		private static SecurityContext<SaBuildingPriceGroupDetails> securityContext = new SecurityContext<SaBuildingPriceGroupDetails>();
		#endregion
	}
}
