#region using directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;

using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;

#endregion

namespace QuariDex.Services
{
	/// <summary>
	///		The base service implementation of the <see cref="SaClientAnswerService"/> class.
	/// </summary>
	[CLSCompliant(true), DataObject]
	public class SaClientAnswerServiceBase : ServiceBase<SaClientAnswer, SaClientAnswerKey>
	{		
		/// <summary>
		/// Service wrapper that runs every SaClientAnswer provider call inside the current
		/// connection scope, checks permission by method name first, and routes failures through
		/// the "ServiceLayerExceptionPolicy" policy. This security context is static, so every
		/// service instance shares it.
		/// </summary>
		private static SecurityContext<SaClientAnswer> securityContext = new SecurityContext<SaClientAnswer>();
		/// <summary>
		/// This name must match an exception handling policy in configuration; every catch block
		/// here passes it to DomainUtil.HandleException.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// Passed to every ValidateOrCreateTransaction call that takes a flag, so changing it
		/// changes transaction behavior for almost every method in this class at once.
		/// </summary>
		private static readonly bool noTranByDefault = false;
	
		#region Static Factories

		/// <summary>
		/// Creates a new <see cref="SaClientAnswer"/> instance.
		/// </summary>
		/// <returns></returns>
		public static SaClientAnswer CreateSaClientAnswer(int _clientid, int _projectid, int _researchid, System.DateTime _caAnswerdate)
		{
		    // Only the four required fields are set; Caid keeps its default until the row is
		    // inserted. No validation or database access happens here.
		    SaClientAnswer newSaClientAnswer = new SaClientAnswer();		
			newSaClientAnswer.Clientid = _clientid;
			newSaClientAnswer.Projectid = _projectid;
			newSaClientAnswer.Researchid = _researchid;
			newSaClientAnswer.CaAnswerdate = _caAnswerdate;
		    return newSaClientAnswer;
		}

		#endregion 

		#region Convenience Method
		
		/// <summary>
		/// Exposes the shared static context, so settings changed through it affect all callers.
		/// </summary>
		public static SecurityContext<SaClientAnswer> SecurityContext
		{
			get { return securityContext; }
		}
		
		#endregion
		
		#region Get By Index Methods
		/// <summary>
		///	Gets a record from the QuariDex.SaClientAnswer table by its index.
		/// </summary>
		/// <param name="key">The key of the entity to get.</param>
		/// <returns>An instance of the <see cref="SaClientAnswer"/> class.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public override SaClientAnswer Get(SaClientAnswerKey key)
		{
			// Get delegates to GetByCaid, so the permission checked is "GetByCaid", not a separate
			// "Get".
			return GetByCaid(key.Caid);
		}
		
		/// <summary>
		///	Gets a record from the QuariDex.SaClientAnswer table through an index
		/// </summary>
		/// <param name="_caid"></param>
		/// <returns>Returns an instance of the <see cref="SaClientAnswer"/> class.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual SaClientAnswer GetByCaid(int _caid)
		{
		    // The result of IsAuthorized is not used here, so any refusal has to come from inside
		    // that call. It runs before a connection or transaction is touched.
		    SecurityContext.IsAuthorized("GetByCaid");		
			SaClientAnswer _saClientAnswer = null;
			TransactionManager transactionManager = null;
			NetTiersProvider _dataRepository = null;
			
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataRepository = ConnectionScope.Current.DataProvider;
				
				_saClientAnswer = _dataRepository.SaClientAnswerProvider.GetByCaid(transactionManager, _caid);
			}
			catch(Exception exp)
			{
				// Rollback runs on reads too, so a failure never leaves an open transaction in the
				// connection scope. The null check covers the case where
				// ValidateOrCreateTransaction itself threw before assigning transactionManager.
				if (transactionManager != null && transactionManager.IsOpen) 
				   transactionManager.Rollback();
				// The configured policy decides whether the exception is rethrown. When it returns
				// false the method falls through and returns its initial value, null here, so a
				// null result can mean either "not found" or "failed and handled".
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
		    return _saClientAnswer;
		}
		
		/// <summary>
		///	Gets a record from the QuariDex.SaClientAnswer table through an index
		/// </summary>
		/// <param name="_caid"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. Number of records in the table.</param>
		/// <returns>Returns an instance of the <see cref="SaClientAnswer"/> class.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual SaClientAnswer GetByCaid(int _caid, int start, int pageLength, out int totalCount)
		{
		    SecurityContext.IsAuthorized("GetByCaid");
		    // totalCount is set to -1 before the try so the out parameter has a value even when a
		    // handled exception skips the provider call. -1 then tells a failure apart from an
		    // empty result of 0.
		    totalCount = -1;			
			SaClientAnswer _saClientAnswer = null;
			TransactionManager transactionManager = null;
			NetTiersProvider _dataRepository = null;
			
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataRepository = ConnectionScope.Current.DataProvider;
				
				_saClientAnswer = _dataRepository.SaClientAnswerProvider.GetByCaid(transactionManager, _caid,start , pageLength , out totalCount);
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) 
				   transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
		    return _saClientAnswer;
		}
		
		/// <summary>
		///	Gets a record from the QuariDex.SaClientAnswer table through an index
		/// </summary>
		/// <param name="_clientid"></param>
		/// <returns>Returns a typed collection of <see cref="SaClientAnswer"/> objects.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual TList<SaClientAnswer> GetByClientid(int _clientid)
		{
		    // Every read follows the same order: authorize, join or open a transaction, call the
		    // provider, and on failure roll back and consult the exception policy.
		    SecurityContext.IsAuthorized("GetByClientid");		
			TList<SaClientAnswer> _saClientAnswerCollection = null;
			TransactionManager transactionManager = null;
			NetTiersProvider _dataRepository = null;
			
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataRepository = ConnectionScope.Current.DataProvider;
				
				// An id with no rows gives whatever the provider returns for an empty result; null
				// is returned only when a failure was handled without rethrow.
				_saClientAnswerCollection = _dataRepository.SaClientAnswerProvider.GetByClientid(transactionManager, _clientid);
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) 
				   transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
		    return _saClientAnswerCollection;
		}
		
		/// <summary>
		///	Gets a record from the QuariDex.SaClientAnswer table through an index
		/// </summary>
		/// <param name="_clientid"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. Number of records in the table.</param>
		/// <returns>Returns a typed collection of <see cref="SaClientAnswer"/> objects.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual TList<SaClientAnswer> GetByClientid(int _clientid, int start, int pageLength, out int totalCount)
		{
		    SecurityContext.IsAuthorized("GetByClientid");
		    // Preset to -1 so the out value is defined when a failure is handled; otherwise the
		    // provider's count is passed back.
		    totalCount = -1;			
			TList<SaClientAnswer> _saClientAnswerCollection = null;
			TransactionManager transactionManager = null;
			NetTiersProvider _dataRepository = null;
			
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataRepository = ConnectionScope.Current.DataProvider;
				
				_saClientAnswerCollection = _dataRepository.SaClientAnswerProvider.GetByClientid(transactionManager, _clientid,start , pageLength , out totalCount);
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) 
				   transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
		    return _saClientAnswerCollection;
		}
		
		/// <summary>
		///	Gets a record from the QuariDex.SaClientAnswer table through an index
		/// </summary>
		/// <param name="_researchid"></param>
		/// <returns>Returns a typed collection of <see cref="SaClientAnswer"/> objects.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual TList<SaClientAnswer> GetByResearchid(int _researchid)
		{
		    SecurityContext.IsAuthorized("GetByResearchid");		
			TList<SaClientAnswer> _saClientAnswerCollection = null;
			TransactionManager transactionManager = null;
			NetTiersProvider _dataRepository = null;
			
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataRepository = ConnectionScope.Current.DataProvider;
				
				_saClientAnswerCollection = _dataRepository.SaClientAnswerProvider.GetByResearchid(transactionManager, _researchid);
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) 
				   transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
		    return _saClientAnswerCollection;
		}
		
		/// <summary>
		///	Gets a record from the QuariDex.SaClientAnswer table through an index
		/// </summary>
		/// <param name="_researchid"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. Number of records in the table.</param>
		/// <returns>Returns a typed collection of <see cref="SaClientAnswer"/> objects.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual TList<SaClientAnswer> GetByResearchid(int _researchid, int start, int pageLength, out int totalCount)
		{
		    SecurityContext.IsAuthorized("GetByResearchid");
		    totalCount = -1;			
			TList<SaClientAnswer> _saClientAnswerCollection = null;
			TransactionManager transactionManager = null;
			NetTiersProvider _dataRepository = null;
			
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataRepository = ConnectionScope.Current.DataProvider;
				
				_saClientAnswerCollection = _dataRepository.SaClientAnswerProvider.GetByResearchid(transactionManager, _researchid,start , pageLength , out totalCount);
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) 
				   transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
		    return _saClientAnswerCollection;
		}
		
		/// <summary>
		///	Gets a record from the QuariDex.SaClientAnswer table through an index
		/// </summary>
		/// <param name="_projectid"></param>
		/// <returns>Returns a typed collection of <see cref="SaClientAnswer"/> objects.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual TList<SaClientAnswer> GetByProjectid(int _projectid)
		{
		    SecurityContext.IsAuthorized("GetByProjectid");		
			TList<SaClientAnswer> _saClientAnswerCollection = null;
			TransactionManager transactionManager = null;
			NetTiersProvider _dataRepository = null;
			
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataRepository = ConnectionScope.Current.DataProvider;
				
				_saClientAnswerCollection = _dataRepository.SaClientAnswerProvider.GetByProjectid(transactionManager, _projectid);
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) 
				   transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
		    return _saClientAnswerCollection;
		}
		
		/// <summary>
		///	Gets a record from the QuariDex.SaClientAnswer table through an index
		/// </summary>
		/// <param name="_projectid"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. Number of records in the table.</param>
		/// <returns>Returns a typed collection of <see cref="SaClientAnswer"/> objects.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual TList<SaClientAnswer> GetByProjectid(int _projectid, int start, int pageLength, out int totalCount)
		{
		    SecurityContext.IsAuthorized("GetByProjectid");
		    totalCount = -1;			
			TList<SaClientAnswer> _saClientAnswerCollection = null;
			TransactionManager transactionManager = null;
			NetTiersProvider _dataRepository = null;
			
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataRepository = ConnectionScope.Current.DataProvider;
				
				_saClientAnswerCollection = _dataRepository.SaClientAnswerProvider.GetByProjectid(transactionManager, _projectid,start , pageLength , out totalCount);
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) 
				   transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
		    return _saClientAnswerCollection;
		}
		#endregion
		
		#region Get Paged/All Methods
		/// <summary>
		///	Gets all records from the QuariDex.SaClientAnswer table
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="SaClientAnswer"/> objects.</returns>
		public override TList<SaClientAnswer> GetAll()
		{
		    // GetAll loads the whole table in one call, with no paging.
		    SecurityContext.IsAuthorized("GetAll");		
			TList<SaClientAnswer> saClientAnswerCollection = null;
			TransactionManager transactionManager = null;
			NetTiersProvider _dataRepository = null;
			
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataRepository = ConnectionScope.Current.DataProvider;
				
				saClientAnswerCollection = _dataRepository.SaClientAnswerProvider.GetAll(transactionManager);
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) 
				   transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
		    return saClientAnswerCollection;
		}
		
		/// <summary>
		///	Gets all records from the QuariDex.SaClientAnswer table
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. Number of records in the table.</param>
		/// <returns>Returns a typed collection of <see cref="SaClientAnswer"/> objects.</returns>
		public virtual TList<SaClientAnswer> GetAll(int start, int pageLength, out int totalCount)
		{
		    SecurityContext.IsAuthorized("GetAll");
		    totalCount = -1;			
			TList<SaClientAnswer> saClientAnswerCollection = null;
			TransactionManager transactionManager = null;
			NetTiersProvider _dataRepository = null;
			
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataRepository = ConnectionScope.Current.DataProvider;
				
				// start and pageLength go to the provider unchanged; totalCount stays -1 only on a
				// handled failure.
				saClientAnswerCollection = _dataRepository.SaClientAnswerProvider.GetAll(transactionManager, start , pageLength, out totalCount);
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) 
				   transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
		    return saClientAnswerCollection;
		}
		
		/// <summary>
		///	 Gets a page of rows from the QuariDex.SaClientAnswer table.
		/// </summary>
		/// <param name="totalCount">Out. Number of records in the table.</param>
		/// <returns>Returns a typed collection of <see cref="SaClientAnswer"/> objects.</returns>
		public virtual TList<SaClientAnswer> GetPaged(out int totalCount)
		{
			// Start 0 with int.MaxValue as page length returns all rows as one page. A null where
			// clause and a null order by mean no filter and no sort.
			return GetPaged(null, null , 0, int.MaxValue, out totalCount);
		}
		
		/// <summary>
		///  Gets a page of rows from the QuariDex.SaClientAnswer table.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. Number of records in the table.</param>
		/// <returns>Returns a typed collection of <see cref="SaClientAnswer"/> objects.</returns>
		public virtual TList<SaClientAnswer> GetPaged(int start, int pageLength, out int totalCount)
		{
			// Paging with no filter and no sort; null where and null order by are passed on as
			// they are.
			return GetPaged(null, null , start, pageLength, out totalCount);
		}
		
		/// <summary>
		///  Gets a page of rows from the QuariDex.SaClientAnswer table.
		/// </summary>
		/// <param name="whereClause">Search condition.</param>
		/// <param name="orderBy">Order by expression.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. Number of records in the table.</param>
		/// <returns>Returns a typed collection of <see cref="SaClientAnswer"/> objects.</returns>
		public override TList<SaClientAnswer> GetPaged(string whereClause, string orderBy , int start, int pageLength, out int totalCount)
		{
		    SecurityContext.IsAuthorized("GetPaged");
		    totalCount = -1;			
			TList<SaClientAnswer> saClientAnswerCollection = null;
			TransactionManager transactionManager = null;
			NetTiersProvider _dataRepository = null;
			
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataRepository = ConnectionScope.Current.DataProvider;
				
				// whereClause and orderBy are passed to the provider as raw text, so their
				// contents become part of the query the provider builds.
				saClientAnswerCollection = _dataRepository.SaClientAnswerProvider.GetPaged(transactionManager, whereClause , orderBy , start , pageLength , out totalCount);
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) 
				   transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
		    return saClientAnswerCollection;
		}
		
		/// <summary>
		///  Gets total record count for QuariDex.SaClientAnswer table.
		/// </summary>
		/// <param name="whereClause">Search condition.</param>
		/// <returns>Returns the total record count value of the table.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// This fetches every matching row in one page only to read the count, so its cost
			// grows with the row count. The return value equals totalCount, and it is -1 when a
			// failure was handled without rethrow.
			GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			return totalCount;
		}
		#endregion
		
		#region Find Methods 
		
		/// <summary>
		/// 	Finds the record(s) in the QuariDex.SaClientAnswer table using a dynamic where parameter
		/// </summary>
		/// <param name="whereClause"></param>
		/// <returns>Returns a collection containing all the records that fulfill the search criteria.</returns>
		public virtual TList<SaClientAnswer> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");		
			TList<SaClientAnswer> _saClientAnswerCollection = null;
			TransactionManager transactionManager = null;
			NetTiersProvider _dataRepository = null;
			
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataRepository = ConnectionScope.Current.DataProvider;
				
				// whereClause is passed through unchanged to the provider, which builds the query
				// from it.
				_saClientAnswerCollection = _dataRepository.SaClientAnswerProvider.Find(transactionManager, whereClause);
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) 
				   transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
		    return _saClientAnswerCollection;
		}
		
		/// <summary>
		/// 	Finds the record(s) in the QuariDex.SaClientAnswer table using a dynamic where parameter
		/// </summary>
		/// <param name="whereClause"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. Number of records in the table.</param>
		/// <returns>Returns a collection containing all the records that fulfill the search criteria.</returns>
		public override TList<SaClientAnswer> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
		    totalCount = -1;			
			TList<SaClientAnswer> _saClientAnswerCollection = null;
			TransactionManager transactionManager = null;
			NetTiersProvider _dataRepository = null;
			
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataRepository = ConnectionScope.Current.DataProvider;
				
				_saClientAnswerCollection = _dataRepository.SaClientAnswerProvider.Find(transactionManager, whereClause, start , pageLength , out totalCount);
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) 
				   transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
		    return _saClientAnswerCollection;
		}
		
		/// <summary>
		/// Gets a collection of SaClientAnswer objects from the  
		/// QuariDex.SaClientAnswer table with a dynamic WHERE clause 
		/// that takes <see cref="IFilterParameterCollection"/> objects as arguments.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> object that represents 
		/// the WHERE clause of the SQL clause.</param>
		/// <returns>Returns a collection containing all the records that fulfill the search criteria.</returns>
		public virtual TList<SaClientAnswer> Find(IFilterParameterCollection parameters)
		{
			// The (string) cast is needed because a bare null would match both the string and the
			// ISortColumnCollection overloads and fail to compile.
			return Find(parameters, (string)null);
		}

		/// <summary>
		/// Gets a collection of SaClientAnswer objects from the  
		/// QuariDex.SaClientAnswer table with a dynamic WHERE clause and the sort order. 
		/// that takes <see cref="IFilterParameterCollection"/> objects as arguments.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> object that represents 
		/// the WHERE clause of the SQL clause.</param>
		/// <param name="sortColumns">A <see cref="ISortColumnCollection"/> object that represents 
		/// the ORDER BY clause of the SQL query.</param>
		/// <returns>Returns a collection containing all the records that fulfill the search criteria.</returns>
		public virtual TList<SaClientAnswer> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns is converted before authorization or any transaction, so a null
			// sortColumns throws NullReferenceException here and bypasses the exception policy.
			return Find(parameters, sortColumns.ToString());
		}

		/// <summary>
		/// Gets a collection of SaClientAnswer objects from the  
		/// QuariDex.SaClientAnswer table with a dynamic WHERE clause 
		/// that takes <see cref="IFilterParameterCollection"/> objects as arguments.
		/// The resultset will be ordered according to the sortExpression argument.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> object that represents 
		/// the WHERE clause of the SQL clause.</param>
		/// <param name="orderBy">String that represents the ORDER BY clause of the SQL query.</param>
		/// <returns>Returns a collection containing all the records that fulfill the search criteria.</returns>
		public virtual TList<SaClientAnswer> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");		
			TransactionManager transactionManager = null;
			TList<SaClientAnswer> saClientAnswerCollection = null;
			NetTiersProvider _dataRepository = null;
			
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataRepository = ConnectionScope.Current.DataProvider;
				
				// orderBy may be null, in which case no sort is applied by this layer.
				saClientAnswerCollection = _dataRepository.SaClientAnswerProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) 
				   transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
		    return saClientAnswerCollection;
		}
		
		/// <summary>
		/// Gets a collection of paged SaClientAnswer objects from the
		/// QuariDex.SaClientAnswer table with a dynamic WHERE clause 
		/// that takes <see cref="IFilterParameterCollection"/> objects as arguments.
		/// The resultset will be ordered according to the sortExpression argument.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> object that represents 
		/// the WHERE clause of the SQL clause.</param>
		/// <param name="sortColumns">A <see cref="ISortColumnCollection"/> object that represents 
		/// the ORDER BY clause of the SQL query.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. Number of records that match the search criteria in the table.</param>
		/// <returns>Returns a collection of paged records that fulfill the search criteria.</returns>
		public virtual TList<SaClientAnswer> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// Same conversion as the unpaged overload; a null sortColumns fails here before any
			// other step.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}

		/// <summary>
		/// Gets a collection of SaClientAnswer objects from the
		/// QuariDex.SaClientAnswer table with a dynamic WHERE clause 
		/// that takes <see cref="IFilterParameterCollection"/> objects as arguments.
		/// The resultset will be ordered according to the sortExpression argument.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> object that represents 
		/// the WHERE clause of the SQL clause.</param>
		/// <param name="orderBy">String that represents the ORDER BY clause of the SQL query.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. Number of records that match the search criteria in the table.</param>
		/// <returns>Returns a collection of paged records that fulfill the search criteria.</returns>
		public virtual TList<SaClientAnswer> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");		
		    // count is preset to -1 for the same reason as totalCount in the other paged reads.
		    count = -1;
			TransactionManager transactionManager = null;
			TList<SaClientAnswer> saClientAnswerCollection = null;
			NetTiersProvider _dataRepository = null;
			
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataRepository = ConnectionScope.Current.DataProvider;
				
				saClientAnswerCollection = _dataRepository.SaClientAnswerProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) 
				   transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			return saClientAnswerCollection;
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		///	Inserts a SaClientAnswer record
		/// </summary>
		/// <param name="entity"><see cref="SaClientAnswer"/> instance</param>
		/// <returns>Returns a Boolean indicating the result</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Insert)]
		public override bool Insert(SaClientAnswer entity)
		{
			SecurityContext.IsAuthorized("Insert");
		    // Validation runs after authorization and outside the try block, so an invalid entity
		    // never opens a transaction. EntityNotValidException reaches the caller directly and
		    // is not passed through the exception policy.
		    if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			}
			
		    bool success = false;
            bool originalTransactionExists = false;
            
			TransactionManager transactionManager = null;
			
			
			try
			{
                // The caller's transaction state must be read before ValidateOrCreateTransaction
                // runs, because after that call a transaction exists either way and every call
                // would look nested. This flag alone decides whether this method commits.
                originalTransactionExists = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _dataRepository = ConnectionScope.Current.DataProvider;
				
				success = _dataRepository.SaClientAnswerProvider.Insert(transactionManager, entity);
			
				// Commit only when this call opened the transaction. When the caller's scope
				// already had one, the caller owns it and commits or rolls back, so several
				// service calls can join one unit of work.
				if (!originalTransactionExists && transactionManager != null && transactionManager.IsOpen) 
					transactionManager.Commit();
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) 
				   transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

		    // false comes back both when the provider reports no insert and when an exception was
		    // handled without rethrow.
		    return success;
		}
		
		/// <summary>
		///	Inserts a SaClientAnswer record
		/// </summary>
		/// <param name="entity"><see cref="SaClientAnswer"/> instance</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Insert)]
		public virtual TList<SaClientAnswer> Insert(TList<SaClientAnswer> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
		    // IsValid is checked for the whole collection, so one invalid entity rejects the
		    // entire batch before anything is written. The error text is gathered from all
		    // entities in the list.
		    if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
		    bool originalTransactionExists = false;
			TransactionManager transactionManager = null;
			NetTiersProvider _dataRepository = null;
			
			
			try
			{
				originalTransactionExists = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataRepository = ConnectionScope.Current.DataProvider;
				
				// The provider's result is not kept; the method returns the collection passed in,
				// so callers cannot tell from the return value whether rows were written.
				_dataRepository.SaClientAnswerProvider.Insert(transactionManager, entityCollection);
			
				if (!originalTransactionExists && transactionManager != null && transactionManager.IsOpen) 
					transactionManager.Commit();
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) 
				   transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
		    // This is the same collection instance the caller passed in, also when a failure was
		    // handled without rethrow.
		    return entityCollection;
		}
		#endregion
		
		#region Update Methods
		/// <summary>
		///	Updates a SaClientAnswer record
		/// </summary>
		/// <param name="entity"><see cref="SaClientAnswer"/> instance</param>
		/// <returns>Returns a Boolean indicating the result</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Update)]
		public override bool Update(SaClientAnswer entity)
		{
		    // Update follows the same order as Insert: authorize, validate, then join or open a
		    // transaction and commit only if this call opened it.
		    SecurityContext.IsAuthorized("Update");
		    
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Update", entity.Error);
			}
	
		    bool success = false;
		    bool originalTransactionExists = false;
		    
			TransactionManager transactionManager = null;			
			
			
			try
			{
			    originalTransactionExists = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _dataRepository = ConnectionScope.Current.DataProvider;
				
				// false comes back when the provider reports no update and also when a failure was
				// handled without rethrow.
				success = _dataRepository.SaClientAnswerProvider.Update(transactionManager, entity);
			
				if (!originalTransactionExists && transactionManager != null && transactionManager.IsOpen) 
					transactionManager.Commit();
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) 
				   transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
						
		    return success;
		}
		
		/// <summary>
		///	Updates a QuariDex.SaClientAnswer record
		/// </summary>
		/// <param name="entity"><see cref="SaClientAnswer"/> instance</param>		
		[DataObjectMethodAttribute(DataObjectMethodType.Update)]
		public virtual TList<SaClientAnswer> Update(TList<SaClientAnswer> entityCollection)
		{
			// One invalid entity in the collection rejects the whole batch before any write.
			SecurityContext.IsAuthorized("Update");
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}
	
		    bool originalTransactionExists = false;
			TransactionManager transactionManager = null;
			NetTiersProvider _dataRepository = null;
			
			
			try
			{
                originalTransactionExists = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataRepository = ConnectionScope.Current.DataProvider;
				
				// The provider's result is discarded; the input collection is returned.
				_dataRepository.SaClientAnswerProvider.Update(transactionManager, entityCollection);
			
				if (!originalTransactionExists && transactionManager != null && transactionManager.IsOpen) 
					transactionManager.Commit();
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) 
				   transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			
		    return entityCollection;
		}
		
		/// <summary>
		///	Saves a SaClientAnswer record.
		/// </summary>
		/// <param name="entity"><see cref="SaClientAnswer"/> instance</param>
		/// <returns>Returns the saved SaClientAnswer if scuccessful</returns>
		/// <remarks>Return Null if not successful</remarks>
		[DataObjectMethodAttribute(DataObjectMethodType.Update)]
		public override SaClientAnswer Save(SaClientAnswer entity)
		{
			// Save validates before choosing between insert and update, so an invalid entity is
			// rejected in either case.
			SecurityContext.IsAuthorized("Save");
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Save", entity.Error);
			}
			
		    bool originalTransactionExists = false;
			TransactionManager transactionManager = null;
			
			
			try
			{
                originalTransactionExists = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _dataRepository = ConnectionScope.Current.DataProvider;
				
				// The provider's return value is not used; success has to be read from the entity
				// or from an exception.
				_dataRepository.SaClientAnswerProvider.Save(transactionManager, entity);
				
				if (!originalTransactionExists && transactionManager != null && transactionManager.IsOpen) 
					transactionManager.Commit();
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) 
				   transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			
		    // Save returns the instance that was passed in, whatever the outcome of the provider
		    // call, also when a failure was handled without rethrow.
		    return entity;
		}
		
		///<summary>
		///	Used to save a typed collection of <c>SaClientAnswer </c>records
		///</summary>
		///<param name="entityCollection"><see cref="SaClientAnswer"/> collection to save</param>
		///<returns>Returns the saved <c>SaClientAnswer </c> collection if successful</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Update)]
		public virtual TList<SaClientAnswer> Save(TList<SaClientAnswer> entityCollection)
		{
			// The whole collection must be valid before any entity is saved.
			SecurityContext.IsAuthorized("Save");
		    if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
		    bool originalTransactionExists = false;
			TransactionManager transactionManager = null;
			NetTiersProvider _dataRepository = null;
			
			
			try
			{
			    originalTransactionExists = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataRepository = ConnectionScope.Current.DataProvider;
				
				// As with the single Save, the result of the provider call is discarded and the
				// input collection is returned.
				_dataRepository.SaClientAnswerProvider.Save(transactionManager, entityCollection);
				
				if (!originalTransactionExists && transactionManager != null && transactionManager.IsOpen) 
					transactionManager.Commit();
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) 
				   transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			
		    return entityCollection;
		}		
		#endregion
		
		#region Delete Methods
		/// <summary>
		///	Deletes a QuariDex.SaClientAnswer record
		/// </summary>
		/// <param name="entity"><see cref="SaClientAnswer"/> instance</param>
		/// <returns>Returns a Boolean indicating the result</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Delete)]
		public override bool Delete(SaClientAnswer entity)
		{
			SecurityContext.IsAuthorized("Delete");
			// Delete also requires the entity to pass validation, so an entity with invalid field
			// values cannot be deleted through this overload even though only its key matters to
			// the row. Delete(int) has no such check.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			}
			
		    bool success = false;
		    
		    bool originalTransactionExists = false;
			TransactionManager transactionManager = null;
			
			
			try
			{
			    originalTransactionExists = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _dataRepository = ConnectionScope.Current.DataProvider;
				
				success = _dataRepository.SaClientAnswerProvider.Delete(transactionManager, entity);
			
				if (!originalTransactionExists && transactionManager != null && transactionManager.IsOpen) 
					transactionManager.Commit();
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) 
				   transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			
		    return success;
		}
		
		/// <summary>
		///	Deletes a QuariDex.SaClientAnswer record
		/// </summary>
		/// <param name="entity"><see cref="SaClientAnswer"/> instance</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Delete)]
		public virtual TList<SaClientAnswer> Delete(TList<SaClientAnswer> entityCollection)
		{
			// Every entity must pass validation before any row is deleted.
			SecurityContext.IsAuthorized("Delete");
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
		    bool originalTransactionExists = false;
			TransactionManager transactionManager = null;
			NetTiersProvider _dataRepository = null;
			
			
			try
			{
                originalTransactionExists = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataRepository = ConnectionScope.Current.DataProvider;
				
				// The provider's result is discarded; the caller gets back the same collection.
				_dataRepository.SaClientAnswerProvider.Delete(transactionManager, entityCollection);
			
				if (!originalTransactionExists && transactionManager != null && transactionManager.IsOpen) 
					transactionManager.Commit();
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) 
				   transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			
		    return entityCollection;
		}
		
		/// <summary>
		///	Deletes a QuariDex.SaClientAnswer record
		/// </summary>
		/// <param name="key">The unique identifier of the entity to delete.</param>
		public bool Delete(SaClientAnswerKey key)
		{
			// Forwards the key's Caid, so this overload uses the same "Delete" permission and
			// transaction rules as Delete(int).
			return Delete(key.Caid);
		}		

		/// <summary>
		///	Deletes a QuariDex.SaClientAnswer record
		/// </summary>
		/// <param name="_caid"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Delete)]
		public virtual bool Delete(int _caid)
		{
			// This overload checks only authorization; there is no entity to validate, so any id,
			// including one with no row, reaches the provider.
			SecurityContext.IsAuthorized("Delete");
			bool success = false;
			bool originalTransactionExists = false;
			TransactionManager transactionManager = null;
			
			
			try
			{
				originalTransactionExists = ConnectionScope.Current.HasTransaction;
				// Unlike most methods here, this call passes no noTranByDefault flag, so the
				// parameterless overload's own default applies.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider _dataRepository = ConnectionScope.Current.DataProvider;
				
				// success reflects what the provider reports, so deleting an id with no row gives
				// false rather than an exception.
				success = _dataRepository.SaClientAnswerProvider.Delete(transactionManager, _caid);
			
				if (!originalTransactionExists && transactionManager != null && transactionManager.IsOpen) 
					transactionManager.Commit();
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) 
				   transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			
		    return success;
		}
		#endregion		
		
		#region DeepLoad Methods
		
		/// <summary>
		///	Gets a record from the QuariDex.SaClientAnswer table through an index
		/// </summary>
		/// <param name="_caid"></param>
		/// <returns>Returns a typed collection of QuariDex.Entities.SaClientAnswer objects.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual SaClientAnswer DeepLoadByCaid(int _caid, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{	
			SecurityContext.IsAuthorized("DeepLoadByCaid");		
		    bool originalTransactionExists = ConnectionScope.Current.HasTransaction;
			// GetByCaid runs its own authorization and its own transaction handling, then DeepLoad
			// runs another, so the caller needs both "DeepLoadByCaid", "GetByCaid" and "DeepLoad"
			// permissions. When no row is found the deep load is skipped and null is returned.
			SaClientAnswer _saClientAnswer = GetByCaid(_caid);			
			if(_saClientAnswer != null)
				DeepLoad(_saClientAnswer, deep, deepLoadType, childTypes);
			return _saClientAnswer;
		}
		
		/// <summary>
		///	Gets a record from the QuariDex.SaClientAnswer table through an index
		/// </summary>
		/// <param name="_clientid"></param>
		/// <returns>Returns a typed collection of QuariDex.Entities.SaClientAnswer objects.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual TList<SaClientAnswer> DeepLoadByClientid(int _clientid, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{	
			SecurityContext.IsAuthorized("DeepLoadByClientid");		
		    bool originalTransactionExists = ConnectionScope.Current.HasTransaction;
			// Same two-step pattern: "GetByClientid" and "DeepLoad" are both checked, and a null
			// collection skips the deep load.
			TList<SaClientAnswer> _saClientAnswer = GetByClientid(_clientid);			
			if(_saClientAnswer != null)
				DeepLoad(_saClientAnswer, deep, deepLoadType, childTypes);
			return _saClientAnswer;
		}
		
		/// <summary>
		///	Gets a record from the QuariDex.SaClientAnswer table through an index
		/// </summary>
		/// <param name="_researchid"></param>
		/// <returns>Returns a typed collection of QuariDex.Entities.SaClientAnswer objects.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual TList<SaClientAnswer> DeepLoadByResearchid(int _researchid, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{	
			SecurityContext.IsAuthorized("DeepLoadByResearchid");		
		    bool originalTransactionExists = ConnectionScope.Current.HasTransaction;
			// Same two-step pattern with "GetByResearchid" and "DeepLoad".
			TList<SaClientAnswer> _saClientAnswer = GetByResearchid(_researchid);			
			if(_saClientAnswer != null)
				DeepLoad(_saClientAnswer, deep, deepLoadType, childTypes);
			return _saClientAnswer;
		}
		
		/// <summary>
		///	Gets a record from the QuariDex.SaClientAnswer table through an index
		/// </summary>
		/// <param name="_projectid"></param>
		/// <returns>Returns a typed collection of QuariDex.Entities.SaClientAnswer objects.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual TList<SaClientAnswer> DeepLoadByProjectid(int _projectid, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{	
			SecurityContext.IsAuthorized("DeepLoadByProjectid");		
		    bool originalTransactionExists = ConnectionScope.Current.HasTransaction;
			// Same two-step pattern with "GetByProjectid" and "DeepLoad".
			TList<SaClientAnswer> _saClientAnswer = GetByProjectid(_projectid);			
			if(_saClientAnswer != null)
				DeepLoad(_saClientAnswer, deep, deepLoadType, childTypes);
			return _saClientAnswer;
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaClientAnswer"/> object with criteria based off of the category parameter.
		/// System.Type[] childTypes - only those children types that should be deep loaded.
		/// DeepLoadType steering - either Include only objects in the Type[], or Exclude types in the Type[] from loading.
		/// </summary>
		/// <param name="SaClientAnswer">The <see cref="SaClientAnswer"/> object to deep load.</param>
		/// <param name="deep">Whether we should do a deep load on the composite object</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaClientAnswer entity)
		{	
			// deep is false with IncludeChildren and an empty type list, so only the directly
			// related objects are loaded, not their own children.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaClientAnswer"/> object with criteria based off of the category parameter.
		/// System.Type[] childTypes - only those children types that should be deep loaded.
		/// DeepLoadType steering - either Include only objects in the Type[], or Exclude types in the Type[] from loading.
		/// </summary>
		/// <param name="SaClientAnswer">The <see cref="SaClientAnswer"/> object to deep load.</param>
		/// <param name="deep">Whether we should do a deep load on the composite object</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaClientAnswer entity, bool deep)
		{	
			// An empty type list with IncludeChildren places no type restriction on what is
			// loaded.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaClientAnswer"/> object with criteria based off of the category parameter.
		/// </summary>
		/// <param name="SaClientAnswer">The <see cref="SaClientAnswer"/> object to deep load.</param>
		/// <param name="deep">Whether we should do a deep load on the composite object</param>
		/// <param name="deepLoadType">DeepLoad Type.</param>
		/// <param name="childTypes">Type of Property Collection to Load.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaClientAnswer entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
		
			TransactionManager transactionManager = null;
			NetTiersProvider _dataRepository = null;
			
			try
			{
				// DeepLoad never commits, since it only reads; a transaction it opens is left to
				// the connection scope.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataRepository = ConnectionScope.Current.DataProvider;
				
				// The provider fills the passed entity in place; nothing is returned.
				_dataRepository.SaClientAnswerProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) 
				   transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaClientAnswer"/> object with criteria based off of the category parameter.
		/// System.Type[] childTypes - only those children types that should be deep loaded.
		/// DeepLoadType steering - either Include only objects in the Type[], or Exclude types in the Type[] from loading.
		/// </summary>
		/// <param name="SaClientAnswer">The <see cref="SaClientAnswer"/> object to deep load.</param>
		/// <param name="deep">Whether we should do a deep load on the composite object</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaClientAnswer> entityCollection)
		{	
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaClientAnswer"/> object with criteria based off of the category parameter.
		/// System.Type[] childTypes - only those children types that should be deep loaded.
		/// DeepLoadType steering - either Include only objects in the Type[], or Exclude types in the Type[] from loading.
		/// </summary>
		/// <param name="entityCollection">The <see cref="SaClientAnswer"/> object to deep load.</param>
		/// <param name="deep">Whether we should do a deep load on the composite object</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaClientAnswer> entityCollection, bool deep)
		{	
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaClientAnswer"/> object with criteria based off of the category parameter.
		/// </summary>
		/// <param name="entityCollection">The <see cref="SaClientAnswer"/> object to deep load.</param>
		/// <param name="deep">Whether we should do a deep load on the composite object</param>
		/// <param name="deepLoadType">DeepLoad Type.</param>
		/// <param name="childTypes">Type of Property Collection to Load.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaClientAnswer> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
		
			TransactionManager transactionManager = null;
			NetTiersProvider _dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataRepository = ConnectionScope.Current.DataProvider;
				
				// The whole collection is deep loaded in one provider call inside one transaction
				// scope.
				_dataRepository.SaClientAnswerProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) 
				   transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		///	Deep Saves a QuariDex.Entities.SaClientAnswer record
		/// </summary>
		/// <param name="entity"><see cref="SaClientAnswer"/> instance</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Update)]
		public override bool DeepSave(SaClientAnswer entity)
		{
			// IncludeChildren with an empty type list places no type restriction on which children
			// are saved.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save object with option of whether to include children property collections in the save.
		/// </summary>
		/// <param name="SaClientAnswer">The <see cref="SaClientAnswer"/> object to deep save.</param>
		/// <param name="deep">Whether we should do a deep save on the composite object</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Update)]
		public override bool DeepSave(SaClientAnswer entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			// Authorization uses the name "DeepSave" for both the single and the collection
			// overload.
			SecurityContext.IsAuthorized("DeepSave");
			if (!entity.IsValid)
			{
				// Unlike Insert, Update and Save, no error text is passed here, so the exception
				// carries only the entity and the operation name.
				throw new EntityNotValidException(entity, "DeepSave");
			}
		    bool success = false;
		    
		    bool originalTransactionExists = false;
			TransactionManager transactionManager = null;
			NetTiersProvider _dataRepository = null;			
			
			try
			{
			    originalTransactionExists = ConnectionScope.Current.HasTransaction;
				// The parameterless overload is used here too, so its default transaction setting
				// applies instead of noTranByDefault.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				_dataRepository = ConnectionScope.Current.DataProvider;
				
				// Parent and children are saved inside one transaction, so a failure in any child
				// rolls back the parent as well when this call owns the transaction.
				success = _dataRepository.SaClientAnswerProvider.DeepSave(
					transactionManager, 
					entity,
					deepSaveType,
					childTypes);
				
				// Commit follows the same rule as the other writes: only when this call opened the
				// transaction.
				if (!originalTransactionExists && transactionManager != null && transactionManager.IsOpen) 
					transactionManager.Commit();
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) 
				   transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			
		    return success;
		}

		/// <summary>
		///	Deep Saves a QuariDex.Entities.SaClientAnswer record
		/// </summary>
		/// <param name="entity"><see cref="SaClientAnswer"/> instance</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaClientAnswer> entityCollection)
		{
			// Same defaults as the single-entity DeepSave: IncludeChildren with no type
			// restriction.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save object with option of whether to include children property collections in the save.
		/// </summary>
		/// <param name="SaClientAnswer">The <see cref="SaClientAnswer"/> object to deep save.</param>
		/// <param name="deep">Whether we should do a deep save on the composite object</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaClientAnswer> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			if (!entityCollection.IsValid)
			{
				// The whole collection must be valid; one invalid entity stops the deep save
				// before any write.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
		    bool success = false;
		    
		    bool originalTransactionExists = false;
			TransactionManager transactionManager = null;
			NetTiersProvider _dataRepository = null;			
			
			try
			{
			    originalTransactionExists = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				_dataRepository = ConnectionScope.Current.DataProvider;
				
				// All entities and their children are written in one provider call, so they commit
				// or roll back together when this call owns the transaction.
				success = _dataRepository.SaClientAnswerProvider.DeepSave(
					transactionManager, 
					entityCollection, 
					deepSaveType,
					childTypes);
				
				if (!originalTransactionExists && transactionManager != null && transactionManager.IsOpen) 
					transactionManager.Commit();
			}
			catch(Exception exp)
			{
				if (transactionManager != null && transactionManager.IsOpen) 
				   transactionManager.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			
		    // false comes back both when the provider reports failure and when an exception was
		    // handled without rethrow.
		    return success;
		}
		
		#endregion
		
	} // end class
} // end namespace
