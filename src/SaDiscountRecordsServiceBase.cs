using System;
using System.Collections;
using System.Data;
using System.ComponentModel;
using System.Collections.Generic;
using QuariDex.Data;
using QuariDex.Data.Bases;

using QuariDex.Entities;

namespace QuariDex.Services
{
	///<summary>
	///An component service class for SaDiscountRecords.
	///All custom Service classes should derive from this class.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SaDiscountRecordsServiceBase : ServiceBase<SaDiscountRecords, SaDiscountRecordsKey>
	{
		#region Constructors

		///<summary>
		///Creates a new <see cref="SaDiscountRecordsServiceBase"/> instance.
		///</summary>
		public SaDiscountRecordsServiceBase()
		{
		}
		#endregion Constructors

		#region Factory Methods

		/// <summary>
		/// Creates a new <see cref="SaDiscountRecords"/> instance.
		/// </summary>
		/// <param name="_discountProgramId">A value for DiscountProgramId.</param>
		/// <param name="_contractId">A value for ContractId.</param>		
		public static SaDiscountRecords CreateSaDiscountRecords(System.Int32 _discountProgramId, System.Int32 _contractId)
		{
		    // Only the two given properties are set; the entity is not validated or saved here.
		    SaDiscountRecords newItem = new SaDiscountRecords();
			newItem.DiscountProgramId = _discountProgramId;
			newItem.ContractId = _contractId;						
		    			
		    return newItem;
		}
		#endregion Factory Methods

		#region Security properties

		/// <summary>
		/// Gets a static instance of this <see cref="SecurityContext"/>.
		/// </summary>
		/// <value>The security context.</value>
		public static SecurityContext<SaDiscountRecords> SecurityContext
		{
			get{ return securityContext; }
		}
		#endregion

		#region GetByDiscountProgramId
		
		/// <summary>
		///		Gets a <see cref="TList&lt;SaDiscountRecords&gt;"/> Collection 
		///		filled with <see cref="TList&lt;SaDiscountRecords&gt;"/> objects
		///	     by the values of that property.
		///</summary>
		/// <param name="_discountProgramId">Value of the DiscountProgramId column to match.</param>
		///<returns>
		///	A <see cref="TList&lt;SaDiscountRecords&gt;"/> Collection of <see cref="SaDiscountRecords"/> objects 
		///</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaDiscountRecords> GetByDiscountProgramId(System.Int32 _discountProgramId)
		{
			SecurityContext.IsAuthorized("GetByDiscountProgramId");
			TList<SaDiscountRecords> list = null;
			
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				
				// The provider result is cast to IList and copied into a new TList, so the caller
				// gets a separate list instance rather than the provider's own collection.
				list = new TList<SaDiscountRecords>((IList)DataRepository.SaDiscountRecordsProvider.GetByDiscountProgramId(tm, _discountProgramId));
			}
			catch(Exception exce)
			{
				// Reads also roll back on failure, because the transaction they used may be shared
				// with earlier writes in the same scope. When the policy swallows the error, the
				// method returns null.
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			return list;
		}
		
		/// <summary>
		///		Gets  the rows from the datasource with paging.
		///</summary>
		/// <param name="_discountProgramId">Value of the DiscountProgramId column to match.</param>
		///<returns>
		///	A <see cref="TList&lt;SaDiscountRecords&gt;"/> Collection of <see cref="SaDiscountRecords"/> objects 
		///</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaDiscountRecords> GetByDiscountProgramId(System.Int32 _discountProgramId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByDiscountProgramId");
			// totalCount is set first because an out parameter must be assigned on every path. It
			// stays -1 if the provider call fails and the policy swallows the exception, which
			// lets callers tell a failed count from an empty result of 0.
			totalCount = -1;
			TList<SaDiscountRecords> list = null;
			
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				
				// Same copy into a new TList as the unpaged overload; totalCount is filled by the
				// provider through the out argument.
				list = new TList<SaDiscountRecords>((IList)DataRepository.SaDiscountRecordsProvider.GetByDiscountProgramId(tm, _discountProgramId, start, pageLength, out totalCount));
			}
			catch(Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			return list;
		}
				
		#endregion GetByDiscountProgramId
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a <see cref="SaDiscountRecords"/> object from the DataSource by BrId in the Database.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaDiscountRecords Get(SaDiscountRecordsKey key)
		{
			// key must not be null, since BrId is read from it directly. Lookup by key is the same
			// as lookup by BrId, so both paths share one permission name.
			return GetByBrId(key.BrId);
		}
		
		/// <summary>
		///		Gets a <see cref="SaDiscountRecords"/> object from the DataSource by BrId in the Database.
		/// </summary>
		/// <param name="_brId">Value of the BrId column to match.</param>		
		/// <returns>Returns an instance of the Entity class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaDiscountRecords GetByBrId(System.Int32 _brId)
		{
			// Every public entry point checks its own operation name, so overloads that share a
			// name share one permission.
			SecurityContext.IsAuthorized("GetByBrId");
			
			SaDiscountRecords entity=null;
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				
				entity = DataRepository.SaDiscountRecordsProvider.GetByBrId(tm, _brId);
			}
			catch(Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			
			// null is returned both when no row matches and when an error was swallowed by the
			// policy.
			return entity;
		}

		/// <summary>
		///		Gets a <see cref="SaDiscountRecords"/> object from the DataSource by BrId in the Database.
		///		This version that allows you to get data with paging.
		/// </summary>
		/// <param name="_brId">Value of the BrId column to match.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaDiscountRecords GetByBrId(System.Int32 _brId, int start, int pageLength, out int totalCount)
		{			
			SecurityContext.IsAuthorized("GetByBrId");
			// totalCount stays -1 if the lookup fails and the policy does not rethrow.
			totalCount = -1;
			SaDiscountRecords entity=null;
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				
				// A single row is fetched through the paged provider call; start and pageLength
				// are passed through unchanged.
				entity = DataRepository.SaDiscountRecordsProvider.GetByBrId(tm, _brId, start, pageLength,out totalCount);
			}
			catch(Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			
			return entity;
		}
		
		/// <summary>
		///		Gets a <see cref="TList&lt;SaDiscountRecords&gt;"/> Collection 
		///		filled with <see cref="TList&lt;SaDiscountRecords&gt;"/> objects
		///	     by the values of that property.
		///</summary>
		/// <param name="_contractId">Value of the ContractId column to match.</param>
		///<returns>
		///	A <see cref="TList&lt;SaDiscountRecords&gt;"/> Collection of <see cref="SaDiscountRecords"/> objects 
		///</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaDiscountRecords> GetByContractId(System.Int32 _contractId)
		{
			SecurityContext.IsAuthorized("GetByContractId");
			TList<SaDiscountRecords> list = null;
			
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				
				// Unlike the DiscountProgramId overloads, the provider's list is returned as is,
				// without copying it into a new TList.
				list = DataRepository.SaDiscountRecordsProvider.GetByContractId(tm, _contractId);
			}
			catch(Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			return list;
		}
		
		/// <summary>
		///		Gets  the rows from the datasource with paging.
		///</summary>
		/// <param name="_contractId">Value of the ContractId column to match.</param>
		///<returns>
		///	A <see cref="TList&lt;SaDiscountRecords&gt;"/> Collection of <see cref="SaDiscountRecords"/> objects 
		///</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaDiscountRecords> GetByContractId(System.Int32 _contractId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByContractId");
			// -1 marks a count that was never filled because the query failed and the policy
			// swallowed the error.
			totalCount = -1;
			TList<SaDiscountRecords> list = null;
			
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				
				list = DataRepository.SaDiscountRecordsProvider.GetByContractId(tm, _contractId, start, pageLength, out totalCount);
			}
			catch(Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			return list;
		}
		
		
		#endregion "GetBy Index Functions"
		
		#region GetAll

		///<summary>
		///Gets a <see cref="TList&lt;SaDiscountRecords&gt;"/> Collection with all objects in the DataSource.
		///</summary>
		/// <returns>
		/// A <see cref="TList&lt;SaDiscountRecords&gt;"/> Collection with all objects in the DataSource.
		///</returns>		
		public override TList<SaDiscountRecords> GetAll()
		{
			// The whole table is read in one call, so this is not limited by page size.
			SecurityContext.IsAuthorized("GetAll");
            TList<SaDiscountRecords> entityList = null;
			
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				
				entityList = DataRepository.SaDiscountRecordsProvider.GetAll(tm);
			}
			catch(Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			return entityList;
		}

		/// <summary>
		/// Gets All rows from the datasource with paging.
		/// </summary>
		/// <returns>
		/// A <see cref="TList&lt;SaDiscountRecords&gt;"/> Collection with all objects in the DataSource.
		///</returns>
		public virtual TList<SaDiscountRecords> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			// totalCount stays -1 if the provider call fails and the exception is not rethrown.
			totalCount = -1;
			TList<SaDiscountRecords> entityList = null;
			
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				
				entityList = DataRepository.SaDiscountRecordsProvider.GetAll(tm, start, pageLength, out totalCount);
			}
			catch(Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			
			return entityList;
		}

		#endregion
		
		#region PagingGetPaged
	
		/// <summary>
		///	Gets a <see cref="TList&lt;SaDiscountRecords&gt;"/> Collection of <see cref="SaDiscountRecords"/> objects from the datasource giving the start row and how many rows to fetch.
		///</summary>
		/// <param name="totalCount">[Out] The number of total rows that can match the select condition.</param>
		/// <returns>A <see cref="QuariDex.Entities.TList&lt;SaDiscountRecords&gt;"/> Collection of <see cref="QuariDex.Entities.SaDiscountRecords"/> objects.</returns>
		public virtual TList<SaDiscountRecords> GetPaged(out int totalCount)
		{
			// Start 0 with a page length of Int32.MaxValue asks for every row in one page. With
			// null where and order-by clauses, this returns the whole table along with its total
			// count.
			return this.GetPaged(null, null, 0, System.Int32.MaxValue, out totalCount);
		}
	
		/// <summary>
		///	Gets a <see cref="TList&lt;SaDiscountRecords&gt;"/> Collection of <see cref="SaDiscountRecords"/> objects from the datasource giving the start row and how many rows to fetch.
		///</summary>
		/// <param name="start">Start row number in DB.</param>
		/// <param name="pageLength">How many rows to fetch.</param>
		/// <param name="totalCount">[Out] The number of total rows that can match the select condition.</param>
		/// <returns>A <see cref="QuariDex.Entities.TList&lt;SaDiscountRecords&gt;"/> Collection of <see cref="QuariDex.Entities.SaDiscountRecords"/> objects.</returns>
		public virtual TList<SaDiscountRecords> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}

		/// <summary>
		///	Gets a <see cref="TList&lt;SaDiscountRecords&gt;"/> Collection of <see cref="SaDiscountRecords"/> objects from the datasource giving the start row and how many rows to fetch.
		///</summary>
		/// <param name="start">Start row number in DB</param>
		/// <param name="pageLength">How many rows to fetch</param>
		/// <param name="whereClause">A <see cref="System.String"/> instance that contains the WHERE clause (conditions) for the query</param>
		/// <param name="orderBy">A <see cref="System.String"/> instance that contains the ORDER BY clause (sorting) for the query</param>
		/// <param name="totalCount">[Out] The number of total rows that can match the select condition.</param>
		/// <returns>A <see cref="QuariDex.Entities.TList&lt;SaDiscountRecords&gt;"/> Collection of <see cref="QuariDex.Entities.SaDiscountRecords"/> objects.</returns>
		public override TList<SaDiscountRecords> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			// -1 until the provider fills it, so a swallowed failure is distinguishable from zero
			// matching rows.
			totalCount = -1;
			
			TList<SaDiscountRecords> entityList = null;
			
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				
				// whereClause and orderBy are passed through unchanged as query clause text; null
				// means no filter or no sort.
				entityList = DataRepository.SaDiscountRecordsProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
				
			return entityList;
		}
		
		/// <summary>
		/// The count is obtained by fetching every matching row and keeping only totalCount. The
		/// cost grows with the number of matches, not with the size of a page. If the exception
		/// policy swallows an error, the result is -1.
		/// </summary>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// Int32.MaxValue is used as the page length so that no matching row is cut off; only
			// the count from this call is used.
			GetPaged(whereClause, null, 0, System.Int32.MaxValue, out totalCount);
			return totalCount;
		}
		
		#endregion PagingGetPaged
		
		#region Find

		/// <summary>
		/// 	Gets a <see cref="TList&lt;SaDiscountRecords&gt;"/> class from the DataSource that matches the filter.
		/// </summary>
		/// <param name="whereClause">A <see cref="System.String"/> instance that contains the WHERE clause (conditions) for the query</param>		
		/// <returns>A <see cref="QuariDex.Entities.TList&lt;SaDiscountRecords&gt;"/> Collection of <see cref="QuariDex.Entities.SaDiscountRecords"/> objects.</returns>
		public virtual TList<SaDiscountRecords> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			
			TList<SaDiscountRecords> entityList = null;
			
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				
				// The where clause is passed through as given; a swallowed failure makes this
				// return null instead of an empty list.
				entityList = DataRepository.SaDiscountRecordsProvider.Find(tm, whereClause);
			}
			catch(Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			
			return entityList;
		}
		
		/// <summary>
		/// 	Gets a <see cref="TList&lt;SaDiscountRecords&gt;"/> class from the DataSource that matches the filter.
		///	This version has paging capabilities.
		/// </summary>
		/// <param name="whereClause">A <see cref="System.String"/> instance that contains the WHERE clause (conditions) for the query</param>		
		/// <param name="start">Start row number in DB</param>
		/// <param name="pageLength">How many rows to fetch</param>
		/// <param name="totalCount">[Out] The number of total rows that can match the select condition.</param>
		/// <returns>A <see cref="QuariDex.Entities.TList&lt;SaDiscountRecords&gt;"/> Collection of <see cref="QuariDex.Entities.SaDiscountRecords"/> objects.</returns>
		public override TList<SaDiscountRecords> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			// count stays -1 if the search fails and the policy does not rethrow.
			totalCount = -1;
			
			TList<SaDiscountRecords> entityList = null;
			
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				
				entityList = DataRepository.SaDiscountRecordsProvider.Find(tm, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			
			return entityList;
		}


		/// <summary>
		///		Gets a list of <see cref="SaDiscountRecords"/> class from the DataSource.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance that encapsulates value, column, and filter type information.</param>
		/// <returns>A <see cref="QuariDex.Entities.TList&lt;SaDiscountRecords&gt;"/> Collection of <see cref="QuariDex.Entities.SaDiscountRecords"/> objects.</returns>
		public virtual TList<SaDiscountRecords> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the orderBy overload over the ISortColumnCollection one,
			// which a bare null would leave ambiguous. A null orderBy means no sort is requested.
			return this.Find(parameters, (string)null);
		}

		/// <summary>
		///		Gets a list of <see cref="SaDiscountRecords"/> class from the DataSource.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance that encapsulates value, column, and filter type information.</param>
		/// <param name="sortColumns">A <see cref="ISortColumnCollection"/> instance that contains column and sort direction (ascending or descending) pair.</param>
		/// <returns>A <see cref="QuariDex.Entities.TList&lt;SaDiscountRecords&gt;"/> Collection of <see cref="QuariDex.Entities.SaDiscountRecords"/> objects.</returns>
		public virtual TList<SaDiscountRecords> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns must not be null, since ToString is called on it before any permission
			// check or transaction. Its text is passed on as the ORDER BY clause.
			return this.Find(parameters, sortColumns.ToString());
		}

		/// <summary>
		///		Gets a list of <see cref="SaDiscountRecords"/> class from the DataSource.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance that encapsulates value, column, and filter type information.</param>
		/// <param name="orderBy">A <see cref="string"/> instance that contains the ORDER BY clause (sorting) for the query.</param>
		/// <returns>A <see cref="QuariDex.Entities.TList&lt;SaDiscountRecords&gt;"/> Collection of <see cref="QuariDex.Entities.SaDiscountRecords"/> objects.</returns>
		public virtual TList<SaDiscountRecords> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			
			TransactionManager tm = null;
			TList<SaDiscountRecords> entityList = null;

			NetTiersProvider DataRepository = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				
				entityList = DataRepository.SaDiscountRecordsProvider.Find(tm, parameters, orderBy);
			}
			catch(Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			
			return entityList;
		}
		
		/// <summary>
		/// 	Gets a <see cref="TList&lt;SaDiscountRecords&gt;"/> class from the DataSource that matches the filter.
		///	This version has paging capabilities.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance that encapsulates value, column, and filter type information.</param>
		/// <param name="sortColumns">A <see cref="ISortColumnCollection"/> instance that contains column and sort direction (ascending or descending) pair.</param>
		/// <param name="start">Start row number in DB</param>
		/// <param name="pageLength">How many rows to fetch</param>
		/// <param name="count">[Out] The number of total rows that can match the select condition.</param>
		/// <returns>A <see cref="QuariDex.Entities.TList&lt;SaDiscountRecords&gt;"/> Collection of <see cref="QuariDex.Entities.SaDiscountRecords"/> objects.</returns>
		public virtual TList<SaDiscountRecords> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// sortColumns must not be null here either, since its ToString text becomes the ORDER
			// BY clause for the paged overload.
			return this.Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets a <see cref="TList&lt;SaDiscountRecords&gt;"/> class from the DataSource that matches the filter.
		///	This version has paging capabilities.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance that encapsulates value, column, and filter type information.</param>
		/// <param name="orderBy">A <see cref="string"/> instance that contains the ORDER BY clause (sorting) for the query.</param>
		/// <param name="start">Start row number in DB</param>
		/// <param name="pageLength">How many rows to fetch</param>
		/// <param name="count">[Out] The number of total rows that can match the select condition.</param>
		/// <returns>A <see cref="QuariDex.Entities.TList&lt;SaDiscountRecords&gt;"/> Collection of <see cref="QuariDex.Entities.SaDiscountRecords"/> objects.</returns>
		public virtual TList<SaDiscountRecords> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			// The out count is set before the try so it is assigned even if the provider throws.
			count = -1;
			
			TransactionManager tm = null;
			TList<SaDiscountRecords> entityList = null;
			
			NetTiersProvider DataRepository = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				
				entityList = DataRepository.SaDiscountRecordsProvider.Find(tm, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			
			return entityList;
		}
		
		#endregion Find

		#region Insert Methods

		/// <summary>
		///		Inserts a SaDiscountRecords object into the datasource using a transaction.
		/// </summary>
		/// <param name="entity">
		///		The <see cref="QuariDex.Entities.SaDiscountRecords"/> object to insert.
		///	</param>
		/// <returns>A boolean indicating whether the insert succeeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaDiscountRecords entity)
		{
			// Permission is checked before validation, so an unauthorised caller cannot learn
			// whether an entity is valid. Validation runs before any transaction is touched, so an
			// invalid entity never opens or rolls back a connection.
			SecurityContext.IsAuthorized("Insert");
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			}
			
			bool result = false;
			bool hasTransaction = false;

			TransactionManager tm = null;
			try
			{
				// The ambient transaction state is read before ValidateOrCreateTransaction runs,
				// because afterwards a transaction always exists and the two cases could no longer
				// be told apart.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				result = DataRepository.SaDiscountRecordsProvider.Insert(tm, entity);
			
				// Commit only when this call created the transaction. If the caller already had
				// one open, the caller owns it and decides when to commit, so several service
				// calls can join one unit of work.
				if (!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception exce)
			{
				// Any failure rolls back the open transaction, including one the caller started.
				// The shared exception policy then decides whether to rethrow. If it does not, the
				// method falls through and returns false.
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		
		/// <summary>
		///		Inserts a SaDiscountRecords object into the datasource using a transaction.
		/// </summary>
		/// <param name="entityCollection">
		///		The <see cref="QuariDex.Entities.SaDiscountRecords"/> object to insert.
		///	</param>
		/// <returns>The inserted collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaDiscountRecords> Insert(TList<SaDiscountRecords> entityCollection)
		{
		    SecurityContext.IsAuthorized("Insert");
		    // The whole collection is validated up front, and the errors of every invalid item are
		    // gathered into one exception, so nothing is inserted when any single item is invalid.
		    if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaDiscountRecords>(entityCollection));
			}
			bool hasTransaction = false;

			TransactionManager tm = null;
			try
			{
				// The transaction state is captured before one may be created, so the commit below
				// only runs for a transaction this call owns.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				// Every item is inserted under one transaction, so a failure rolls back the items
				// already written when this call owns that transaction.
				DataRepository.SaDiscountRecordsProvider.Insert(tm, entityCollection);
			
				if (!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			// The same collection instance is returned, with whatever the provider set on its
			// items during the insert. It is returned even when a swallowed error left the insert
			// rolled back.
			return entityCollection;
		}
		#endregion Insert Methods

		#region Update Methods
		
		///<summary>
		/// Persists changes to an object into the datasource using a transaction.
		///</summary>
		/// <param name="entity">
		///		The <see cref="QuariDex.Entities.SaDiscountRecords"/> object to update.
		///	</param>
		/// <returns>A boolean indicating whether the update succeeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaDiscountRecords entity)
		{
			SecurityContext.IsAuthorized("Update");
			// An invalid entity is rejected before a connection or transaction is involved.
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
				
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				// The provider's boolean result is returned as is. It stays false when an error is
				// swallowed by the policy.
				result = DataRepository.SaDiscountRecordsProvider.Update(tm, entity);
			
				// As with inserts, only a transaction created by this call is committed here.
				if (!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}

			return result;
		}
		
		/// <summary>
		///		Updates a list of <see cref="SaDiscountRecords"/> objects into the datasource using a transaction.
		/// </summary>
		/// <param name="entityCollection">
		///		The <see cref="QuariDex.Entities.SaDiscountRecords"/> objects to update.
		/// </param>
		/// <returns>The updated collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaDiscountRecords> Update(TList<SaDiscountRecords> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			// One invalid item rejects the whole batch, and the errors of every invalid item are
			// gathered into the exception.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<SaDiscountRecords>(entityCollection));
			}
			bool hasTransaction = false;

			TransactionManager tm = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				// The batch is updated under one transaction, so it is applied together or rolled
				// back together when this call owns the transaction.
				DataRepository.SaDiscountRecordsProvider.Update(tm, entityCollection);
			
				if (!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		
		#endregion Update Methods
	
		#region Save Methods

		/// <summary>
		///		Save changes to a SaDiscountRecords object into the datasource using a transaction.
		///		This performs an update if the object has Changes or an insert if IsNew is true.
		///		Uses just flat update - doesn't handle joins.
		/// </summary>
		/// <param name="entity">
		///		The <see cref="QuariDex.Entities.SaDiscountRecords"/> object to save in the DataSource.
		///	</param>
		/// <returns>The saved entity.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaDiscountRecords Save(SaDiscountRecords entity)
		{
			SecurityContext.IsAuthorized("Save");
			// Save decides between insert and update inside the provider, but validation is still
			// required first.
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
				
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				// The entity is returned rather than a result flag, so callers see whatever state
				// the provider left on it, such as generated keys.
				DataRepository.SaDiscountRecordsProvider.Save(tm, entity);
			
				if (!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		
		/// <summary>
		///		Saves a list of <see cref="SaDiscountRecords"/> objects into the datasource using a transaction.
		///		Uses just flat save - doesn't handle joins.
		/// </summary>
		/// <param name="entityCollection">
		///		The <see cref="QuariDex.Entities.SaDiscountRecords"/> object to update.
		/// </param>
		/// <returns>The saved collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaDiscountRecords> Save(TList<SaDiscountRecords> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			// A single invalid item stops the whole save before any row is written.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<SaDiscountRecords>(entityCollection));
			}
			bool hasTransaction = false;
			
			TransactionManager tm = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				// This saves flat rows only; child objects need DeepSave.
				DataRepository.SaDiscountRecordsProvider.Save(tm, entityCollection);
			
				if (!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		#endregion Save Methods

		#region Delete Methods

		/// <summary>
		///	Deletes a  <see cref="SaDiscountRecords"/> object from the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="QuariDex.Entities.SaDiscountRecords"/> object to delete.</param>
		/// <returns>A boolean indicating whether the delete succeeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaDiscountRecords entity)
		{
			SecurityContext.IsAuthorized("Delete");
			// An entity must pass validation even to be deleted.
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
				
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				// The result is false if no delete happened or if an error was swallowed by the
				// policy.
				result = DataRepository.SaDiscountRecordsProvider.Delete(tm, entity);
			
				if (!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		
		/// <summary>
		///	Deletes a list of <see cref="SaDiscountRecords"/> objects from the datasource.
		/// </summary>
		/// <param name="entityCollection">The data to delete.</param>
		/// <returns>The deleted collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaDiscountRecords> Delete(TList<SaDiscountRecords> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// One invalid item in the collection blocks the delete of every item.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaDiscountRecords>(entityCollection));
			}
			bool hasTransaction = false;

			TransactionManager tm = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				// Every delete runs under one transaction, so a failure part way through undoes
				// the earlier deletes when this call owns that transaction.
				DataRepository.SaDiscountRecordsProvider.Delete(tm, entityCollection);
			
				if (!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}

		/// <summary>
		///	Deletes a <see cref="SaDiscountRecords"/> object from the datasource by a composite primary key.
		///</summary>
		/// <param name="key">
		/// The unique, composite identifier of the <see cref="QuariDex.Entities.SaDiscountRecords"/> object to delete.
		/// </param>
		/// <returns>A boolean indicating whether the delete succeeded.</returns>
		public bool Delete(SaDiscountRecordsKey key)
		{
			// key must not be null; deletion by key reduces to deletion by BrId.
			return Delete(key.BrId);
		}

		/// <summary>
		///	Deletes a <see cref="SaDiscountRecords"/> object from the datasource by BrId column.
		/// </summary>
		/// <param name="_brId">Value of the BrId column to match.</param>
		/// <returns>A boolean indicating whether the delete succeeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Int32 _brId)
		{
			SecurityContext.IsAuthorized("Delete");
			
			bool result = false;
			bool hasTransaction = false;
			
			TransactionManager tm = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// This overload calls ValidateOrCreateTransaction without the shared default
				// argument that the other writes pass.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				// Deletes by primary key without loading or validating the entity first.
				result = DataRepository.SaDiscountRecordsProvider.Delete(tm, _brId);
				if (!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		
		#endregion Delete Methods
	
		#region DeepLoad Methods

		/// <summary>
		/// Gets a <see cref="SaDiscountRecords"/> object from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_brId">Value of the BrId column to match.</param>
		/// <param name="deep">Load all child and association data ?</param>
		/// <param name="deepLoadType">See <see cref="DeepLoadType"/> enumeration.</param>
		/// <param name="childTypes">
		///		<see cref="System.Type"/> array of child types to load.
		///		Can only be TList&lt;YourChildType&gt; or entity.YourChildProperty.GetType().
		///		(Example: typeof(TList&lt;Order&gt;), typeof(Order[]))
		/// </param>
		/// <returns>The <see cref="SaDiscountRecords"/> with the requested primary key.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaDiscountRecords DeepLoadByBrId(System.Int32 _brId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByBrId");
			

			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			
			// GetByBrId runs its own permission check, so the caller needs both the DeepLoadByBrId
			// and the GetByBrId permissions.
			SaDiscountRecords entity = GetByBrId(_brId);
			// When no row matches, or the lookup failed and the error was swallowed, no deep load
			// is attempted and null is returned.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
				
			return entity;
		}
		
		/// <summary>
		/// Gets the <see cref="SaDiscountRecords"/> objects from the DataSource by their ContractId.
		/// </summary>
		/// <param name="_contractId">Value of the ContractId column to match.</param>
		/// <param name="deep">Load all child and association data ?</param>
		/// <param name="deepLoadType">See <see cref="DeepLoadType"/> enumeration.</param>
		/// <param name="childTypes">
		///		<see cref="System.Type"/> array of child types to load.
		///		Can only be TList&lt;YourChildType&gt; or entity.YourChildProperty.GetType().
		///		(Example: typeof(TList&lt;Order&gt;), typeof(Order[]))
		/// </param>
		/// <returns>The <see cref="SaDiscountRecords"/> objects with the requested ContractId.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaDiscountRecords> DeepLoadByContractId(System.Int32 _contractId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByContractId");
			

			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			
			// Needs the GetByContractId permission as well as DeepLoadByContractId. The null check
			// covers a failed lookup whose error was swallowed.
			TList<SaDiscountRecords> entity = GetByContractId(_contractId);
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
				
			return entity;
		}
		
		/// <summary>
		///		Deep Loads the <see cref="SaDiscountRecords"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="QuariDex.Entities.SaDiscountRecords"/> object to load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaDiscountRecords entity)
		{
			// Uses the defaults: not recursive, include children, and no child type filter.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Loads the <see cref="SaDiscountRecords"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="QuariDex.Entities.SaDiscountRecords"/> object to load.</param>
		/// <param name="deep">Load all child and association data ?</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaDiscountRecords entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		} 
			
		/// <summary>
		///		Deep Loads the <see cref="SaDiscountRecords"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="QuariDex.Entities.SaDiscountRecords"/> object to load.</param>
		/// <param name="deep">Load all child and association data ?</param>
		/// <param name="deepLoadType">See <see cref="DeepLoadType"/> enumeration.</param>
		/// <param name="childTypes">
		///		<see cref="System.Type"/> array of child types to load.
		///		Can only be TList&lt;YourChildType&gt; or entity.YourChildProperty.GetType().
		///		(Example: typeof(TList&lt;Order&gt;), typeof(Order[]))
		/// </param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaDiscountRecords entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				
				// The entity is filled in place; nothing is returned, so a swallowed error leaves
				// it partly loaded or unchanged.
				DataRepository.SaDiscountRecordsProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
		}

		/// <summary>
		///		Deep Loads the <see cref="SaDiscountRecords"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="QuariDex.Entities.SaDiscountRecords"/> object to load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaDiscountRecords> entityCollection)
		{
			// Same defaults as the single-entity overload, applied to every item in the
			// collection.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Loads the <see cref="SaDiscountRecords"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="QuariDex.Entities.SaDiscountRecords"/> collection to load.</param>
		/// <param name="deep">Load all child and association data ?</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaDiscountRecords> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		} 
			
		/// <summary>
		///		Deep Loads the <see cref="SaDiscountRecords"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="QuariDex.Entities.SaDiscountRecords"/> object to load.</param>
		/// <param name="deep">Load all child and association data ?</param>
		/// <param name="deepLoadType">See <see cref="DeepLoadType"/> enumeration.</param>
		/// <param name="childTypes">
		///		<see cref="System.Type"/> array of child types to load.
		///		Can only be TList&lt;YourChildType&gt; or entity.YourChildProperty.GetType().
		///		(Example: typeof(TList&lt;Order&gt;), typeof(Order[]))
		/// </param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaDiscountRecords> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				
				// Every item is loaded in place under the same transaction.
				DataRepository.SaDiscountRecordsProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
		}
	    #endregion

		#region DeepSave Methods

		/// <summary>
		///		Save all changes to an entity and all the child type objects specified.
		///	</summary>
		/// <param name="entity">The <see cref="QuariDex.Entities.SaDiscountRecords"/> object to save.</param>
		/// <returns>Returns true if the entire object graph has been persisted successfully, false otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaDiscountRecords entity)
		{
			// Uses the defaults: include children and no child type filter.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Save all changes to an entity and all the child type objects specified.
		///	</summary>
		/// <param name="entity">The <see cref="QuariDex.Entities.SaDiscountRecords"/> object to save.</param>
		/// <param name="deepSaveType">
		///		Specifies which properties of a type should be "deep" saved when calling generated DeepSave methods.
		/// </param>
		/// <param name="childTypes">
		///		<see cref="System.Type"/> array of child types to save.
		/// </param>
		/// <returns>Returns true if the entire object graph has been persisted successfully, false otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaDiscountRecords entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			// The graph root must be valid before anything is saved; this exception carries no
			// error text.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "DeepSave");
			}
			bool result = false;
			bool hasTransaction = false;

			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// This overload calls ValidateOrCreateTransaction without the shared default
				// argument, so that the entity and its children are written under one transaction.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				DataRepository = ConnectionScope.Current.DataProvider;
				
				result = DataRepository.SaDiscountRecordsProvider.DeepSave(
					tm,
					entity,
					deepSaveType,
					childTypes);

				// The whole graph is committed together, and only when this call opened the
				// transaction.
				if (!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception exce)
			{
				// A failure anywhere in the graph rolls back every row written so far in this
				// transaction.
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		
		/// <summary>
		///		Save all changes to an entity collection and all the child type objects specified.
		///	</summary>
		/// <param name="entityCollection">The <see cref="QuariDex.Entities.SaDiscountRecords"/> collection to save.</param>
		/// <returns>Returns true if the entire object graph has been persisted successfully, false otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaDiscountRecords> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Save all changes to an entity collection and all the child type objects specified.
		///	</summary>
		/// <param name="entityCollection">The <see cref="QuariDex.Entities.SaDiscountRecords"/> collection to save.</param>
		/// <param name="deepSaveType">
		///		Specifies which properties of a type should be "deep" saved when calling generated DeepSave methods.
		/// </param>
		/// <param name="childTypes">
		///		<see cref="System.Type"/> array of child types to save.
		/// </param>
		/// <returns>Returns true if the entire object graph has been persisted successfully, false otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaDiscountRecords> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			// Only the collection's own validity is checked before anything is saved.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			bool result = false;
			bool hasTransaction = false;

			TransactionManager tm = null;
			NetTiersProvider DataRepository = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				DataRepository = ConnectionScope.Current.DataProvider;
				
				// The provider result reports whether the whole graph was persisted. It stays
				// false if an error is swallowed.
				result = DataRepository.SaDiscountRecordsProvider.DeepSave(
					tm,
					entityCollection,
					deepSaveType,
					childTypes);

				if (!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			return result;
		}
	    #endregion
		
		#region Custom Methods
		
		#endregion

		#region Private members
			
		/// <summary>
		/// Static, so one security context is shared by every instance of this service and its
		/// subclasses.
		/// </summary>
		private static SecurityContext<SaDiscountRecords> securityContext = new SecurityContext<SaDiscountRecords>();
		/// <summary>
		/// The name of the exception policy that decides, for every method here, whether a caught
		/// exception is rethrown.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// This value is passed to ValidateOrCreateTransaction by every read and by most writes.
		/// </summary>
		private readonly static bool noTranByDefault = false;

		#endregion Private members
	}//End of class
} //End of namespace
