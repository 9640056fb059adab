using System;
using System.Data;
using System.ComponentModel;
using QuariDex.Entities;
using QuariDex.Data;
using QuariDex.Data.Bases;

namespace QuariDex.Services
{		
	/// <summary>
	///	The ServiceBase class is intended to provide a location for
	///	delegating service calls when overridden in a child class
	///	any custom implementation can be added in this way
	///	to occur in addiiton to the generated code for each method
	///	that allows customization.
	///	expanding a partial interface definition with a 
	///	specific signature can be added to the partial EntityBaseCore key dataservice
	///	and by maniuplating the templates and the static service generator DataRepository
	///	this additional overridable service and the methods present within it
	///	will be called within all main calling method as appropriate( CRUD and composite key FKs)
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SaPayModeServiceBase : ServiceBase<SaPayMode, SaPayModeKey>
	{	
		#region Constructors
		
		/// <summary>
		///	Public constructor
		/// </summary>
		public SaPayModeServiceBase()
		{
		}
	
		#endregion
		
		#region Create Factory method
		
		/// <summary>
		/// 	Creates a new <see cref="SaPayMode"/> instance and applies passed property values to it.
		/// </summary>
		/// <remarks>
		/// 	This method creates a new instance of the <see cref="SaPayMode"/> class and applies
		/// 	the property values specified as method parameters to it.
		/// 	
		/// 	This method is useful if you need to perform some additional work on
		/// 	the newly created instance before actually saving it, while reducing
		/// 	the lines of code you have to write to a single line. 
		/// </remarks>
		/// <param name="_projectId">The project id.</param>
		/// <param name="_pmName">The payment mode name.</param>
		/// <returns>A new <see cref="SaPayMode"/> instance.</returns>
		public static SaPayMode CreateSaPayMode(System.Int32 _projectId, System.String _pmName)
		{
			// This factory only builds the object in memory. It checks no authorization, opens no
			// transaction and saves nothing, and PmId keeps its default until an insert assigns
			// it.
			SaPayMode newSaPayMode = new SaPayMode();
			newSaPayMode.ProjectId = _projectId;
			newSaPayMode.PmName = _pmName;
			return newSaPayMode;
		}
		
		#endregion Create Factory method

		/// <summary>
		///	Gets the security context
		/// </summary>
	 	public static new SecurityContext< SaPayMode > SecurityContext
		{
		    // This static property hides the base property through new, so calls in this class use
		    // one SecurityContext shared by all instances of SaPayModeServiceBase.
		    get { return securityContext; }
		}

		#region Get By Index Functions

		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">The primary key of the row.</param>
		/// <returns>An object of type <see cref="SaPayMode"/> instance that matches the specified primary key.</returns>
		/// <remarks>
		///	<seealso cref="GetByPmId"/>
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaPayMode Get(SaPayModeKey key)
		{
			// The key is unwrapped to its PmId, so a null key throws NullReferenceException before
			// any authorization check.
			return GetByPmId(key.PmId);
		}
		
		#endregion
		
		#region Find By Index Functions
			
		#region GetByPmId

		/// <summary>
		/// 	Gets records from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="_pmId">The PM id.</param>
		/// <returns>A <c>SaPayMode</c> class object.</returns>
		/// <remarks>
		/// 	<seealso cref="Get"/>
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaPayMode GetByPmId(System.Int32 _pmId)
		{
			SecurityContext.IsAuthorized("GetByPmId");
			
			SaPayMode _saPayMode = null;
			TransactionManager transactionManager = null;
			NetTiersProvider _dataProvider = null;

			try
			{
				// The same three steps repeat in every data method: authorize, get or join the
				// scope's transaction, then take the provider from the current scope. The provider
				// comes from ConnectionScope.Current so that it belongs to the same scope as the
				// transaction passed to it.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;

				// The provider returns null when no row has this id. The method then returns null,
				// the same value it returns when an error is swallowed.
				_saPayMode = _dataProvider.SaPayModeProvider.GetByPmId(transactionManager, _pmId);
			}
			catch(Exception exc)
			{
				// roll back transaction if it is still available
				if ( null != transactionManager && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// if handled this will return false
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		
			return _saPayMode;
		}				

		/// <summary>
		/// 	Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="_pmId">The PM id.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out parameter to get total records for query.</param>
		/// <returns>A <see cref="SaPayMode"/> object.</returns>
		/// <remarks>
		/// 	<seealso cref="Get"/>
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaPayMode GetByPmId(System.Int32 _pmId, int start, int pageLength,out int totalCount)
		{
			// totalCount is set to -1 before the try block because an out parameter must be
			// assigned on every path. If the exception policy swallows an error, the caller gets
			// null with a count of -1, not 0, so -1 tells "failed" apart from "no rows".
			SecurityContext.IsAuthorized("GetByPmId");
			totalCount = -1;
			SaPayMode _saPayMode = null;
			TransactionManager transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				
				// The provider fills totalCount. If it throws, the -1 set earlier is what the
				// caller sees, as long as the policy does not rethrow.
				_saPayMode = _dataProvider.SaPayModeProvider.GetByPmId(transactionManager, _pmId, start, pageLength, out totalCount);
			}
			catch(Exception exc)
			{
				// roll back transaction if it is still available
				if ( null != transactionManager && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// if handled this will return false
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		
			return _saPayMode;
		}

		#endregion

		#endregion
		
		#region Get Iterator methods

		#region GetAll

		/// <summary>
		/// 	Gets All SaPayMode objects.
		/// </summary>
		/// <returns>
		///	A <see cref="SaPayMode"/> object.
		/// </returns>
		/// <remarks>
		///	Use this method only if it is certain that you will be retrieving a 
		///	limited number of rows. The other <c>GetAll</c> methods are more suited
		///	to retrieving larges amounts of data.
		/// </remarks>
		public override TList<SaPayMode> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
			TList<SaPayMode> _saPayModeCollection = null;
			TransactionManager transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;

				// This returns every row in one call. On a swallowed error the method returns
				// null, not an empty list, so callers must check for null.
				_saPayModeCollection = _dataProvider.SaPayModeProvider.GetAll(transactionManager);
			}
			catch(Exception exc)
			{
				// roll back transaction if it is still available
				if ( null != transactionManager && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// if handled this will return false
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		
			return _saPayModeCollection;
		}
		
		/// <summary>
		/// 	Gets All SaPayMode objects using Paging method.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out parameter to get total records for query.</param>
		/// <returns>
		///	A <see cref="SaPayMode"/> object.
		/// </returns>
		/// <remarks>
		///	Use the <see cref="GetAll"/> method if you would simply like to retrieve
		/// 	all records in the table.
		/// </remarks>
		public virtual TList<SaPayMode> GetAll(int start, int pageLength,out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			totalCount = -1;
			TList<SaPayMode> _saPayModeCollection = null;
			TransactionManager transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;

				// As with the other paged calls, the provider sets totalCount, and it stays -1 if
				// an exception is handled and not rethrown.
				_saPayModeCollection = _dataProvider.SaPayModeProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch(Exception exc)
			{
				// roll back transaction if it is still available
				if ( null != transactionManager && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// if handled this will return false
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		
			return _saPayModeCollection;
		}

		#endregion
		
		#region Paged

		/// <summary>
		///	Retrieves a page of <see cref="SaPayMode"/> objects based on the supplied paging parameters.
		/// </summary>
		/// <param name="totalCount">The total count possible with the specified WHERE clause.</param>
		/// <returns>A <see cref="SaPayMode"/> object.</returns>
		public virtual TList<SaPayMode> GetPaged(out int totalCount)
		{
			// A start of 0 and a page length of Int32.MaxValue make one page that holds every row,
			// with no filter and no ordering. totalCount then equals the number of rows returned,
			// unless an error was swallowed, in which case it is -1.
			return GetPaged(null, null, 0, System.Int32.MaxValue, out totalCount);
		}
		
		/// <summary>
		///	Retrieves a page of <see cref="SaPayMode"/> objects based on the supplied paging parameters.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">The total count possible with the specified WHERE clause.</param>
		/// <returns>A <see cref="SaPayMode"/> object.</returns>
		public virtual TList<SaPayMode> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}

		/// <summary>
		///	Retrieves a page of <see cref="SaPayMode"/> objects based on the supplied paging parameters.
		/// </summary>
		/// <param name="whereClause">The criteria of the select clause.</param>
		/// <param name="orderBy">The criteria of the order clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">The total count possible with the specified WHERE clause.</param>
		/// <returns>A <see cref="SaPayMode"/> object.</returns>
		public override TList<SaPayMode> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			// This overload is the one the other GetPaged overloads and GetTotalItems call.
			// Authorization is therefore always checked under the name "GetPaged", whichever
			// overload the caller used.
			totalCount = -1;
			TList<SaPayMode> _saPayModeCollection = null;
			TransactionManager transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;

				_saPayModeCollection = _dataProvider.SaPayModeProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception exc)
			{
				// roll back transaction if it is still available
				if ( null != transactionManager && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// if handled this will return false
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		
			return _saPayModeCollection;
		}

		/// <summary>
		/// Gets the total number of items in the <see cref="SaPayMode"/> table.
		/// </summary>
		/// <param name="whereClause">The criteria of the select clause.</param>
		/// <param name="totalCount">The total count possible with the specified WHERE clause.</param>
		/// <returns>Total number of SaPayModes</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// The full filtered row set is fetched just to get the count; the rows are discarded.
			// The return value and the out parameter are always equal, and both are -1 if the
			// exception policy swallowed an error.
			GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			return totalCount;
		}

		#endregion
		
		#region Find
		
		/// <summary>
		///	Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="whereClause">Specifies conditions to filter the results.</param>
		/// <returns>A <c>TList&lt;SaPayMode&gt;</c> instance.</returns>
		/// <remarks>
		/// 	Operators must be capitalized (OR, AND)
		/// 	Parameter values must be wrapped in single quotes: 'parameter'
		///		<code>
		///			// Some examples of the Where Clause
		///			string whereClause = "LastName = 'Smith' AND FirstName = 'John'";
		///			string whereClause = "DateCreated > '2005-04-01' AND DateCreated < '2005-04-30'";
		///			string whereClause = "CategoryName LIKE '%Stand%'";
		///		</code>
		/// </remarks>
		public virtual TList<SaPayMode> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			
			TList<SaPayMode> _saPayModeCollection = null;
			TransactionManager transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;

				// whereClause goes to the provider as given; this method adds no quoting or
				// checking.
				_saPayModeCollection = _dataProvider.SaPayModeProvider.Find(transactionManager, whereClause);
			}
			catch(Exception exc)
			{
				// roll back transaction if it is still available
				if ( null != transactionManager && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// if handled this will return false
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		
			return _saPayModeCollection;
		}

		/// <summary>
		///	Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="whereClause">The criteria of the select clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">The total count possible with the specified WHERE clause.</param>
		/// <returns>A <see cref="SaPayMode"/> object.</returns>
		/// <exception cref="System.ArgumentException"> Invalid column names or invalid where clause parameters for example.</exception>
		/// <remarks>
		/// 	Operators must be capitalized (OR, AND)
		/// 	Parameter values must be wrapped in single quotes: 'parameter'
		///		<code>
		///			// Some examples of the Where Clause
		///			string whereClause = "LastName = 'Smith' AND FirstName = 'John'";
		///			string whereClause = "DateCreated > '2005-04-01' AND DateCreated < '2005-04-30'";
		///			string whereClause = "CategoryName LIKE '%Stand%'";
		///		</code>
		/// </remarks>
		public override TList<SaPayMode> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			// -1 marks a failed search that was swallowed, as opposed to an empty result, which
			// would have a count of 0.
			totalCount = -1;		
			TList<SaPayMode> _saPayModeCollection = null;
			TransactionManager transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;

				_saPayModeCollection = _dataProvider.SaPayModeProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception exc)
			{
				// roll back transaction if it is still available
				if ( null != transactionManager && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// if handled this will return false
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		
			return _saPayModeCollection;
		}

		/// <summary>
		/// 	Returns a typed collection of <c>SaPayMode</c> objects.
		/// </summary>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> with parameters (filters) to Find.</param>
		/// <returns>A <see cref="SaPayMode"/> object.</returns>
		/// <exception cref="System.ArgumentException"> Invalid column names or invalid where clause parameters for example.</exception>
		public virtual TList<SaPayMode> Find(IFilterParameterCollection parameters)
		{
			// null is cast to string so the call binds to the string overload of Find. A bare null
			// literal would be ambiguous between the string and ISortColumnCollection overloads.
			return Find(parameters, (string) null);
		}

		/// <summary>
		/// 	Returns a typed collection of <c>SaPayMode</c> objects.
		/// </summary>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> with parameters (filters) to Find.</param>
		/// <param name="sortColumns">A <see cref="ISortColumnCollection"/> specifying the columns and direction for sorting as multiple column sort values, without the keyword ORDER BY.</param>
		/// <returns>A <see cref="SaPayMode"/> object.</returns>
		/// <exception cref="System.ArgumentException"> Invalid column names or invalid where clause parameters for example.</exception>
		/// <remarks>
		/// 	Operators must be capitalized (OR, AND)
		/// 	Parameter values must be wrapped in single quotes: 'parameter'
		/// </remarks>
		public virtual TList<SaPayMode> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// The sort collection becomes ORDER BY text through its ToString result. This runs
			// outside any try block, so a null sortColumns throws NullReferenceException with no
			// rollback or policy handling.
			return Find(parameters, ((object) sortColumns).ToString());
		}

		/// <summary>
		/// 	Returns a typed collection of <c>SaPayMode</c> objects.
		/// </summary>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> with parameters (filters) to Find.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource, without the keyword ORDER BY.</param>
		/// <returns>A <see cref="SaPayMode"/> object.</returns>
		/// <exception cref="System.ArgumentException"> Invalid column names or invalid where clause parameters for example.</exception>
		/// <remarks>
		/// 	Operators must be capitalized (OR, AND)
		/// 	Parameter values must be wrapped in single quotes: 'parameter'
		/// 	
		/// 	Find(parameters, "CategoryName ASC, DateCreated DESC");
		/// </remarks>
		public virtual TList<SaPayMode> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			TransactionManager transactionManager = null;
			TList<SaPayMode> _saPayModeCollection = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;

				// A null orderBy, as passed by the single-argument overload, is handed on to the
				// provider unchanged.
				_saPayModeCollection = _dataProvider.SaPayModeProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exc)
			{
				// roll back transaction if it is still available
				if ( null != transactionManager && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// if handled this will return false
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		
			return _saPayModeCollection;
		}
		
		/// <summary>
		/// 	Returns a typed collection of <c>SaPayMode</c> objects.
		/// </summary>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> with parameters (filters) to Find.</param>
		/// <param name="sortColumns">A <see cref="ISortColumnCollection"/> specifying the columns and direction for sorting as multiple column sort values, without the keyword ORDER BY.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. Number of records in the table.</param>
		/// <returns>A <see cref="SaPayMode"/> object.</returns>
		/// <exception cref="System.ArgumentException"> Invalid column names or invalid where clause parameters for example.</exception>
		public virtual TList<SaPayMode> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// Same conversion as the non-paged overload: the sort collection's ToString text is
			// the order-by, and a null collection throws before authorization or a transaction
			// starts.
			return Find(parameters, ((object) sortColumns).ToString(), start, pageLength, out count);
		}

		/// <summary>
		/// 	Returns a typed collection of <c>SaPayMode</c> objects.
		/// </summary>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> with parameters (filters) to Find.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource, without the keyword ORDER BY.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. Number of records in the table.</param>
		/// <returns>A <see cref="SaPayMode"/> object.</returns>
		/// <exception cref="System.ArgumentException"> Invalid column names or invalid where clause parameters for example.</exception>
		/// <remarks>
		/// 	Operators must be capitalized (OR, AND)
		/// 	Parameter values must be wrapped in single quotes: 'parameter'
		/// 	
		/// 	Find(parameters, "CategoryName ASC, DateCreated DESC");
		/// </remarks>
		public virtual TList<SaPayMode> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			// count starts at -1 so the out parameter has a value even when the policy swallows an
			// exception.
			count = -1;
			TransactionManager transactionManager = null;
			TList<SaPayMode> _saPayModeCollection = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;

				_saPayModeCollection = _dataProvider.SaPayModeProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception exc)
			{
				// roll back transaction if it is still available
				if ( null != transactionManager && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// if handled this will return false
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		
			return _saPayModeCollection;
		}

		#endregion

		#endregion
		
		#region Insert Methods
		
		/// <summary>
		///	Inserts a <c>SaPayMode</c> object into the datasource
		/// </summary>
		/// <param name="entity">A <c>SaPayMode</c> object. The primary key will be updated after a successful insert into the database.</param>
		/// <returns>
		///	A bool value indicating success or failure.
		///	Successful inserts will have updated the <c>SaPayMode</c> instance primary key property value.
		/// </returns>
		/// <remarks>
		///	Inserts a <c>SaPayMode</c> object into the datasource	.
		///	After the insert operation succeeds, the key property is updated.
		/// </remarks>
		/// <exception cref="EntityNotValidException"> Entity could not be inserted as it was not valid. </exception>
		/// <exception cref="NetTiersException">The transaction rolled back because an exception was encountered. The original exception can be found in <c>InnerException</c>.</exception>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaPayMode entity)
		{
			SecurityContext.IsAuthorized("Insert");
			// Validation runs before the try block, so EntityNotValidException reaches the caller
			// directly. It skips the rollback and the exception policy. A null entity throws
			// NullReferenceException here for the same reason.
			if(!entity.IsValid)
			{
				// entity.Error is passed so the exception carries the validation messages.
				throw new QuariDex.Entities.EntityNotValidException(entity, "Insert", entity.Error);
			}
			
			// save changes if there are any changes
			bool result = false;
			bool hasTransactionOnEntry = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// HasTransaction is read before ValidateOrCreateTransaction, so it shows whether
				// the caller already owned a transaction. Reading it afterwards could report the
				// transaction just created and skip the commit.
				hasTransactionOnEntry = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				result = _dataProvider.SaPayModeProvider.Insert(transactionManager, entity);
				// The commit happens only when this method started the transaction. A caller's
				// outer transaction stays open for the caller to commit. On error, though, the
				// catch block rolls back any open transaction, including one the caller owns.
				if ( !hasTransactionOnEntry && null != transactionManager && transactionManager.IsOpen ) 
					transactionManager.Commit();
			}
			catch(Exception exc)
			{
				// roll back transaction if it is still available
				if ( null != transactionManager && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// if handled this will return false
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			// result stays false when the exception policy handles an error without rethrowing. A
			// false return can mean either that the provider reported failure or that an exception
			// was swallowed.
			return result;
		}

		/// <summary>
		///	Inserts a <c>SaPayMode</c> object into the datasource using a collection.
		/// </summary>
		/// <param name="entityCollection">The collection of objects to insert into the database.</param>
		/// <returns>
		///	Returns the collection that contains any newly inserted objects and their primary keys if they
		/// were part of an auto-increment.
		/// </returns>
		/// <remarks>
		///	The collection that is returned contains all values such as Identity columns
		///	or columns with computed values in the database.
		/// </remarks>
		/// <exception cref="EntityNotValidException">If any entity could not be inserted as it was not valid. </exception>
		/// <exception cref="NetTiersException">If an exception was encountered. The original exception can be found in <c>InnerException</c>.</exception>
		[DataObjectMethod(DataObjectMethodType.Insert, false)]
		public virtual TList<SaPayMode> Insert(TList<SaPayMode> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			// The whole collection is validated before the transaction opens, so one invalid item
			// means nothing in the batch is inserted. DomainUtil.GetErrorsFromList gathers the
			// messages from the items.
			if (!entityCollection.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaPayMode>(entityCollection));
			}
			// save changes if there are any changes
			bool hasTransactionOnEntry = false;
			TransactionManager transactionManager = null;
			
			try
			{
				hasTransactionOnEntry = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				_dataProvider.SaPayModeProvider.Insert(transactionManager, entityCollection);
				// The whole batch shares one transaction. When this method owns that transaction,
				// it commits only after the provider handles every item. On error, the open
				// transaction is rolled back.
				if ( !hasTransactionOnEntry && null != transactionManager && transactionManager.IsOpen ) 
					transactionManager.Commit();
			}
			catch(Exception exc)
			{
				// roll back transaction if it is still available
				if ( null != transactionManager && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// if handled this will return false
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			 
			// The same collection reference passed in is returned, not a copy. Any keys filled in
			// by the insert are visible through the caller's own reference.
			return entityCollection;
		}

		#endregion
		
		#region Update Methods

		/// <summary>
		///	Updates changes to a <c>SaPayMode</c> object to the datasource.
		/// </summary>
		/// <param name="entity">A <c>SaPayMode</c> object that contains the values to Update.</param>
		/// <returns>A bool value indicating success or failure.</returns>
		/// <exception cref="EntityNotValidException"> Entity could not be updated as it was not valid. </exception>
		/// <exception cref="NetTiersException">The transaction rolled back because an exception was encountered. The original exception can be found in <c>InnerException</c>.</exception>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaPayMode entity)
		{
			// Authorization comes before validation, so an unauthorized caller is checked before
			// the entity's contents are looked at.
			SecurityContext.IsAuthorized("Update");
			if (!entity.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException(entity, "Update", entity.Error);
			}
				
			// save changes if there are any changes
			bool result = false;			
			bool hasTransactionOnEntry = false;
			TransactionManager transactionManager = null;

			try
			{
				hasTransactionOnEntry = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				result = _dataProvider.SaPayModeProvider.Update(transactionManager, entity);
				// The commit happens only when this method created the transaction; an outer
				// caller's transaction is left for the caller to commit.
				if ( !hasTransactionOnEntry && null != transactionManager && transactionManager.IsOpen ) 
					transactionManager.Commit();
			}
			catch(Exception exc)
			{
				// roll back transaction if it is still available
				if ( null != transactionManager && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// if handled this will return false
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			

			return result;
		}

		/// <summary>
		///	Updates changes to a <c>SaPayMode</c> collection to the datasource.
		/// </summary>
		/// <param name="entityCollection">A collection of type SaPayMode containing all data that was 
		/// changed that needs to be persisted</param>
		/// <returns>The collection that was passed in.</returns>
		/// <remarks>
		///	Updates changes to a <c>SaPayMode</c> collection to the datasource.
		///	The key must be valid and in the datasource or the update will fail.
		/// </remarks>
		/// <exception cref="EntityNotValidException"> Entity could not be updated as it was not valid. </exception>
		/// <exception cref="NetTiersException">The transaction rolled back because an exception was encountered. The original exception can be found in <c>InnerException</c>.</exception>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public virtual TList<SaPayMode> Update(TList<SaPayMode> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			// As in the collection insert, a single invalid item stops the whole batch before any
			// row is touched.
			if (!entityCollection.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<SaPayMode>(entityCollection));
			}
				
			// save changes if there are any changes
			bool hasTransactionOnEntry = false;
			TransactionManager transactionManager = null;

			try
			{
				hasTransactionOnEntry = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				_dataProvider.SaPayModeProvider.Update(transactionManager, entityCollection);
				// The batch update commits as a unit only when this method owns the transaction.
				if ( !hasTransactionOnEntry && null != transactionManager && transactionManager.IsOpen ) 
					transactionManager.Commit();
			}
			catch(Exception exc)
			{
				// roll back transaction if it is still available
				if ( null != transactionManager && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// if handled this will return false
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			

			// The same collection reference is returned. If an error is swallowed by the policy,
			// it is still returned, so the return value proves nothing about success.
			return entityCollection;
		}

		/// <summary>
		/// 	Saves a <c>SaPayMode</c> object to the datasource.
		/// </summary>
		/// <remarks>
		/// 	The SaPayMode object will be persisted to the datasource with the values you see.
		/// </remarks>
		/// <param name="entity">A <c>SaPayMode</c> object.</param>
		/// <returns>The <c>SaPayMode</c> object that was passed in.</returns>
		/// <exception cref="EntityNotValidException"> Entity could not be updated as it was not valid. </exception>
		/// <exception cref="NetTiersException">The transaction rolled back because an exception was encountered. The original exception can be found in <c>InnerException</c>.</exception>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaPayMode Save(SaPayMode entity)
		{
			SecurityContext.IsAuthorized("Save");
			// Save checks validity first, like Insert and Update, so an invalid entity never
			// reaches the provider.
			if (!entity.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException(entity, "Save", entity.Error);
			}
				
			// save changes if there are any changes
			bool hasTransactionOnEntry = false;
			TransactionManager transactionManager = null;

			try
			{
				hasTransactionOnEntry = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				_dataProvider.SaPayModeProvider.Save(transactionManager, entity);
				// The commit happens only when this method started the transaction.
				if ( !hasTransactionOnEntry && null != transactionManager && transactionManager.IsOpen ) 
					transactionManager.Commit();
			}
			catch(Exception exc)
			{
				// roll back transaction if it is still available
				if ( null != transactionManager && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// if handled this will return false
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			// The passed entity is returned whether or not the save succeeded. If an error is
			// swallowed by the policy, the caller cannot detect it from the return value.
			return entity;
		}			

		/// <summary>
		///	Save a collection of any changed <c>SaPayMode</c> objects.
		/// </summary>
		/// <param name="entityCollection">A collection of entities that contains any changed <c>SaPayMode</c> 
		/// objects that need to be updated to the datasource.</param>
		/// <returns>A reference to the collection that was passed in.</returns>
		/// <remarks>
		///	Save changes of a collection of type <c>SaPayMode</c> to the datasource	
		///	using supplied Primary Key values to reference an existing row in the database.
		/// </remarks>
		/// <exception cref="EntityNotValidException"> Entity could not be updated as it was not valid. </exception>
		/// <exception cref="NetTiersException">The transaction rolled back because an exception was encountered. The original exception can be found in <c>InnerException</c>.</exception>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public virtual TList<SaPayMode> Save(TList<SaPayMode> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			if (!entityCollection.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<SaPayMode>(entityCollection));
			}
				
			// save changes if there are any changes
			bool hasTransactionOnEntry = false;
			TransactionManager transactionManager = null;
			NetTiersProvider _dataProvider = null;
			try
			{
				hasTransactionOnEntry = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;

				_dataProvider.SaPayModeProvider.Save(transactionManager, entityCollection);
				// The collection save commits only when no transaction existed on entry.
				if ( !hasTransactionOnEntry && null != transactionManager && transactionManager.IsOpen ) 
					transactionManager.Commit();
			}
			catch(Exception exc)
			{
				// roll back transaction if it is still available
				if ( null != transactionManager && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// if handled this will return false
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			// The caller's collection reference is returned whatever the outcome.
			return entityCollection;
		}

		#endregion
		
		#region Delete Methods
		
		/// <summary>
		///	Deletes a row from the database based on an entity instance.
		/// </summary>
		/// <param name="entity">A <c>SaPayMode</c> instance</param>
		/// <returns>A bool indicating success or failure.</returns>
		/// <exception cref="EntityNotValidException"> Entity could not be deleted as it was not valid. </exception>
		/// <exception cref="NetTiersException">The transaction rolled back because an exception was encountered. The original exception can be found in <c>InnerException</c>.</exception>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaPayMode entity)
		{
			SecurityContext.IsAuthorized("Delete");
			// Delete requires the entity to pass validation first, so an entity that fails IsValid
			// cannot be deleted through this overload. Delete by id skips this check.
			if (!entity.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException(entity, "Delete", entity.Error);
			}
			
			// save changes if there are any changes
			bool result = false;
			bool hasTransactionOnEntry = false;
			TransactionManager transactionManager = null;
			
			try
			{
				hasTransactionOnEntry = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				result = _dataProvider.SaPayModeProvider.Delete(transactionManager, entity);
				// The delete commits only when this method opened the transaction.
				if ( !hasTransactionOnEntry && null != transactionManager && transactionManager.IsOpen ) 
					transactionManager.Commit();
			}
			catch(Exception exc)
			{
				// roll back transaction if it is still available
				if ( null != transactionManager && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// if handled this will return false
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			// false means either the provider reported no deletion or an exception was handled and
			// not rethrown.
			return result;
		}

		/// <summary>
		///	Delete all <c>SaPayMode</c> objects in the collection from the persistence storage.
		/// </summary>
		/// <param name="entityCollection">A collection of <c>SaPayMode</c> objects to Delete.</param>
		/// <exception cref="EntityNotValidException"> Entity could not be deleted as it was not valid. </exception>
		/// <exception cref="NetTiersException">The transaction rolled back because an exception was encountered. The original exception can be found in <c>InnerException</c>.</exception>
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public virtual TList<SaPayMode> Delete(TList<SaPayMode> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			if (!entityCollection.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaPayMode>(entityCollection));
			}
			
			// save changes if there are any changes
			bool hasTransactionOnEntry = false;
			TransactionManager transactionManager = null;
			
			NetTiersProvider _dataProvider = null;
			try
			{
				hasTransactionOnEntry = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;

				_dataProvider.SaPayModeProvider.Delete(transactionManager, entityCollection);
				// All deletes in the batch share one transaction and are committed together only
				// when this method created it.
				if ( !hasTransactionOnEntry && null != transactionManager && transactionManager.IsOpen ) 
					transactionManager.Commit();
			}
			catch(Exception exc)
			{
				// roll back transaction if it is still available
				if ( null != transactionManager && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// if handled this will return false
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			// The caller's collection is returned unchanged as a reference. This method has no
			// success flag, so a failure swallowed by the policy is invisible to the caller.
			return entityCollection;
		}

		/// <summary>
		///	Deletes a row from the database table using a <see cref="SaPayModeKey"/> key.
		/// </summary>
		/// <param name="key">An entity key of type <see cref="SaPayModeKey"/> to match to a row.</param>
		/// <returns>A bool indicating success or failure.</returns>
		/// <remarks>
		///	Deletes a row in the database using the primary key from a <see cref="SaPayModeKey"/> object.
		/// </remarks>
		/// <exception cref="EntityNotValidException"> Entity could not be deleted as it was not valid. </exception>
		/// <exception cref="NetTiersException">The transaction rolled back because an exception was encountered. The original exception can be found in <c>InnerException</c>.</exception>
		public bool Delete(SaPayModeKey key)
		{
			// As in Get, the key is unwrapped here, so a null key throws before authorization. The
			// work is delegated to Delete by id.
			return Delete(key.PmId);
		}
		
		/// <summary>
		///	Deletes a <c>SaPayMode</c> object from the database using the objects primary key.
		/// </summary>
		/// <param name="_pmId">The PM id.</param>
		/// <returns>A bool value indicating success or failure.</returns>
		/// <exception cref="System.ArgumentException"> Invalid column names or invalid where clause parameters for example.</exception>
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public virtual bool Delete(System.Int32 _pmId)
		{
			// Deleting by id does no entity validation; only the authorization check comes before
			// the transaction.
			SecurityContext.IsAuthorized("Delete");
			
			// create some indicator values
			bool result = false;
			bool hasTransactionOnEntry = false;
			TransactionManager transactionManager = null;
			
			// create a local instance of the DataProvider object.
			// don't refer to DataRepository... because we need 
			// a reference to the NetTiersProvider so that we can reference the 
			// underlying provider methods
			NetTiersProvider _dataProvider = null;
			
			try
			{
				hasTransactionOnEntry = ConnectionScope.Current.HasTransaction;
				// This call passes no argument to ValidateOrCreateTransaction, while most methods
				// in this class pass noTranByDefault. Keep that difference in mind before making
				// the transaction setup uniform.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				_dataProvider = ConnectionScope.Current.DataProvider;

				result = _dataProvider.SaPayModeProvider.Delete(transactionManager, _pmId);
				// The commit happens only when this method opened the transaction.
				if ( !hasTransactionOnEntry && null != transactionManager && transactionManager.IsOpen ) 
					transactionManager.Commit();
			}
			catch(Exception exc)
			{
				// roll back transaction if it is still available
				if ( null != transactionManager && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// if handled this will return false
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		// result stays false if the exception policy swallowed an error.
		return result;
		}
		
		#endregion
		
		#region DeepLoad methods
		
			#region DeepLoad By FK functions
			
		#region DeepLoadByPmId

		/// <summary>
		/// 	Deep Loads the <see cref="SaPayMode"/> object and its child collections
		///	and its related objects to the specified depth.
		/// </summary>
		/// <remarks>
		///	You will need to call the <see cref="DeepLoad"/> method in order
		///	to obtain child and related objects to a deeper dept.
		/// </remarks>
		/// <param name="_pmId">The PM id.</param>
		/// <param name="deep">Based on the value this boolean field 
		///	a complete DeepLoad with all child collections deeply
		/// nested (recursive) is performed which could have a performance impact
		/// depending on the depth of your object graph.
		/// If this parameter is set to <c>false</c>, then only the first level of child and related objects are loaded
		/// but each child object itself is a new instance with new empty collections.
		/// </param>
		/// <param name="deepLoadType">
		/// 	Using the collection object passed in, indicates to the system
		///	which child objects will be updated by DeepLoad
		///	the inclusion set can cause either a shallow load
		///	or deep load at the first level 
		///	or include a custom object graph to be navigated
		/// </param>
		/// <param name="childTypes">
		/// 	If childTypes isn't empty, then the collection determines
		///	which related object and child collections will be loaded.
		/// </param>
		/// <returns>The loaded <see cref="SaPayMode"/>, or null if none was found.</returns>
		/// <exception cref="System.ArgumentException"> Invalid column names or invalid where clause parameters for example.</exception>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaPayMode DeepLoadByPmId(System.Int32 _pmId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByPmId");
			// This value is not used later in this method.
			bool hasTransactionOnEntry = ConnectionScope.Current.HasTransaction;
			// The lookup and the deep load are separate service calls, and each one checks
			// authorization and sets up its own transaction scope. When no row matches, null is
			// returned and DeepLoad is skipped.
			SaPayMode _saPayMode = GetByPmId(_pmId);
			// The null check matters because DeepLoad would receive a null entity whenever the id
			// matches no row.
			if (_saPayMode != null)
				DeepLoad(_saPayMode, deep, deepLoadType, childTypes);
			
			return _saPayMode;
		}
		
		#endregion
		
		#region DeepLoad using IPagableService implementation

		/// <summary>
		/// Deep Loads the <see cref="SaPayMode"/> object and its child collections
		/// and its related objects to the specified depth.
		/// </summary>
		/// <remarks>
		///	You will need to call the <see cref="DeepLoad"/> method in order
		///	to obtain child and related objects to a deeper dept.
		/// </remarks>
		/// <param name="entity">The <see cref="SaPayMode"/> instance to load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaPayMode entity)
		{
			// The defaults here are no recursion, ExcludeChildren and an empty type list. Together
			// they load only the first level, with no child types named.
			this.DeepLoad(entity, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaPayMode"/> object and its child collections
		/// and its related objects to the specified depth.
		/// </summary>
		/// <remarks>
		///	You will need to call the <see cref="DeepLoad"/> method in order
		///	to obtain child and related objects to a deeper dept.
		/// </remarks>
		/// <param name="entity">The <see cref="SaPayMode"/> instance to load.</param>
		/// <param name="deep">
		/// Based on the value this boolean field 
		///	a complete DeepLoad with all child collections deeply
		/// nested (recursive) is performed which could have a performance impact
		/// depending on the depth of your object graph.
		/// If this parameter is set to false, then only the first level of child and related objects are loaded
		/// but each child object itself is a new instance with new empty collections.
		/// </param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaPayMode entity, bool deep)
		{
			// Only the recursion flag is taken from the caller. The load type stays
			// ExcludeChildren and the child type list stays empty.
			this.DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaPayMode"/> object and its child collections
		/// and its related objects to the specified depth.
		/// </summary>
		/// <remarks>
		///	You will need to call the <see cref="DeepLoad"/> method in order
		///	to obtain child and related objects to a deeper dept.
		/// </remarks>
		/// <param name="entity">The <see cref="SaPayMode"/> instance to load.</param>
		/// <param name="deep">
		/// Based on the value this boolean field 
		///	a complete DeepLoad with all child collections deeply
		/// nested (recursive) is performed which could have a performance impact
		/// depending on the depth of your object graph.
		/// If this parameter is set to false, then only the first level of child and related objects are loaded
		/// but each child object itself is a new instance with new empty collections.
		/// </param>
		/// <param name="childTypes">
		/// If childTypes isn't empty, then the collection determines
		///	which related object and child collections will be loaded.
		/// </param>
		/// <param name="deepLoadType">
		/// Using the collection object passed in, indicates to the system
		///	which child objects will be updated by DeepLoad
		///	the inclusion set can cause either a shallow load
		///	or deep load at the first level 
		///	or include a custom object graph to be navigated
		/// </param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaPayMode entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{				
			// DeepLoad changes the passed entity in place and returns nothing. An error swallowed
			// by the policy leaves the entity partly loaded or untouched, and the caller gets no
			// sign of it.
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;
			NetTiersProvider _dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				
				// The load runs in the current scope's transaction. It never commits, because a
				// load makes no changes to persist.
				_dataProvider.SaPayModeProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				// roll back transaction if it is still available
				if ( null != transactionManager && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// if handled this will return false
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}
		#endregion
				
		/// <summary>
		/// 	Deep Loads the <see cref="TList{SaPayMode}"/> object and its child collections
		///	and its related objects to the specified depth.
		/// </summary>
		/// <remarks>
		///	You will need to call the <see cref="DeepLoad"/> method in order
		///	to obtain child and related objects to a deeper dept.
		/// </remarks>
		/// <param name="entityCollection">The collection of <see cref="SaPayMode"/> objects to load.</param>
		/// <exception cref="System.ArgumentException"> Invalid column names or invalid where clause parameters for example.</exception>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaPayMode> entityCollection)
		{
			// Same defaults as the single-entity DeepLoad: not deep, ExcludeChildren, no child
			// types.
			DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList{SaPayMode}"/> object and its child collections
		/// and its related objects to the specified depth.
		/// </summary>
		/// <remarks>
		///	You will need to call the <see cref="DeepLoad"/> method in order
		///	to obtain child and related objects to a deeper dept.
		/// </remarks>
		/// <param name="entityCollection">The collection of <see cref="SaPayMode"/> objects to load.</param>
		/// <param name="deep">
		/// Based on the value this boolean field 
		///	a complete DeepLoad with all child collections deeply
		/// nested (recursive) is performed which could have a performance impact
		/// depending on the depth of your object graph.
		/// If this parameter is set to false, then only the first level of child and related objects are loaded
		/// but each child object itself is a new instance with new empty collections.
		/// </param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaPayMode> entityCollection, bool deep)
		{
			// Only the recursion flag varies; ExcludeChildren and the empty type list are fixed.
			DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}		

		/// <summary>
		/// Deep Loads the <see cref="TList{SaPayMode}"/> object and its child collections
		/// and its related objects to the specified depth.
		/// </summary>
		/// <remarks>
		///	You will need to call the <see cref="DeepLoad"/> method in order
		///	to obtain child and related objects to a deeper dept.
		/// </remarks>
		/// <param name="entityCollection">The collection of <see cref="SaPayMode"/> objects to load.</param>
		/// <param name="deep">
		/// Based on the value this boolean field 
		///	a complete DeepLoad with all child collections deeply
		/// nested (recursive) is performed which could have a performance impact
		/// depending on the depth of your object graph.
		/// If this parameter is set to false, then only the first level of child and related objects are loaded
		/// but each child object itself is a new instance with new empty collections.
		/// </param>
		/// <param name="childTypes">
		/// If childTypes isn't empty, then the collection determines
		///	which related object and child collections will be loaded.
		/// </param>
		/// <param name="deepLoadType">
		/// Using the collection object passed in, indicates to the system
		///	which child objects will be updated by DeepLoad
		///	the inclusion set can cause either a shallow load
		///	or deep load at the first level 
		///	or include a custom object graph to be navigated
		/// </param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaPayMode> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{			
			// The collection overload works like the single-entity DeepLoad: it fills the items in
			// place, never commits, and rolls back only on error.
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;
			NetTiersProvider _dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				
				_dataProvider.SaPayModeProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				// roll back transaction if it is still available
				if ( null != transactionManager && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// if handled this will return false
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}

		#endregion
		
		#region DeepSave methods

		/// <summary>
		/// Deep Save the entire object graph of the SaPayMode object.
		/// </summary>
		/// <param name="entity">The <see cref="SaPayMode"/> instance to deep save.</param>
		/// <returns>Success or Failure</returns>
		/// <remarks>
		/// Using this method will also cause an insert / update on the passed in 
		/// collection object which indicates that the collection passed in 
		/// should always be tracked first or have I tracked the object graph in the 
		/// first place.
		/// 
		/// Limititions...Self relating tables or tables with hierarchical data is another.
		/// </remarks>
		/// <exception cref="System.ArgumentException"> Invalid column names or invalid where clause parameters for example.</exception>
		/// <exception cref="EntityNotValidException"> Entity could not be saved as it was not valid. </exception>
		/// <exception cref="NetTiersException">The transaction rolled back because an exception was encountered. 
		/// The original exception can be found in <c>InnerException</c>.</exception>
		
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaPayMode entity)
		{
			// With ExcludeChildren and no child types, this saves the entity with no children
			// named.
			return this.DeepSave(entity, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Save the deep Object graph representing the entity and its state by walking the collections using reflection
		/// and checking the collections against the collection of type SaPayMode
		/// and it's primary key(s) to decide whether to apply updates or inserts against the database.
		/// Using the collection object passed in, indicates to the system
		///	which child objects will be updated by DeepSave
		///	the inclusion set can cause either a shallow save
		///	or deep save at the first level 
		///	or include a custom object graph to be navigated
		/// </summary>
		/// <param name="entity">The <see cref="SaPayMode"/> instance to deep save.</param>
		/// <param name="deepSaveType">
		/// 	Using the collection object passed in, indicates to the system
		///	which child objects will be updated by DeepSave
		///	the inclusion set can cause either a shallow save
		///	or deep save at the first level 
		///	or include a custom object graph to be navigated
		/// </param>
		/// <param name="childTypes">
		/// 		If childTypes isn't empty, then the collection determines
		///	which related object and child collections will be loaded.
		/// </param>
		/// <returns>Success or Failure</returns>
		/// <exception cref="System.ArgumentException"> Invalid column names or invalid where clause parameters for example.</exception>
		/// <exception cref="EntityNotValidException"> Entity could not be saved as it was not valid. </exception>
		/// <exception cref="NetTiersException">The transaction rolled back because an exception was encountered. 
		/// The original exception can be found in <c>InnerException</c>.</exception>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaPayMode entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			// Unlike Insert, Update and Save, this exception carries no error text from
			// entity.Error.
			if (!entity.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException(entity, "DeepSave");
			}
			bool hasTransactionOnEntry = false;
			TransactionManager transactionManager = null;

			// save changes if there are any changes
			bool result = false;
			NetTiersProvider _dataProvider = null;
			try
			{
				hasTransactionOnEntry = ConnectionScope.Current.HasTransaction;
				// As in Delete by id, ValidateOrCreateTransaction is called here without
				// noTranByDefault.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				_dataProvider = ConnectionScope.Current.DataProvider;

				// The whole object graph is saved inside one transaction. When this method owns
				// that transaction, it commits only once the provider has returned.
				result = _dataProvider.SaPayModeProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				if ( !hasTransactionOnEntry && null != transactionManager && transactionManager.IsOpen ) 
					transactionManager.Commit();
			}
			catch(Exception exc)
			{
				// roll back transaction if it is still available
				if ( null != transactionManager && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// if handled this will return false
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		
			// result is false either when the provider reports failure or when an exception was
			// swallowed by the policy.
			return result;
		}

		/// <summary>
		/// Deep Save the entire object graph of each SaPayMode object in the passed collection.
		/// </summary>
		/// <param name="entityCollection">The collection of objects to deep save.</param>
		/// <returns>Success or Failure</returns>
		/// <remarks>
		/// Using this method will also cause an insert / update on the passed in 
		/// collection object which indicates that the collection passed in 
		/// should always be tracked first or have I tracked the object graph in the 
		/// first place.
		/// 
		/// Limititions...Self relating tables or tables with hierarchical data is another.
		/// </remarks>
		/// <exception cref="System.ArgumentException"> Invalid column names or invalid where clause parameters for example.</exception>
		/// <exception cref="EntityNotValidException"> Entity could not be saved as it was not valid. </exception>
		/// <exception cref="NetTiersException">The transaction rolled back because an exception was encountered. 
		/// The original exception can be found in <c>InnerException</c>.</exception>	
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaPayMode> entityCollection)
		{
			// Same defaults as the single-entity DeepSave: ExcludeChildren and an empty child type
			// list.
			return this.DeepSave(entityCollection, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Save the representing the by walking the collection given
		/// using reflection to determine the type and checking the collection against
		/// self primary key(s) to decide whether to apply updates or inserts against the database.
		/// </summary>
		/// <param name="entityCollection">The collection of objects to deep save.</param>
		/// <param name="deepSaveType">
		/// Using the collection object passed in, indicates to the system
		///	which child objects will be updated by DeepSave
		///	the inclusion set can cause either a shallow save
		///	or deep save at the first level 
		///	or include a custom object graph to be navigated
		/// </param>
		/// <param name="childTypes">
		/// If childTypes isn't empty, then the collection determines
		///	which related object and child collections will be loaded.
		/// </param>
		/// <returns>Success or Failure</returns>
		/// <exception cref="System.ArgumentException"> Invalid column names or invalid where clause parameters for example.</exception>
		/// <exception cref="EntityNotValidException"> Entity could not be saved as it was not valid. </exception>
		/// <exception cref="NetTiersException">The transaction rolled back because an exception was encountered. 
		/// The original exception can be found in <c>InnerException</c>.</exception>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaPayMode> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			// Validation covers the whole collection. One invalid item throws before any item is
			// saved, and no error text is attached.
			if (!entityCollection.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException(entityCollection, "DeepSave");
			}
			bool hasTransactionOnEntry = false;
			TransactionManager transactionManager = null;

			// save changes if there are any changes
			bool result = false;
			NetTiersProvider _dataProvider = null;
			try
			{
				hasTransactionOnEntry = ConnectionScope.Current.HasTransaction;
				// As in the single-entity DeepSave, ValidateOrCreateTransaction is called here
				// without noTranByDefault.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				_dataProvider = ConnectionScope.Current.DataProvider;

				result = _dataProvider.SaPayModeProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				// The commit happens only when this method opened the transaction.
				if ( !hasTransactionOnEntry && null != transactionManager && transactionManager.IsOpen ) 
					transactionManager.Commit();
			}
			catch(Exception exc)
			{
				// roll back transaction if it is still available
				if ( null != transactionManager && transactionManager.IsOpen ) 
					transactionManager.Rollback();
				// if handled this will return false
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		
			// false covers both a provider failure and an exception swallowed by the policy.
			return result;
		}

		#endregion
		#endregion

		#region Custom Methods

		#endregion
		
		#region Utility Methods

		/// <summary>
		///	The name of the exception handling policy for the service layer.
		/// </summary>
		static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		
		
		/// <summary>
		///	Passed when validating or creating a transaction for read and single-entity operations.
		/// </summary>
		static readonly bool noTranByDefault = false;

		// stores the current instance of the security context.
		private static SecurityContext<SaPayMode> securityContext = new SecurityContext<SaPayMode>();
		#endregion
    }
}
