using System;
using System.Data;
using System.ComponentModel;
#region NetTiers
using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;
#endregion
namespace QuariDex.Services
{
	/// <summary>
	///	The base service implementation for the <see cref="SaResearchQuestion"/> entity.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SaResearchQuestionServiceBase : ServiceBase<SaResearchQuestion, SaResearchQuestionKey>
	{
		/// <summary>
		/// Static constructor that initializes the default security for this service.
		/// </summary>
		static SaResearchQuestionServiceBase()
		{
			// This is shared by every instance and every subclass. Each public method checks it by
			// name, such as "Insert" or "GetAll", before any database work.
			securityContext = new SecurityContext<SaResearchQuestion>();
		}

		/// <summary>
		///		/// Create a new SaResearchQuestion object.
		/// </summary>
		/// <param name="_researchId">ResearchId Property.</param>
		/// <param name="_questionId">QuestionId Property.</param>
		/// <param name="_rqMusted">RqMusted Property.</param>
		/// <param name="_rqSortId">RqSortId Property.</param>
		public static SaResearchQuestion CreateSaResearchQuestion(System.Int32 _researchId, System.Int32 _questionId, System.Int32 _rqMusted, System.Int32 _rqSortId)
		{
			// This only fills in fields and does no authorization, validation or persistence. RqId
			// is left at its default until the entity is inserted.
			var entity = new SaResearchQuestion();
			entity.ResearchId = _researchId;
			entity.QuestionId = _questionId;
			entity.RqMusted = _rqMusted;
			entity.RqSortId = _rqSortId;
			return entity;
		}
		
		/// <summary>
		/// Gets the SaResearchQuestion Service Security Context.
		/// </summary>
		public static SecurityContext<SaResearchQuestion> SecurityContext
		{
			get { return securityContext; }
		}
		#region Custom Methods 
		///<summary>
		/// Gets a collection of SaResearchQuestion objects with a matching '_researchId'.
		/// </summary>
		/// <param name="_researchId"></param>
		/// <returns>A <see cref="TList&lt;SaResearchQuestion&gt;"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaResearchQuestion> GetByResearchId(System.Int32 _researchId)
		{
			SecurityContext.IsAuthorized("GetByResearchId");
			// sometimes select w/nolock may be preferred, but not default
			TList<SaResearchQuestion> list = null;
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				// The provider result is copied into a new TList, so the caller gets a list it can
				// change without affecting the provider's instance.
				list = new TList<SaResearchQuestion>(_dataProvider.SaResearchQuestionProvider.GetByResearchId(_tm, _researchId));
			}
			catch(Exception ex)
			{
				// Read paths never commit. A rollback here also aborts any transaction the caller
				// opened, because ValidateOrCreateTransaction returns that same transaction.
				if(_tm != null && _tm.IsOpen)
					_tm.Rollback();
				// When the policy swallows the error, the method returns null, not an empty list,
				// so callers must null-check.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return list;
		}
		
		///<summary>
		/// Gets a page of SaResearchQuestion objects with a matching '_researchId'.
		/// </summary>
		/// <param name="_researchId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of total rows that match criteria if this value is -1.</param>
		/// <returns>A <see cref="TList&lt;SaResearchQuestion&gt;"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaResearchQuestion> GetByResearchId(System.Int32 _researchId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByResearchId");
			// Set to -1 before the call so an out value exists even when the provider throws and
			// the policy swallows the error. In that case callers see -1, not a real count.
			totalCount = -1;
			// sometimes select w/nolock may be preferred, but not default
			TList<SaResearchQuestion> list = null;
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				list = new TList<SaResearchQuestion>(_dataProvider.SaResearchQuestionProvider.GetByResearchId(_tm, _researchId, start, pageLength, out totalCount));
			}
			catch(Exception ex)
			{
				if(_tm != null && _tm.IsOpen)
					_tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return list;
		}
			
		///<summary>
		/// Gets a collection of SaResearchQuestion objects with a matching '_questionId'.
		/// </summary>
		/// <param name="_questionId"></param>
		/// <returns>A <see cref="TList&lt;SaResearchQuestion&gt;"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaResearchQuestion> GetByQuestionId(System.Int32 _questionId)
		{
			SecurityContext.IsAuthorized("GetByQuestionId");
			// sometimes select w/nolock may be preferred, but not default
			TList<SaResearchQuestion> list = null;
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				list = new TList<SaResearchQuestion>(_dataProvider.SaResearchQuestionProvider.GetByQuestionId(_tm, _questionId));
			}
			catch(Exception ex)
			{
				if(_tm != null && _tm.IsOpen)
					_tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return list;
		}
		
		///<summary>
		/// Gets a page of SaResearchQuestion objects with a matching '_questionId'.
		/// </summary>
		/// <param name="_questionId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of total rows that match criteria if this value is -1.</param>
		/// <returns>A <see cref="TList&lt;SaResearchQuestion&gt;"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaResearchQuestion> GetByQuestionId(System.Int32 _questionId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByQuestionId");
			totalCount = -1;
			// sometimes select w/nolock may be preferred, but not default
			TList<SaResearchQuestion> list = null;
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				list = new TList<SaResearchQuestion>(_dataProvider.SaResearchQuestionProvider.GetByQuestionId(_tm, _questionId, start, pageLength, out totalCount));
			}
			catch(Exception ex)
			{
				if(_tm != null && _tm.IsOpen)
					_tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return list;
		}
		#endregion Custom Methods 
		#region GetByPrimaryKey
		
		///<summary>
		/// Gets a SaResearchQuestion object from the DataSource  by its primary key composed of the following fields(s):
		///		<c>_rqId</c>
		/// </summary>
		/// <param name="key">The compound primary key.</param>
		/// <returns>An object of type <see cref="SaResearchQuestion"/>.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaResearchQuestion Get(SaResearchQuestionKey key)
		{
			// Only RqId makes up the key. A null key throws before any authorization check.
			return GetByRqId(key.RqId);
		}

		
		///<summary>
		/// Gets a SaResearchQuestion object from the DataSource  by its primary key.
		/// </summary>
		/// <param name="_rqId"></param>
		/// <returns>A <see cref="SaResearchQuestion"/> object.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaResearchQuestion GetByRqId(System.Int32 _rqId)
		{
			SecurityContext.IsAuthorized("GetByRqId");
			SaResearchQuestion entity = null;
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				entity = _dataProvider.SaResearchQuestionProvider.GetByRqId(_tm, _rqId);
			}
			catch(Exception ex)
			{
				if(_tm != null && _tm.IsOpen)
					_tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		
		///<summary>
		/// Gets a SaResearchQuestion object from the DataSource  by its primary key.
		/// </summary>
		/// <param name="_rqId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of total rows that match criteria if this value is -1.</param>
		/// <returns>A <see cref="SaResearchQuestion"/> object.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaResearchQuestion GetByRqId(System.Int32 _rqId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByRqId");
			totalCount = -1;
			SaResearchQuestion entity = null;
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				// This overload forwards the paging arguments for a single-row lookup. totalCount
				// stays -1 unless the provider sets it.
				entity = _dataProvider.SaResearchQuestionProvider.GetByRqId(_tm, _rqId, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if(_tm != null && _tm.IsOpen)
					_tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		
		#endregion

		/// <summary>
		/// Gets an <see cref="TList&lt;SaResearchQuestion&gt;"/> object.
		/// </summary>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <returns>A strongly typed collection of <see cref="SaResearchQuestion"/> objects.</returns>
		/// <remarks>Select records from the database. This function does not use dynamic SQL.</remarks>
		public override TList<SaResearchQuestion> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
			TList<SaResearchQuestion> list = null;
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				list = _dataProvider.SaResearchQuestionProvider.GetAll(_tm);
			}
			catch(Exception ex)
			{
				if(_tm != null && _tm.IsOpen)
					_tm.Rollback();
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return list;
		}

		
		///<summary>
		/// Gets a page of <see cref="TList&lt;SaResearchQuestion&gt;"/> objects.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of total rows that match criteria if this value is -1.</param>
		/// <returns>A <see cref="TList&lt;SaResearchQuestion&gt;"/> class.</returns>
		public virtual TList<SaResearchQuestion> GetAll(int start, int pageLength, out int totalCount )
		{
			SecurityContext.IsAuthorized("GetAll");
			totalCount = -1;
			TList<SaResearchQuestion> list = null;
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				list = _dataProvider.SaResearchQuestionProvider.GetAll(_tm, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if(_tm != null && _tm.IsOpen)
					_tm.Rollback();
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return list;
		}

		
		#region Paged Methods 
		/// <summary>
		/// Gets a <see cref="TList&lt;SaResearchQuestion&gt;"/> class.
		/// </summary>
		/// <param name="totalCount">Number of rows in the DataSource.</param>
		/// <returns>A <see cref="TList&lt;SaResearchQuestion&gt;"/> class.</returns>
		public virtual TList<SaResearchQuestion> GetPaged(out int totalCount)
		{			
			// Start 0 and Int32.MaxValue rows mean every row in one page, with no filter and no
			// ordering. totalCount still reports the full count.
			return GetPaged(null, null, 0, Int32.MaxValue, out totalCount);
		}

		/// <summary>
		/// Gets a <see cref="TList&lt;SaResearchQuestion&gt;"/> class.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of rows in the DataSource.</param>
		/// <returns>A <see cref="TList&lt;SaResearchQuestion&gt;"/> class.</returns>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		public virtual TList<SaResearchQuestion> GetPaged(int start, int pageLength, out int totalCount)
		{			
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary>
		/// Gets an array of <see cref="SaResearchQuestion"/> objects; this method fills the WhereClause in using the supplied parameter,
		/// and does so without using Dynamic SQL.  This prevents unnecessary compilations.
		/// Prevents SQL Injection by using proper T-SQL construction in method itself.
		/// 
		/// Paging:
		/// This function also allows you to retrieve a subset of records based on the supplied
		/// paging parameters start (start index) and pageLength (number of records to return).
		///
		/// Example: if you supply 0 as the starting index and 10 as the length you will retrieve
		/// the first 10 records that match the where clause.
		/// </summary>

		/// <remarks>
		/// The first parameter to this function <c>whereClause</c> takes standard T-SQL syntax
		/// and therefore should be parameterized when necessary because of escaping and to 
		/// prevent SQL injection attacks.
		/// </remarks>
		/// <param name="whereClause">The whereClause of the T-SQL clause -- CAUTION: DYNAMIC SQL</param>
		/// <param name="orderBy">The orderByClause of the T-SQL -- CAUTION: DYNAMIC SQL</param>
		/// <param name="start">Specifies the starting index to read rows from the resultset. Zero Based.</param>
		/// <param name="pageLength">Specifies the number of rows to get from the specified starting position.</param>
		/// <param name="totalCount">Total number of rows in the datasource.</param>
		/// <returns>An array of <see cref="SaResearchQuestion"/> objects.</returns>
		public override TList<SaResearchQuestion> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			
			totalCount = -1;
			TList<SaResearchQuestion> list = null;
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				list = _dataProvider.SaResearchQuestionProvider.GetPaged(_tm, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if(_tm != null && _tm.IsOpen)
					_tm.Rollback();
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return list;
		}
		
		/// <summary>
		///  Gets total row count based on supplied "whereClause" as DynamicSQL.
		/// </summary>
		/// <param name="whereClause">The whereClause of the T-SQL clause -- CAUTION: DYNAMIC SQL</param>
		/// <param name="totalCount">Total row count based on supplied "whereClause" as DynamicSQL.</param>
		/// <returns>An array of <see cref="SaResearchQuestion"/> objects.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// This fetches every matching row only to read the count, so the cost grows with the
			// size of the result, not just with the count.
			GetPaged(whereClause, null, 0, Int32.MaxValue, out totalCount);
			// The returned value and the out value are the same number. Both are -1 when the
			// policy swallows an error.
			return totalCount;
		}
		#endregion
		
		#region Find
		/// <summary>
		/// Gets an <see cref="TList&lt;SaResearchQuestion&gt;"/> object using the supplied parameter.
		/// Prevents SQL Injection Attacks because of .NET SqlParameters.
		/// </summary>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <param name="whereClause">The whereClause of the T-SQL clause -- CAUTION: DYNAMIC SQL</param>
		/// <returns>An TList of SaResearchQuestion class.</returns>
		public virtual TList<SaResearchQuestion> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			TList<SaResearchQuestion> list = null;
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				list = _dataProvider.SaResearchQuestionProvider.Find(_tm, whereClause);
			}
			catch(Exception ex)
			{
				if(_tm != null && _tm.IsOpen)
					_tm.Rollback();
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return list;
		}
		
		/// <summary>
		///  Gets an TList of <see cref="SaResearchQuestion"/> objects that matches the specified 'Where Clause' and 'Paging' information..
		/// </summary>
		/// <param name="whereClause">The whereClause of the T-SQL clause -- CAUTION: DYNAMIC SQL.</param>
		/// <param name="start">Specifies the starting index to read rows from the resultset. Zero Based.</param>
		/// <param name="pageLength">Specifies the number of rows to get from the specified starting position.</param>
		/// <param name="totalCount">Total row count based on supplied "whereClause" as DynamicSQL.</param>
		/// <returns>An TList of SaResearchQuestion class.</returns>
		public override TList<SaResearchQuestion> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			totalCount = -1;
			TList<SaResearchQuestion> list = null;
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				list = _dataProvider.SaResearchQuestionProvider.Find(_tm, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if(_tm != null && _tm.IsOpen)
					_tm.Rollback();
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return list;
		}
		
		/// <summary>
		///  Gets an TList of SaResearchQuestion objects based on the STRONGLY TYPED Parameters and without using Dynamic SQL.
		/// </summary>
		/// <param name="parameters">The parameters to use to generate the WHERE clause.</param>
		/// <returns>An TList of SaResearchQuestion class.</returns>
		public virtual TList<SaResearchQuestion> Find(IFilterParameterCollection parameters)
		{
			// The cast to string selects the overload that takes an orderBy string. Without it, a
			// bare null would be ambiguous with the ISortColumnCollection overload.
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		///  Gets an TList of SaResearchQuestion objects based on the STRONGLY TYPED Parameters, WHERE Clause, and Sorting values.
		/// </summary>
		/// <param name="parameters">The parameters to use to generate the WHERE clause.</param>
		/// <param name="sortColumns">The ORDER BY clause</param>
		/// <returns>An TList of SaResearchQuestion class.</returns>
		public virtual TList<SaResearchQuestion> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// A null sortColumns throws NullReferenceException here, before any authorization
			// check or transaction.
			return Find(parameters, sortColumns.ToString());
		}

		/// <summary>
		///  Gets an TList of SaResearchQuestion objects based on the STRONGLY TYPED Parameters and without using Dynamic SQL.
		/// </summary>
		/// <param name="parameters">The parameters to use to generate the WHERE clause.</param>
		/// <param name="orderBy">The ORDER BY clause</param>
		/// <returns>An TList of SaResearchQuestion class.</returns>
		public virtual TList<SaResearchQuestion> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			TransactionManager _tm = null;
			TList<SaResearchQuestion> list = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				list = _dataProvider.SaResearchQuestionProvider.Find(_tm, parameters, orderBy);
			}
			catch(Exception ex)
			{
				if(_tm != null && _tm.IsOpen)
					_tm.Rollback();
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return list;
		}
		
		
		/// <summary>
		///  Gets an TList of SaResearchQuestion objects based on the STRONGLY TYPED Parameters and as DynamicSQL.
		/// </summary>
		/// <param name="parameters">The parameters to use to generate the WHERE clause.</param>
		/// <param name="sortColumns">The ORDER BY clause</param>
		/// <param name="start">Specifies the starting index to read rows from the resultset. Zero Based.</param>
		/// <param name="pageLength">Specifies the number of rows to get from the specified starting position.</param>
		/// <param name="count">Total row count based on supplied "whereClause" as DynamicSQL.</param>
		/// <returns>An TList of SaResearchQuestion class.</returns>
		public virtual TList<SaResearchQuestion> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// As above, sortColumns must not be null. ToString() builds the ORDER BY text passed
			// on as orderBy.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>
		///  Gets an TList of SaResearchQuestion objects based on the STRONGLY TYPED Parameters and as DynamicSQL.
		/// </summary>
		/// <param name="parameters">The parameters to use to generate the WHERE clause.</param>
		/// <param name="orderBy">The ORDER BY clause</param>
		/// <param name="start">Specifies the starting index to read rows from the resultset. Zero Based.</param>
		/// <param name="pageLength">Specifies the number of rows to get from the specified starting position.</param>
		/// <param name="count">Total row count based on supplied "whereClause" as DynamicSQL.</param>
		/// <returns>An TList of SaResearchQuestion class.</returns>
		public virtual TList<SaResearchQuestion> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			count = -1;
			
			TList<SaResearchQuestion> list = null;
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;				
				list = _dataProvider.SaResearchQuestionProvider.Find(_tm, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception ex)
			{
				if(_tm != null && _tm.IsOpen)
					_tm.Rollback();
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return list;
		}
		
		#endregion Find
		
		#region Insert Methods
		/// <summary>
		/// Inserts a SaResearchQuestion object into the datasource using a transaction.
		/// </summary>
		/// <remarks>
		/// Insert a new record. This function does not use dynamic SQL.
		/// </remarks>
		/// <returns>Returns true if operation is successful.</returns>
		/// <param name="entity">The <see cref="SaResearchQuestion"/> object to insert.</param>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaResearchQuestion entity)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// Validation runs before any transaction opens, so an invalid entity throws
			// EntityNotValidException and never touches the database or the exception policy.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			
			bool retval = false;
			// Remember whether the caller already owns a transaction; when it does, this method
			// must not commit, so the caller's outer transaction decides the outcome.
			bool rollbackTransaction = false;	
			TransactionManager _tm = null;
			try
			{
				rollbackTransaction = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				retval = _dataProvider.SaResearchQuestionProvider.Insert(_tm, entity);
				// Commit only a transaction this call opened itself. Committing one that the
				// caller opened would end the caller's unit of work early.
				if (!rollbackTransaction && _tm != null && _tm.IsOpen)
					_tm.Commit();
			}
			catch(Exception ex)
			{
				// Rollback runs on any failure, even on a transaction the caller opened, so one
				// failed insert undoes the caller's earlier work in that transaction too.
				if(_tm != null && _tm.IsOpen)
					_tm.Rollback();
				// The shared policy decides whether the error propagates. If it swallows the
				// error, the method returns false with no exception, so callers must check the
				// result.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// This is false when the provider reported failure or when the exception policy
			// swallowed an error.
			return retval;
		}
		
		/// <summary>
		/// Inserts a SaResearchQuestion object into the datasource using a transaction.
		/// </summary>
		/// <remarks>
		/// Insert a new record. This function does not use dynamic SQL.
		/// </remarks>
		/// <returns>A <see cref="TList&lt;SaResearchQuestion&gt;"/> instance.</returns>
		/// <param name="entityCollection">The <see cref="SaResearchQuestion"/> objects to insert.</param>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaResearchQuestion> Insert(TList<SaResearchQuestion> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// One invalid item rejects the whole collection, and nothing is inserted.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool rollbackTransaction = false;	
			TransactionManager _tm = null;
			try
			{
				rollbackTransaction = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				_dataProvider.SaResearchQuestionProvider.Insert(_tm, entityCollection);
				if (!rollbackTransaction && _tm != null && _tm.IsOpen)
					_tm.Commit();
			}
			catch(Exception ex)
			{
				if(_tm != null && _tm.IsOpen)
					_tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The same collection instance is returned. Any keys or state the provider sets on its
			// items show up on the caller's objects.
			return entityCollection;
		}
        	

		#endregion
		
		#region Update Methods
		/// <summary>
		/// Update an existing SaResearchQuestion record.
		/// </summary>
		/// <returns>Returns true if operation is successful.</returns>
		/// <param name="entity">The <see cref="SaResearchQuestion"/> object to update.</param>
		/// <remarks>Select records from the database. This function does not use dynamic SQL.</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaResearchQuestion entity)
		{
			SecurityContext.IsAuthorized("Update");
			
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Update", entity.Error);
			
			bool retval = false;
			bool rollbackTransaction = false;	
			TransactionManager _tm = null;
			try
			{
				rollbackTransaction = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				retval = _dataProvider.SaResearchQuestionProvider.Update(_tm, entity);
				if (!rollbackTransaction && _tm != null && _tm.IsOpen)
					_tm.Commit();
			}
			catch(Exception ex)
			{
				if(_tm != null && _tm.IsOpen)
					_tm.Rollback();
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}
		
		/// <summary>
		/// Updates an existing list of SaResearchQuestion.
		/// </summary>
		/// <returns>Returns true if operation is successful.</returns>
		/// <param name="entityCollection">The <see cref="TList&lt;SaResearchQuestion&gt;"/> object to update.</param>
		/// <remarks>Select records from the database. This function does not use dynamic SQL.</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaResearchQuestion> Update(TList<SaResearchQuestion> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool rollbackTransaction = false;	
			TransactionManager _tm = null;
			try
			{
				rollbackTransaction = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				_dataProvider.SaResearchQuestionProvider.Update(_tm, entityCollection);
				if (!rollbackTransaction && _tm != null && _tm.IsOpen)
					_tm.Commit();
			}
			catch(Exception ex)
			{
				if(_tm != null && _tm.IsOpen)
					_tm.Rollback();
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
				#endregion
		
		#region Save Methods
		/// <summary>
		/// Save a SaResearchQuestion record (Insert or Update).
		/// Use this method instead of Insert() or Update() if the record can be updated on a subsequent load.
		/// </summary>
		/// <param name="entity">The <see cref="SaResearchQuestion"/> object to save.</param>
		/// <returns>An updated SaResearchQuestion object.</returns>
		/// <remarks>Saves a record to the database. This function does not use dynamic SQL.</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaResearchQuestion Save(SaResearchQuestion entity)
		{
			SecurityContext.IsAuthorized("Save");
			
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Save", entity.Error);
			
			bool rollbackTransaction = false;	
			TransactionManager _tm = null;
			try
			{
				rollbackTransaction = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				_dataProvider.SaResearchQuestionProvider.Save(_tm, entity);
				if (!rollbackTransaction && _tm != null && _tm.IsOpen)
					_tm.Commit();
			}
			catch(Exception ex)
			{
				if(_tm != null && _tm.IsOpen)
					_tm.Rollback();
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			

			// The entity passed in is returned, not a fresh copy. Any changes the provider makes
			// during Save are seen through the caller's reference.
			return entity;                
		}
		
		/// <summary>
		/// Saves a list of SaResearchQuestion (Insert and Update).
		/// Use this method instead of Insert() or Update() if the collection can be updated on a subsequent load.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;SaResearchQuestion&gt;"/> object to save.</param>
		/// <returns>An updated TList of SaResearchQuestion object.</returns>
		/// <remarks>Saves a record to the database. This function does not use dynamic SQL.</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaResearchQuestion> Save(TList<SaResearchQuestion> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool rollbackTransaction = false;	
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				rollbackTransaction = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				_dataProvider.SaResearchQuestionProvider.Save(_tm, entityCollection);
				if (!rollbackTransaction && _tm != null && _tm.IsOpen)
					_tm.Commit();
			}
			catch(Exception ex)
			{
				if(_tm != null && _tm.IsOpen)
					_tm.Rollback();
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			

			return entityCollection;                
		}

		#endregion
		#region Delete Methods

		/// <summary>
		///	Deletes a SaResearchQuestion object from the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="SaResearchQuestion"/> object to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>Deletes a record from the database. This function does not use dynamic SQL.</remarks>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaResearchQuestion entity)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// Deletion by entity requires a valid entity. An entity that fails validation can't be
			// deleted this way, but it can be deleted by key.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Delete", entity.Error);
				
			bool retval = false;
			bool rollbackTransaction = false;	
			TransactionManager _tm = null;
			try
			{
				rollbackTransaction = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				retval = _dataProvider.SaResearchQuestionProvider.Delete(_tm, entity);
				if (!rollbackTransaction && _tm != null && _tm.IsOpen)
					_tm.Commit();
			}
			catch(Exception ex)
			{
				if(_tm != null && _tm.IsOpen)
					_tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}
		
		/// <summary>
		///	Deletes a list of SaResearchQuestion objects from the datasource.
		/// </summary>
		/// <param name="entityCollection">The deleted <see cref="TList&lt;SaResearchQuestion&gt;"/>.</param>
		/// <returns>A <see cref="TList&lt;SaResearchQuestion&gt;"/> instance.</returns>
		/// <remarks>Deletes a list of records from the database. This function does not use dynamic SQL.</remarks>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaResearchQuestion> Delete(TList<SaResearchQuestion> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool rollbackTransaction = false;	
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				rollbackTransaction = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				_dataProvider.SaResearchQuestionProvider.Delete(_tm, entityCollection);
				if (!rollbackTransaction && _tm != null && _tm.IsOpen)
					_tm.Commit();
			}
			catch(Exception ex)
			{
				if(_tm != null && _tm.IsOpen)
					_tm.Rollback();
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		
		///<summary>
		/// Deletes a SaResearchQuestion object from the datasource using the primary key composed of the following fields(s):
		///		<c>_rqId</c>.
		/// </summary>
		/// <param name="key">The unique identifier of the record to delete. </param>
		/// <remarks>Deletes based on primary key(s). This function does not use dynamic SQL.</remarks>
		/// <returns>true if success otherwise false</returns>
		public bool Delete(SaResearchQuestionKey key)
		{
			// This routes through Delete(int), so it uses that method's transaction overload and
			// its authorization name.
			return Delete(key.RqId);
		}
		
		/// <summary>
		///	Deletes a SaResearchQuestion object from the datasource.
		/// </summary>
		/// <remarks>
		///	Deletes based on primary key(s). This function does not use dynamic SQL.
		/// </remarks>
		/// <example>
		///	<code>
		/// 	bool retval = Delete(_rqId);
		///	</code>
		/// </example>
		///<param name="_rqId"></param>
		/// <returns>True if operation is successful else False.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Int32 _rqId)
		{
			SecurityContext.IsAuthorized("Delete");
			
			bool retval = false;
			bool rollbackTransaction = false;	
			TransactionManager _tm = null;
			try
			{
				rollbackTransaction = ConnectionScope.Current.HasTransaction;
				// Unlike the other methods, this call passes no noTranByDefault argument, so the
				// overload's own default decides whether a transaction is created. Check that
				// default before you change one call to match the other.
				_tm = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				retval = _dataProvider.SaResearchQuestionProvider.Delete(_tm, _rqId);
				if (!rollbackTransaction && _tm != null && _tm.IsOpen)
					_tm.Commit();
			}
			catch(Exception ex)
			{
				if(_tm != null && _tm.IsOpen)
					_tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}
		#endregion

		#region Custom Methods (common)

		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of its Primary Key.
		/// </summary>
		/// <param name="_rqId"></param>
		/// <param name="deep">A flag to indicate if deep loading should be performed. Set this to <c>false</c> to avoid un-necessary recursive loading. The default value is <c>false</c>.</param>
		/// <param name="deepLoadType">Type of deep load. This will determine if we're doing an INCLUDE or EXCLUDE.</param>
		/// <param name="childTypes">Type Array of child Types used for deep loading. This will only load the list of types passed in, and//ignore the rest.</param>
		/// <returns><see cref="SaResearchQuestion"/> instance</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaResearchQuestion DeepLoadByRqId(System.Int32 _rqId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByRqId");
			// This value is read but never used. GetByRqId and DeepLoad each set up their own
			// transaction scope, so the fetch and the deep load can run as separate units.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// A missing row returns null and skips the deep load. A swallowed error in GetByRqId
			// also returns null, and the two cases can't be told apart.
			SaResearchQuestion entity = GetByRqId(_rqId);
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		
		///<summary>
		/// Deep Load the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load all the Property collections Two Levels Deep for the current instance of the <see cref="SaResearchQuestion"/> object.
		/// <para>
		/// Deep load using the <see cref="DeepLoadType.IncludeChildren"/> load type includes all child types during Deep Loading, 
		/// while <see cref="DeepLoadType.ExcludeChildren"/> loads all but the child types specified.
		/// </para>
		/// </remarks>
		/// <example>
		/// <code>
		/// TransactionManager transactionManager = ConnectionScope.CreateTransaction();
		/// SaResearchQuestion entity = TestHarness.Instance.SaResearchQuestionService.GetByRqId(transactionManager, PK);
		/// TestHarness.Instance.SaResearchQuestionService.DeepLoad(transactionManager, entity);
		/// </code>
		/// </example>
		/// <param name="entity"><see cref="SaResearchQuestion"/> instance</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaResearchQuestion entity)
		{
			// With deep set to false and no child types, the provider is asked for no recursive
			// loading beyond what it does by default.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Deep Load the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections to N Levels based on the value of the deep parameter and <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load all the Property collections Two Levels Deep for the current instance of the <see cref="SaResearchQuestion"/> object.
		/// <para>
		/// Deep load using the <see cref="DeepLoadType.IncludeChildren"/> load type includes all child types during Deep Loading, 
		/// while <see cref="DeepLoadType.ExcludeChildren"/> loads all but the child types specified.
		/// </para>
		/// </remarks>
		/// <example>
		/// <code>
		/// TransactionManager transactionManager = ConnectionScope.CreateTransaction();
		/// SaResearchQuestion entity = TestHarness.Instance.SaResearchQuestionService.GetByRqId(transactionManager, PK);
		/// TestHarness.Instance.SaResearchQuestionService.DeepLoad(transactionManager, entity);
		/// </code>
		/// </example>
		/// <param name="entity"><see cref="SaResearchQuestion"/> instance</param>
		/// <param name="deep">Boolean flag to enable/disable deep loading. If this is set to <c>false</c>, no child types are loaded.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaResearchQuestion entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		
		///<summary>
		/// Deep Load the entity with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load all the Property collections Two Levels Deep for the current instance of the <see cref="SaResearchQuestion"/> object.
		/// <para>
		/// Deep load using the <see cref="DeepLoadType.IncludeChildren"/> load type includes all child types during Deep Loading, 
		/// while <see cref="DeepLoadType.ExcludeChildren"/> loads all but the child types specified.
		/// </para>
		/// </remarks>
		/// <example>
		/// <code>
		/// TransactionManager transactionManager = ConnectionScope.CreateTransaction();
		/// SaResearchQuestion entity = TestHarness.Instance.SaResearchQuestionService.GetByRqId(transactionManager, PK);
		/// TestHarness.Instance.SaResearchQuestionService.DeepLoad(transactionManager, entity);
		/// </code>
		/// </example>
		/// <param name="entity"><see cref="SaResearchQuestion"/> instance</param>
		/// <param name="deep">Boolean flag to enable/disable deep loading. If this is set to <c>false</c>, no child types are loaded.</param>
		/// <param name="deepLoadType">Type of deep load. This will determine if we're doing an INCLUDE or EXCLUDE.</param>
		/// <param name="childTypes">Type Array of child Types used for deep loading. This will only load the list of types passed in, and//ignore the rest.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaResearchQuestion entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				
				// Load all sub types
				_dataProvider.SaResearchQuestionProvider.DeepLoad(_tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				if(_tm != null && _tm.IsOpen)
					_tm.Rollback();
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		
		///<summary>
		/// Deep Load the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType.IncludeChildren"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load all the Property collections Two Levels Deep for the current instance of the <see cref="SaResearchQuestion"/> object.
		/// <para>
		/// Deep load using the <see cref="DeepLoadType.IncludeChildren"/> load type includes all child types during Deep Loading, 
		/// while <see cref="DeepLoadType.ExcludeChildren"/> loads all but the child types specified.
		/// </para>
		/// </remarks>
		/// <example>
		/// <code>
		/// TransactionManager transactionManager = ConnectionScope.CreateTransaction();
		/// SaResearchQuestion entity = TestHarness.Instance.SaResearchQuestionService.GetByRqId(transactionManager, PK);
		/// TestHarness.Instance.SaResearchQuestionService.DeepLoad(transactionManager, entity);
		/// </code>
		/// </example>
		/// <param name="entityCollection"><see cref="TList&lt;SaResearchQuestion&gt;"/> instance</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaResearchQuestion> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Deep Load the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections to N Levels based on the value of the deep parameter and <see cref="DeepLoadType.IncludeChildren"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load all the Property collections Two Levels Deep for the current instance of the <see cref="SaResearchQuestion"/> object.
		/// <para>
		/// Deep load using the <see cref="DeepLoadType.IncludeChildren"/> load type includes all child types during Deep Loading, 
		/// while <see cref="DeepLoadType.ExcludeChildren"/> loads all but the child types specified.
		/// </para>
		/// </remarks>
		/// <example>
		/// <code>
		/// TransactionManager transactionManager = ConnectionScope.CreateTransaction();
		/// SaResearchQuestion entity = TestHarness.Instance.SaResearchQuestionService.GetByRqId(transactionManager, PK);
		/// TestHarness.Instance.SaResearchQuestionService.DeepLoad(transactionManager, entity);
		/// </code>
		/// </example>
		/// <param name="entityCollection"><see cref="SaResearchQuestion"/> instance</param>
		/// <param name="deep">Boolean flag to enable/disable deep loading. If this is set to <c>false</c>, no child types are loaded.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaResearchQuestion> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		///<summary>
		/// Deep Load the entity with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection"><see cref="SaResearchQuestion"/> instance</param>
		/// <param name="deep">Boolean flag to enable/disable deep loading. If this is set to <c>false</c>, no child types are loaded.</param>
		/// <param name="deepLoadType">Type of deep load. This will determine if we're doing an INCLUDE or EXCLUDE.</param>
		/// <param name="childTypes">Type Array of child Types used for deep loading. This will only load the list of types passed in, and//ignore the rest.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaResearchQuestion> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				_dataProvider.SaResearchQuestionProvider.DeepLoad(_tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				if(_tm != null && _tm.IsOpen)
					_tm.Rollback();
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		
		///<summary>
		/// Persists an object and all its child objects.
		/// </summary>
		/// <param name="entity">object</param>
		/// <returns>Added</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaResearchQuestion entity)
		{
			// An empty type list with IncludeChildren is passed as is. Which children get saved
			// depends on how the provider reads that combination.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Persists an object and all or none of its child objects based upon the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entity"><see cref="SaResearchQuestion"/> instance</param>
		/// <param name="deepSaveType">Type of deep save. This will determine if we're doing an INCLUDE or EXCLUDE.</param>
		/// <param name="childTypes">Type Array of child Types used for deep saving. This will only load the list of types passed in, and//ignore the rest.</param>
		/// <returns>Added</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaResearchQuestion entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if (!entity.IsValid)
			{
				// Unlike Insert, Update and Save, this passes no error text. The exception carries
				// the entity but no collected validation messages.
				throw new EntityNotValidException(entity, "DeepSave");
			}
			bool addStatus = false;
			bool rollbackTransaction = false;
			
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;

			try
			{
				rollbackTransaction = ConnectionScope.Current.HasTransaction;
				// As with delete by key, this uses the overload with no argument, so a deep save
				// may open its own transaction even though noTranByDefault is false.
				_tm = ConnectionScope.ValidateOrCreateTransaction();
				_dataProvider = ConnectionScope.Current.DataProvider;
				addStatus = _dataProvider.SaResearchQuestionProvider.DeepSave(_tm, entity, deepSaveType, childTypes);
				// A deep save touches child rows as well. Committing only when this call owns the
				// transaction keeps the whole graph atomic with the caller's work.
				if (!rollbackTransaction && _tm != null && _tm.IsOpen)
					_tm.Commit();
			}
			catch(Exception ex)
			{
				if(_tm != null && _tm.IsOpen)
					_tm.Rollback();
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return addStatus;
		}
		
		///<summary>
		/// Persists a collection and all its child objects.
		/// </summary>
		/// <param name="entityCollection">object</param>
		/// <returns>Added</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaResearchQuestion> entityCollection)
		{			
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the SaResearchQuestion object with criteria based of a list of 
		/// property names to always include. (Very Advanced and Powerful)
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;SaResearchQuestion&gt;"/> instance</param>
		/// <param name="deepSaveType"></param>
		/// <param name="childTypes"></param>
		/// <returns></returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaResearchQuestion> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if (!entityCollection.IsValid)
			{
				// No error list is gathered here, unlike the collection Insert, Update, Save and
				// Delete.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			
			bool addStatus = false;
			bool rollbackTransaction = false;
			
			TransactionManager _tm = null;
			NetTiersProvider _dataProvider = null;

			try
			{
				rollbackTransaction = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction();
				_dataProvider = ConnectionScope.Current.DataProvider;
				addStatus = _dataProvider.SaResearchQuestionProvider.DeepSave(_tm, entityCollection, deepSaveType, childTypes);
				if (!rollbackTransaction && _tm != null && _tm.IsOpen)
					_tm.Commit();
			}
			catch(Exception ex)
			{
				if(_tm != null && _tm.IsOpen)
					_tm.Rollback();
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return addStatus;
		}
		

		#endregion Custom Methods
		#region Private Members
		/// <summary>
		/// Static security context for this service.
		/// </summary>
		private static SecurityContext<SaResearchQuestion> securityContext;

		/// <summary>
		/// Defines the exception handling policy name.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		
		/// <summary>
		/// Defines whether to wrap commands in a transaction when using this service.
		/// The default value is set to false.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		#endregion
	}
} // end namespace
