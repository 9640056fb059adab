using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.ComponentModel;
using System.Xml.Serialization;

using QuariDex.Entities;
using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Services;

namespace QuariDex.Services
{	
	/// <summary>
	///  Base Service Layer for SaPrintTemplate
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class SaPrintTemplateServiceBase
		: ServiceBase<SaPrintTemplate, SaPrintTemplateKey>
	{
		#region Constructors

		/// <summary>
		/// One security context is shared by every instance of this service, and every public
		/// operation checks its own operation name against it before touching the database.
		/// </summary>
		static SecurityContext<SaPrintTemplate> securityContext = new SecurityContext<SaPrintTemplate>();
		/// <summary>
		/// The exception policy name is passed to DomainUtil.HandleException in every catch block.
		/// When the policy returns true the original exception is rethrown with its stack intact.
		/// Otherwise the method goes on and returns its default: null, false, -1, or the unchanged
		/// input collection.
		/// </summary>
		static readonly string _layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// Every call to ValidateOrCreateTransaction that passes an argument passes this value.
		/// Changing it changes how all those reads and writes join or open a transaction on the
		/// current connection scope.
		/// </summary>
		static readonly bool _noTranByDefault = false;

		/// <summary>
		///  public constructor
		/// </summary>
		public SaPrintTemplateServiceBase() {}

		#endregion end constructors
	
		#region Custom Methods

		/// <summary>
		///  Create a new object of SaPrintTemplate (do not insert it to the database.)
		/// </summary>
		public static SaPrintTemplate CreateSaPrintTemplate(Nullable<int> _projectId, String _ptName, int _ptType, String _ptQueryTxt, String _ptHtml, String _ptRemark)
		{
			// The new entity is built in memory only and PtId is never set here, so it has no key
			// until an insert or save stores it. ProjectId may be null.
			var entity = new SaPrintTemplate();
			entity.ProjectId = _projectId;
			entity.PtName = _ptName;
			entity.PtType = _ptType;
			entity.PtQueryTxt = _ptQueryTxt;
			entity.PtHtml = _ptHtml;
			entity.PtRemark = _ptRemark;
			return entity;
		}
		/// <summary>
		///  Gets the SecurityContext<SaPrintTemplate> object.
		/// </summary>
		public static SecurityContext<SaPrintTemplate> SecurityContext
		{
			get { return securityContext; }
		}
		/// <summary>
		///  Gets object from database by a list of search parameters.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPrintTemplate> GetByProjectId(Nullable<int> _projectId)
		{
			// This check runs before any transaction is opened, so a call that is refused never
			// touches the connection scope.
			SecurityContext.IsAuthorized("GetByProjectId");
		
			// get value from database
			
			TList<SaPrintTemplate> entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;				
				// The provider's result is wrapped in a new TList. Callers get their own list
				// instance rather than the one the provider returned.
				entity = new TList<SaPrintTemplate>(dataProvider.SaPrintTemplateProvider.GetByProjectId(transactionManager, _projectId));										
			}			
			catch(Exception _ex)
			{
				// A read never commits, but on failure it rolls back whatever transaction is open
				// in the current scope. That includes a transaction a caller opened before this
				// call.
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				// If the policy swallows the exception, null is returned. Callers cannot tell a
				// failed read from one that returned nothing.
				if (DomainUtil.HandleException(_ex, _layerExceptionPolicy)) throw;
			}
			
			return entity;
		}

		/// <summary>
		///  Gets object from database by a list of search parameters.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPrintTemplate> GetByProjectId(Nullable<int> _projectId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByProjectId");
		
			// The count is set first so it holds -1 if the provider throws and the policy swallows
			// the exception. For example, a caller that sees -1 with a null list knows no count
			// was read.
			totalCount = -1;
		
			// get value from database
			
			TList<SaPrintTemplate> entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;									
				entity = new TList<SaPrintTemplate>(dataProvider.SaPrintTemplateProvider.GetByProjectId(transactionManager, _projectId, start, pageLength, out totalCount));										
			}			
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen )
					transactionManager.Rollback();
				if( DomainUtil.HandleException(_ex, _layerExceptionPolicy) ) throw;
			}
			
			return entity;
		}
		
		/// <summary>
		///  Gets object from database by a list of search parameters.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaPrintTemplate Get(SaPrintTemplateKey key)
		{
			// A null key throws NullReferenceException here, before any authorization or
			// transaction work.
			return GetByPtId(key.PtId);
		}

		/// <summary>
		///  Gets object from database by a list of search parameters.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual  SaPrintTemplate GetByPtId(int _ptId)
		{
			SecurityContext.IsAuthorized("GetByPtId");
		
			// get value from database
			
			SaPrintTemplate entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;				
				// Returns null when no row has this key, and also when a failure is swallowed by
				// the exception policy.
				entity = dataProvider.SaPrintTemplateProvider.GetByPtId(transactionManager, _ptId);										
				
			}			
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen )
					transactionManager.Rollback();
				if( DomainUtil.HandleException(_ex, _layerExceptionPolicy) ) throw;
			}
			
			return entity;
		}

		/// <summary>
		///  Gets object from database by a list of search parameters.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaPrintTemplate GetByPtId(int _ptId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByPtId");
		
			// Stays -1 if the lookup fails and the exception is swallowed.
			totalCount = -1;
		
			// get value from database
			
			SaPrintTemplate entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;									
				// Although a single entity comes back, the provider still fills totalCount for the
				// given start and pageLength.
				entity = dataProvider.SaPrintTemplateProvider.GetByPtId(transactionManager, _ptId, start, pageLength, out totalCount);										
				
			}			
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen )
					transactionManager.Rollback();
				if( DomainUtil.HandleException(_ex, _layerExceptionPolicy) ) throw;
			}
			
			return entity;
		}
		#endregion

		#region GetAll

		/// <summary>
		/// 	Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns all rows from the datasource.</returns>
		public override TList<SaPrintTemplate> GetAll()
		{
			// The whole table is loaded in one call, with no paging limit.
			SecurityContext.IsAuthorized("GetAll");
		
			// get value from database
			
			TList<SaPrintTemplate> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entityList = dataProvider.SaPrintTemplateProvider.GetAll(transactionManager);										
			}			
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, _layerExceptionPolicy)) throw;
			}
			
			return entityList;
		}
	
		/// <summary>
		/// 	Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns all rows from the datasource.</returns>
		public virtual TList<SaPrintTemplate> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
		
			// Stays -1 unless the provider call completes.
			totalCount = -1;			
			// get value from database			
			TList<SaPrintTemplate> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entityList = dataProvider.SaPrintTemplateProvider.GetAll(transactionManager, start, pageLength, out totalCount);										
			}			
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, _layerExceptionPolicy)) throw;
			}
			
			return entityList;
		}

		#endregion
		
		#region GetPaged
	
		/// <summary>
		/// 	Gets page collection from the datasource.
		/// </summary>
		public virtual TList<SaPrintTemplate> GetPaged(out int totalCount)
		{
			// A start of 0 and a page length of int.MaxValue read every row. For example, with 250
			// rows the result holds all 250 and totalCount is 250.
			return GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}

		/// <summary>
		/// 	Gets page collection from the datasource.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		public virtual TList<SaPrintTemplate> GetPaged(int start, int pageLength, out int totalCount)
		{
			// Null filter and ordering mean every row, in whatever order the provider uses.
			return GetPaged(null, null, start, pageLength, out totalCount);
		}

	    /// <summary>
		/// 	Gets page collection from the datasource.
		/// </summary>
		/// <param name="whereClause">SQL WHERE clause, that is passed to the datasource.</param>
		/// <param name="orderBy">SQL ORDER BY clause, that is passed to the datasource.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		public override TList<SaPrintTemplate> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
		
			// Left at -1 if the provider throws and the policy swallows the exception.
			totalCount = -1;
		
			// get value from database
			
			TList<SaPrintTemplate> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;                
				// The where and order-by strings are handed straight to the provider as SQL
				// fragments. The caller must build them so they are valid for the target table.
				entityList = dataProvider.SaPrintTemplateProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);										
			}			
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, _layerExceptionPolicy)) throw;
			}
			
			return entityList;
		}
		
		/// <summary>
		/// 	Gets count of rows in the datasource.
		/// </summary>
		/// <param name="whereClause">SQL WHERE clause, that is passed to the datasource.</param>
		/// <returns>Returns count of rows in the datasource.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// Every matching row is read only to obtain the count. The result list is thrown away,
			// and the return value equals the out value. It is -1 if the read failed and was
			// swallowed.
			GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			return totalCount;
		}

		#endregion GetPaged
		
		#region Find

		/// <summary>
		/// 	Returns rows meeting the whereClause condition from the datasource.
		/// </summary>
		/// <param name="whereClause"> SQL WHERE clause, that is passed to the datasource.</param>
		/// <returns>Returns a typed collection of SaPrintTemplate objects.</returns>
		public virtual TList<SaPrintTemplate> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
		
			// get value from database
			
			TList<SaPrintTemplate> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// The where clause is passed through unchanged as an SQL fragment.
				entityList = dataProvider.SaPrintTemplateProvider.Find(transactionManager,whereClause);										
			}			
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, _layerExceptionPolicy)) throw;
			}
			
			return entityList;
		}

		/// <summary>
		/// 	Returns rows meeting the whereClause condition from the datasource.
		/// </summary>
		/// <param name="whereClause"> SQL WHERE clause, that is passed to the datasource.</param>
		/// <returns>Returns a typed collection of SaPrintTemplate objects.</returns>
		public override TList<SaPrintTemplate> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
		
			// Stays -1 when the provider call does not complete.
			totalCount = -1;
			
			// get value from database
			
			TList<SaPrintTemplate> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entityList = dataProvider.SaPrintTemplateProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);										
			}			
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, _layerExceptionPolicy)) throw;
			}
			
			return entityList;
		}
		
		#region 
		
		/// <summary>
		/// 	Returns rows meeting the whereClause condition from the datasource.
		/// </summary>
		/// <param name="parameters">IFilterParameterCollection, that is passed to the datasource.</param>
		/// <returns>Returns a typed collection of SaPrintTemplate objects.</returns>
		public virtual TList<SaPrintTemplate> Find(IFilterParameterCollection parameters)
		{
			// The cast picks the string-ordering overload, so no ORDER BY is applied.
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		/// 	Returns rows meeting the whereClause condition from the datasource.
		/// </summary>
		/// <param name="parameters">IDictionary, that is passed to the datasource.</param>
		/// <param name="sortColumns">SQL ORDER BY clause, that is passed to the datasource.</param>
		/// <returns>Returns a typed collection of SaPrintTemplate objects.</returns>
		public virtual TList<SaPrintTemplate> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns must not be null: ToString is called on it before authorization or any
			// transaction work.
			return Find(parameters, sortColumns.ToString());
		}
		
		/// <summary>
		/// 	Returns rows meeting the whereClause condition from the datasource.
		/// </summary>
		/// <param name="parameters">IDictionary, that is passed to the datasource.</param>
		/// <param name="orderBy">SQL ORDER BY clause, that is passed to the datasource.</param>
		/// <returns>Returns a typed collection of SaPrintTemplate objects.</returns>
		public virtual TList<SaPrintTemplate> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
		
			// get value from database
			
			TList<SaPrintTemplate> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;                
				// The filter parameters and the order-by text go to the provider together, and the
				// provider builds the query.
				entityList = dataProvider.SaPrintTemplateProvider.Find(transactionManager, parameters, orderBy);
			}			
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, _layerExceptionPolicy)) throw;
			}
			
			return entityList;
		}

		/// <summary>
		/// 	Returns rows meeting the whereClause condition from the datasource.
		/// </summary>
		/// <param name="parameters">IFilterParameterCollection, that is passed to the datasource.</param>
		/// <param name="orderBy">SortColumnCollection, that is passed to the datasource.</param>
		/// <returns>Returns a typed collection of SaPrintTemplate objects.</returns>
		public virtual TList<SaPrintTemplate> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// A null sortColumns throws NullReferenceException here, before the paged Find runs.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count); 
		}
		/// <summary>
		/// 	Returns rows meeting the whereClause condition from the datasource.
		/// </summary>
		/// <param name="parameters">IFilterParameterCollection, that is passed to the datasource.</param>
		/// <param name="orderBy">SQL ORDER BY clause, that is passed to the datasource.</param>
		/// <returns>Returns a typed collection of SaPrintTemplate objects.</returns>
		public virtual TList<SaPrintTemplate> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{ 
			SecurityContext.IsAuthorized("Find");

			// Left at -1 if the paged query fails and the policy swallows the exception.
			count = -1;

			// get value from database			
			TransactionManager transactionManager = null;	
			TList<SaPrintTemplate> entityList = null;
			NetTiersProvider dataProvider = null;		
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entityList = dataProvider.SaPrintTemplateProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);										
			}			
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, _layerExceptionPolicy)) throw;
			}
			
			return entityList;
		}
		
		#endregion

		#endregion
		
		#region Insert

		/// <summary>
		/// 	Inserts a SaPrintTemplate object to the database.
		/// </summary>
		/// <param name="entity">The SaPrintTemplate object.</param>
		/// <returns>Returns true on success or false on failure.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert, false)]
		public override bool Insert(SaPrintTemplate entity)
		{             
			// Authorization comes before validation, so an unauthorized caller gets no validation
			// detail.
			SecurityContext.IsAuthorized("Insert");
	
			// Validation happens outside the try block. An invalid entity throws
			// EntityNotValidException directly: the exception policy never sees it and no
			// transaction is opened or rolled back.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			}
            
			bool success = false;
			bool wasTranOpen = false;
            
			TransactionManager transactionManager = null;
			try
			{
				// This must be read before ValidateOrCreateTransaction. Once that call runs, a
				// transaction always exists, and the value could no longer tell whether this
				// method started it.
				wasTranOpen = ConnectionScope.Current.HasTransaction;
				// Open Transaction if no one is already open, but do not commit!
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// The entity is passed by reference to the provider, so any values the provider
				// writes back are visible to the caller.
				success = dataProvider.SaPrintTemplateProvider.Insert(transactionManager, entity);
				
				//If the transaction was initiated here then commit and close it
				if (!wasTranOpen && transactionManager != null && transactionManager.IsOpen) 
					transactionManager.Commit();
			}
			catch(Exception _ex)
			{
				// On failure the open transaction is rolled back even when the caller opened it,
				// so the caller's earlier work in that transaction is undone as well.
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();

				// If the exception is swallowed, false is returned.
				if (DomainUtil.HandleException(_ex, _layerExceptionPolicy)) throw;
			}
			
			// False means either the provider reported failure or a failure was swallowed by the
			// policy.
			return success;
		}
		
		/// <summary>
		/// 	Inserts a TList<SaPrintTemplate> object to the database.
		/// </summary>
		/// <param name="entityCollection">The TList<SaPrintTemplate> object.</param>
		/// <returns>Returns the collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public virtual TList<SaPrintTemplate> Insert(TList<SaPrintTemplate> entityCollection)
		{	
			SecurityContext.IsAuthorized("Insert");
	
			// The whole collection must be valid before anything is written. The errors from every
			// invalid item are gathered into one exception.
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaPrintTemplate>(entityCollection));
			}						
			
			
			bool wasTranOpen = false;
            
			TransactionManager transactionManager = null;
			
			try
			{
				// Recorded before the transaction is created, so only a transaction started here
				// gets committed here.
				wasTranOpen = ConnectionScope.Current.HasTransaction;
				// Open Transaction if no one is already open, but do not commit!
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// All items are inserted within one transaction. A failure part way rolls back the
				// items already inserted in it.
				dataProvider.SaPrintTemplateProvider.Insert(transactionManager, entityCollection);

				//If the transaction was initiated here then commit and close it
				if (!wasTranOpen && transactionManager != null && transactionManager.IsOpen) 
					transactionManager.Commit();
			}
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if (DomainUtil.HandleException(_ex, _layerExceptionPolicy)) throw;
			}

			// The same collection instance is returned whether or not the insert succeeded and the
			// error was swallowed.
			return entityCollection;
		}
		
		#endregion
		
		#region Update

		/// <summary>
		/// 	Updates an existing SaPrintTemplate object into the database.
		/// </summary>
		/// <param name="entity">The SaPrintTemplate object.</param>
		/// <returns>Returns true on success or false on failure.</returns>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool Update(SaPrintTemplate entity)
		{
			SecurityContext.IsAuthorized("Update");
	
			// An invalid entity is rejected before any database work and outside the exception
			// policy.
			if(!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Update", entity.Error);			
			}			            
            
			bool success = false;
			bool wasTranOpen = false;
            
			TransactionManager transactionManager = null;
			try
			{
				// Captured before the transaction is created. If a caller already holds a
				// transaction, this method leaves the commit to that caller.
				wasTranOpen = ConnectionScope.Current.HasTransaction;
				// Open Transaction if no one is already open, but do not commit!
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// False from the provider does not roll anything back. The transaction is still
				// committed when it was opened here.
				success = dataProvider.SaPrintTemplateProvider.Update(transactionManager, entity);
				//If the transaction was initiated here then commit and close it
				if (!wasTranOpen && transactionManager != null && transactionManager.IsOpen) 
					transactionManager.Commit();
			}
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();

				if (DomainUtil.HandleException(_ex, _layerExceptionPolicy)) throw;
			}
			
			return success;
		}
		
		/// <summary>
		/// 	Update a TList<SaPrintTemplate> object into the database.
		/// </summary>
		/// <param name="entityCollection">The TList<SaPrintTemplate> object.</param>
		/// <returns>Returns the collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public virtual TList<SaPrintTemplate> Update(TList<SaPrintTemplate> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
	
			if(!entityCollection.IsValid)
			{
				// Errors from every invalid item are reported together, and nothing is updated.
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<SaPrintTemplate>(entityCollection));			
			}						
			
			bool wasTranOpen = false;
            
			TransactionManager transactionManager = null;
			
			try
			{
				wasTranOpen = ConnectionScope.Current.HasTransaction;
				// Open Transaction if no one is already open, but do not commit!
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// The provider's result is not kept. Callers learn of a failure only through an
				// exception.
				dataProvider.SaPrintTemplateProvider.Update(transactionManager, entityCollection);
				//If the transaction was initiated here then commit and close it
				if (!wasTranOpen && transactionManager != null && transactionManager.IsOpen) 
					transactionManager.Commit();
			}
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();

				if (DomainUtil.HandleException(_ex, _layerExceptionPolicy)) throw;
			}
			
			// Returned unchanged in identity even when the update failed and the exception was
			// swallowed.
			return entityCollection;
		}

		#endregion
		
		#region Save

		/// <summary>
		/// 	Saves the SaPrintTemplate object into the database, by performing an 
		/// 	INSERT if the primary key field(s) are not specified, 
		/// 	or by performing an UPDATE if the primary key field(s) exist in the database.
		/// </summary>
		/// <param name="entity">The SaPrintTemplate object.</param>
		/// <returns>Returns the entity.</returns>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override SaPrintTemplate Save(SaPrintTemplate entity)
		{
			SecurityContext.IsAuthorized("Save");
	
			// An invalid entity throws before a transaction is opened, so nothing needs rolling
			// back.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Save", entity.Error);				
			}			
            
			bool wasTranOpen = false;
            
			TransactionManager transactionManager = null;
			try
			{
				// Read before the transaction is created, so only a transaction opened here is
				// committed here.
				wasTranOpen = ConnectionScope.Current.HasTransaction;
				// Open Transaction if no one is already open, but do not commit!
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// Per the summary, the provider chooses between insert and update from the
				// entity's key.
				dataProvider.SaPrintTemplateProvider.Save(transactionManager, entity);
				//If the transaction was initiated here then commit and close it
				if (!wasTranOpen && transactionManager != null && transactionManager.IsOpen) 
					transactionManager.Commit();
			}
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(_ex, _layerExceptionPolicy)) throw;
			}
			// The same instance passed in is returned, including after a swallowed failure. A
			// returned entity therefore does not prove it was stored.
			return entity;
		}

		/// <summary>
		/// 	Save a TList<SaPrintTemplate> object from the database.
		/// </summary>
		/// <param name="entity">The SaPrintTemplate object.</param>
		/// <returns>Returns the collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public virtual TList<SaPrintTemplate> Save(TList<SaPrintTemplate> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
	
			if(!entityCollection.IsValid)
			{
				// One invalid item blocks the save of the whole collection.
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<SaPrintTemplate>(entityCollection));
			}				
			
			bool wasTranOpen = false;
            
			TransactionManager transactionManager = null;
			
			try
			{
				wasTranOpen = ConnectionScope.Current.HasTransaction;
				// Open Transaction if no one is already open, but do not commit!
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);

                NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// Every item is saved in one transaction, so a failure part way undoes the earlier
				// items in it.
				dataProvider.SaPrintTemplateProvider.Save(transactionManager, entityCollection);
				//If the transaction was initiated here then commit and close it
				if (!wasTranOpen && transactionManager != null && transactionManager.IsOpen) 
					transactionManager.Commit();
			}
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if (DomainUtil.HandleException(_ex, _layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}

		#endregion
		
		#region Delete
		
		/// <summary>
		/// 	Deletes a SaPrintTemplate object from the database.
		/// </summary>
		/// <param name="entity">The SaPrintTemplate object.</param>
		/// <returns>Returns true on success or false on failure.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public override bool Delete(SaPrintTemplate entity)
		{
			SecurityContext.IsAuthorized("Delete");
	
			// The entity must pass validation even to be deleted.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Delete", entity.Error);			
			}				
			
			bool success = false;
			bool wasTranOpen = false;
            
			TransactionManager transactionManager = null;
			try
			{
				wasTranOpen = ConnectionScope.Current.HasTransaction;
				// Open Transaction if no one is already open, but do not commit!
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// Deletes by the entity passed in. False means the provider reported no delete, or
				// a failure was swallowed.
				success = dataProvider.SaPrintTemplateProvider.Delete(transactionManager, entity);
				//If the transaction was initiated here then commit and close it
				if (!wasTranOpen && transactionManager != null && transactionManager.IsOpen) 
					transactionManager.Commit();
			}
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if (DomainUtil.HandleException(_ex, _layerExceptionPolicy)) throw;
			}
			
			return success;
		}
		
		/// <summary>
		/// 	Deletes a TList<SaPrintTemplate> object from the database.
		/// </summary>
		/// <param name="entity">The SaPrintTemplate object.</param>
		/// <returns>Returns the collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public virtual TList<SaPrintTemplate> Delete(TList<SaPrintTemplate> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
	
			if(!entityCollection.IsValid)
			{
				// A single invalid item stops the whole batch delete.
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaPrintTemplate>(entityCollection));
			}				
			
			bool wasTranOpen = false;
            
			TransactionManager transactionManager = null;
			try
			{
				wasTranOpen = ConnectionScope.Current.HasTransaction;
				// Open Transaction if no one is already open, but do not commit!
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
                // All deletes share one transaction and are committed together only when this
                // method opened it.
                dataProvider.SaPrintTemplateProvider.Delete(transactionManager, entityCollection);
				//If the transaction was initiated here then commit and close it
				if (!wasTranOpen && transactionManager != null && transactionManager.IsOpen) 
					transactionManager.Commit();
			}
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if (DomainUtil.HandleException(_ex, _layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes a SaPrintTemplate object from the database.
		/// </summary>
		/// <param name="_ptId"> Primary Key.</param>
		/// <returns>Returns true on success or false on failure.</returns>
		public bool Delete(SaPrintTemplateKey key)
		{
			// A null key throws NullReferenceException before the authorization check in
			// Delete(int).
			return Delete(key.PtId);
		}

		/// <summary>
		/// 	Deletes a SaPrintTemplate object from the database.
		/// </summary>
		/// <param name="_ptId"> Primary Key.</param>
		/// <returns>Returns true on success or false on failure.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public virtual bool Delete(int _ptId)
		{
			// Deleting by key skips entity validation, because there is no entity to check.
			SecurityContext.IsAuthorized("Delete");
		
			// get value from database
			bool success = false;
			bool wasTranOpen = false;
			TransactionManager transactionManager = null;
			
			try
			{
				wasTranOpen = ConnectionScope.Current.HasTransaction;
				// Open Transaction if no one is already open, but do not commit!
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// False from the provider is returned as is. The transaction opened here is
				// committed either way.
				success = dataProvider.SaPrintTemplateProvider.Delete(transactionManager, _ptId);
				//If the transaction was initiated here then commit and close it
				if (!wasTranOpen && transactionManager != null && transactionManager.IsOpen) 
					transactionManager.Commit();
			}
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if (DomainUtil.HandleException(_ex, _layerExceptionPolicy)) throw;
			}
			
			return success;
		}
		
		#endregion
		
		#region DeepLoad
		
		/// <summary>
		/// Deep Loads by PtId.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaPrintTemplate DeepLoadByPtId(int _ptId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{    
			// Three checks run in turn: this one, then GetByPtId, then DeepLoad. The caller must
			// be authorized for all three names.
			SecurityContext.IsAuthorized("DeepLoadByPtId");
		
			bool wasTranOpen = ConnectionScope.Current.HasTransaction;
			SaPrintTemplate entity = GetByPtId(_ptId);
			
			// When the key is not found, or the read failed and was swallowed, null is returned
			// with no deep load.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			
			return entity;
		}
        
		/// <summary>
		/// 	Deep Loads the SaPrintTemplate object.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaPrintTemplate entity)
		{
			// With deep set to false and children excluded, only the default relations are loaded.
			DeepLoad(entity, false, DeepLoadType.ExcludeChildren);
		}
		
		/// <summary>
		/// 	Deep Loads the SaPrintTemplate object.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaPrintTemplate entity, bool deep)
		{
			// Children are excluded, so only the depth flag varies.
			DeepLoad(entity, deep, DeepLoadType.ExcludeChildren);
		}
		
		/// <summary>
		/// 	Deep Loads the SaPrintTemplate object.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaPrintTemplate entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// The entity is filled in place. On a swallowed failure it may be only partly loaded,
			// and nothing signals that.
			SecurityContext.IsAuthorized("DeepLoad");
			// get value from database
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null; 
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// Loading is not committed here. On failure, whatever transaction is open in the
				// scope is rolled back.
				dataProvider.SaPrintTemplateProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
				
			}			
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if (DomainUtil.HandleException(_ex, _layerExceptionPolicy)) throw;
			}
		}
		
		/// <summary>
		/// 	Deep Loads the SaPrintTemplate object.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaPrintTemplate> entityCollection)
		{
			// Each entity in the collection is loaded in place, without children and not deeply.
			DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren);
		}
		
		/// <summary>
		/// 	Deep Loads the SaPrintTemplate object.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaPrintTemplate> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren);
		}
		
		/// <summary>
		/// 	Deep Loads the SaPrintTemplate object.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaPrintTemplate> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Authorization is checked once for the whole collection, not once per entity.
			SecurityContext.IsAuthorized("DeepLoad");
			
			// get value from database
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null; 
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(_noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// All entities are loaded through one transaction. A failure rolls back the open
				// scope transaction and may leave the collection partly loaded.
				dataProvider.SaPrintTemplateProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
				
			}			
			catch(Exception _ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if (DomainUtil.HandleException(_ex, _layerExceptionPolicy)) throw;
			}
		}

		#endregion
 
		#region DeepSave

		/// <summary>
		/// 	Deep Save the SaPrintTemplate object to the database.
		/// </summary>
		/// <param name="entity">The SaPrintTemplate object.</param>
		/// <returns>Returns true on success or false on failure.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaPrintTemplate entity)
		{
			// Defaults to excluding children, so only the entity and its default relations are
			// saved.
			return DeepSave(entity, DeepSaveType.ExcludeChildren);
		}
	
		/// <summary>
		/// 	Deep Save the SaPrintTemplate object to the database.
		/// </summary>
		/// <param name="entity">The SaPrintTemplate object.</param>
		/// <returns>Returns true on success or false on failure.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaPrintTemplate entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
            
			// Unlike Save, the exception for an invalid entity carries no error text.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "DeepSave");			
			}			
			
			bool success = false;
			bool wasTranOpen = false;
            
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				// Read before the transaction is created, so nested calls leave the commit to the
				// outer caller.
				wasTranOpen = ConnectionScope.Current.HasTransaction;
				// Open Transaction if no one is already open, but do not commit!
                transactionManager = ConnectionScope.ValidateOrCreateTransaction();

				dataProvider = ConnectionScope.Current.DataProvider;
				// The entity and its selected related objects are saved in one transaction, so a
				// failure undoes all of them together.
				success = dataProvider.SaPrintTemplateProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				//If the transaction was initiated here then commit and close it
				if (!wasTranOpen && transactionManager != null && transactionManager.IsOpen) 
					transactionManager.Commit();
			}
			catch(Exception _ex)
			{				
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if (DomainUtil.HandleException(_ex, _layerExceptionPolicy)) throw;
			}   			
			
			// False means the provider reported failure or a failure was swallowed by the policy.
			return success;     
		}

		/// <summary>
		/// 	Deep Save a TList<SaPrintTemplate> object to the database.
		/// </summary>
		/// <param name="entity">The SaPrintTemplate object.</param>
		/// <returns>Returns true on success or false on failure.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaPrintTemplate> entityCollection)
		{
			// Children are excluded by default for the whole collection.
			return DeepSave(entityCollection, DeepSaveType.ExcludeChildren);
		}
	
		/// <summary>
		/// 	Deep Save a TList<SaPrintTemplate> object to the database.
		/// </summary>
		/// <param name="entity">The SaPrintTemplate object.</param>
		/// <returns>Returns true on success or false on failure.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaPrintTemplate> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
            
			// One invalid item rejects the whole collection, and no error text is attached.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");			
			}			
			
			bool success = false;
			bool wasTranOpen = false;
            
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				// Captured before the transaction exists, so only a transaction begun here is
				// committed here.
				wasTranOpen = ConnectionScope.Current.HasTransaction;
				// Open Transaction if no one is already open, but do not commit!
                transactionManager = ConnectionScope.ValidateOrCreateTransaction();

				dataProvider = ConnectionScope.Current.DataProvider;
				// Every entity and its selected relations are saved in a single transaction.
				success = dataProvider.SaPrintTemplateProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				//If the transaction was initiated here then commit and close it
				if (!wasTranOpen && transactionManager != null && transactionManager.IsOpen) 
					transactionManager.Commit();
			}
			catch(Exception _ex)
			{				
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if (DomainUtil.HandleException(_ex, _layerExceptionPolicy)) throw;
			}   			
			
			// A swallowed failure returns false. The collection itself is not returned.
			return success;     
		}

		#endregion
 
    }
}
