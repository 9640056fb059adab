using System;
using System.ComponentModel;
using QuariDex.Entities;
using QuariDex.Data;
using QuariDex.Data.Bases;

namespace QuariDex.Services
{
	/// <summary>
	///		The data service layer for the <see cref="SaBuchaOptionDtl"/> class.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SaBuchaOptionDtlServiceBase : ServiceBase<SaBuchaOptionDtl, SaBuchaOptionDtlKey>
	{
		/// <summary>
		/// Constructs a new instance of the <see cref="SaBuchaOptionDtlServiceBase"/> class.
		/// </summary>
		public SaBuchaOptionDtlServiceBase()
		{
		}
		
		/// <summary>
		/// Create a new type instance and populate default values if required to do so.
		/// </summary>
		/// <returns>A new <see cref="SaBuchaOptionDtl"/> type instance not attached to the database.</returns>
		public static SaBuchaOptionDtl CreateSaBuchaOptionDtl(Nullable<System.Int32> _buchaOptionId, System.String _boDimType, Nullable<System.Decimal> _boOption1, Nullable<System.Decimal> _boOption2, Nullable<System.Decimal> _boOption3, Nullable<System.Decimal> _boOption4, Nullable<System.Decimal> _boOption5, Nullable<System.Decimal> _boOption6, Nullable<System.Decimal> _boOption7, Nullable<System.Decimal> _boMultiplier1, Nullable<System.Decimal> _boMultiplier2, Nullable<System.Decimal> _boMultiplier3, Nullable<System.Decimal> _boMultiplier4, Nullable<System.Decimal> _boMultiplier5)        {
			// BoDetailId is not assigned here, so it keeps its default; the row is not in the
			// database until it is passed to Insert or Save. Every other column is copied straight
			// from the arguments, nulls included.
			SaBuchaOptionDtl newItem = new SaBuchaOptionDtl();
            newItem.BuchaOptionId = _buchaOptionId;
            newItem.BoDimType = _boDimType;
            newItem.BoOption1 = _boOption1;
            newItem.BoOption2 = _boOption2;
            newItem.BoOption3 = _boOption3;
            newItem.BoOption4 = _boOption4;
            newItem.BoOption5 = _boOption5;
            newItem.BoOption6 = _boOption6;
            newItem.BoOption7 = _boOption7;
            newItem.BoMultiplier1 = _boMultiplier1;
            newItem.BoMultiplier2 = _boMultiplier2;
            newItem.BoMultiplier3 = _boMultiplier3;
            newItem.BoMultiplier4 = _boMultiplier4;
            newItem.BoMultiplier5 = _boMultiplier5;
            return newItem;
		}
	
		/// <summary>
		///	Static SaBuchaOptionDtl SecurityContext property that
		///	enables you to define additional security settings for this service layer.
		/// </summary>
        public static SecurityContext<SaBuchaOptionDtl> SecurityContext {
            // One static context is shared by every instance of this service, so settings made
            // through it affect all callers in the process.
            get { return securityContext; }
        }
		
		/// <summary>
		/// Gets an <see cref="SaBuchaOptionDtl"/> instance from the datasource.
		/// </summary>
		/// <param name="key">The unique identifier of the record.</param>
		/// <returns>An <see cref="SaBuchaOptionDtl"/> instance if found, otherwise null.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override SaBuchaOptionDtl Get(SaBuchaOptionDtlKey key)
		{	
			// The key is dereferenced before any authorization or transaction work, so a null key
			// throws NullReferenceException here and skips the exception policy.
			return GetByBoDetailId(key.BoDetailId);
		}
		
		/// <summary>
		///	Gets an <see cref="SaBuchaOptionDtl"/> instance from the datasource by BoDetailId.
		/// </summary>
		/// <param name="_boDetailId"></param>
		/// <returns>An instance that matches the specified primary key if found, otherwise null.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaBuchaOptionDtl GetByBoDetailId(System.Int32 _boDetailId)
		{
			// The authorization check runs outside the try block, so anything it throws skips both
			// the rollback and the exception policy and reaches the caller unchanged.
			SecurityContext.IsAuthorized("GetByBoDetailId");
			
			SaBuchaOptionDtl retValue = null;
			
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				// Read methods open or join a transaction but never commit it. On success,
				// whatever transaction is current stays as it was.
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;

				// Returns null when no row has this BoDetailId.
				retValue = dataProvider.SaBuchaOptionDtlProvider.GetByBoDetailId(tm, _boDetailId);
				
			}
			catch(Exception ex)
			{
				// roll back the transaction in case of error
				if(tm!=null && tm.IsOpen) tm.Rollback();
				
				// The policy decides whether the exception is rethrown. If it is not, the method
				// falls through and returns null, so a null result can mean "not found" or "failed
				// and swallowed".
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// Null when no row matched, or when an exception was swallowed by the policy.
			return retValue;
		}
		
		/// <summary>
		///	Gets a <see cref="SaBuchaOptionDtl"/> instance from the datasource by BoDetailId using paging to control memory usage.
		/// </summary>
		/// <param name="_boDetailId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out parameter for how many total records were found by the supplied key.</param>
		/// <returns>An <see cref="SaBuchaOptionDtl"/> instance that matches the specified primary key if found, otherwise null.</returns>        
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaBuchaOptionDtl GetByBoDetailId(System.Int32 _boDetailId, int start, int pageLength , out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByBoDetailId");
			// An out parameter must be set before any exit. If the policy swallows an exception,
			// the caller sees -1 rather than a real count.
			totalCount = -1;
			
			SaBuchaOptionDtl retValue = null;
			
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// totalCount is the number of rows matching the key, not the number returned in
				// this page.
				retValue = dataProvider.SaBuchaOptionDtlProvider.GetByBoDetailId(tm, _boDetailId, start, pageLength, out totalCount);
				
			}
			catch(Exception ex)
			{
				// roll back the transaction in case of error
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return retValue;
		}
		
		/// <summary>
		/// Gets all <see cref="SaBuchaOptionDtl"/> objects.
		/// </summary>
		/// <returns>A collection of all <see cref="SaBuchaOptionDtl"/> objects.</returns>
		public override TList<SaBuchaOptionDtl> GetAll()
		{
			// GetAll reads every row with no paging. Use the paged overload when the table may be
			// large.
			SecurityContext.IsAuthorized("GetAll");

			TList<SaBuchaOptionDtl> retValue = null;
			
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// A null result means the policy swallowed an exception; a table with no rows is a
				// different case.
				retValue = dataProvider.SaBuchaOptionDtlProvider.GetAll(tm);
				
			}
			catch(Exception ex)
			{
				// roll back the transaction in case of error
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return retValue;
		}
		
		
		/// <summary>
		/// Gets all <see cref="SaBuchaOptionDtl"/> objects using paging to control memory usage.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out parameter for how many total records are in the datasource.</param>
		/// <returns>A collection of all <see cref="SaBuchaOptionDtl"/> objects using paging to control memory usage.</returns>
		public virtual TList<SaBuchaOptionDtl> GetAll(int start, int pageLength, out int totalCount)
		{		
			SecurityContext.IsAuthorized("GetAll");

			// Stays -1 if the policy swallows an exception, so callers can tell a failed count
			// from an empty table (0).
			totalCount = -1;
			
			TList<SaBuchaOptionDtl> retValue = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// start and pageLength go to the provider unchanged. No range checking is done at
				// this layer.
				retValue = dataProvider.SaBuchaOptionDtlProvider.GetAll(tm, start, pageLength, out totalCount);
				
			}
			catch(Exception ex)
			{
				// roll back the transaction in case of error
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return retValue;
		}
		
		/// <summary>
		/// Gets all records from the datasource using paging.
		/// </summary>
		/// <param name="totalCount">Out parameter for how many total records are in the datasource.</param>
		/// <returns>Collection of all <see cref="SaBuchaOptionDtl"/> objects.</returns>
		public virtual TList<SaBuchaOptionDtl> GetPaged(out int totalCount)
		{
			// Start 0 with page length int.MaxValue asks for every row. For example, 250 rows
			// gives all 250, and totalCount is 250.
			return GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}

		/// <summary>
		/// Gets all records from the datasource using paging.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out parameter for how many total records are in the datasource.</param>
		/// <returns>Collection of all <see cref="SaBuchaOptionDtl"/> objects.</returns>
		public virtual TList<SaBuchaOptionDtl> GetPaged(int start, int pageLength, out int totalCount)
		{
			// Null where and order clauses mean no filter and the provider's default ordering.
			return GetPaged(null, null, start, pageLength, out totalCount);
		}

		/// <summary>
		/// Gets all records from the datasource using paging.
		/// </summary>
		/// <param name="whereClause">WHERE clause to be used.</param>
		/// <param name="orderBy">ORDER BY clause to be used.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out parameter for how many total records are in the datasource.</param>		
		public override TList<SaBuchaOptionDtl> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			// The two shorter GetPaged overloads and GetTotalItems all end up here, so this one
			// check guards all of them.
			SecurityContext.IsAuthorized("GetPaged");

			totalCount = -1;
			
			TList<SaBuchaOptionDtl> retValue = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;

				// whereClause and orderBy are handed to the provider as text. Column names must
				// match the database as the Find remarks describe.
				retValue = dataProvider.SaBuchaOptionDtlProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				// roll back the transaction in case of error
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return retValue;
		}
		
		/// <summary>
		/// Gets the total number of items in the datasource that matches the
        /// supplied filter.
		/// </summary>
		/// <param name="whereClause">WHERE clause to use.</param>
		/// <param name="totalCount">Out parameter for how many total records were found by the supplied filter.</param>
        public int GetTotalItems(string whereClause, out int totalCount)
		{
			// Every matching row is fetched and then discarded just to get the count. The count
			// comes back both through totalCount and as the return value.
			GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			// If the policy swallows an exception, this returns -1.
			return totalCount;
		}
		#region Find Methods

		/// <summary>
		/// Finds rows in the datasource that satisfy the specified WHERE clause.
		/// </summary>
		/// <param name="whereClause">The well formed WHERE clause to find data by.</param>
		/// <returns>Collection of all <see cref="SaBuchaOptionDtl"/> objects.</returns>
		/// <remarks>Operators must be capitalized (OR, AND), and columnnames must be passed in their tablecase (as they appear in the database).<br/> e.g. "WHERE ProductName Like 'F%' AND (UnitPrice < 10 OR UnitPrice > 20) ORDER BY UnitPrice DESC"</remarks>		
		public virtual TList<SaBuchaOptionDtl> Find(string whereClause)
		{
			// The raw clause is passed through unchanged. See the remarks above for the required
			// casing of operators and column names.
			SecurityContext.IsAuthorized("Find");

			TList<SaBuchaOptionDtl> retValue = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;

				// Rows are returned unpaged, so a broad clause loads every matching row.
				retValue = dataProvider.SaBuchaOptionDtlProvider.Find(tm, whereClause);
			}
			catch(Exception ex)
			{
				// roll back the transaction in case of error
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return retValue;
		}

		/// <summary>
		/// Finds rows in the datasource that satisfy the specified WHERE clause and returns only the rows specified by the start/pageLength arguments.
		/// </summary>
		/// <param name="whereClause">The well formed WHERE clause to find data by.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out parameter for how many total records are in the datasource.</param>
		/// <returns>Collection of all <see cref="SaBuchaOptionDtl"/> objects.</returns>
		/// <remarks>Operators must be capitalized (OR, AND), and columnnames must be passed in their tablecase (as they appear in the database).<br/> e.g. "WHERE ProductName Like 'F%' AND (UnitPrice < 10 OR UnitPrice > 20) ORDER BY UnitPrice DESC"</remarks>					
		public override TList<SaBuchaOptionDtl> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
		
			// Stays -1 if an exception is swallowed by the policy.
			totalCount = -1;
			
			TList<SaBuchaOptionDtl> retValue = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				retValue = dataProvider.SaBuchaOptionDtlProvider.Find(tm, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				// roll back the transaction in case of error
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return retValue;
		}
		
		/// <summary>
		/// Finds rows in the datasource that satisfy the specified set of filter parameters.
		/// </summary>
		/// <param name="parameters">The set of filter parameters.</param>
		/// <returns>Collection of all <see cref="SaBuchaOptionDtl"/> objects.</returns>				
		public virtual TList<SaBuchaOptionDtl> Find(IFilterParameterCollection parameters)
		{
			// The cast to string is needed because a bare null would match both the string and the
			// ISortColumnCollection overloads, and the call would not compile.
			return Find(parameters, (string) null);
		}

		/// <summary>
		/// Finds rows in the datasource that satisfy the specified set of ISortColumn and returns ALL rows.
		/// </summary>
		/// <param name="parameters">The set of filter parameters.</param>
		/// <param name="sortColumns">The collection of sort columns.</param>
		/// <returns>Collection containing all paged results as well as a TotalResults property containing the total number of rows affected by the filter criteria.</returns>				
		public virtual TList<SaBuchaOptionDtl> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns is turned into an ORDER BY string through ToString(). A null collection
			// throws NullReferenceException here, before any authorization check.
			return this.Find(parameters, sortColumns.ToString());
		}

		/// <summary>
		/// Finds rows in the datasource that satisfy the specified set of filter parameters.
		/// </summary>
		/// <param name="parameters">The set of filter parameters.</param>
		/// <param name="orderBy">The order by clause.</param>
		/// <returns>Collection of all <see cref="SaBuchaOptionDtl"/> objects.</returns>				
		public virtual TList<SaBuchaOptionDtl> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// All filter-parameter Find overloads arrive at this method or its paged twin, so this
			// is where the "Find" check applies to them.
			SecurityContext.IsAuthorized("Find");

			TransactionManager tm = null;
			TList<SaBuchaOptionDtl> retValue = null;
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				retValue = dataProvider.SaBuchaOptionDtlProvider.Find(tm, parameters, orderBy);
			}
			catch(Exception ex)
			{
				// roll back the transaction in case of error
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return retValue;
		}

		/// <summary>
		/// Finds rows in the datasource that satisfy the specified set of filter parameters and only returns the rows specified by the start/pageLength indexes.
		/// </summary>
		/// <param name="parameters">The set of filter parameters.</param>
		/// <param name="sortColumns">The collection of sort columns.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out parameter for how many total records are in the datasource.</param>		
		/// <returns>Collection containing all paged results as well as a TotalResults property containing the total number of rows affected by the filter criteria.</returns>				
		public virtual TList<SaBuchaOptionDtl> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength,out int count)
		{
			// The sort collection is turned into text through ToString() before the call is
			// delegated. A null collection fails here.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}

		/// <summary>
		/// Finds rows in the datasource that satisfy the specified set of filter parameters and only returns the rows specified by the start/pageLength indexes.
		/// </summary>
		/// <param name="parameters">The set of filter parameters.</param>
		/// <param name="orderBy">The order by clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out parameter for how many total records are in the datasource.</param>		
		/// <returns>Collection containing all paged results as well as a TotalResults property containing the total number of rows affected by the filter criteria.</returns>				
		public virtual TList<SaBuchaOptionDtl> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");

			// Stays -1 if the policy swallows an exception.
			count = -1;
			
			TransactionManager tm = null;
			TList<SaBuchaOptionDtl> retValue = null;
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				retValue = dataProvider.SaBuchaOptionDtlProvider.Find(tm, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception ex)
			{
				// roll back the transaction in case of error
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return retValue;
		}
		#endregion
		
		#region Save \ Update \ Insert Methods
		/// <summary>
		/// Inserts an <see cref="SaBuchaOptionDtl"/> instance into the datasource.
		/// </summary>
		/// <param name="entity">An <see cref="SaBuchaOptionDtl"/> instance.</param>
		/// <returns>True if successful, otherwise false.</returns>
		/// <remarks>After insertion, this method will return true and set the properties within the entity that are database-generated to the corresponding database value.</remarks>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaBuchaOptionDtl entity)
		{
			// Authorization is checked first and validation second. An unauthorized caller never
			// learns whether the entity was valid.
			SecurityContext.IsAuthorized("Insert");
			// Validation happens before any transaction is opened, so an invalid entity leaves no
			// open transaction behind.
			if(!entity.IsValid)
			{	
				// This exception is raised outside the try block and is not routed through the
				// exception policy.
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			}
			
			bool retVal = false;
			bool wasTrxAlreadyActive = false;
			TransactionManager tm = null;

			try
			{
				// HasTransaction must be read before ValidateOrCreateTransaction. Once that call
				// returns, a transaction always exists, so reading it afterwards would make the
				// method think it never owns the transaction and it would never commit.
				wasTrxAlreadyActive = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider  dataProvider = ConnectionScope.Current.DataProvider;
				
				// Per the remarks, database-generated values such as the key are written back into
				// the entity passed in.
				retVal = dataProvider.SaBuchaOptionDtlProvider.Insert(tm, entity);
								
				// commit the transaction if it's not nested
				if( !wasTrxAlreadyActive && tm != null && tm.IsOpen)tm.Commit();
			}
			catch(Exception ex)
			{
				// roll back the transaction in case of error
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				// When the policy swallows the exception, the method returns false.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return retVal;
		}
		
        /// <summary>
        /// Inserts an <see cref="SaBuchaOptionDtl"/> collection into the datasource.
        /// </summary>
        /// <param name="entityCollection">An <see cref="SaBuchaOptionDtl"/> collection.</param>
        /// <returns>The inserted collection.</returns>
        /// <remarks>After insertion, this method will set the properties within the entities that are database-generated to the corresponding database value.</remarks>
		[DataObjectMethod(DataObjectMethodType.Insert, false)]
		public virtual TList<SaBuchaOptionDtl> Insert(TList<SaBuchaOptionDtl> entityCollection)
		{
			// The whole collection is validated up front. One invalid entity rejects the entire
			// batch before anything is written.
			SecurityContext.IsAuthorized("Insert");
			if(!entityCollection.IsValid)
			{
				// The error text gathers the messages from every invalid entity in the list.
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaBuchaOptionDtl>(entityCollection));
			}

			bool wasTrxAlreadyActive = false;
			TransactionManager tm = null;

			try
			{
				// Read before the transaction is created, for the same reason as in the
				// single-entity Insert; this flag decides who commits.
				wasTrxAlreadyActive = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider  dataProvider = ConnectionScope.Current.DataProvider;
				
				// All entities go through one transaction. When this method owns it, a failure
				// part-way rolls back every insert in the batch.
				dataProvider.SaBuchaOptionDtlProvider.Insert(tm, entityCollection);
								
				// commit the transaction if it's not nested
				if( !wasTrxAlreadyActive && tm != null && tm.IsOpen)tm.Commit();
			}
			catch(Exception ex)
			{
			
				// roll back the transaction in case of error
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// The same collection instance is returned, with generated values filled in. It is
			// returned even when the policy swallowed an error, so callers cannot use it to detect
			// failure.
			return entityCollection;
		}
		
		/// <summary>
		/// Updates an <see cref="SaBuchaOptionDtl"/> instance in the datasource.
		/// </summary>
		/// <param name="entity">An <see cref="SaBuchaOptionDtl"/> instance.</param>
		/// <returns>True if successful, otherwise false.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaBuchaOptionDtl entity)
		{
			// Update follows the same order as Insert: authorize, validate, then open or join a
			// transaction.
			SecurityContext.IsAuthorized("Update");

			if(!entity.IsValid)
				throw new EntityNotValidException(entity, "Update", entity.Error);

			bool retVal = false;
			bool wasTrxAlreadyActive = false;
			TransactionManager tm = null;
			
			try
			{
				wasTrxAlreadyActive = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider  dataProvider = ConnectionScope.Current.DataProvider;
				
				// The return value comes from the provider. When the policy swallows an exception,
				// it stays false.
				retVal = dataProvider.SaBuchaOptionDtlProvider.Update(tm, entity);
								
				// commit the transaction if it's not nested
				if( !wasTrxAlreadyActive && tm != null && tm.IsOpen)tm.Commit();
			}
			catch(Exception ex)
			{
			
				// roll back the transaction in case of error
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return retVal;
		}
		
        /// <summary>
        /// Updates an <see cref="SaBuchaOptionDtl"/> collection in the datasource.
        /// </summary>
        /// <param name="entityCollection">An <see cref="SaBuchaOptionDtl"/> collection.</param>
        /// <returns>The updated collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public virtual TList<SaBuchaOptionDtl> Update(TList<SaBuchaOptionDtl> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<SaBuchaOptionDtl>(entityCollection));
			}

			bool wasTrxAlreadyActive = false;
			TransactionManager tm = null;
			
			try
			{
				wasTrxAlreadyActive = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider  dataProvider = ConnectionScope.Current.DataProvider;
				
				// The provider's result is not captured. This method reports failure only by
				// throwing.
				dataProvider.SaBuchaOptionDtlProvider.Update(tm, entityCollection);
								
				// commit the transaction if it's not nested
				if( !wasTrxAlreadyActive && tm != null && tm.IsOpen)tm.Commit();
			}
			catch(Exception ex)
			{
			
				// roll back the transaction in case of error
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// Returns the same instance that was passed in, not a reloaded copy.
			return entityCollection;
		}
		
		/// <summary>
		/// Saves an <see cref="SaBuchaOptionDtl"/> instance to the datasource.
		/// </summary>
		/// <param name="entity">An <see cref="SaBuchaOptionDtl"/> instance.</param>
		/// <returns>The saved <see cref="SaBuchaOptionDtl"/> object instance.</returns>
		/// <remarks>If the record exists, the contents of the passed object instance will overwrite that of the record in the datasource, otherwise it performs an insert.</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaBuchaOptionDtl Save(SaBuchaOptionDtl entity)
		{
			// Save either inserts or overwrites, as the remarks state. The "Save" permission is
			// checked separately from "Insert" and "Update".
			SecurityContext.IsAuthorized("Save");

			if(!entity.IsValid)
				throw new EntityNotValidException(entity, "Save", entity.Error);

			bool wasTrxAlreadyActive = false;
			TransactionManager tm = null;
			
			try
			{
				wasTrxAlreadyActive = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				NetTiersProvider  dataProvider = ConnectionScope.Current.DataProvider;
				
				
				// The entity is changed in place; the provider's return value is ignored.
				dataProvider.SaBuchaOptionDtlProvider.Save(tm, entity);
				
				
								
				// commit the transaction if it's not nested
				if( !wasTrxAlreadyActive && tm != null && tm.IsOpen)tm.Commit();
			}
			catch(Exception ex)
			{
			
				// roll back the transaction in case of error
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// The entity is returned even when the policy swallowed an exception. A returned
			// entity does not prove the save succeeded.
			return entity;
		}
				
		
        /// <summary>
        /// Saves an <see cref="SaBuchaOptionDtl"/> collection to the datasource.
        /// </summary>
        /// <param name="entityCollection">An <see cref="SaBuchaOptionDtl"/> collection.</param>
        /// <remarks>If the record exists, the contents of the passed object instance will overwrite that of the record in the datasource, otherwise it performs an insert.</remarks>
        [DataObjectMethod(DataObjectMethodType.Update, false)]
		public virtual TList<SaBuchaOptionDtl> Save(TList<SaBuchaOptionDtl> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<SaBuchaOptionDtl>(entityCollection));
			}

			bool wasTrxAlreadyActive = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				wasTrxAlreadyActive = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				
				
				// The whole collection is saved in one transaction. When this method owns it, an
				// error rolls back every row.
				dataProvider.SaBuchaOptionDtlProvider.Save(tm, entityCollection);
				
				
								
				// commit the transaction if it's not nested
				if( !wasTrxAlreadyActive && tm != null && tm.IsOpen)tm.Commit();
			}
			catch(Exception ex)
			{
			
				// roll back the transaction in case of error
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}		

		#endregion Save \ Update \ Insert Methods
		
		#region Delete Methods
		/// <summary>
		/// Deletes an <see cref="SaBuchaOptionDtl"/> instance from the datasource.
		/// </summary>
		/// <param name="entity">An <see cref="SaBuchaOptionDtl"/> instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaBuchaOptionDtl entity)
		{
			// The entity must pass validation even though it is being deleted, so an invalid
			// entity that exists in the database cannot be deleted through this overload.
			SecurityContext.IsAuthorized("Delete");
			if(!entity.IsValid)
				throw new EntityNotValidException(entity, "Delete", entity.Error);

			bool retVal = false;
			bool wasTrxAlreadyActive = false;
			TransactionManager tm = null;
			
			try
			{
				wasTrxAlreadyActive = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider  dataProvider = ConnectionScope.Current.DataProvider;
				// Call with transaction
				retVal = dataProvider.SaBuchaOptionDtlProvider.Delete(tm, entity);
				// commit the transaction if it's not nested
				if( !wasTrxAlreadyActive && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
			
				// roll back the transaction in case of error
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return retVal;
		}

		/// <summary>
		/// Deletes an <see cref="SaBuchaOptionDtl"/> collection from the datasource.
		/// </summary>
		/// <param name="entityCollection">An <see cref="SaBuchaOptionDtl"/> collection.</param>
		/// <returns>The deleted collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public virtual TList<SaBuchaOptionDtl> Delete(TList<SaBuchaOptionDtl> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaBuchaOptionDtl>(entityCollection));
			}

			bool wasTrxAlreadyActive = false;
			NetTiersProvider dataProvider = null;
			TransactionManager tm = null;
			try
			{
				wasTrxAlreadyActive = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// One transaction covers the whole batch; the provider's result is not captured.
				dataProvider.SaBuchaOptionDtlProvider.Delete(tm, entityCollection);
								
				// commit the transaction if it's not nested
				if( !wasTrxAlreadyActive && tm != null && tm.IsOpen)tm.Commit();
			}
			catch(Exception ex)
			{
			
				// roll back the transaction in case of error
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// Returns the same instance that was passed in. Its entities are not removed from the
			// list.
			return entityCollection;
		}

		/// <summary>
		/// Deletes an <see cref="SaBuchaOptionDtl"/> instance from the datasource.
		/// </summary>
		/// <param name="key">The unique identifier of the record.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(SaBuchaOptionDtlKey key)
		{
			// A null key throws NullReferenceException here, before the authorization check.
			return Delete(key.BoDetailId);
		}

		/// <summary>
		/// Deletes an <see cref="SaBuchaOptionDtl"/> instance from the datasource.
		/// </summary>
		/// <param name="_boDetailId"></param>
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public virtual bool Delete(System.Int32 _boDetailId)
		{
			// No validation is done on this path; only the id is needed.
			SecurityContext.IsAuthorized("Delete");
			bool retVal = false;
			bool wasTrxAlreadyActive = false;
			TransactionManager tm = null;
			
			try
			{
				wasTrxAlreadyActive = ConnectionScope.Current.HasTransaction;
				// This call passes no flag, unlike most methods in this class.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider  dataProvider = ConnectionScope.Current.DataProvider;
				
				retVal = dataProvider.SaBuchaOptionDtlProvider.Delete(tm, _boDetailId);
								
				// commit the transaction if it's not nested
				if( !wasTrxAlreadyActive && tm != null && tm.IsOpen)tm.Commit();
			}
			catch(Exception ex)
			{
			
				// roll back the transaction in case of error
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return retVal;
		}		
		
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Gets a record from the datasource and all the child object collections one level deep.
		/// </summary>
		/// <param name="_boDetailId"></param>
		/// <param name="deep">If true, returns hierarchical tree of this object</param>
		/// <param name="deepLoadType">Type of deep load method to use</param>
		/// <param name="childTypes">Type Array to exclude from deep loading</param>
		/// <returns>A child property populated <see cref="SaBuchaOptionDtl"/> instance, if found; otherwise, null</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual SaBuchaOptionDtl DeepLoadByBoDetailId(System.Int32 _boDetailId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// A caller needs both the "DeepLoadByBoDetailId" right and, through the calls below,
			// the "GetByBoDetailId" and "DeepLoad" rights.
			SecurityContext.IsAuthorized("DeepLoadByBoDetailId");
			bool wasTrxAlreadyActive;
			
			wasTrxAlreadyActive = ConnectionScope.Current.HasTransaction;
			
			// The fetch and the deep load run as two separate service calls, each opening or
			// joining a transaction on its own.
			SaBuchaOptionDtl retValue = GetByBoDetailId(_boDetailId);
			// A missing row returns null without any deep load, so no child queries run.
			if(retValue != null) DeepLoad(retValue, deep, deepLoadType, childTypes);			
			
			return retValue;
		}

		/// <summary>
		/// Gets one record from the datasource and all the child object collections one level deep.
		/// </summary>
		/// <param name="entity">The <see cref="SaBuchaOptionDtl"/> instance to load.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaBuchaOptionDtl entity)
		{
		    // Type.EmptyTypes means no child type is excluded. deep=false keeps the load to one
		    // level.
		    this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Gets one record from the datasource and all the child object collections one level deep.
		/// </summary>
		/// <param name="entity">The <see cref="SaBuchaOptionDtl"/> instance to load.</param>
		/// <param name="deep">If true, returns hierarchical tree of this object</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaBuchaOptionDtl entity, bool deep)
		{
		    // Only the depth is chosen here; every child type is included.
		    this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Gets one record from the datasource and all the child object collections
		/// in debt hiererarchy up to (but not including) the specifed types.
		/// </summary>
		/// <param name="entity">The <see cref="SaBuchaOptionDtl"/> instance to load.</param>
		/// <param name="deep">If true, returns hierarchical tree of this object</param>
		/// <param name="deepLoadType">Type of deep load method to use</param>
		/// <param name="childTypes">Type Array to exclude from deep loading</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaBuchaOptionDtl entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// The entity is filled in place. There is no return value, so a failure swallowed by
			// the policy leaves it partly loaded with no signal to the caller.
			SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager tm = null;
			NetTiersProvider  dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// childTypes lists the types to leave out, not the types to load.
				dataProvider.SaBuchaOptionDtlProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				// roll back the transaction in case of error
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		/// Gets a collection of records from the datasource and all the child object collections one level deep.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList<SaBuchaOptionDtl>"/> instance to load.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaBuchaOptionDtl> entityCollection)
		{
		    // Loads one level for every entity in the list, with no exclusions.
		    this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Gets a collection of records from the datasource and all the child object collections one level deep.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList<SaBuchaOptionDtl>"/> instance to load.</param>
		/// <param name="deep">If true, returns hierarchical tree of this object</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaBuchaOptionDtl> entityCollection, bool deep)
		{
		    this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Gets a collection of records from the datasource and all the child object collections
		/// in debt hiererarchy up to (but not including) the specifed types.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList<SaBuchaOptionDtl>"/> instance to load.</param>
		/// <param name="deep">If true, returns hierarchical tree of this object</param>
		/// <param name="deepLoadType">Type of deep load method to use</param>
		/// <param name="childTypes">Type Array to exclude from deep loading</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaBuchaOptionDtl> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager tm = null;
			NetTiersProvider  dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// The list is filled in place within one open or joined transaction that is never
				// committed here, as with the other reads.
				dataProvider.SaBuchaOptionDtlProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				// roll back the transaction in case of error
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}		
		#endregion
		
		#region DeepSave Methods

        /// <summary>
        /// Deep Save an <see cref="SaBuchaOptionDtl"/> instance to the datasource.
        /// </summary>
        /// <param name="entity">An <see cref="SaBuchaOptionDtl"/> instance.</param>
        /// <returns>True if successful, otherwise false.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaBuchaOptionDtl entity)
		{
			// Includes every child type; the three-argument overload does the real work.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

        /// <summary>
        /// Deep Save an <see cref="SaBuchaOptionDtl"/> instance to the datasource.
        /// </summary>
        /// <param name="entity">An <see cref="SaBuchaOptionDtl"/> instance.</param>
        /// <param name="deepSaveType">Type of deep save method to use</param>
        /// <param name="childTypes">Type Array to exclude from deep saving</param>
        /// <returns>True if successful, otherwise false.</returns>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool DeepSave(SaBuchaOptionDtl entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			// Only the parent entity is validated here. Any checking of its children is left to
			// the provider.
			SecurityContext.IsAuthorized("DeepSave");
			if(!entity.IsValid)
			{
				// Unlike Insert, Update and Save, no error text is passed on here.
				throw new EntityNotValidException(entity, "DeepSave");
			}

			bool retVal = false;
			bool wasTrxAlreadyActive = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				// Read before the transaction is created so that only the transaction opened here
				// gets committed.
				wasTrxAlreadyActive = ConnectionScope.Current.HasTransaction;
				// This call passes no flag, unlike the plain Insert, Update and Save methods.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;
				// The parent and the included children are written in one transaction, so if this
				// method owns it, a failure on any child undoes the parent too.
				retVal = dataProvider.SaBuchaOptionDtlProvider.DeepSave(tm, entity, deepSaveType, childTypes);
								
				// commit the transaction if it's not nested
				if( !wasTrxAlreadyActive && tm != null && tm.IsOpen)tm.Commit();
			}
			catch(Exception ex)
			{
			
				// roll back the transaction in case of error
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				// When the policy swallows the exception, the method returns false.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			//return results
			return retVal;
		}

        /// <summary>
        /// Deep Saves an <see cref="SaBuchaOptionDtl"/> collection to the datasource.
        /// </summary>
        /// <param name="entityCollection">An <see cref="SaBuchaOptionDtl"/> collection.</param>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public virtual bool DeepSave(TList<SaBuchaOptionDtl> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

        /// <summary>
        /// Deep Saves an <see cref="SaBuchaOptionDtl"/> collection to the datasource.
        /// </summary>
        /// <param name="entityCollection">An <see cref="SaBuchaOptionDtl"/> collection.</param>
        /// <param name="deepSaveType">Type of deep save method to use</param>
        /// <param name="childTypes">Type Array to exclude from deep saving</param>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool DeepSave(TList<SaBuchaOptionDtl> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			// Only the collection's own IsValid is checked before writing.
			SecurityContext.IsAuthorized("DeepSave");
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}

			bool retVal = false;
			bool wasTrxAlreadyActive = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				wasTrxAlreadyActive = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;
				// Every entity and its included children share one transaction.
				retVal = dataProvider.SaBuchaOptionDtlProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
								
				// commit the transaction if it's not nested
				if( !wasTrxAlreadyActive && tm != null && tm.IsOpen)tm.Commit();
			}
			catch(Exception ex)
			{
			
				// roll back the transaction in case of error
				if(tm != null && tm.IsOpen) tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// False when the provider reports failure or the policy swallowed an exception.
			return retVal;
		}
		#endregion

		/// <summary>
		/// Static SaBuchaOptionDtl SecurityContext property that
		///	enables you to define additional security settings for this service layer.
		/// </summary>
		private static SecurityContext<SaBuchaOptionDtl> securityContext = new SecurityContext<SaBuchaOptionDtl>();
		
		/// <summary>
		/// This is the policy name given to every HandleException call. It has to match a policy
		/// defined in the Exception Handling configuration, and that policy decides whether errors
		/// are rethrown or swallowed.
		/// </summary>
		private static readonly string layerExceptionPolicy = @"ServiceLayerExceptionPolicy";
		/// <summary>
		/// The flag passed to every ValidateOrCreateTransaction call that takes one. Changing it
		/// affects all reads and most writes in this class at once.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		
	}
}
