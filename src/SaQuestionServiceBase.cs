using System;
using System.ComponentModel;
using System.Security.Authentication;
using System.Security.Principal;

using QuariDex.Entities;
using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Services;

namespace QuariDex.Services
{	
	/// <summary>
	/// Base class for SaQuestionService
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public partial class SaQuestionServiceBase : ServiceBase<SaQuestion, SaQuestionKey>
	{
		#region Custom factory method	

		/// <summary>Creates a new instance of the <see cref="SaQuestion"/> class.</summary>
		/// <remarks>The SaQuestion class represents a single instance of the <c>QuariDex.SaQuestion</c> table from the Provider..</remarks>
		/// <value>The Entity with default values.</value>
		public static SaQuestion CreateSaQuestion(String _qName, Int32 _qItemType, Int32 _qHasOtherItem, Int32 _qExtend, Int32 _qIsExtendedItem, Nullable<Int32> _projectId, String _qRemark, Int32 _qDimension)
		{
			// No value is checked here. Call IsValid on the result before Insert or Save, because
			// those methods reject an invalid entity.
			SaQuestion newSaQuestion = new SaQuestion();
			newSaQuestion.QName = _qName;
			newSaQuestion.QItemType = _qItemType;
			newSaQuestion.QHasOtherItem = _qHasOtherItem;
			newSaQuestion.QExtend = _qExtend;
			newSaQuestion.QIsExtendedItem = _qIsExtendedItem;
			// ProjectId is the only nullable field; a null value is stored as null.
			newSaQuestion.ProjectId = _projectId;
			newSaQuestion.QRemark = _qRemark;
			newSaQuestion.QDimension = _qDimension;
			return newSaQuestion;
		}		
		
		#endregion Custom factory method

		#region Custom Service Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="SaQuestionServiceBase"/> class.
		/// </summary>
		public SaQuestionServiceBase()
		{
		}
		/// <summary>
		/// One static context is shared by every instance and every thread, so a change to its
		/// Principal affects all callers at once.
		/// </summary>
		private static SecurityContext<SaQuestion> securityContext = new SecurityContext<SaQuestion>();
		
		/// <summary>
		/// Gets or sets the instance of SecurityContext that contains the type, principal and principal
		/// permission for performing security checks. To disable security checks,
		/// set the Principal property to null.
		/// </summary>
		public static SecurityContext<SaQuestion> SecurityContext
		{
			get
			{
				return SaQuestionServiceBase.securityContext;
			}
		}
		
		/// <summary>
		/// This name must match an exception handling policy in configuration;
		/// DomainUtil.HandleException looks it up for every caught error.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// False is passed to ValidateOrCreateTransaction by most methods in this class.
		/// </summary>
		private static readonly bool noTranByDefault = false;
				
		#endregion Custom Service Constructor

        #region Get By Methods		
		
		/// <summary>
		/// Gets a SaQuestion object from the DataSource based on its primary key values.
		/// </summary>
		/// <param name="key">The unique identifier of the Entity object to retrieve.</param>
		/// <returns>Returns a SaQuestion object.</returns>
		/// <remarks>Gets a record from the data source by primary key</remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaQuestion Get(SaQuestionKey key)
		{
			// key must not be null; its QId is read before any authorization check or exception
			// handling.
			return GetByQId(key.QId);			
		}
		
		/// <summary>
		/// Gets a SaQuestion object from the DataSource based on its primary key values.
		/// </summary>
		/// <param name="_qId"></param>
		/// <returns>Returns a SaQuestion object.</returns>
		/// <remarks>Gets a record from the data source by primary key</remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaQuestion GetByQId(Int32 _qId)
		{
			// The returned value is not inspected, so a denied call is stopped only if
			// IsAuthorized throws.
			SecurityContext.IsAuthorized("GetByQId");
			SaQuestion entity = null;			
			TransactionManager tm = null;
			NetTiersProvider provider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				// Reads do not commit. On success the transaction obtained here is left with the
				// connection scope. A record that does not exist gives null, and a handled
				// exception also gives null.
				entity = provider.SaQuestionProvider.GetByQId( tm, _qId );
									}
			catch (Exception ex)
			{
			    if( tm != null && tm.IsOpen ) tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entity;
		}


		/// <summary>
		/// Gets a SaQuestion object from the DataSource based on its primary key values.
		/// </summary>
		/// <param name="_qId"></param>
		/// <param name="start">Records skipped before.</param>
		/// <param name="pageLength">Max count of required entity.</param>
		/// <param name="totalCount">Sum count of entity  in data source</param>
		/// <returns>Returns a SaQuestion object.</returns>
		/// <remarks>Gets a record from the data source by primary key</remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaQuestion GetByQId(Int32 _qId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByQId");
			// totalCount is set before the try block because an out parameter must be assigned on
			// every path. If the policy swallows an exception, the caller sees -1 instead of a row
			// count.
			totalCount = -1;
			SaQuestion entity = null;			
			TransactionManager tm = null;
			NetTiersProvider provider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				entity = provider.SaQuestionProvider.GetByQId( tm, _qId, start, pageLength, out totalCount );		
									}
			catch (Exception ex)
			{
			    if( tm != null && tm.IsOpen ) tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entity;
		}
		
		/// <summary>
		/// Gets a SaQuestion object from the DataSource based on its primary key values.
		/// </summary>
        /// <returns>Returns a SaQuestion object.</returns>
		/// <remarks>Gets a record from the data source by primary key</remarks>
		public override TList<SaQuestion> GetAll()
		{	
			SecurityContext.IsAuthorized("GetAll");
			TList<SaQuestion> list = null;		
			TransactionManager tm = null;
			NetTiersProvider provider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				// list stays null if the policy swallows an exception, so callers must check for
				// null as well as for an empty list.
				list = provider.SaQuestionProvider.GetAll( tm);
			}
			catch (Exception ex)
			{
			   if( tm != null && tm.IsOpen ) tm.Rollback();
			   if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return list;
		}
		
		/// <summary>
		/// Gets all SaQuestion objects.
		/// </summary>
		/// <param name="start">Records skipped before.</param>
		/// <param name="pageLength">Max count of required entity.</param>
		/// <param name="totalCount">Sum count of entity  in data source</param>
		/// <returns>Returns a SaQuestion object.</returns>
		/// <remarks>Gets all records</remarks>
		public virtual TList<SaQuestion> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			totalCount = -1;
			
			TList<SaQuestion> list = null;		
			TransactionManager tm = null;
			NetTiersProvider provider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				list = provider.SaQuestionProvider.GetAll(tm, start, pageLength,out totalCount);
			}
			catch (Exception ex)
			{
				if( tm != null && tm.IsOpen ) tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return list;
		}
		
		/// <summary>
		/// Gets all SaQuestion objects.
		///</summary>
		/// <param name="totalCount">Sum count of entity  in data source</param>
		/// <returns>Returns a SaQuestion object.</returns>
		/// <remarks>Gets all records</remarks>
		public virtual TList<SaQuestion> GetPaged(out int totalCount)
		{
			// Start 0 and a page length of int.MaxValue request every row in one page, with no
			// filter and no sort.
			return GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}
		
				
		/// <summary>
		/// Gets all SaQuestion objects.
		/// </summary>
		/// <param name="start">Records skipped before.</param>
		/// <param name="pageLength">Max count of required entity.</param>
		/// <param name="totalCount">Sum count of entity  in data source</param>
		/// <returns>Returns a SaQuestion object.</returns>
		/// <remarks>Gets all records</remarks>
		public virtual TList<SaQuestion> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
				
		/// <summary>
		/// Gets all SaQuestion objects.
		/// </summary>
		/// <param name="whereClause">Filter Parameter.</param>
		/// <param name="orderBy">Sort Expression.</param>
		/// <param name="start">Records skipped before.</param>
		/// <param name="pageLength">Max numnber of required entity.</param>
		/// <param name="totalCount">Sum count of entity  in data source</param>
		/// <returns>Returns a SaQuestion object.</returns>
		public override TList<SaQuestion> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			totalCount = -1;
			TList<SaQuestion> list = null;		
			TransactionManager tm = null;
			NetTiersProvider provider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				// whereClause and orderBy are passed to the provider as given; null means no
				// filter and no order.
				list = provider.SaQuestionProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if( tm != null && tm.IsOpen ) tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return list;
		}
		
		/// <summary>
		/// GetTotalItems 
		/// </summary>
		/// <param name="whereClause">whereClause</param>
		/// <param name="totalCount">Sum count of entity  in data source</param>
		/// <returns>record</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// The full filtered query is run only to fill totalCount. The rows returned are
			// discarded, so the cost grows with the number of matching rows.
			GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			return totalCount;
		}

        #endregion
        
        #region Find By Methods		
		
		/// <summary>
		/// Finds a set of Entity objects from the DataSource based on the argument passed.
		/// </summary>
		/// <param name="whereClause">filter criterias</param>
		/// <returns> a SaQuestion object.</returns>
		/// <remarks>Gets list of records from the target data source using the where Clause</remarks>
		public virtual TList<SaQuestion> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			TList<SaQuestion> list = null;		
			TransactionManager tm = null;
			NetTiersProvider provider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				// whereClause is passed to the provider as given.
				list = provider.SaQuestionProvider.Find(tm, whereClause);
			}
			catch (Exception ex)
			{
				if( tm != null && tm.IsOpen ) tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
            return list;
		}
		
		/// <summary>
		/// Finds a set of SaQuestion objects from the DataSource based on the argument passed.
		/// </summary>
		/// <param name="whereClause">filter criterias</param>
		/// <param name="start">Records skipped before.</param>
		/// <param name="pageLength">Max numnber of required entity.</param>
		/// <param name="totalCount">Sum count of entity  in data source</param>
		/// <returns> a SaQuestion object.</returns>
		/// <remarks>Gets list of records from the target data source using the where Clause</remarks>
		public override TList<SaQuestion> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			totalCount = -1;
			TList<SaQuestion> list = null;		
			TransactionManager tm = null;
			NetTiersProvider provider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				list = provider.SaQuestionProvider.Find(tm, whereClause, start, pageLength,out totalCount);
			}
			catch (Exception ex)
			{
				if( tm != null && tm.IsOpen ) tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return list;
		}

        ///<summary>
		/// Finds a list of Entity objects from the SaQuestion datasource.
		/// </summary>
		/// <param name="parameters">This implementation supports passing in an IFilterParameterCollection to provide the "where" clause.</param>
		/// <returns>Returns a <see cref="TList{SaQuestion}"/> instance.</returns>
        public virtual TList<SaQuestion> Find(IFilterParameterCollection parameters)
		{
            // The cast picks the string overload, which would otherwise be ambiguous with the
            // ISortColumnCollection overload for a null literal. A null orderBy leaves the order
            // to the provider.
            return Find(parameters, (string)null);
		}

        /// <summary>
        /// Finds a list of Entity objects from the SaQuestion datasource.
        /// </summary>
        /// <param name="parameters">This implementation supports passing in an IFilterParameterCollection to provide the "where" clause.</param>
        /// <param name="sortColumns">Represents the "order by" clause.</param>
        /// <returns>Returns a <see cref="TList{SaQuestion}"/> instance.</returns>
        public virtual TList<SaQuestion> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
        {
            // sortColumns must not be null: ToString() is called before the target overload's
            // authorization check and outside its try block, so a null would throw a
            // NullReferenceException that bypasses the exception policy.
            return Find(parameters, sortColumns.ToString());
        }
        
        /// <summary>
		/// Finds a set of SaQuestion objects from the DataSource based on the argument passed.
		/// </summary>
		/// <param name="parameters">This implementation supports passing in an IFilterParameterCollection to provide the "where" clause.</param>
		/// <param name="orderBy">This implementation supports passing a string forming the "order by" clause.</param>
		/// <returns> a SaQuestion object.</returns>
		/// <remarks>Finds a list of Entity objects from the SaQuestion datasource </remarks>
		public virtual TList<SaQuestion> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			TList<SaQuestion> list = null;
			TransactionManager tm = null;
			NetTiersProvider provider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				// parameters supply the filter; a null orderBy leaves the order to the provider.
				list = provider.SaQuestionProvider.Find(tm, parameters, orderBy);
			}
			catch (Exception ex)
			{
				if( tm != null && tm.IsOpen ) tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return list;
		}
		
        
        /// <summary>
        /// Finds a list of Entity objects from the SaQuestion datasource.
        /// </summary>
        /// <param name="parameters">This implementation supports passing in an IFilterParameterCollection to provide the "where" clause.</param>
        /// <param name="sortColumns">Represents the "order by" clause.</param>
        /// <param name="start">row number at which to start reading</param>
		/// <param name="pageLength">number of rows to return</param>
		/// <param name="count">Sum count of entity  in data source</param>	
        /// <returns>Returns a <see cref="TList{SaQuestion}"/> instance.</returns>
        public virtual TList<SaQuestion> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
        {
            // The same null rule applies to sortColumns here, and count is left unassigned by this
            // overload until the target overload sets it to -1.
            return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
        }
        
        /// <summary>
		/// Finds a set of SaQuestion objects from the DataSource based on the argument passed.
		/// </summary>
		/// <param name="parameters">This implementation supports passing in an IFilterParameterCollection to provide the "where" clause.</param>
		/// <param name="orderBy">This implementation supports passing a string forming the "order by" clause.</param>
		/// <param name="start">row number at which to start reading</param>
		/// <param name="pageLength">number of rows to return</param>
		/// <param name="count">Sum count of entity  in data source </param>
		/// <returns> a SaQuestion object.</returns>
		public virtual TList<SaQuestion> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			count = -1;
			TList<SaQuestion> entities = null;
			TransactionManager tm = null;
			NetTiersProvider provider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				// count comes from the provider and, when the call succeeds, holds the number of
				// matching rows, not the number on this page.
				entities = provider.SaQuestionProvider.Find(tm, parameters, orderBy, start, pageLength, out count);
			}
			catch (Exception ex)
			{
				if( tm != null && tm.IsOpen ) tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entities;
		}

         
		#endregion Find By methods
        
        #region Insert Methods
        
        /// <summary>
		/// Inserts a SaQuestion object.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns>True if operation is successful else false.</returns>
		/// <remarks>Insert Operation</remarks>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaQuestion entity)
		{	
			SecurityContext.IsAuthorized("Insert");
			// Validation runs before the try block. An invalid entity therefore opens no
			// transaction and its exception bypasses the exception policy. A null entity also
			// fails here, outside the policy.
			if (!entity.IsValid)throw new EntityNotValidException(entity, "Insert", entity.Error);
			bool result = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				result = provider.SaQuestionProvider.Insert(tm, entity);
				// Commit only when this call opened the transaction. Committing a caller's
				// transaction here would end it before the caller's other work in the same unit is
				// done.
				if (!hasTransaction && tm != null && tm.IsOpen ) tm.Commit();
			}
			catch (Exception ex)
			{
			    // The rollback is guarded because tm stays null if the failure came before or
			    // inside ValidateOrCreateTransaction, and a closed transaction cannot be rolled
			    // back.
			    if( tm != null && tm.IsOpen ) tm.Rollback();
				// When the policy returns true the original exception is rethrown with its stack
				// trace. When it returns false the error is swallowed and the method returns
				// false, so false can mean either a failed write or a handled exception.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return result;
		}

		/// <summary>
		/// Inserts a SaQuestion object.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <returns>True if operation is successful else false.</returns>
		/// <remarks>Insert Operation</remarks>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaQuestion> Insert(TList<SaQuestion> entityCollection)
		{	
			SecurityContext.IsAuthorized("Insert");
			// The whole collection is checked up front, so one invalid item stops the batch before
			// any row is written.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaQuestion>(entityCollection));
			}
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider provider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				// The provider's result is not kept. The same collection instance is returned
				// whether the batch succeeded or a handled exception was swallowed.
				provider.SaQuestionProvider.Insert(tm, entityCollection);
				if (!hasTransaction && tm != null && tm.IsOpen ) tm.Commit();
			}				
			catch (Exception ex)
			{
			    if( tm != null && tm.IsOpen ) tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		
		#endregion

		#region Update Methods
		
		/// <summary>
		/// Updates an existing SaQuestion object.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns>True if operation is successful else false.</returns>
		/// <remarks>Update Operation</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaQuestion entity)
		{	
			SecurityContext.IsAuthorized("Update");
			// Update has the same precondition as Insert: an invalid or null entity fails before
			// any transaction is opened.
			if (!entity.IsValid)throw new EntityNotValidException(entity, "Update", entity.Error);
			bool result = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				result = provider.SaQuestionProvider.Update(tm, entity);
				// Commit only when this call opened the transaction, so an update can join a
				// larger unit of work started by the caller.
				if (!hasTransaction && tm != null && tm.IsOpen ) tm.Commit();
			}
			catch (Exception ex)
			{
			    if( tm != null && tm.IsOpen ) tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return result;
		}

		/// <summary>
		/// Updates an existing SaQuestion object.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <returns>True if operation is successful else false.</returns>
		/// <remarks>Update Operation</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaQuestion> Update(TList<SaQuestion> entityCollection)
		{	
			SecurityContext.IsAuthorized("Update");
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<SaQuestion>(entityCollection));
			}
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider provider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				// All rows are updated under one transaction. The input collection is returned
				// even if a handled exception was swallowed.
				provider.SaQuestionProvider.Update(tm, entityCollection);
				if (!hasTransaction && tm != null && tm.IsOpen ) tm.Commit();
			}				
			catch (Exception ex)
			{
			    if( tm != null && tm.IsOpen ) tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}

        #endregion		

        #region Save Methods

		/// <summary>
		/// Saves a SaQuestion object.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns>True if operation is successful else false.</returns>
		/// <remarks>Save Operation</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaQuestion Save(SaQuestion entity)
		{	
			SecurityContext.IsAuthorized("Save");
			// Save has the same precondition as Insert and Update.
			if (!entity.IsValid)throw new EntityNotValidException(entity, "Save", entity.Error);
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				// The entity instance is updated in place by the provider and returned, instead of
				// a new object.
				provider.SaQuestionProvider.Save(tm, entity);
				if (!hasTransaction && tm != null && tm.IsOpen ) tm.Commit();
			}				
			catch (Exception ex)
			{
			    if( tm != null && tm.IsOpen ) tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}

		/// <summary>
		/// Saves a SaQuestion object.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <returns>True if operation is successful else false.</returns>
		/// <remarks>Save Operation</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaQuestion> Save(TList<SaQuestion> entityCollection)
		{	
			SecurityContext.IsAuthorized("Save");
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<SaQuestion>(entityCollection));
			}
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider provider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				// All rows are saved under one transaction; the same collection instance is
				// returned.
				provider.SaQuestionProvider.Save(tm, entityCollection);
				if (!hasTransaction && tm != null && tm.IsOpen ) tm.Commit();
			}				
			catch (Exception ex)
			{
			    if( tm != null && tm.IsOpen ) tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
	
		#endregion

		#region Delete Methods

        /// <summary>
		/// Deletes a SaQuestion object.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns>True if operation is successful else false.</returns>
		/// <remarks>Delete Operation</remarks>		
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaQuestion entity)
		{	
			SecurityContext.IsAuthorized("Delete");
			// Even a delete requires the entity to pass validation, so an entity whose fields are
			// currently invalid cannot be removed through this overload; Delete(Int32) does not
			// check this.
			if (!entity.IsValid)throw new EntityNotValidException(entity, "Delete", entity.Error);
			bool result = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				// The result is false when the provider reports no row deleted, or when the policy
				// swallows an exception.
				result = provider.SaQuestionProvider.Delete(tm, entity);
				
				if (!hasTransaction && tm != null && tm.IsOpen)  tm.Commit();
			}
			catch (Exception ex)
			{
			    if( tm != null && tm.IsOpen ) tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return result;
		}

		/// <summary>
		/// Deletes a SaQuestion object.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <returns>True if operation is successful else false.</returns>
		/// <remarks>Delete Operation</remarks>	
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaQuestion> Delete(TList<SaQuestion> entityCollection)
		{	
			SecurityContext.IsAuthorized("Delete");
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaQuestion>(entityCollection));
			}
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider provider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				// All rows are deleted under one transaction; the input collection is returned
				// unchanged in membership.
				provider.SaQuestionProvider.Delete(tm, entityCollection);
				if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}				
			catch (Exception ex)
			{
			    if( tm != null && tm.IsOpen ) tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
				
		/// <summary>
		/// Deletes a SaQuestion object.
		/// </summary>
		/// <param name="key"></param>
		/// <returns>True if operation is successful else false.</returns>
		/// <remarks>Delete Operation</remarks>	
		public bool Delete(SaQuestionKey key)
		{
			// key must not be null, for the same reason as in Get; the delete runs on QId alone.
			return Delete(key.QId);
		}
		
		/// <summary>
		/// Deletes a SaQuestion object.
		/// </summary>
		/// <param name="_qId"></param>
		/// <returns>True if operation is successful else false.</returns>
		/// <remarks>Delete Operation</remarks>	
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(Int32 _qId)
		{	
			SecurityContext.IsAuthorized("Delete");
			bool result = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// Unlike the other writes, this call uses the parameterless
				// ValidateOrCreateTransaction overload instead of passing noTranByDefault.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				// Deletes by key alone, with no entity validation, in contrast to
				// Delete(SaQuestion).
				result = provider.SaQuestionProvider.Delete(tm, _qId);
				if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch (Exception ex)
			{
			    if( tm != null && tm.IsOpen ) tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}	
			
			return result;
		}
				
		#endregion Delete Methods

		/// <summary>
		/// Gets a SaQuestion object from the DataSource based on its primary key values.
		/// Deep load enabled.
		/// </summary>
		/// <param name="_qId"></param>
		/// <param name="deep">boolean value shows whether deep loads the child object </param>
		/// <param name="deepLoadType">
		/// deepLoadType can be one of three type:
		/// a: DeepLoadType.IncludeChildren, if the PropertyCollection does not contain 
		/// the type, then this type will load the every child object, but the child object
		///  not contains their child object, and if the PropertyCollection contains the child
		/// type , it will not effected by the PropertyCollection.
		/// b:DeepLoadType.ExcludeChildren, load the only object, and exclude all child
		/// object, but if the PropertyCollection contains the child type ,it will not excluded.
		/// c;DeepLoadType.ExcludeChildren, do not load the specified child type ,  </param>
		/// <returns>Returns a SaQuestion object.</returns>
		/// <remarks>Gets a record from the data source by primary key</remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaQuestion DeepLoadByQId(Int32 _qId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByQId");
			// Whether a transaction is already in progress is read here but not used by the rest
			// of this method.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;			
			// GetByQId runs its own authorization check and transaction scope, and DeepLoad below
			// runs another; the related records are not read in the same call as the entity.
			SaQuestion entity = GetByQId(_qId);
			// A missing record gives null, and then no related records are loaded; the caller gets
			// null back.
			if(entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}

        #region DeepLoad Methods
		
		/// <summary>
		/// Gets a SaQuestion object from the DataSource based on its primary key values.
		/// Deep load enabled.
		/// </summary>       
		/// <param name="entity">child object to deep load.</param>
		/// <returns>Returns a SaQuestion object.</returns>
		/// <remarks>Gets a record from the data source by primary key</remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaQuestion entity)
		{
			// An empty child type list with IncludeChildren and deep false loads the direct
			// children only.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, new Type[] {});			
		}
		
		/// <summary>
		/// Gets a SaQuestion object from the DataSource based on its primary key values.
		/// Deep load enabled.
		/// </summary>
		/// <param name="entity">child object to deep load.</param>
		/// <param name="deep">boolean value shows whether deep loads the child object </param>
		/// <returns>Returns a SaQuestion object.</returns>
		/// <remarks>Gets a record from the data source by primary key</remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaQuestion entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new Type[] {});			
		}

		/// <summary>
		/// Gets a SaQuestion object from the DataSource based on its primary key values.
		/// Deep load enabled.
		/// </summary>
		/// <param name="entity">child object to deep load.</param>
		/// <param name="deep">boolean value shows whether deep loads the child object </param>
		/// <param name="deepLoadType">deepLoadType can be one of three type:
		/// a: DeepLoadType.IncludeChildren, if the PropertyCollection does not contain 
		/// the type, then this type will load the every child object, but the child object
		///  not contains their child object, and if the PropertyCollection contains the child
		/// type , it will not effected by the PropertyCollection.
		/// b:DeepLoadType.ExcludeChildren, load the only object, and exclude all child
		/// object, but if the PropertyCollection contains the child type ,it will not excluded.
		/// c;DeepLoadType.ExcludeChildren, do not load the specified child type. </param>
		/// <returns>Returns a SaQuestion object.</returns>
		/// <remarks>Gets a record from the data source by primary key</remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaQuestion entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager tm = null;
			NetTiersProvider provider =null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				// The entity is filled in place; nothing is returned. entity must be the instance
				// the caller keeps.
				provider.SaQuestionProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes );
			}
			catch (Exception ex)
			{
			    if( tm != null && tm.IsOpen ) tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		
		/// <summary>
		/// Gets a SaQuestion object from the DataSource based on its primary key values.
		/// Deep Load modes enabled.
		/// </summary>
		/// <param name="entityCollection">entityCollection</param>
		/// <returns>Returns a TList instance.</returns>
		/// <remarks>Deep Load Method that will load the Foreign Key entities and child collections 
		/// based on the type and properties specified in the childTypes and InstanceProperties.
		/// Uses the Types Assembly which is Very Slow.</remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaQuestion> entityCollection)
		{
			// An empty child type list with IncludeChildren and deep false loads the direct
			// children of each entity only.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new Type[] {});
		}

		/// <summary>
		/// Gets a SaQuestion object from the DataSource based on its primary key values.
		/// Deep Load modes enabled.
		/// </summary>
		/// <param name="entityCollection">entityCollection</param>
		/// <param name="deep">boolean value shows whether deep loads the child object </param>
		/// <returns>Returns a TList instance.</returns>
		/// <remarks>Deep Load Method that will load the Foreign Key entities and child collections 
		/// based on the type and properties specified in the childTypes and InstanceProperties.
		/// Uses the Types Assembly which is Very Slow.</remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaQuestion> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new Type[] {});
		}
	
		/// <summary>
		/// Gets a SaQuestion object from the DataSource based on its primary key values.
		/// Deep Load modes enabled.
		/// </summary>
		/// <param name="entityCollection">entityCollection</param>
		/// <param name="deep">boolean value shows whether deep loads the child object </param>
		/// <param name="deepLoadType">deepLoadType can be one of three type:
		/// a: DeepLoadType.IncludeChildren, if the PropertyCollection does not contain 
		/// the type, then this type will load the every child object, but the child object
		///  not contains their child object, and if the PropertyCollection contains the child
		/// type , it will not effected by the PropertyCollection.
		/// b:DeepLoadType.ExcludeChildren, load the only object, and exclude all child
		/// object, but if the PropertyCollection contains the child type ,it will not excluded.
		/// c;DeepLoadType.ExcludeChildren, do not load the specified child type .</param>
		/// <returns>Returns a TList instance.</returns>
		/// <remarks>Deep Load Method that will load the Foreign Key entities and child collections 
		/// based on the type and properties specified in the childTypes and InstanceProperties.
		/// Uses the Types Assembly which is Very Slow.</remarks>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaQuestion> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager tm = null;
			NetTiersProvider provider =null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				// Every entity in the collection is filled in place under one transaction scope.
				provider.SaQuestionProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes );
			}
			catch (Exception ex)
			{
			    if( tm != null && tm.IsOpen ) tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}

        #endregion DeepLoad Methods
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Saves a SaQuestion object.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns>True if operation is successful else false.</returns>
		/// <remarks>DeepSave Operation</remarks>	
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaQuestion entity)
		{
			// An empty child type list with IncludeChildren saves the entity with all of its
			// direct children.
			return DeepSave(entity, DeepSaveType.IncludeChildren, new Type[] {});
		}
	
		/// <summary>
		/// Deep Save object to database
		/// Deep save will save all children and grandchildren int the hierarchy.. regardless of whether or not they are 
		/// marked as dirty or not.
		/// The hierarchy mentioned above is a flat list of related entities/entity collections. The mappings are established in
		/// code generation and mappingold xml.. and related child entities are accessed via properties (ex. Order.OrderDetailCollection.
		/// If there is a dirty entity found in the hierarchy and foreignKeyMoved is false.. the method will save the dirty entity only. 
		/// If the dirty entity has any parenting that is dirty and foreignKeyMoved is false.. an exception will be thrown. 
		/// The calling code will decide if it needs Deep Save this entity that is furhter up the chain of the hierarchy. 
		/// If there is a dirty entity found in the hierarchy and foreignKeyMoved is true.. we will save the dirty entity and
		/// related child entities along the entire hierarchy. The calling code will not catch this but it is assumed that FK of the
		/// child entities are being moved in the hierarchy and the entire hierarcyh below needs to be updated accordingly. 
		/// IF there are no dirty entities found.. we will update the PKs and all foreign keys across the hierarchy are be 
		/// established. For example Order.OrderDetailCollection(20).Commission.EmployeeCommissionCollection(0).EmployeeId property
		/// will be refreshed with the latest EmployeeID key..
		/// </summary>
		/// <param name="entity">The SaQuestion instance</param>
		/// <param name="deepSaveType">deepSaveType can be one of three type:
		/// a: DeepSaveType.IncludeChildren . if the PropertyCollection does not contain the type 
		/// then this type will save the every child object, but the child object
		/// not contains their child object, and if the PropertyCollection contains the child
		/// type , it will not effected by the PropertyCollection.
		/// </param>
		/// <remarks>The difference between DeepSave and DeepLoad is that DeepSave doesn't necessarily mean it loads
		/// the types into the various collections of the entity.  If they already exist, then it just does a save.
		/// If they do not exist in the entity, then it loads them.</remarks>	
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaQuestion entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{	
			SecurityContext.IsAuthorized("DeepSave");
			// No error text is passed here, unlike Insert, Update and Save, so the exception
			// carries no entity.Error detail.
			if (!entity.IsValid)throw new EntityNotValidException(entity, "DeepSave");
			bool result = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider provider = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// All children saved by DeepSave share this one transaction. If this call opened
				// it, any failure rolls back the whole hierarchy.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				provider = ConnectionScope.Current.DataProvider;
				// The provider's DeepSave result is cast to bool; a handled and swallowed
				// exception leaves result false.
				result = (bool)provider.SaQuestionProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				if (!hasTransaction && tm != null && tm.IsOpen ) tm.Commit();
			}
			catch (Exception ex)
			{
			    if( tm != null && tm.IsOpen ) tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return result;
		}
		
		/// <summary>
		/// Save object to database
		/// </summary>
		/// <param name="entityCollection">The SaQuestion instances</param>
		/// <remarks>The difference between DeepSave and DeepLoad is that DeepSave doesn't necessarily mean it loads
		/// the types into the various collections of the entity.  If they already exist, then it just does a save.
		/// If they do not exist in the entity, then it loads them.</remarks>
        [DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaQuestion> entityCollection)
		{
			// Same defaults as the single-entity DeepSave, applied to each entity in the
			// collection.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new Type[] {});
		}
		
		/// <summary>
		/// Saves a SaQuestion object.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <returns>True if operation is successful else false.</returns>
		/// <remarks>DeepSave Operation</remarks>	
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaQuestion> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{	
			SecurityContext.IsAuthorized("DeepSave");
			if (!entityCollection.IsValid)
			{
				// As with the single entity, no list of errors is attached when the collection is
				// invalid.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			bool result = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider provider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				provider = ConnectionScope.Current.DataProvider;
				// One transaction covers every entity in the collection and its children, so a
				// failure on any of them undoes the batch when this call owns the transaction.
				result = (bool)provider.SaQuestionProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				if (!hasTransaction && tm != null && tm.IsOpen ) tm.Commit();
			}
			catch (Exception ex)
			{
			    if( tm != null && tm.IsOpen ) tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return result;

		}
		#endregion
    }
}
