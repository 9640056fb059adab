using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using QuariDex.Data;
using QuariDex.Entities;
using QuariDex.Data.Bases;
using QuariDex;

namespace QuariDex.Services
{
	///<summary>
	/// Provides a service layer for SaAfterSale entities.
	///</summary>
	[DataObject, CLSCompliant(true)]
	public class SaAfterSaleServiceBase : ServiceBase<SaAfterSale, SaAfterSaleKey>
	{


		/// <summary>
		/// 	Initializes a new instance of the <see cref="SaAfterSaleServiceBase"/> class.
		/// </summary>
		public SaAfterSaleServiceBase()
		{ 
		}
		
		
		
		/// <summary>
		/// Creates the sa after sale.
		/// </summary>
		/// <param name="_projectId">The db type is <c>int</c>.</param>
		/// <param name="_asName">The db type is <c>nvarchar(50)</c>.</param>
		/// <param name="_asRemark">The db type is <c>nvarchar(2000)</c>.</param>
		/// <param name="_asIndex">The db type is <c>int</c>.</param>
		/// <param name="_asParentId">The db type is <c>int</c>.</param>
		/// <param name="_asRelation">The db type is <c>int</c>.</param>
		/// <param name="_asRemindDayNum">The db type is <c>int</c>.</param>
		/// <param name="_asDefaultSelect">The db type is <c>int</c>.</param>
		/// <param name="_asMaterialInfo">The db type is <c>nvarchar(50)</c>.</param>
		/// <param name="_asExecuteDay">The db type is <c>int</c>.</param>
		/// <returns>The SaAfterSale created.</returns>
		public static QuariDex.Entities.SaAfterSale CreateSaAfterSale( int _projectId, string _asName, string _asRemark, int _asIndex, int? _asParentId, int _asRelation, int _asRemindDayNum, int _asDefaultSelect, string _asMaterialInfo, int _asExecuteDay)
		{
			// Only sets fields in memory; nothing is written until Insert or Save is called.
			// _asParentId may be null.
			QuariDex.Entities.SaAfterSale newItem = new Entities.SaAfterSale();
			newItem.ProjectId = _projectId;
			newItem.AsName = _asName;
			newItem.AsRemark = _asRemark;
			newItem.AsIndex = _asIndex;
			newItem.AsParentId = _asParentId;
			newItem.AsRelation = _asRelation;
			newItem.AsRemindDayNum = _asRemindDayNum;
			newItem.AsDefaultSelect = _asDefaultSelect;
			newItem.AsMaterialInfo = _asMaterialInfo;
			newItem.AsExecuteDay = _asExecuteDay;
			return newItem;
		}

		/// <summary>
		/// Gets the current <see cref="SecurityContext"/> object that provides information about the caller.
		/// </summary>
		public new static SecurityContext<QuariDex.Entities.SaAfterSale> SecurityContext
		{
			// Shadows the base SecurityContext with a single static instance shared by every
			// caller of this type.
			get { return securityContext; }
		}
		
		
		
				///<summary>
		/// Returns SaAfterSale objects matched by the AsParentId property.
		/// </summary>
		///<param name="_asParentId">The db type is <c>int</c>.</param> 
		/// <returns>Returns a collection of <see cref="SaAfterSale"/> objects</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaAfterSale> GetByAsParentId(int? _asParentId)
		{
			// Every public entry point calls IsAuthorized with its own operation name before any
			// database work.
			SecurityContext.IsAuthorized("GetByAsParentId");
			
			TList<SaAfterSale> entityList = null;
			TransactionManager tm = null;
			NetTiersProvider dataRepository = null;
			
			try
				{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// The provider result is copied into a new TList before being returned.
				entityList = new TList<SaAfterSale>(dataRepository.SaAfterSaleProvider.GetByAsParentId(tm, _asParentId));
				
				}
			catch(Exception exc)
				{
				// When the policy swallows the exception, the method returns null rather than an
				// empty list, so callers must check for null.
				if (tm != null && tm.IsOpen) tm.Rollback();
				// The rethrow uses "throw;" so the original stack trace is kept.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				}
				
			return entityList;
		}
		
		
		/// <summary>
		///		Returns SaAfterSale objects matched by the AsParentId property.
		/// </summary>
		///	<param name="_asParentId">The db type is <c>int</c>.</param> 
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Total rows in associated table.</param>
		/// <returns>A <see cref="TList"/> of <see cref="SaAfterSale"/> objects.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaAfterSale> GetByAsParentId(int? _asParentId, int start, int pageLength,out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByAsParentId");
			// totalCount starts at -1 so that, when the policy swallows an exception, the caller
			// can tell a failed call from an empty result with a count of 0.
			totalCount = -1;
			TList<SaAfterSale> entityList = null;
			TransactionManager tm = null;
			NetTiersProvider dataRepository = null;
			
			try
				{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				entityList = new TList<SaAfterSale>(dataRepository.SaAfterSaleProvider.GetByAsParentId(tm, _asParentId, start, pageLength, out totalCount));

				}
			catch(Exception exc)
				{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				}
				
			return entityList;
		}
		
	
                /// <summary>
        /// 	Gets a row from the DataSource based on its primary key.
        /// </summary>
        /// <param name="key">The unique identifier of the row to retrieve.</param>
        /// <returns>Returns an instance of the Entity class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]      
        public override QuariDex.Entities.SaAfterSale Get(QuariDex.Entities.SaAfterSaleKey key)
        {
			// Only AsId from the key is used.
			return GetByAsId(key.AsId);
		}
		
				///<summary>
		/// Returns the SaAfterSale object matched by the AsId property.
		/// </summary>
		///<param name="_asId">The db type is <c>int</c>.</param> 
		/// <returns>Returns an instance of <see cref="SaAfterSale"/>.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaAfterSale GetByAsId(int _asId)
		{
			SecurityContext.IsAuthorized("GetByAsId");
			
			SaAfterSale entity = null;
			TransactionManager tm = null;
			NetTiersProvider dataRepository = null;
			
			try
				{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				entity = dataRepository.SaAfterSaleProvider.GetByAsId(tm, _asId);
				
				}
			catch(Exception exc)
				{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				}
				
			return entity;
		}
		
		
		/// <summary>
		///		Returns the SaAfterSale object matched by the AsId property.
		/// </summary>
		///	<param name="_asId">The db type is <c>int</c>.</param> 
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Total rows in associated table.</param>
		/// <returns>Returns an instance of <see cref="SaAfterSale"/>.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaAfterSale GetByAsId(int _asId, int start, int pageLength,out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByAsId");
			totalCount = -1;
			SaAfterSale entity = null;
			TransactionManager tm = null;
			NetTiersProvider dataRepository = null;
			
			try
				{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				entity = dataRepository.SaAfterSaleProvider.GetByAsId(tm, _asId, start, pageLength, out totalCount);

				}
			catch(Exception exc)
				{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				}
				
			return entity;
		}
		
		
				///<summary>
		/// Returns a <see cref="TList"/> of <see cref="SaAfterSale"/> class.
		///</summary>
		/// <returns>Returns a <see cref="TList"/> of <see cref="SaAfterSale"/> objects. </returns>
		/// <remarks>Selects all rows.</remarks>
		public override TList<SaAfterSale> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
			
			TList<SaAfterSale> entityList = null;
			TransactionManager tm = null;
			NetTiersProvider dataRepository = null;

			
			try
				{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				entityList = dataRepository.SaAfterSaleProvider.GetAll(tm);

				}
			catch(Exception exc)
				{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				}
				
			return entityList;
		}

		/// <summary>
		/// 	Gets all <see cref="SaAfterSale"/> objects.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Total rows in associated table.</param>
		/// <returns> A <see cref="TList"/> of <see cref="SaAfterSale"/> objects.</returns>
		public virtual TList<SaAfterSale> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			totalCount = -1;
			TList<SaAfterSale> entityList = null;
			TransactionManager tm = null;
			NetTiersProvider dataRepository = null;
			
			try
				{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				entityList = dataRepository.SaAfterSaleProvider.GetAll(tm, start, pageLength,out totalCount);

				}
			catch(Exception exc)
				{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				}
				
			return entityList;
		}		
		
		/// <summary>
		/// 	Gets all <c>SaAfterSale</c> objects.
		/// </summary>
		/// <returns> A <see cref="TList"/> of <see cref="SaAfterSale"/> objects.</returns>
		public virtual TList<SaAfterSale> GetPaged(out int totalCount)
		{
			// Passing null for both clauses and 0 to int.MaxValue as the range asks for every row
			// in one page, so totalCount equals the full row count.
			return GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}
		
		/// <summary>
		/// 	Gets <see cref="SaAfterSale"/> objects filtered by criteria provided.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Total rows in associated table.</param>
		/// <returns> A <see cref="TList"/> of <see cref="SaAfterSale"/> objects.</returns>
		public virtual TList<SaAfterSale> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary>
		/// 	Gets <see cref="SaAfterSale"/> objects filtered by criteria provided and returns as paged.
		/// </summary>
		/// <param name="whereClause">In paramters.</param>
		/// <param name="orderBy">Order by parameters.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Total rows in associated table.</param>
		/// <returns> A <see cref="TList"/> of <see cref="SaAfterSale"/> objects.</returns>
		public override TList<SaAfterSale> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			totalCount = -1;
			TList<SaAfterSale> entityList = null;
			TransactionManager tm = null;
			NetTiersProvider dataRepository = null;
			
			try
				{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				entityList = dataRepository.SaAfterSaleProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);

				}
			catch(Exception exc)
				{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				}
				
			return entityList;
		}

		/// <summary>
		/// 	Gets the total items.
		/// </summary>
		/// <param name="whereClause">The db paramater.</param>
		/// <param name="totalCount">The db parameter.</param>
		/// <returns></returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// The rows read are thrown away and only the count is used, yet with a range of 0 to
			// int.MaxValue every matching row is still fetched.
			GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			// Returns the same value it writes to totalCount; after a swallowed exception both are
			// -1.
			return totalCount;
		}
		
		#region Find
				
		/// <summary>
		/// 	Finds <see cref="SaAfterSale"/> objects using WHERE clause.
		/// </summary>
		/// <param name="whereClause">The db paramater.</param>
		/// <returns>An instance of <see cref="SaAfterSale"/> class.</returns>
		public virtual TList<SaAfterSale> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			
			TList<SaAfterSale> entityList = null;
			TransactionManager tm = null;
			NetTiersProvider dataRepository = null;
			
			try
				{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				entityList = dataRepository.SaAfterSaleProvider.Find(tm, whereClause);

				}
			catch(Exception exc)
				{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				}
				
			return entityList;
		}

		/// <summary>
		/// 	Finds <see cref="SaAfterSale"/> objects using WHERE clause and returns the total items available.
		/// </summary>
		/// <param name="whereClause">The db paramater.</param>
		/// <returns>An instance of <see cref="SaAfterSale"/> class.</returns>
		public override TList<SaAfterSale> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			totalCount = -1;
			TList<SaAfterSale> entityList = null;
			TransactionManager tm = null;
			NetTiersProvider dataRepository = null;
			
			try
				{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				entityList = dataRepository.SaAfterSaleProvider.Find(tm, whereClause, start, pageLength, out totalCount);

				}
			catch(Exception exc)
				{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				}
				
			return entityList;
		}

		/// <summary>
		/// 	Finds <see cref="SaAfterSale"/> objects using parameter collection.
		/// </summary>
		/// <param name="parameters">The filter parameters.</param>
		/// <returns>An instance of <see cref="SaAfterSale"/> class.</returns>
		public virtual TList<SaAfterSale> Find(IFilterParameterCollection parameters)
		{			
			// The cast to string picks the orderBy overload, because a bare null would match both
			// the string and the ISortColumnCollection overloads.
			return Find(parameters, (string) null);
		}
		
		/// <summary>
		/// 	Finds <see cref="SaAfterSale"/> objects using parameter collection and sort columns.
		/// </summary>
		/// <param name="parameters">The filter parameters.</param>
		/// <param name="sortColumns">The sort columns.</param>
		/// <returns>An instance of <see cref="SaAfterSale"/> class.</returns>
		public virtual TList<SaAfterSale> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns must not be null, since ToString is called on it directly; use the
			// string overload with null for no ordering.
			return Find(parameters, sortColumns.ToString());
		}

		/// <summary>
		/// 	Finds <see cref="SaAfterSale"/> objects using parameter collection.
		/// </summary>
		/// <param name="parameters">The filter parameters.</param>
		/// <param name="orderBy">The order by parameters.</param>
		/// <returns>An instance of <see cref="SaAfterSale"/> class.</returns>
		public virtual TList<SaAfterSale> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			
			TransactionManager tm = null;
			TList<SaAfterSale> entityList = null;
			NetTiersProvider dataRepository = null;
			
			try
				{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				entityList = dataRepository.SaAfterSaleProvider.Find(tm, parameters, orderBy);
				
				}
			catch(Exception exc)
				{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				}
				
			return entityList;
		}
		
		/// <summary>
		/// 	Finds <see cref="SaAfterSale"/> objects using parameter collection and returns as paged collection.
		/// </summary>
		/// <param name="parameters">The filter parameters.</param>
		/// <param name="sortColumns">The sort columns.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Total rows in associated table.</param>
		/// <returns>A <see cref="TList"/> of <see cref="SaAfterSale"/> objects.</returns>
		public virtual TList<SaAfterSale> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// sortColumns must not be null here either, for the same reason.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}

		/// <summary>
		/// 	Finds <see cref="SaAfterSale"/> objects using parameter collection and returns as paged collection.
		/// </summary>
		/// <param name="parameters">The filter parameters.</param>
		/// <param name="orderBy">The order by parameters.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Total rows in associated table.</param>
		/// <returns>A <see cref="TList"/> of <see cref="SaAfterSale"/> objects.</returns>
		public virtual TList<SaAfterSale> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			count = -1;
			TransactionManager tm = null;
			TList<SaAfterSale> entityList = null;
			NetTiersProvider dataRepository = null;
			
			try
				{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				entityList = dataRepository.SaAfterSaleProvider.Find(tm, parameters, orderBy, start, pageLength, out count);
				}
			catch(Exception exc)
				{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				}
				
			return entityList;
		}
		
		#endregion
	
		#region Insert Methods
		
		///<summary>
		///	Inserts a QuariDex.Entities.SaAfterSale object.
		///</summary>
		///<param name="entity">QuariDex.Entities.SaAfterSale object to insert.</param>
		
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaAfterSale entity)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// Validation happens before any transaction is opened, so an invalid entity throws
			// EntityNotValidException without touching the database.
			if ( !entity.IsValid )
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			
			bool rowInserted = false;

			
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
			// HasTransaction must be read before ValidateOrCreateTransaction runs, since
			// afterwards a transaction is present either way and the caller-owned case could no
			// longer be told apart from one opened here.
			hasTransaction = ConnectionScope.Current.HasTransaction;
			tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			
			NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
			rowInserted = dataRepository.SaAfterSaleProvider.Insert(tm, entity );
			
			 // Commit only when this call opened the transaction; HasTransaction is read before
			 // ValidateOrCreateTransaction, so a transaction already in ConnectionScope is left
			 // open for its owner to commit or roll back.
			 if ( !hasTransaction && tm != null && tm.IsOpen ) tm.Commit();
			}
			catch(Exception exc)
			{
				// A failure rolls back even a transaction the caller opened, so work the caller
				// did earlier in that scope is undone as well, not only this insert.
				if (tm != null && tm.IsOpen) tm.Rollback();
				// The exception is rethrown only when the service layer policy says so; otherwise
				// it is swallowed and the method returns false.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return rowInserted;
		}
		
		///<summary>
		///	Inserts multiple QuariDex.Entities.SaAfterSale objects.
		///</summary>
		///<param name="entityCollection">List of <see cref="SaAfterSale"/> objects to insert.</param>
		
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaAfterSale> Insert(TList<SaAfterSale> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");

			// The whole collection is checked first; one invalid item rejects the batch and
			// nothing is written.
			if (!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));

			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
			hasTransaction = ConnectionScope.Current.HasTransaction;
			tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			dataRepository = ConnectionScope.Current.DataProvider;
			dataRepository.SaAfterSaleProvider.Insert(tm, entityCollection); 
			
			 if ( !hasTransaction && tm != null && tm.IsOpen ) tm.Commit();
			 }
			catch(Exception exc)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			// The same collection instance is returned, so any values the provider set during
			// insert can be read from the caller's list.
			return entityCollection;  
		}

		#endregion

		#region Update Methods
		
		///<summary>
		///	Updates the QuariDex.Entities.SaAfterSale object.
		///</summary>
		///<param name="entity">QuariDex.Entities.SaAfterSale object to update.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaAfterSale entity)
		{
			SecurityContext.IsAuthorized("Update");

			if ( !entity.IsValid )
				throw new EntityNotValidException(entity, "Update", entity.Error);

			bool rowUpdated = false;
			

			bool hasTransaction = false;
			TransactionManager tm = null;
			
			try
				{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				rowUpdated = dataRepository.SaAfterSaleProvider.Update(tm, entity );
				
				  if ( !hasTransaction && tm != null && tm.IsOpen ) tm.Commit();
				}
			catch(Exception exc)
				{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				}
			
			
			return rowUpdated;
		}

		///<summary>
		///	Updates a list of <see cref="SaAfterSale"/> objects.
		///</summary>
		///<param name="entityCollection">List of <see cref="SaAfterSale"/> objects to update.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]       
		public virtual TList<SaAfterSale> Update(TList<SaAfterSale> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");

			if (!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));


			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
			hasTransaction = ConnectionScope.Current.HasTransaction;
			tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			
			dataRepository = ConnectionScope.Current.DataProvider;
			 dataRepository.SaAfterSaleProvider.Update(tm, entityCollection);
			 
			 if ( !hasTransaction  && tm != null && tm.IsOpen) tm.Commit();
			 }
			catch(Exception exc)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;  
		}

		#endregion
		
		#region Save Methods

		///<summary>
		///	Saves the QuariDex.Entities.SaAfterSale object.
		///</summary>
		///<param name="entity">QuariDex.Entities.SaAfterSale object to save.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaAfterSale Save(SaAfterSale entity)
		{
			SecurityContext.IsAuthorized("Save");
			
			if ( !entity.IsValid )
				throw new EntityNotValidException(entity, "Save", entity.Error);
				
			bool hasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				dataRepository.SaAfterSaleProvider.Save(tm, entity);

				 if ( !hasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			
			catch(Exception exc)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return entity;
			}
			
			///<summary>
			///	Saves the <see cref="SaAfterSale"/> objects.
			///</summary>
			///<param name="entityCollection">List of <see cref="SaAfterSale"/> objects to save.</param>
			[DataObjectMethod(DataObjectMethodType.Update)]       
			public virtual TList<SaAfterSale> Save(TList<SaAfterSale> entityCollection)
			{
			     SecurityContext.IsAuthorized("Save");
			
			     if (!entityCollection.IsValid)
				     throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			
			    bool hasTransaction = false;
			    TransactionManager tm = null;
			    NetTiersProvider dataRepository = null;
			
			  try
			   {
			    hasTransaction = ConnectionScope.Current.HasTransaction;
			    tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
					
			    dataRepository = ConnectionScope.Current.DataProvider;
			    dataRepository.SaAfterSaleProvider.Save(tm, entityCollection);
			    
			     if ( !hasTransaction && tm != null && tm.IsOpen ) tm.Commit();
			   }

			   catch(Exception exc)
			   {
				    if (tm != null && tm.IsOpen) tm.Rollback();
				    if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			   }
			
			   return entityCollection;
		}

		#endregion
		
		#region Delete Methods
		
		///<summary>
		///	Deletes a QuariDex.Entities.SaAfterSale object.
		///</summary>
		///<param name="entity">QuariDex.Entities.SaAfterSale object to delete.</param>
		
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaAfterSale entity)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// The entity must pass validation even to be deleted; an invalid one throws instead of
			// being removed.
			if ( !entity.IsValid )
				throw new EntityNotValidException(entity, "Delete", entity.Error);
				
			bool rowDeleted = false;
			bool hasTransaction  = false;
			TransactionManager tm  = null;
			
			try
				{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				rowDeleted = dataRepository.SaAfterSaleProvider.Delete(tm, entity);

				 if ( !hasTransaction && tm != null && tm.IsOpen ) tm.Commit();
				}
				
			catch(Exception exc)
				{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				}
				
			return rowDeleted;
			}
		
		///<summary>
		///	Deletes a QuariDex.Entities.SaAfterSale object.
		///</summary>
		///<param name="entityCollection">List of <see cref="SaAfterSale"/> objects to delete.</param>
		[DataObjectMethod(DataObjectMethodType.Delete)]       
		public virtual TList<SaAfterSale> Delete(TList<SaAfterSale> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");

			if (!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
				
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
			hasTransaction = ConnectionScope.Current.HasTransaction;
			tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			dataRepository = ConnectionScope.Current.DataProvider;
			dataRepository.SaAfterSaleProvider.Delete(tm, entityCollection);

			 if ( !hasTransaction && tm != null && tm.IsOpen) tm.Commit();				
			}
			
			catch(Exception exc)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;  
		}
		
		
		/// <summary>
		/// Forwards the key's AsId to the Int32 overload, so this overload keeps that overload's
		/// authorization and transaction handling.
		/// </summary>
		public bool Delete(SaAfterSaleKey key)
		{
			return Delete(key.AsId);	
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_asId">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(Int32 _asId)
		{			
			SecurityContext.IsAuthorized("Delete");

			bool retVal = false;
			
			bool hasTransaction = false;
			TransactionManager tm = null;
			

			try
			{
			hasTransaction = ConnectionScope.Current.HasTransaction;
			// This overload calls ValidateOrCreateTransaction with no argument instead of passing
			// noTranByDefault, so its transaction behaviour depends on that overload's default
			// rather than on the class field.
			tm = ConnectionScope.ValidateOrCreateTransaction();
			
			NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
			retVal = dataRepository.SaAfterSaleProvider.Delete(tm, _asId);

			 if ( !hasTransaction && tm != null && tm.IsOpen ) tm.Commit();
			 }
			catch(Exception exc)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return retVal;
		}
		#endregion Delete Methods
		
				
		#region Deep Load By Key Methods
		
		
		/// <summary>
		/// 	Deep Loads a <c>SaAfterSale</c> object.
		/// </summary>
		/// <param name="_asId">. Primary Key.</param>
		/// <param name="deep">A flag indicating whether to recursively load the related properties.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">AbstractEntity child Types.</param>
		/// <returns><c>SaAfterSale</c> instance.</returns>
		/// <remarks>Deep Loads based on primary key(s).</remarks>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual SaAfterSale DeepLoadByAsId(Int32 _asId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{					
			SecurityContext.IsAuthorized("DeepLoadByAsId");
			
			// This value is never read, and GetByAsId and DeepLoad below each open or join a
			// transaction themselves, so the fetch and the child load are separate calls.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;

			// GetByAsId runs its own authorization check for "GetByAsId", so the caller must be
			// authorized for both that name and "DeepLoadByAsId".
			SaAfterSale retVal = GetByAsId(_asId);
			// A missing row returns null without attempting a deep load.
			if( retVal != null )	DeepLoad(retVal, deep, deepLoadType, childTypes);
			
			return retVal;}
		
		#endregion
		
		#region Deep Load Methods
		
		/// <summary>
		/// 	Deep Loads a <see cref="SaAfterSale"/> object.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns></returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaAfterSale entity)
		{
			// Defaults to a non-recursive load with IncludeChildren and no explicit child types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the specified object.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <param name="deep">Flag to indicate whether to deep load.</param>
		/// <returns></returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaAfterSale entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads a <see cref="SaAfterSale"/> object.
		/// </summary>
		/// <param name="deep">A flag indicating whether to recursively load the related properties.</param>
		/// <returns><see cref="SaAfterSale"/> instance.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaAfterSale entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{		
			SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager tm = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;

				// Read-only paths never commit; a transaction opened here stays open in
				// ConnectionScope after the call.
				dataRepository.SaAfterSaleProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);

			}
			catch(Exception exc)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}	
		}
		
		/// <summary>
		/// 	Deep Loads a <see cref="TList&lt;SaAfterSale&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection">The collection.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaAfterSale> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads a <see cref="TList&lt;SaAfterSale&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection">The collection.</param>
		/// <param name="deep">Flag to indicate whether to deep load.</param>
		/// <returns></returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaAfterSale> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads a <see cref="TList&lt;SaAfterSale&gt;"/> object.
		/// </summary>
		/// <param name="deep">A flag indicating whether to recursively load the related properties.</param>
		/// <returns></returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaAfterSale> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager tm = null;
			NetTiersProvider dataRepository = null;

            try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;

				dataRepository.SaAfterSaleProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			
				}
			catch(Exception exc)
				{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				}
		}
		#endregion


		#region DeepSave Methods
	
		/// <summary>
		/// Saves all changes to this <see cref="SaAfterSale"/>, and any item in any collection that is a child of this one into the database.
		/// </summary>
		/// <param name="entity"><see cref="SaAfterSale"/> instance</param>
		/// <returns>Success Flag</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaAfterSale entity)
		{
			// IncludeChildren with an empty type array is passed through to the provider; which
			// children get saved is decided there.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Saves all changes to this <see cref="SaAfterSale"/>, and any item in any collection that is a child of this one into the 
		/// database recursively.
		/// </summary>
		/// <param name="entity"><see cref="SaAfterSale"/> instance</param>
		/// <param name="deepSaveType">Specifies the type of DeepSave to perform.</param>
		/// <param name="childTypes">Array of child types.</param>
		/// <remarks>Using this method, you can also specify the child types 
		/// for which child items would possibly be saved as well 
		///	</remarks>
		/// <returns>Success Flag</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaAfterSale entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{			
			SecurityContext.IsAuthorized("DeepSave");
			
			// Unlike Insert, Update and Save, this exception is built without the entity's error
			// text.
			if ( !entity.IsValid )
			{
				throw new EntityNotValidException(entity, "DeepSave");
			}
			
			
			bool allSuccess = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// As in the key-based Delete, ValidateOrCreateTransaction is called without
				// noTranByDefault, so the child saves and the parent save share whatever
				// transaction that default produces.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				dataRepository = ConnectionScope.Current.DataProvider;
				allSuccess = dataRepository.SaAfterSaleProvider.DeepSave(
					tm,
					entity,
					deepSaveType,
					childTypes);

				 if ( !hasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
				
			catch(Exception exc)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}			
			
			return allSuccess;
		}			
			

		/// <summary>
		/// Saves all changes to this <see cref="SaAfterSale"/>, and any item in any collection that is a child of this one into the 
		/// database.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;SaAfterSale&gt;"/> instance</param>
		/// <returns>Success Flag</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaAfterSale> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Saves all changes to this <see cref="SaAfterSale"/>, and any item in any collection that is a child of this one into the 
		/// database recursively.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;SaAfterSale&gt;"/> instance</param>
		/// <param name="deepSaveType">Specifies the type of DeepSave to perform.</param>
		/// <param name="childTypes">Array of child types.</param>
		/// <remarks>Using this method, you can also specify the child types 
		/// for which child items would possibly be saved as well 
		///	</remarks>
		/// <returns>Success Flag</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaAfterSale> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{			
			SecurityContext.IsAuthorized("DeepSave");
			
			if ( !entityCollection.IsValid )
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			
			
			bool allSuccess = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				dataRepository = ConnectionScope.Current.DataProvider;
				allSuccess = dataRepository.SaAfterSaleProvider.DeepSave(
					tm,
					entityCollection,
					deepSaveType,
					childTypes);

				 // The boolean from the provider is returned as is; when HandleException swallows
				 // an exception, allSuccess keeps its false default.
				 if ( !hasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			
				
			catch(Exception exc)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}			
			
			return allSuccess;
		}			

		
		#endregion
		
		/// <summary>
		/// Static fields, shared by every instance and thread; every method depends on these three
		/// values.
		/// </summary>
		private static SecurityContext<QuariDex.Entities.SaAfterSale> securityContext = new SecurityContext<QuariDex.Entities.SaAfterSale>();
		/// <summary>
		/// Name of the exception policy passed to DomainUtil.HandleException; it decides whether
		/// each caught exception is rethrown.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// Passed to ValidateOrCreateTransaction by most methods to decide whether a new
		/// transaction is started when none exists.
		/// </summary>
		private static readonly bool noTranByDefault = false;

	}//End Class

} // end namespace
