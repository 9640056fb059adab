#region Using directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.Generic;

using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;
using QuariDex.Services;
#endregion

namespace QuariDex.Services
{
	/// <summary>
	///		The base service handle business logic for SaMemberAct.
	///		Can provide access layer to data source.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SaMemberActServiceBase : ServiceBase<SaMemberAct, SaMemberActKey>
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SaMemberActServiceBase"/> class.
		/// </summary>
		public SaMemberActServiceBase()
		{
		}					
								
		#endregion Constructors

		#region CreateSaMemberAct

		/// <summary>
		/// Create a <see cref="QuariDex.Entities.SaMemberAct"/> object.
		/// </summary>
		/// <returns>An instance of <see cref="QuariDex.Entities.SaMemberAct"/> class.</returns>
		/// <remarks>
		/// You must persist the returned object by calling <see cref="QuariDex.Services.SaMemberActServiceBase.Save(SaMemberAct)"/>, or the data will not be saved.
		/// </remarks>
		public static SaMemberAct CreateSaMemberAct(string _maName, string _maExecuteUser, int _maPoint, System.DateTime _maStartDate, System.DateTime _maEndDate, string _maRemark, string _maRegistUser, System.DateTime _billDate, int _state, System.Nullable<System.DateTime> _auditDate, string _maAuditUser)
		{

			// This only builds the object in memory. Nothing reaches the database until Save or
			// Insert is called, and no validation happens here.
			SaMemberAct entity = new SaMemberAct();
			entity.MaName = _maName;
			entity.MaExecuteUser = _maExecuteUser;
			entity.MaPoint = _maPoint;
			entity.MaStartDate = _maStartDate;
			entity.MaEndDate = _maEndDate;
			entity.MaRemark = _maRemark;
			entity.MaRegistUser = _maRegistUser;
			entity.BillDate = _billDate;
			entity.State = _state;
			// AuditDate is the only nullable date argument; null leaves the record unaudited in
			// storage.
			entity.AuditDate = _auditDate;
			entity.MaAuditUser = _maAuditUser;
			return entity;
		}
		#endregion

		#region Properties

		///<summary>
		/// Provides direct access to the datasource <see cref="QuariDex.Data.Bases.NetTiersServiceBase.SecurityContext"/> type.
		///</summary>
		public static SecurityContext<SaMemberAct> SecurityContext
		{
			// Shared by every instance of this service. Each public method passes its own
			// operation name to IsAuthorized as its first step.
			get { return securityContext; }
		}

		#endregion

		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaMemberAct Get(SaMemberActKey key)
		{
			return GetByMaId(key.MaId);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the MA_ID index.
		/// </summary>
		/// <param name="_maId"></param>
		/// <returns>Returns an instance of the <see cref="QuariDex.Entities.SaMemberAct"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaMemberAct GetByMaId(System.Int32 _maId)
		{
			// The authorization check comes first, before any connection or transaction is
			// touched.
			SecurityContext.IsAuthorized("GetByMaId");
			SaMemberAct entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entity = dataProvider.SaMemberActProvider.GetByMaId(transactionManager, _maId);
			}
			catch(Exception ex)
			{
				// Rollback runs only if a transaction was obtained and is still open. A failure
				// inside ValidateOrCreateTransaction leaves transactionManager null, and the
				// rollback is skipped.
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				// log this exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entity;
		}
		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the MA_ID index.
		/// </summary>
		/// <param name="_maId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of rows in the DataSource.</param>
		/// <returns>Returns an instance of the <see cref="QuariDex.Entities.SaMemberAct"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaMemberAct GetByMaId(System.Int32 _maId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByMaId");
			// Stays -1 when the provider throws and the policy swallows the exception. A caller
			// can tell that apart from a real count of zero.
			totalCount = -1;
			SaMemberAct entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// This is a paged read on a single-key lookup. totalCount comes from the provider
				// and at most one entity is returned.
				entity = dataProvider.SaMemberActProvider.GetByMaId(transactionManager, _maId, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				// log this exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// Null when no row matches or when a handled failure occurred.
			return entity;
		}

		#endregion Get By Index Functions

		#region GetAll Methods

		///<summary>
		///	Gets all rows from the datasource.
		///</summary>
		/// <returns>Returns a typed collection of SaMemberAct objects.</returns>
		public override TList<SaMemberAct> GetAll()
		{		
			// Reads open or join a transaction but never commit it. They only roll back on
			// failure.
			SecurityContext.IsAuthorized("GetAll");
			TList<SaMemberAct> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// Returns the full table in one list with no paging.
				entityList = dataProvider.SaMemberActProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				// log this exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// Null if the read failed and the policy swallowed the exception.
			return entityList;
		}
		
		///<summary>
		///	Gets a page of rows from the datasource.
		///</summary>
		///<param name="start"></param>
		///<param name="pageLength"></param>
		///<param name="totalCount"></param>
		/// <returns>Returns a typed collection of SaMemberAct objects.</returns>
		public virtual TList<SaMemberAct> GetAll(int start, int pageLength, out int totalCount)
		{		
			SecurityContext.IsAuthorized("GetAll");
			totalCount = -1;
			TList<SaMemberAct> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// start and pageLength are passed through unchanged; their meaning and bounds are
				// set by the provider.
				entityList = dataProvider.SaMemberActProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				// log this exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityList;
		}
		
		///<summary>
		///	Gets all rows from the datasource together with their total number.
		///</summary>
		///<param name="totalCount"></param>
		public virtual TList<SaMemberAct> GetPaged(out int totalCount)
		{		
			// Start 0 and a page length of int.MaxValue fetch every row in one page. No filter or
			// order is applied, so totalCount equals the full row count.
			return GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}
		
		///<summary>
		///	Gets a page of rows from the datasource.
		///</summary>
		///<param name="start"></param>
		///<param name="pageLength"></param>
		///<param name="totalCount"></param>
		public virtual TList<SaMemberAct> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		///<summary>
		///	Gets a page of rows from the datasource.
		///</summary>
		///<param name="whereClause">The SQL filter parameters that are used to retrieve subset data.</param>
		///<param name="orderBy">The SQL OrderBy that is used to sort the data.</param>
		///<param name="start">The starting row index.</param>
		///<param name="pageLength">The number of rows to return.</param>
		///<param name="totalCount">The number of rows in the DataSource that match the specified parameters.</param>
		/// <returns>Returns a typed collection of SaMemberAct objects.</returns>
		public override TList<SaMemberAct> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{		
			// This is the one path all parameterless and start/length GetPaged overloads reach.
			// Authorization is checked as "GetPaged" even when the caller wanted every row.
			SecurityContext.IsAuthorized("GetPaged");

			totalCount = -1;
			TList<SaMemberAct> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// whereClause and orderBy are passed through as raw SQL text. Callers must build
				// them from trusted values only.
				entityList = dataProvider.SaMemberActProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				// log this exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// Null on a swallowed failure, and totalCount is then -1.
			return entityList;
		}
		
		///<summary>
		///	Gets the number of rows in the datasource that match the filter.
		///</summary>
		///<param name="whereClause">The SQL filter parameters that are used to retrieve subset data.</param>
		///<param name="totalCount">The number of rows in the DataSource that match the specified parameters.</param>
		public int GetTotalItems(string whereClause, out int totalCount)
		{			
			// get total count
			GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			// The fetched rows are discarded and only the count is returned. This is also the out
			// value, and it is -1 if the query failed and the exception was swallowed.
			return totalCount;
		}
		
		#endregion
		
		#region Find
		
		/// <summary>
		/// 	Finds rows in the datasource based on a parameter of type <see cref="String"/> in SQL syntax.
		/// </summary>
		/// <param name="whereClause">The SQL WHERE Clause that is used to retrieve subset data.</param>
		/// <returns>A typed collection of <see cref="QuariDex.Entities.SaMemberAct"/> objects.</returns>
		public virtual TList<SaMemberAct> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			TList<SaMemberAct> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// whereClause is handed to the provider as SQL text unaltered.
				entityList = dataProvider.SaMemberActProvider.Find(transactionManager, whereClause);
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				// log this exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// Null after a handled failure, otherwise the matching rows.
			return entityList;
		}
		
		/// <summary>
		/// 	Finds rows in the datasource based on a parameter of type <see cref="String"/> in SQL syntax.
		/// </summary>
		/// <param name="whereClause">The SQL WHERE Clause that is used to retrieve subset data.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of rows in the DataSource.</param>
		/// <returns>A typed collection of <see cref="QuariDex.Entities.SaMemberAct"/> objects.</returns>
		public override TList<SaMemberAct> Find(string whereClause, int start, int pageLength, out int totalCount )
		{
			SecurityContext.IsAuthorized("Find");
			totalCount = -1;
			TList<SaMemberAct> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// totalCount is overwritten by the provider on success and stays -1 if a failure
				// is swallowed.
				entityList = dataProvider.SaMemberActProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				// log this exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityList;
		}
	
		/// <summary>
		/// 	Finds rows in the DataSource using a <see cref="QuariDex.Data.IFilterParameterCollection"/> that contains parameters and join operands.
		/// </summary>
		/// <param name="parameters">A <see cref="QuariDex.Data.IFilterParameterCollection"/> containing parameters and join operands used to filter the result set.</param>
		/// <returns>A typed collection of <see cref="QuariDex.Entities.SaMemberAct"/> objects.</returns>
		public virtual TList<SaMemberAct> Find(IFilterParameterCollection parameters)
		{
			// The cast picks the string orderBy overload. A bare null would be ambiguous between
			// the string and ISortColumnCollection overloads.
			return Find(parameters, (string)null);
		}
		
		
		/// <summary>
		/// 	Finds rows in the DataSource using a <see cref="QuariDex.Data.IFilterParameterCollection"/> that contains parameters and join operands - and returns a collection of <see cref="QuariDex.Entities.SaMemberAct"/>.
		/// </summary>
		/// <param name="parameters">A <see cref="QuariDex.Data.IFilterParameterCollection"/> containing parameters and join operands used to filter the result set.</param>
		/// <param name="sortColumns">The column names used to sort the results with.</param>
		/// <returns>A typed collection of <see cref="QuariDex.Entities.SaMemberAct"/> objects.</returns>
		public virtual TList<SaMemberAct> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns must not be null. ToString is called on it before the authorization
			// check runs, so a null argument raises NullReferenceException here.
			return Find(parameters, sortColumns.ToString());
		}
		
		
		/// <summary>
		/// 	Finds rows in the DataSource using a <see cref="QuariDex.Data.IFilterParameterCollection"/> that contains parameters and join operands.
		/// </summary>
		/// <param name="parameters">A <see cref="QuariDex.Data.IFilterParameterCollection"/> containing parameters and join operands used to filter the result set.</param>
		/// <param name="orderBy">A string containing the name of the column that the results should be sorted by.</param>
		/// <returns>A typed collection of <see cref="QuariDex.Entities.SaMemberAct"/> objects.</returns>
		public virtual TList<SaMemberAct> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			TransactionManager transactionManager = null;
			TList<SaMemberAct> entityList = null;
			NetTiersProvider dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// A null orderBy leaves the sort order to the provider.
				entityList = dataProvider.SaMemberActProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				// log this exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}	
			// Null after a handled failure.
			return entityList;
		}
		
		/// <summary>
		/// 	Finds rows in the DataSource using a <see cref="QuariDex.Data.IFilterParameterCollection"/> that contains parameters and join operands - and returns a collection of <see cref="QuariDex.Entities.SaMemberAct"/>.
		/// </summary>
		/// <param name="parameters">A <see cref="QuariDex.Data.IFilterParameterCollection"/> containing parameters and join operands used to filter the result set.</param>
		/// <param name="sortColumns">The column names used to sort the results with.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>A typed collection of <see cref="QuariDex.Entities.SaMemberAct"/> objects.</returns>
		public virtual TList<SaMemberAct> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// As with the unpaged overload, a null sortColumns fails here before any authorization
			// or transaction work.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		
		/// <summary>
		/// 	Finds rows in the DataSource using a <see cref="QuariDex.Data.IFilterParameterCollection"/> that contains parameters and join operands.
		/// </summary>
		/// <param name="parameters">A <see cref="QuariDex.Data.IFilterParameterCollection"/> containing parameters and join operands used to filter the result set.</param>
		/// <param name="orderBy">A string containing the name of the column that the results should be sorted by.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>A typed collection of <see cref="QuariDex.Entities.SaMemberAct"/> objects.</returns>
		public virtual TList<SaMemberAct> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			count = -1;
			TransactionManager transactionManager = null;
			TList<SaMemberAct> entityList = null;
			NetTiersProvider dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// count is the number of matching rows before paging, set by the provider.
				entityList = dataProvider.SaMemberActProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				// log this exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// Null after a handled failure, with count left at -1.
			return entityList;
		}

		#endregion
		
		#region Insert methods

		/// <summary>
		///		Inserts a <see cref="QuariDex.Entities.SaMemberAct"/> instance.
		/// </summary>
		/// <param name="entity">A <see cref="QuariDex.Entities.SaMemberAct"/> instance.</param>
		/// <returns><c>true</c> if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaMemberAct entity)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// Validation runs before any transaction is opened. An invalid entity therefore throws
			// straight to the caller, bypassing the exception policy, and leaves no transaction to
			// roll back.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error);

			bool returnResult = false;
			bool needToCommitTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				// Read this before ValidateOrCreateTransaction. Read afterwards, it would always
				// see a transaction and the commit below would never run.
				needToCommitTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				returnResult = dataProvider.SaMemberActProvider.Insert(transactionManager, entity);
				// HasTransaction was read before ValidateOrCreateTransaction, so it is true only
				// when a caller already had a transaction open. Commit happens only when that flag
				// is false, meaning this call started the transaction; an outer transaction is
				// left for its owner to commit or roll back.
				if (transactionManager != null && transactionManager.IsOpen && !needToCommitTransaction)
					transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				// log this exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			// False covers both a provider reporting no insert and a handled exception.
			return returnResult;
		}
		
		/// <summary>
		///		Inserts a collection of <see cref="QuariDex.Entities.SaMemberAct"/> instances.
		/// </summary>
		/// <param name="entityCollection">Type: <see cref="QuariDex.Entities.SaMemberAct"/></param>
		/// <returns>The inserted collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaMemberAct> Insert(TList<SaMemberAct> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");

			// The whole collection must be valid; one invalid entity rejects the batch before any
			// row is written. The error text gathers the errors of every failing item.
			if (!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));

			bool needToCommitTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				needToCommitTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// All inserts in the batch share one transaction. With no outer transaction, none
				// commit unless every insert succeeds.
				dataProvider.SaMemberActProvider.Insert(transactionManager, entityCollection);
				if (transactionManager != null && transactionManager.IsOpen && !needToCommitTransaction)
					transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				// log this exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// The same collection instance passed in is returned, including when the insert failed
			// and the exception was swallowed. The return value does not signal success.
			return entityCollection;
		}
		
		#endregion

		#region Update Methods

		/// <summary>
		///		Updates an existing <see cref="QuariDex.Entities.SaMemberAct"/> instance.
		/// </summary>
		/// <param name="entity">A <see cref="QuariDex.Entities.SaMemberAct"/> instance.</param>
		/// <returns><c>true</c> if Update succeeds, <c>false</c> otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaMemberAct entity)
		{
			SecurityContext.IsAuthorized("Update");

			// Update requires a valid entity. The check happens outside the try block, so the
			// exception policy never sees this error.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Update", entity.Error);

			bool returnResult = false;
			bool needToCommitTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				needToCommitTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				returnResult = dataProvider.SaMemberActProvider.Update(transactionManager, entity);
				// Same commit rule as Insert: commit only when this call opened the transaction.
				if (transactionManager != null && transactionManager.IsOpen && !needToCommitTransaction)
					transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				// log this exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			// False on a handled failure as well as when the provider updates nothing.
			return returnResult;
		}
		
		
		/// <summary>
		///		Updates a collection of <see cref="QuariDex.Entities.SaMemberAct"/> instances.
		/// </summary>
		/// <param name="entityCollection">Type: <see cref="QuariDex.Entities.SaMemberAct"/></param>
		/// <returns>The updated collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaMemberAct> Update(TList<SaMemberAct> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			
			if (!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			
			
			bool needToCommitTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				needToCommitTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				// The collection update shares one transaction, so a failure on any item rolls
				// back the earlier items when this call owns the transaction.
				dataProvider = ConnectionScope.Current.DataProvider;
				// The provider's return value is ignored; success is judged only by the absence of
				// an exception.
				dataProvider.SaMemberActProvider.Update(transactionManager, entityCollection);
				if (transactionManager != null && transactionManager.IsOpen && !needToCommitTransaction)
					transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				// log this exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// The input collection is returned whether or not the update committed.
			return entityCollection;
		}
		#endregion	
		
		#region Save (update and insert) methods

		/// <summary>
		///		Save a <see cref="QuariDex.Entities.SaMemberAct"/> instance either by inserting or updating it based on it state.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns>A <see cref="QuariDex.Entities.SaMemberAct"/>.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaMemberAct Save(SaMemberAct entity)
		{
			SecurityContext.IsAuthorized("Save");
			
			// Save chooses insert or update from the entity state inside the provider. This layer
			// only validates, wraps the call in a transaction and commits if it owns it.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Save", entity.Error);
			
			bool needToCommitTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				needToCommitTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// Any identity or state changes made by the provider land on the caller's entity
				// object itself.
				dataProvider.SaMemberActProvider.Save(transactionManager, entity);
				// Commit only when no outer transaction existed before this call.
				if (transactionManager != null && transactionManager.IsOpen && !needToCommitTransaction)
					transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				// log this exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			// The passed entity is returned as is, including on a swallowed failure. Check its
			// state rather than assuming it was saved.
			return entity;
		}

		/// <summary>
		///		Saves a collection of <see cref="QuariDex.Entities.SaMemberAct"/> instances by inserting or updating each based on its state.
		/// </summary>
		/// <param name="entityCollection">Type: <see cref="QuariDex.Entities.SaMemberAct"/></param>
		/// <returns>The saved collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaMemberAct> Save(TList<SaMemberAct> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			if (!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			
			bool needToCommitTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				needToCommitTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// Each item is inserted or updated by its own state within the same transaction.
				dataProvider.SaMemberActProvider.Save(transactionManager, entityCollection);
				if (transactionManager != null && transactionManager.IsOpen && !needToCommitTransaction)
					transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				// log this exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// Returns the caller's collection instance unchanged in identity, whatever the
			// outcome.
			return entityCollection;
		}
		#endregion	
		
		#region Delete Methods
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="entity">A <see cref="QuariDex.Entities.SaMemberAct"/> instance.</param>
		/// <returns><c>true</c> if Delete succeeds, <c>false</c> otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaMemberAct entity)
		{
			SecurityContext.IsAuthorized("Delete");

			// A delete requires the entity to pass validation, just as an insert does. An entity
			// with invalid field values cannot be deleted through this overload; the key-based
			// overloads skip this check.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Delete", entity.Error);

			bool returnResult = false;
			bool needToCommitTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				needToCommitTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// Returns the provider's result, which can be false when nothing was deleted
				// without any exception.
				returnResult = dataProvider.SaMemberActProvider.Delete(transactionManager, entity);
				if(transactionManager != null && transactionManager.IsOpen && !needToCommitTransaction)
					transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				// log this exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			// False on a handled failure or when the provider deletes nothing.
			return returnResult;
		}
		
		/// <summary>
		///		Deletes a collection of <see cref="QuariDex.Entities.SaMemberAct"/> instances.
		/// </summary>
		/// <param name="entityCollection">Type: <see cref="QuariDex.Entities.SaMemberAct"/></param>
		/// <returns>The deleted collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaMemberAct> Delete(TList<SaMemberAct> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			
			if (!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			
			bool needToCommitTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				needToCommitTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// All deletes in the batch share one transaction and commit together.
				dataProvider.SaMemberActProvider.Delete(transactionManager, entityCollection);
				if (transactionManager != null && transactionManager.IsOpen && !needToCommitTransaction)
					transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				// log this exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// The deleted collection is handed back as is; its items remain usable in memory.
			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">A <see cref="QuariDex.Entities.SaMemberActKey"/> instance.</param>
		/// <returns><c>true</c> if Delete succeeds, <c>false</c> otherwise.</returns>
		public bool Delete(SaMemberActKey key)
		{
			// Only MaId is taken from the key, so any other key contents are ignored.
			return Delete(key.MaId);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_maId"></param>
		/// <returns>Returns a <c>Boolean</c>.</returns>	
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Int32 _maId)
		{
			SecurityContext.IsAuthorized("Delete");

			bool returnResult = false;
			bool needToCommitTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				needToCommitTransaction = ConnectionScope.Current.HasTransaction;
				// This overload calls ValidateOrCreateTransaction without the noTranByDefault
				// argument. The commit rule is the same: commit only if no transaction existed
				// beforehand.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// False means no row matched or a handled failure occurred. The two cases cannot
				// be told apart here.
				returnResult = dataProvider.SaMemberActProvider.Delete(transactionManager, _maId);
				if(transactionManager != null && transactionManager.IsOpen && !needToCommitTransaction)
					transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				// log this exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			// The caller cannot tell a missing row from a swallowed error by this value alone.
			return returnResult;
		}

		#endregion
		


		#region DeepLoad By TKey with Deep Loading and Transaction 

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_maId"></param>
		/// <param name="deep">Include the child collections in the return value.</param>
		/// <returns>An instance of <see cref="QuariDex.Entities.SaMemberAct"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaMemberAct DeepLoadByMaId(System.Int32 _maId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByMaId");
			// This value is not used further in the method.
			bool needToCommitTransaction = ConnectionScope.Current.HasTransaction;
			// The lookup goes through GetByMaId, so it checks "GetByMaId" rights and runs its own
			// transaction handling. Children are loaded by a separate DeepLoad call with a second
			// "DeepLoad" check, so both rights are needed.
			SaMemberAct entity = GetByMaId(_maId);
			// A missing row skips the child load and returns null instead of throwing.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		
		#endregion

		#region DeepLoad involving entity only

		///<summary>
		/// Class Hierarchy
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaMemberAct entity)
		{
			// Overloads without childTypes pass an empty type list with IncludeChildren and
			// forward to the full overload.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		/// Class Hierarchy
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaMemberAct entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		///<summary>
		/// Class Hierarchy
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaMemberAct entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// The entity is assumed non-null; it goes to the provider without a check.
			SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// The load mutates the passed entity in place, so there is no return value. On a
				// swallowed failure the entity may be partly loaded.
				dataProvider.SaMemberActProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				// log this exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		
		#endregion
		
		#region DeepLoad with TList<SaMemberAct>
		///<summary>
		///  Deep Loads the <see cref="IList`SaMemberAct`"/> object.
		///</summary>
		///<param name="entityCollection">The collection to load the type.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaMemberAct> entityCollection)
		{
			// These overloads go through base.DeepLoad, so the override below is reached only by
			// virtual dispatch.
			base.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		///  Deep Loads the <see cref="IList`SaMemberAct`"/> object.
		///</summary>
		///<param name="entityCollection">The collection to load the type.</param>
		/// <param name="deep">Include the child collections in the return value.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaMemberAct> entityCollection, bool deep)
		{
			base.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		///  Deep Loads the <see cref="IList`SaMemberAct`"/> object.
		///</summary>
		///<param name="entityCollection">The collection to load the type.</param>
		/// <param name="deep">Include the child collections in the return value.</param>
		/// <param name="deepLoadType">Include all child types by using <c>DeepLoadType.IncludeChildren</c> or <br/>
		/// exclude all child types by using <c>DeepLoadType.ExcludeChildren</c>.</param>
		/// <param name="childTypes">The types for the children of <c>SaMemberAct</c> to be loaded.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaMemberAct> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Collection deep loads are authorized once for the whole list, not per entity.
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// As with the single-entity form, the collection is filled in place and may be
				// partly loaded after a handled failure.
				dataProvider.SaMemberActProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				// log this exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		#endregion 
		
		#region DeepSave Methods

		#region DeepSave methods

		///<summary>
		///  Deep Saves the <see cref="IList`SaMemberAct`"/> object providing a depth parameter.
		///</summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaMemberAct entity)
		{
			// Defaults to saving all children, via IncludeChildren with no type filter.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		///  Deep Saves the <see cref="IList`SaMemberAct`"/> object providing a depth parameter.
		///</summary>
		/// <param name="deepSaveType">
		///	<para>Include all child types by using <c>DeepSaveType.IncludeChildren</c>. </para>
		///	<para>or </para>
		///	<para>Exclude all child types by using <c>DeepSaveType.ExcludeChildren</c>.</para>
		///	<para>For explicity setting the child types to include the select DeepLoadType.IncludeChildren</para>
		/// </param>
		/// <param name="childTypes">
		///  If include is set then only the types listed will be included in the save else if exclude is set then all child types except this list.
		///</param>
		/// <returns>
		/// true if the whole object graph was saved successfully or false if unsuccessful.
		///</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaMemberAct entity, DeepSaveType deepSaveType, params Type[] childTypes )
		{
			// Deep save is authorized as "DeepSave" only; no separate check is made for each child
			// type saved.
			SecurityContext.IsAuthorized("DeepSave");
			if (!entity.IsValid)
			{
				// Unlike Save, no error text is passed to the exception, so the caller must read
				// entity.Error for details.
				throw new EntityNotValidException(entity, "DeepSave");
			}
			
			bool returnResult = false;
			bool needToCommitTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null; 
			
			try
			{
				needToCommitTransaction = ConnectionScope.Current.HasTransaction;
				// This uses the parameterless ValidateOrCreateTransaction, so the entity and its
				// included children are written in one transaction. That transaction is committed
				// only when this call created it.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;
				returnResult = dataProvider.SaMemberActProvider.DeepSave
				(
					transactionManager,
					entity,
					deepSaveType,
					childTypes
				);
				if(transactionManager != null && transactionManager.IsOpen && !needToCommitTransaction)
					transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				// log this exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// True only when the provider reports the whole graph saved. A swallowed exception
			// leaves it false.
			return returnResult;
		}

		///<summary>
		///  Deep Saves the <see cref="IList`SaMemberAct`"/> object providing a depth parameter.
		///</summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaMemberAct> entityCollection)
		{
			// Defaults to including all child types, via an empty type list with IncludeChildren.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		///  Deep Saves the <see cref="IList`SaMemberAct`"/> object providing a depth parameter.
		///</summary>
		/// <param name="deepSaveType">
		///	<para>Include all child types by using <c>DeepSaveType.IncludeChildren</c>. </para>
		///	<para>or </para>
		///	<para>Exclude all child types by using <c>DeepSaveType.ExcludeChildren</c>.</para>
		///	<para>For explicity setting the child types to include the select DeepLoadType.IncludeChildren</para>
		/// </param>
		/// <param name="childTypes">
		///  If include is set then only the types listed will be included in the save else if exclude is set then all child types except this list.
		///</param>
		/// <returns>
		/// true if the whole object graph was saved successfully or false if unsuccessful.
		///</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaMemberAct> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes )
		{
			SecurityContext.IsAuthorized("DeepSave");
			if (!entityCollection.IsValid)
			{
				// The collection must be valid as a whole; a single invalid entity rejects the
				// entire deep save.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			
			bool returnResult = false;
			bool needToCommitTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null; 
			
			try
			{
				needToCommitTransaction = ConnectionScope.Current.HasTransaction;
				// As in the single-entity DeepSave, all entities and children share one
				// transaction. If any write throws, everything written by this call is rolled
				// back, provided the transaction is still open.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;
				returnResult = dataProvider.SaMemberActProvider.DeepSave
				(
					transactionManager,
					entityCollection,
					deepSaveType,
					childTypes
				);
				if(transactionManager != null && transactionManager.IsOpen && !needToCommitTransaction)
					transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				// log this exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// False when the provider reports failure or an exception was handled without rethrow.
			return returnResult;
		}
		#endregion
		
		#endregion
		
		
		
		#region Private members

		/// <summary>
		/// Specifies the full type name to use for exception handling.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";

		// explicit type for the securtiy context.
		private static SecurityContext<SaMemberAct> securityContext = new SecurityContext<SaMemberAct>();
				
		/// <summary>
		/// Passed to ValidateOrCreateTransaction by most methods in this class. The single-key
		/// Delete and both DeepSave overloads call the parameterless overload instead.
		/// </summary>
		private static readonly bool noTranByDefault = false;

		#endregion
	
	} // end class
} // end namespace
