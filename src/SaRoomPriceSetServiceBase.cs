#region using directives

using System;
using System.ComponentModel;
using QuariDex.Entities;
using QuariDex.Data;
using QuariDex.Data.Bases;

#endregion

namespace QuariDex.Services
{
	///<summary>
	///An object representation of the 'Sa_Room_PriceSet' table.<br>
	///CodeSmith business layer generator template ported from PHP for Data Abstraction Reference Architecture for DOTNET.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SaRoomPriceSetServiceBase : ServiceBase<QuariDex.Entities.SaRoomPriceSet, QuariDex.Entities.SaRoomPriceSetKey>
	{			
		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public SaRoomPriceSetServiceBase()
		{
		}
		
		/// <summary>
		/// Factory method create a new Entity.
		/// </summary>
		public static SaRoomPriceSet CreateSaRoomPriceSet(int _projectId, DateTime _billDate, string _rpsStartUser, DateTime? _auditDate, DateTime? _rpsDoDate, int _state, int _rpsPriceType)
		{
			// Builds an entity in memory only. Nothing is written until it is passed to Insert or
			// Save. RpsId is not set here, so it keeps its default value.
			SaRoomPriceSet entity = new SaRoomPriceSet();
			entity.ProjectId = _projectId;
			entity.BillDate = _billDate;
			entity.RpsStartUser = _rpsStartUser;
			entity.AuditDate = _auditDate;
			entity.RpsDoDate = _rpsDoDate;
			entity.State = _state;
			entity.RpsPriceType = _rpsPriceType;
			return entity;
		}
		
		#endregion Constructor
	
		#region Static Security Methods
		
		/// <summary>
		/// SecurityContext
		/// </summary>
		public static SecurityContext<SaRoomPriceSet> SecurityContext
		{
			get
			{
				// A single static context is shared by every instance of this service and by all
				// threads.
				return securityContext;
			}	  
		}		
		#endregion

	
		#region Exposed Methods	
		
		#region GetByProjectId
		
		/// <summary>
		///		Gets rows from the datasource based on the ProjectId index.
		/// </summary>
		/// <param name="_projectId"></param> 
		/// <returns>Returns a typed TList of SaRoomPriceSet objects.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaRoomPriceSet> GetByProjectId(int _projectId)
		{
			SecurityContext.IsAuthorized("GetByProjectId");
			
			TList<SaRoomPriceSet> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			try
			{
				// Reads create or join a transaction but never commit it. Whatever is opened stays
				// with ConnectionScope, and only a failure rolls it back.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider; 
					
				// The provider's result is copied into a new TList, so the caller gets a list
				// separate from the one the provider returned.
				entityList = new TList<SaRoomPriceSet>(dataRepository.SaRoomPriceSetProvider.GetByProjectId(transactionManager, _projectId));
				return entityList;
			}
			catch(Exception _ex)
			{
			    // rollback transaction
			    if( transactionManager != null && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// publish/handle exception
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
			
			return entityList;
		}
		
		/// <summary>
		///		Gets a page of rows from the datasource based on the ProjectId index.
		/// </summary>
		/// <param name="_projectId">Name: <c>ProjectId</c>, Default: 0, Nullable: False</param>
		/// <param name="start">Row number at which to start reading. </param> 
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">NUmber of totals rows in the datasource. Out parameter.</param>
		/// <returns>Returns a typed TList of SaRoomPriceSet objects.</returns>		
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaRoomPriceSet> GetByProjectId(int _projectId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByProjectId");
			
			// totalCount is set to -1 before the query. If the exception policy swallows a
			// failure, the out value stays -1, which lets callers tell "query failed" apart from a
			// real count of 0.
			totalCount = -1;
			TList<SaRoomPriceSet> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// totalCount is written by the provider only when the call completes. A caller
				// passing start 20 and pageLength 10 gets at most 10 rows, plus the count of every
				// row for the project.
				entityList = new TList<SaRoomPriceSet>(dataRepository.SaRoomPriceSetProvider.GetByProjectId(transactionManager, _projectId, start, pageLength, out totalCount));
				return entityList;
			}
			catch(Exception _ex)
			{
			    // rollback transaction
			    if( transactionManager != null && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// publish/handle exception
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
			
			return entityList;
		}
				
		#endregion GetBy methods
		#region Get By Foreign Key Functions
		
		#endregion Get By Foreign Key Functions

		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaRoomPriceSet Get(SaRoomPriceSetKey key)
		{
			// The read is delegated to GetByRpsId, so authorization is checked under the name
			// "GetByRpsId", not "Get".
			return GetByRpsId(key.RpsId);
		}
		
		#region GetByRpsId
		
		/// <summary>
		///		Gets a row from the datasource based on the RpsId index.
		/// </summary>
		/// <param name="_rpsId"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaRoomPriceSet GetByRpsId(int _rpsId)
		{
			SecurityContext.IsAuthorized("GetByRpsId");
			
			SaRoomPriceSet entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
					
				// Returns null when no row has this id, unless the provider behaves otherwise.
				entity = dataRepository.SaRoomPriceSetProvider.GetByRpsId(transactionManager, _rpsId);
				return entity;
			}
			catch(Exception _ex)
			{
			    // rollback transaction
			    if( transactionManager != null && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// publish/handle exception
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
			
			return entity;
		}
		
				
		/// <summary>
		///		Gets a page of rows from the datasource based on the RpsId index.
		/// </summary>
		/// <param name="_rpsId">Name: <c>RpsId</c>, Default: ((0)), Nullable: False</param>
		/// <param name="start">Row number at which to start reading. </param> 
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">NUmber of totals rows in the datasource. Out parameter.</param>
		/// <returns>Returns an instance of the Entity class.</returns>		
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaRoomPriceSet GetByRpsId(int _rpsId, int start, int pageLength, out int totalCount)
		{
			// This overload takes paging arguments but still returns one entity, because RpsId
			// identifies a single row.
			SecurityContext.IsAuthorized("GetByRpsId");

			totalCount = -1;
			SaRoomPriceSet entity = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// totalCount comes back from the provider. It stays -1 only if the call fails and
				// the policy swallows the exception.
				entity = dataRepository.SaRoomPriceSetProvider.GetByRpsId(transactionManager, _rpsId, start, pageLength, out totalCount);
				return entity;
			}
			catch(Exception _ex)
			{
			    // rollback transaction
			    if( transactionManager != null && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// publish/handle exception
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
			
			return entity;		
		}
				
		#endregion GetBy methods
		#endregion Get By Index Functions
		#region GetAll Methods
	
		/// <summary>
		///	Gets All rows from the datasource. To be used in master/details method
		///	<seealso cref="SaRoomPriceSet"/> class.
		/// </summary>
		/// <returns>Returns a typed collection of <c>SaRoomPriceSet</c> instances.</returns>
		public override TList<SaRoomPriceSet> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
			
			TList<SaRoomPriceSet> entityList = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
					
				entityList = dataRepository.SaRoomPriceSetProvider.GetAll(transactionManager);
				return entityList;
			}
			catch(Exception _ex)
			{
			    // rollback transaction
			    if( transactionManager != null && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// publish/handle exception
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
			
			return entityList;
		}
		
		/// <summary>
		///	Gets a page of rows from the datasource. To be used in master/details method
		///	<seealso cref="SaRoomPriceSet"/> class.
		/// </summary>
		/// <param name="start">Row number at which to start reading. </param> 
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out parameter, returns the number of totals rows in the datasource.</param>
		/// <returns>Returns a typed collection of <c>SaRoomPriceSet</c> instances.</returns>
		public virtual TList<SaRoomPriceSet> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			
			totalCount = -1;
			TList<SaRoomPriceSet> entityList = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
					
				entityList = dataRepository.SaRoomPriceSetProvider.GetAll(transactionManager, start, pageLength, out totalCount);
				return entityList;
			}
			catch(Exception _ex)
			{
			    // rollback transaction
			    if( transactionManager != null && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// publish/handle exception
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
			
			return entityList;
		}
		
		/// <summary>
		/// 	Busca todos os registros e retorna preenchido o parâmetro out totalCount
		/// </summary>
		/// <param name="totalCount">totalCount de registros na tabela</param>
		/// <returns>TList de entidades</returns>
		public virtual TList<SaRoomPriceSet> GetPaged(out int totalCount)
		{
			// A start of 0 and a pageLength of int.MaxValue request every row in one page. A null
			// filter and a null order leave the query unfiltered and in the provider's default
			// order.
			return GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}
		
		/// <summary>
		/// 	Busca registros de accordo com a paginação e retorna preenchido o parâmetro out totalCount 
		/// </summary>
		/// <param name="start">Start index</param>
		/// <param name="pageLength">Quantidade de páginas</param>
		/// <param name="totalCount">totalCount de registros na tabela</param>
		/// <returns>TList de entidades</returns>
		public virtual TList<SaRoomPriceSet> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}		
		
				
		/// <summary>
		/// 	Busca registros de accordo com os parâmetros
		/// </summary>
		/// <param name="whereClause">Filtro</param>
		/// <param name="orderBy">ordenação</param>
		/// <param name="start">Start index</param>
		/// <param name="pageLength">Quantidade de páginas</param>
		/// <param name="totalCount">totalCount de registros na tabela</param>
		/// <returns>TList de entidades</returns>
		public override TList<SaRoomPriceSet> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			
			totalCount = -1;
			TList<SaRoomPriceSet> entityList = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
					
				entityList = dataRepository.SaRoomPriceSetProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
				return entityList;
			}
			catch(Exception _ex)
			{
			    // rollback transaction
			    if( transactionManager != null && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// publish/handle exception
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
			
			return entityList;		
		}
		
		/// <summary>
		/// Returns only the row count for the filter. The rows fetched along the way are thrown
		/// away. The same value is also returned through totalCount, and it is -1 if the read
		/// failed and the exception was swallowed.
		/// </summary>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// int.MaxValue as the page length means every matching row is loaded just to get the
			// count.
			GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);		
			return totalCount;
		}

		#endregion GetAll Methods

		#region Find Methods
		
		/// <summary>
		///	Gets rows from the datasource based on a WHERE clause.
		/// </summary>
		/// <param name="whereClause">
		///	Contains the WHERE clause to filter results. May starts with the AND or OR keywords
		///	(being AND the default if none is specified). Only columns names should be specified in the
		///	WHERE clause, so as to be portable to other datasource types.
		///	<c>Example: "Category LIKE 'B%' OR Category LIKE 'T%'", "(Category = 'Beverages')"</c>
		///	</param>
		/// <returns>Returns a typed collection of <c>SaRoomPriceSet</c> instances.</returns>
		public virtual TList<SaRoomPriceSet> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			
			TList<SaRoomPriceSet> entityList = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// The whereClause is passed unchanged to the provider as text. Per the
				// documentation above, it may start with AND or OR, and AND applies when neither
				// is given.
				entityList = dataRepository.SaRoomPriceSetProvider.Find(transactionManager, whereClause);
				return entityList;
			}
			catch(Exception _ex)
			{
			    // rollback transaction
			    if( transactionManager != null && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// publish/handle exception
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
			
			return entityList;
		}
		
		/// <summary>
		///	Gets a page of rows from the datasource based on a WHERE clause.
		/// </summary>
		/// <param name="whereClause">Contains the WHERE clause to filter results. Should start with the AND or OR keywords (being AND the default if none is specified). Only columns names should be specified in the WHERE clause, so as to be portable to other datasource types.</param>
		/// <param name="start">Row number at which to start reading. </param> 
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">NUmber of totals rows in the datasource. Out parameter.</param>
		/// <returns>Returns a typed collection of <c>SaRoomPriceSet</c> instances.</returns>		
		public override TList<SaRoomPriceSet> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			
			totalCount = -1;
			TList<SaRoomPriceSet> entityList = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				entityList = dataRepository.SaRoomPriceSetProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
				return entityList;
			}
			catch(Exception _ex)
			{
			    // rollback transaction
			    if( transactionManager != null && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// publish/handle exception
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
			
			return entityList;
		}
		
		#endregion Find Methods
		
		#region Zebra.SqlClient.Filters
		
		/// <summary>
		///	Gets rows from the datasource using a IFilterParameterCollection that has defined connections between the filters. 
		/// </summary>
		/// <param name="parameters">
		///	A <see cref='IFilterParameterCollection' /> to apply to the SQL Statement
		///	</param>
		/// <returns>Returns a typed collection of <c>SaRoomPriceSet</c> instances.</returns>
		public virtual TList<SaRoomPriceSet> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the string orderBy overload, so a null order means no sort.
			// A bare null would be ambiguous between the two overloads.
			return Find(parameters, null as string);
		}
	
		/// <summary>
		/// 	Gets rows from the datasource using a IFilterParameterCollection that has defined connections between the filters, and return them sorted.
		/// </summary>
		/// <param name="parameters">
		///	A <see cref='IFilterParameterCollection' /> to apply to the SQL Statement
		///	</param>
		/// <param name="sortColumns">
		///	A <see cref='ISortColumnCollection' /> to apply to the SQL Statement
		///	</param>
		/// <returns>Returns a typed collection of <c>SaRoomPriceSet</c> instances.</returns>
		public virtual TList<SaRoomPriceSet> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns must not be null. ToString is called before the target method runs, so a
			// null argument throws NullReferenceException before authorization is even checked.
			return Find(parameters, sortColumns.ToString());
		}
		
		/// <summary>
		/// 	Gets rows from the datasource using a IFilterParameterCollection that has defined connections between the filters, 
		///	and return them sorted.
		/// </summary>
		/// <param name="parameters">
		///	A <see cref='IFilterParameterCollection' /> to apply to the SQL Statement
		///	</param>
		/// <param name="orderBy">Unserialized Order by predicates.</param> 
		/// <returns>Returns a typed collection of <c>SaRoomPriceSet</c> instances.</returns>
		public virtual TList<SaRoomPriceSet> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			TList<SaRoomPriceSet> entityList = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
					
				entityList = dataRepository.SaRoomPriceSetProvider.Find(transactionManager, parameters, orderBy);
				return entityList;
			}
			catch(Exception _ex)
			{
			    // rollback transaction
			    if( transactionManager != null && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// publish/handle exception
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
			
			return entityList;		
		}
		
		/// <summary>
		/// 	Gets rows from the datasource using a IFilterParameterCollection that has defined connections between the filters, 
		///	and return them sorted respecting a defined paging starting in the <c>start</c> position.
		/// </summary>
		/// <param name="parameters">
		///	A <see cref='IFilterParameterCollection' /> to apply to the SQL Statement
		///	</param>
		/// <param name="sortColumns">
		///	A <see cref='ISortColumnCollection' /> to apply to the SQL Statement
		///	</param>
		/// <param name="start">Row number at which to start reading. </param> 
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">NUmber of totals rows in the datasource. Out parameter.</param>
		/// <returns>Returns a typed collection of <c>SaRoomPriceSet</c> instances.</returns>
		public virtual TList<SaRoomPriceSet> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// As above, sortColumns must be non-null because ToString is called on it directly.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count); 
		}
		
		/// <summary>
		/// 	Gets rows from the datasource using a IFilterParameterCollection that has defined connections between the filters, 
		///	and return them sorted respecting a defined paging starting in the <c>start</c> position.
		/// </summary>
		/// <param name="parameters">
		///	A <see cref='IFilterParameterCollection' /> to apply to the SQL Statement
		///	</param>
		/// <param name="orderBy">Unserialized Order by predicates.</param> 
		/// <param name="start">Row number at which to start reading. </param> 
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">NUmber of totals rows in the datasource. Out parameter.</param>
		/// <returns>Returns a typed collection of <c>SaRoomPriceSet</c> instances.</returns>
		public virtual TList<SaRoomPriceSet> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			
			// count starts at -1, so a swallowed failure leaves a recognisable value instead of a
			// count that looks real.
			count = -1;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			TList<SaRoomPriceSet> entityList = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
					
				entityList = dataRepository.SaRoomPriceSetProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
				return entityList;
			}
			catch(Exception _ex)
			{
			    // rollback transaction
			    if( transactionManager != null && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// publish/handle exception
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
			
			return entityList;		
		}
		
		#endregion
		
		#region Insert Methods

		/// <summary>
		/// 	Inserts an Entity into the datasource. 
		/// </summary>
		/// <returns>True if insert succeeded, false if not.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaRoomPriceSet entity)
		{
			// The result of IsAuthorized is not checked here, so any effect on the caller comes
			// only from what that call itself does. Each public operation passes its own name,
			// which is the name permissions are matched against.
			SecurityContext.IsAuthorized("Insert");
			
			// Validation runs outside the try block. An invalid entity throws
			// EntityNotValidException before any transaction is opened, and that exception never
			// passes through the rollback or the exception policy.
			if ( !entity.IsValid ) {
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			}
			bool returnValue = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				// The flag is read before ValidateOrCreateTransaction so it records whether a
				// transaction was already open on the current scope. Only when it was not does
				// this method own the transaction and commit it below. An outer caller's
				// transaction is left open for that caller to commit or roll back, so several
				// writes can share one unit of work.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				// get datarepository
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				
				returnValue = dataRepository.SaRoomPriceSetProvider.Insert(transactionManager, entity);
		
				// A commit happens only when this call opened the transaction. Inside an outer
				// transaction nothing is committed here, and a later failure in the outer work can
				// still roll this insert back.
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception _ex)
			{
				// rollback transaction
				if( transactionManager != null && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// publish/handle exception
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
			return returnValue;
		}
		
		/// <summary>
		/// 	Inserts a collection of Entities into the datasource. 
		/// </summary>
		/// <returns>The inserted Entities.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaRoomPriceSet> Insert(TList<SaRoomPriceSet> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
		
			if ( !entityCollection.IsValid ) {
				// The collection is validated as a whole. One invalid item rejects the entire
				// batch before anything is written, and the message gathers the errors from every
				// item through GetErrorsFromList.
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				// Do the operation here
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider; 
				// All items go through one transaction, so a failure partway rolls back the items
				// already inserted in this call.
				dataRepository.SaRoomPriceSetProvider.Insert(transactionManager, entityCollection);
		
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception _ex)
			{
				// rollback transaction
				if( transactionManager != null && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// publish/handle exception
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
			
			// The same collection instance is always returned, even when the exception policy
			// swallowed a failure. Callers cannot tell success from failure by the return value
			// alone.
			return entityCollection;
		}
	
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	Updates an Entity in the datasource.
		/// 	
		/// 	Please ensure a primary key has been set on entity.
		/// </summary>
		/// <returns>true if the updated succeeded, false if not</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaRoomPriceSet entity)
		{
			SecurityContext.IsAuthorized("Update");
			// The entity must pass validation before an update is attempted. An invalid entity
			// throws without reaching the data layer.
			if ( !entity.IsValid ) {
				throw new EntityNotValidException(entity, "Update", entity.Error);
			}
			bool returnValue = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				// Do the operation here
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider; 
				// The boolean result is the provider's own report for the update. It is false when
				// the policy swallows an exception.
				returnValue = dataRepository.SaRoomPriceSetProvider.Update(transactionManager, entity);
				if ( !hasTransaction && transactionManager != null && transactionManager.IsOpen )
					transactionManager.Commit();
			}
			catch(Exception _ex)
			{
				// rollback transaction
				if( transactionManager != null && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// publish/handle exception
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
			return returnValue;
		}
		
		/// <summary>
		/// 	Updates an Entity in the datasource.
		/// 	
		/// 	Returns TList of updated SaRoomPriceSet objects.
		/// </summary>
		/// <returns>TList</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaRoomPriceSet> Update(TList<SaRoomPriceSet> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
		
			if( !entityCollection.IsValid ) {
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				// Do the operation here
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider; 
				// Every item in the batch is updated inside one transaction, so a failure partway
				// rolls back the items already updated in this call.
				dataRepository.SaRoomPriceSetProvider.Update(transactionManager, entityCollection);
		
				if( !hasTransaction && transactionManager != null && transactionManager.IsOpen )
					transactionManager.Commit();
			}
			catch(Exception _ex)
			{
				// rollback transaction
				if( transactionManager != null && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// publish/handle exception
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
			return entityCollection;
		}
		
		#endregion
		
		#region Save Methods
		
		/// <summary>
		/// 	Saves an Entity to the datasource, using the Update() method if the primary key
		/// 	is set, otherwise using the Insert() method.
		/// </summary>
		/// <returns>The saved entity.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaRoomPriceSet Save(SaRoomPriceSet entity)
		{
			SecurityContext.IsAuthorized("Save");
			
			if ( !entity.IsValid ) {
				throw new EntityNotValidException(entity, "Save", entity.Error);
			}
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				// Do the operation here
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				// The provider chooses between insert and update for this entity. The entity
				// passed in is returned to the caller unchanged, whatever that choice is.
				dataRepository.SaRoomPriceSetProvider.Save(transactionManager, entity);
		
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception _ex)
			{
			    // rollback transaction
			    if( transactionManager != null && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// publish/handle exception
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
			// Returned even after a swallowed failure, so the return value does not show whether
			// the save happened.
			return entity;
		}
		
		/// <summary>
		/// 	Saves an Entity to the datasource, using the Update() method if the primary key
		/// 	is set, otherwise using the Insert() method.
		/// </summary>
		/// <returns>TList</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaRoomPriceSet> Save(TList<SaRoomPriceSet> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
		
			if( !entityCollection.IsValid ) {
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			try
			{
				// Do the operation here
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				// The whole collection is saved inside one transaction, so a failure on any item
				// rolls back the others saved in this call.
				dataRepository.SaRoomPriceSetProvider.Save(transactionManager, entityCollection);
		
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception _ex)
			{
			    // rollback transaction
			    if( transactionManager != null && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// publish/handle exception
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
			
			return entityCollection;
		}
		
		#endregion	

		#region Delete Methods	

		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		///<param name="entity">
		///	The entity to delete.
		///</param>	
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaRoomPriceSet entity)
		{
			SecurityContext.IsAuthorized("Delete");
			// Delete also requires the entity to pass validation, so an entity that fails
			// validation cannot be deleted through this overload.
			if ( !entity.IsValid ) {
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			}
			bool returnValue = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				returnValue = dataRepository.SaRoomPriceSetProvider.Delete(transactionManager, entity);
		
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception _ex)
			{
			    // rollback transaction
			    if( transactionManager != null && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// publish/handle exception
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
			return returnValue;
		}

		///<summary>
		///	Deletes rows from the DataSource.
		///</summary>
		///<param name="entityCollection">
		///	The entity list to delete.
		///</param>	
		/// <returns>Returns the entity list.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaRoomPriceSet> Delete(TList<SaRoomPriceSet> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			
			if( !entityCollection.IsValid ) {
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				dataRepository.SaRoomPriceSetProvider.Delete(transactionManager, entityCollection);
		
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception _ex)
			{
			    // rollback transaction
			    if( transactionManager != null && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// publish/handle exception
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
			return entityCollection;

		}

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(SaRoomPriceSetKey key)
		{
		    // The key's own entity supplies the timestamp used for the concurrency check. When the
		    // key carries no entity, an empty byte array is passed in its place.
		    return Delete(key.RpsId, (key.Entity != null ? key.Entity.TimeStamp : new byte[0]) );
		}
		 
		#region Delete By Index Methods
		
		/// <summary>
		///	Deletes rows from the datasource based on the RpsId index.
		///	Index is using timestamp as concurrency check.
		/// </summary>
		///<param name="_rpsId"></param>
		///<param name="_timeStamp">
		///	Timestamp object that contains an array of bytes corresponding to
		///	date and time of the last modification.
		///	<para>This is used as concurrency checking and applied to where condition. Exception will be thrown if right not matched</para>
		///</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(int _rpsId, byte[] _timeStamp)
		{
			// Unlike the entity overload, this overload does no validation. Only the id and the
			// timestamp reach the provider.
			SecurityContext.IsAuthorized("Delete");
			
			bool returnValue = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// This call uses the parameterless ValidateOrCreateTransaction, while most methods
				// here pass noTranByDefault.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				// The timestamp is passed along for the concurrency check on the delete. What
				// happens on a mismatch is decided by the provider.
				returnValue = dataRepository.SaRoomPriceSetProvider.Delete(transactionManager, _rpsId, _timeStamp);
		
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception _ex)
			{
			    // rollback transaction
			    if( transactionManager != null && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// publish/handle exception
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
			return returnValue;
		} // end Delete
			

		
		#endregion
		
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads by the specified method.
		/// </summary>
		/// <param name="_rpsId">The primary key of the entity to load.</param> 
		/// <param name="deep">Flag indicating whether to deep load.</param> 
		/// <param name="deepLoadType">Method in which to autoload.</param> 
		/// <param name="childTypes">Types of the properties that we need to deep load.</param> 
		/// <returns>The loaded entity, or null if none was found.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaRoomPriceSet DeepLoadByRpsId(int _rpsId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// The caller needs both the "DeepLoadByRpsId" and "DeepLoad" permissions. GetByRpsId
			// and DeepLoad each also check their own names.
			SecurityContext.IsAuthorized("DeepLoadByRpsId");
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			QuariDex.Entities.SaRoomPriceSet entity = this.GetByRpsId(_rpsId);
			// A missing row gives null, and the deep load is skipped for it, so null is returned
			// without touching related records.
			if(entity != null) this.DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;		
		}
			
		/// <summary>
		/// Deep Load the entity.
		/// </summary>
		/// <param name="entity">The entity to load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaRoomPriceSet entity)
		{
			// The defaults are deep = false, IncludeChildren, and no child types, which leaves the
			// provider to decide which related records load.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep load child properties.
		/// </summary>
		/// <param name="entity">The entity to load.</param>
		/// <param name="deep">Flag indicating whether to load children that are marked for lazy loading only.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaRoomPriceSet entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep load child properties.
		/// </summary>
		/// <param name="entity">The entity to load.</param> 
		/// <param name="deep">Flag indicating whether to load children that are marked for lazy loading only.</param>
		/// <param name="deepLoadType">Method in which to autoload.</param>
		/// <param name="childTypes">Types of the properties that we need to deep load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaRoomPriceSet entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");

			// get current connection/transaction false
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			try
			{
				// get connection settings based on Connection attribute override
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// Loading fills the given entity in place. Nothing is committed, and only a
				// failure rolls the transaction back.
				dataRepository.SaRoomPriceSetProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes); 	
			}
			catch(Exception _ex)
			{
			    // rollback transaction
			    if( transactionManager != null && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// publish/handle exception
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
		}
		
		
		/// <summary>
		/// Deep Load entire collection.
		/// </summary>
		/// <param name="entityCollection">The entities to load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaRoomPriceSet> entityCollection)
		{
			// Same defaults as the single-entity overload: not deep, IncludeChildren, and no child
			// types.
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load entire collection.
		/// </summary>
		/// <param name="entityCollection">The entities to load.</param>
		/// <param name="deep">Flag indicating whether to load children that are marked for lazy loading only.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaRoomPriceSet> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load entire collection.
		/// </summary>
		/// <param name="entityCollection">The entities to load.</param>
		/// <param name="childTypes">Types of the properties that we need to deep load.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaRoomPriceSet> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			// get current connection/transaction false
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			try
			{
				// get connection settings based on Connection attribute override
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// Each entity in the collection is filled in place by the provider within the
				// current connection scope.
				dataRepository.SaRoomPriceSetProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes); 
			}
			catch(Exception _ex)
			{
			    // rollback transaction
			    if( transactionManager != null && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// publish/handle exception
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
		}
		
	#endregion
	
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save an entity
		/// </summary>
		/// <param name="entity">Entity</param>
		/// <returns>Returns true if success otherwise false and/or rowcount is 0 and no exception thrown</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaRoomPriceSet entity)
		{	
			// Saves the entity and its related records using IncludeChildren and no explicit child
			// types.
			return this.DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save an entity
		/// </summary>
		/// <param name="entity">Entity</param>
		/// <param name="deepSaveType">DeepSaveType enum</param>
		/// <param name="childTypes"></param>
		/// <returns>Returns true if success otherwise false and/or rowcount is 0 and no exception thrown</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaRoomPriceSet entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if ( !entity.IsValid ) {
				// Unlike the other write methods, this exception carries no error text from the
				// entity.
				throw new EntityNotValidException(entity, "DeepSave");
			}
			bool returnValue = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			try
			{
				// get current connection/transaction false
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// The parameterless ValidateOrCreateTransaction is used here, not the
				// noTranByDefault overload.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// The entity and its related records are written in one transaction. When this
				// call opened it, a failure in any of them rolls back all of them.
				returnValue = dataRepository.SaRoomPriceSetProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);  
 				if ( !hasTransaction && transactionManager != null && transactionManager.IsOpen )
					transactionManager.Commit();
			}
			catch(Exception _ex)
			{
			    // rollback transaction
			    if( transactionManager != null && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// publish/handle exception
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
			return returnValue;				
		}
		
		/// <summary>
		/// Deep Saves multiple entities
		/// </summary>
		/// <param name="entityCollection">The entities to save.</param>
		/// <returns>Returns true if success otherwise false and/or rowcount is 0 and no exception thrown</returns> 
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaRoomPriceSet> entityCollection)
		{	
			return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Saves multiple entities
		/// </summary>
		/// <param name="entityCollection">The entities to save.</param>
		/// <param name="deepSaveType">DeepSaveType enum</param>
		/// <param name="childTypes"></param>
		/// <returns>Returns true if success otherwise false and/or rowcount is 0 and no exception thrown</returns> 
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaRoomPriceSet> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if ( !entityCollection.IsValid ) {
				// The whole collection must validate before any deep save starts. No error text is
				// attached to the exception.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			bool returnValue = false;
			
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			try
			{
				// get current connection/transaction false
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// The whole graph for every entity is saved under one transaction, so the commit
				// below covers all of them together.
				returnValue = dataRepository.SaRoomPriceSetProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);  
 				if ( !hasTransaction && transactionManager != null && transactionManager.IsOpen )
					transactionManager.Commit();
			}
			catch(Exception _ex)
			{
			    // rollback transaction
			    if( transactionManager != null && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// publish/handle exception
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) throw;
			}
			
			// false means either that the provider reported no success or that a failure was
			// swallowed by the exception policy.
			return returnValue;				
		}

		#endregion
		#region CustomMethods
		#endregion
		#endregion
		
		#region Private Fields
		
		/// <summary>
		/// Exception policy name used to handle exceptions raised by the methods
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// Static and created once per application domain, so every service instance checks
		/// authorization through the same context.
		/// </summary>
		private static SecurityContext<SaRoomPriceSet> securityContext = new SecurityContext<SaRoomPriceSet>();
		/// <summary>
		/// Passed to ValidateOrCreateTransaction by most methods in this class.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		
		#endregion
	} // end class
} // end namespace
