#region Using Directives

using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;

using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;
#endregion

namespace QuariDex.Services
{
	/// <summary>
	///	The Base class for <see cref="SaSalePromptService"/>
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SaSalePromptServiceBase : ServiceBase<SaSalePrompt, SaSalePromptKey>
	{
		/// <summary>
		/// One instance is shared by every service object and thread, because the field is static.
		/// Each public entry point calls IsAuthorized with its own operation name before it touches
		/// data. Overloads that only forward, such as GetPaged(out) or DeepLoad(entity), call no
		/// check of their own and rely on the method they forward to.
		/// </summary>
		private static SecurityContext<SaSalePrompt> securityContext = new SecurityContext<SaSalePrompt>();
		/// <summary>
		/// This policy name is handed to DomainUtil.HandleException in every catch block. When that
		/// call returns true the original exception is rethrown with its stack intact. When it
		/// returns false the exception is swallowed and the method returns whatever its result
		/// variable held, which is null, false or -1.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// This flag is passed to every ValidateOrCreateTransaction call that takes an argument.
		/// Delete(int) and both DeepSave methods call the parameterless overload and do not pass
		/// it.
		/// </summary>
		private static readonly bool noTranByDefault = false;
	
		public SaSalePromptServiceBase()
		{
		}
		
		#region Convenience Methods

		/// <summary>
		/// Creates a new <see cref="SaSalePrompt"/>
		/// </summary>
		/// <returns>A new <see cref="SaSalePrompt"/> object</returns>
		public static SaSalePrompt CreateSaSalePrompt(int _projectId, int _sYear, int _state, DateTime? _sChangeDate)
		{
			// Only the four supplied columns are set here. SId keeps the default value of a new
			// SaSalePrompt. Nothing is written to the data source until Insert or Save is called.
			SaSalePrompt _SaSalePrompt = new SaSalePrompt();
			_SaSalePrompt.ProjectId = _projectId;
			_SaSalePrompt.SYear = _sYear;
			_SaSalePrompt.State = _state;
			_SaSalePrompt.SChangeDate = _sChangeDate;
			return _SaSalePrompt;
		}
		#endregion

		/// <summary>
		/// Gets the security context used to authorize the service methods.
		/// </summary>
		public static SecurityContext<SaSalePrompt> SecurityContext
		{
			get { return securityContext; }
		}
		
		#region Custom Methods


		#endregion

		#region GetByProjectId

        /// <summary>
        /// <para>Gets a collection of SaSalePrompt objects.</para>
        /// </summary>
        /// <param name="_projectId">Database Column ProjectId of type System.Int32 : </param>
		/// <remarks>
		/// Derived from the SELECT stored procedure.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaSalePrompt> GetByProjectId(System.Int32 _projectId)
		{
			SecurityContext.IsAuthorized("GetByProjectId");
			// This stays null when the provider throws and the exception policy swallows the
			// error, so callers must be ready for a null list rather than an empty one.
			TList<SaSalePrompt> _SaSalePrompt = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				// Read methods open or join a transaction but never commit it. On failure they
				// only roll back, and only while the transaction manager is still open.
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
			
				// The provider result is copied into a new TList. Changes the caller makes to the
				// returned list therefore do not reach any list the provider may keep.
				_SaSalePrompt = new TList<SaSalePrompt>(currentProvider.SaSalePromptProvider.GetByProjectId(tm, _projectId));
				
			}
			catch (Exception e)
			{
				// The null check covers a failure inside ValidateOrCreateTransaction itself,
				// before tm has been assigned. IsOpen guards against rolling back a transaction
				// that has already ended.
				if( tm != null && tm.IsOpen )
				    tm.Rollback();
				
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}

			return _SaSalePrompt;
		}



        /// <summary>
        /// <para>Gets a collection of SaSalePrompt objects with transaction support.</para>
        /// </summary>
        /// <param name="_projectId">Database Column ProjectId of type System.Int32 : </param>
		/// <returns>A TList&lt;SaSalePrompt&gt; containing paginated data.</returns>
		/// <remarks>
		/// Derived from the SELECT stored procedure.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaSalePrompt> GetByProjectId(System.Int32 _projectId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByProjectId");
			// An out parameter must be assigned on every path. The value -1 survives only when the
			// provider throws and the error is swallowed, which sets it apart from a real count of
			// 0.
			totalCount = -1;  
			TList<SaSalePrompt> _SaSalePrompt = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;

				// Here start is the row offset and pageLength the page size. totalCount is filled
				// by the provider with the number of matching rows regardless of paging.
				_SaSalePrompt = new TList<SaSalePrompt>(currentProvider.SaSalePromptProvider.GetByProjectId(tm, _projectId, start, pageLength, out totalCount));
				
			}
			catch (Exception e)
			{
				//Log Exception and rollback
				if( tm != null && tm.IsOpen )
				    tm.Rollback();
				
				// Wrap it and rethrow
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}

			return _SaSalePrompt;
		}
		#endregion

		#region Get By Index Functions


		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>      
        /// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>An instance of the <see cref="SaSalePrompt"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaSalePrompt Get(SaSalePromptKey key)
		{
			// A null key throws NullReferenceException here, before any authorization or
			// exception-policy handling takes place.
			return GetBySId(key.SId);
		}





		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values.
		/// </summary>
		/// <param name="_sId">Database Column SId of type System.Int32 : 
		/// </param>
		/// <returns>An instance of the SaSalePrompt class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaSalePrompt GetBySId(System.Int32 _sId)
		{
			SecurityContext.IsAuthorized("GetBySId");
			// This is null when no row has the given SId, and also when an error was swallowed by
			// the exception policy.
			SaSalePrompt _SaSalePrompt = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
 
			try
			{ 
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				
				_SaSalePrompt = currentProvider.SaSalePromptProvider.GetBySId(tm, _sId);
				
			}
			catch (Exception e)
			{
				//Log Exception and Rollback
				if( tm != null && tm.IsOpen )
				    tm.Rollback();

				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}

			return _SaSalePrompt;
		}


		
		#region GetBySId


        /// <summary>
        /// <para>Gets a SaSalePrompt object with transaction support.</para>
        /// </summary>
        /// <param name="_sId">Database Column SId of type System.Int32 : </param>
		/// <returns>A TList&lt;SaSalePrompt&gt; containing paginated data.</returns>
		/// <remarks>
		/// Derived from the SELECT stored procedure.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaSalePrompt GetBySId(System.Int32 _sId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetBySId");
			// The paging arguments and totalCount are passed straight to the provider even though
			// this overload returns a single entity. totalCount stays -1 only on a swallowed
			// error.
			totalCount = -1;  
			SaSalePrompt _SaSalePrompt = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;

				_SaSalePrompt = currentProvider.SaSalePromptProvider.GetBySId(tm, _sId, start, pageLength, out totalCount);
				
			}
			catch (Exception e)
			{
				//Log Exception and rollback
				if( tm != null && tm.IsOpen )
				    tm.Rollback();
				
				// Wrap it and rethrow
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}

			return _SaSalePrompt;
		}
		#endregion

		#endregion
		
		
		#region Custom Find Methods
	
		#region Paged Data
        /// <summary>
		/// 	Gets all rows from the DataSource.
		/// </summary>
		/// <returns>Returns a List of SaSalePrompt class objects.</returns>
        public override TList<SaSalePrompt> GetAll()
        {
			SecurityContext.IsAuthorized("GetAll");
			TList<SaSalePrompt> _SaSalePrompt = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;

				// Unlike GetByProjectId, the provider list is returned as is, without being copied
				// into a new TList.
				_SaSalePrompt = currentProvider.SaSalePromptProvider.GetAll(tm);
			}
			catch (Exception e)
			{
				//Log Exception and Rollback
				if( tm != null && tm.IsOpen )
				    tm.Rollback();
				
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			
			return _SaSalePrompt;
        }
		
		

        
      public virtual TList<SaSalePrompt> GetAll(int start, int pageLength, out int totalCount)
        {
			SecurityContext.IsAuthorized("GetAll");
			// The value -1 marks that the provider never filled the count, because it threw and
			// the error was swallowed.
			totalCount = -1;
			TList<SaSalePrompt> _SaSalePrompt = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;

				_SaSalePrompt = currentProvider.SaSalePromptProvider.GetAll(tm, start, pageLength, out totalCount);
			}
			catch (Exception e)
			{   
				//Log Exception and Rollback
				if( tm != null && tm.IsOpen )
				    tm.Rollback();
				
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			
			return _SaSalePrompt;
        }
       
       
       #region GetPaged

        /// <summary>
        /// 	Gets a page of data from the DataSource.
        /// </summary>
        /// <returns>Returns a List of SaSalePrompt class objects.</returns>
		public virtual TList<SaSalePrompt> GetPaged(out int totalCount)
		{
			// Starting at 0 with a length of int.MaxValue makes the whole table a single page.
			// Null where and order clauses mean no filter and the provider's default order.
			return GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}
		
		/// <summary>
        /// 	Gets a page of rows from the DataSource.
        /// </summary>
        /// <param name="start">The starting row to return, zero-based.</param>
        /// <param name="pageLength">Number of roles to return in that result set</param>
        /// <returns>Returns a List of SaSalePrompt class objects.</returns>
		public virtual TList<SaSalePrompt> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
	
        /// <summary>
        /// 	Gets the rows from database with criteria and sorting options, with pagination.
        /// </summary>
        /// <param name="whereClause">The search criteria.</param>
        /// <param name="orderBy">The sorting options.</param>
        /// <param name="start">The starting row to return.</param>
        /// <param name="pageLength">Number of rows that needs to be retrieved</param>
        /// <returns>Returns a List of SaSalePrompt class objects.</returns>
        public override TList<SaSalePrompt> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
        {
			SecurityContext.IsAuthorized("GetPaged");
			// As in the other paged reads, -1 survives only when the error is swallowed.
			totalCount = -1;
			TList<SaSalePrompt> _SaSalePrompt = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;

				// whereClause and orderBy are passed through unchanged. Any escaping of
				// caller-supplied text is left to the provider.
				_SaSalePrompt = currentProvider.SaSalePromptProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch (Exception e)
			{   
				//Log Exception and Rollback
				if( tm != null && tm.IsOpen )
				    tm.Rollback();
					
				
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			
			return _SaSalePrompt;
        }
        
        /// <summary>
        /// 	Gets the total number of items in the data source.
        /// </summary>
        public int GetTotalItems(string whereClause, out int totalCount)
        {
            // This fetches every matching row only to read the count and then discards the rows.
            // The return value and the out parameter always hold the same number.
            GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
            return totalCount;
        }
       #endregion
       
		
		#region Find
		
		/// <summary>
		/// <p>Gets a list of row from the DataSource based on a <see langword="where"/> clause.</p>
		/// <p>As a best practice, don't expose this method to webservices, since the query would be provided by the caller.</p>
		/// </summary>
		/// <param name="whereClause">A valid SQL where clause for the table.</param>
		/// <returns>A <see cref="SaSalePrompt"/> instance.</returns>
		public virtual TList<SaSalePrompt> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
		
			TList<SaSalePrompt> _SaSalePrompt = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
		
			try
			{ 
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
        
				// The where clause is raw SQL text from the caller and goes to the provider
				// unchanged.
				_SaSalePrompt = currentProvider.SaSalePromptProvider.Find(tm, whereClause);			
			}
			catch (Exception e)
			{
				//Log Exception and Rollback
				if( tm != null && tm.IsOpen )
				    tm.Rollback();
					
				
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
        
			return _SaSalePrompt;
		}


		/// <summary>
		/// <p>Gets a list of row from the DataSource based on a <see langword="where"/> clause.</p>
		/// <p>As a best practice, don't expose this method to webservices, since the query would be provided by the caller.</p>
		/// </summary>
		/// <param name="whereClause">A valid SQL where clause for the table.</param>
		/// <returns>A <see cref="SaSalePrompt"/> instance.</returns>
		public override TList<SaSalePrompt> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
		    SecurityContext.IsAuthorized("Find");
			totalCount = -1;
			
			TList<SaSalePrompt> _SaSalePrompt = null;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{ 
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				
				_SaSalePrompt = currentProvider.SaSalePromptProvider.Find(tm, whereClause, start, pageLength, out totalCount);
			}
			catch (Exception e)
			{  
				//Log Exception and Rollback
				if( tm != null && tm.IsOpen )
				    tm.Rollback();
				
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			
			return _SaSalePrompt;
		}
		
		
		/// <summary>
		/// Gets a list of rows from the DataSource.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance.</param>
		/// <returns>A list of <see cref="SaSalePrompt"/> instances.</returns>
		public virtual TList<SaSalePrompt> Find(IFilterParameterCollection parameters)
		{
		    // The cast to string chooses the string overload. A bare null would be ambiguous
		    // between the ISortColumnCollection and string overloads.
		    return Find(parameters, (string)null);
		}
		
		/// <summary>
		/// Gets a list of rows from the DataSource.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance.</param>
        /// <param name="sortColumns">A <see cref="ISortColumnCollection"/> collection.</param>
		/// <returns>A list of <see cref="SaSalePrompt"/> instances.</returns>
		public virtual  TList<SaSalePrompt> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
		    // A null sortColumns throws NullReferenceException here, before the Find overload it
		    // forwards to performs its authorization check.
		    return Find( parameters, sortColumns.ToString() );
		}
		
		/// <summary>
		/// Gets a list of rows from the DataSource.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance.</param>
        /// <param name="orderBy">A string containing the propertyNames to order by.</param>
		/// <returns>A list of <see cref="SaSalePrompt"/> instances.</returns>
		public virtual TList<SaSalePrompt> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
		
			TransactionManager tm = null;
			TList<SaSalePrompt> _SaSalePrompt = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				
				_SaSalePrompt = currentProvider.SaSalePromptProvider.Find(tm, parameters, orderBy);
			}
			catch (Exception e)
			{
				//Log Exception and Rollback
				if( tm != null && tm.IsOpen )
				    tm.Rollback();
				
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
        
			return _SaSalePrompt;
		}
		
		
		/// <summary>
		/// Gets a list of rows from the DataSource based on a <see langword="where"/> clause.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance.</param>
        /// <param name="sortColumns">A <see cref="ISortColumnCollection"/> collection.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The total number of rows irrespective of paging.</param>
		/// <returns>A list of <see cref="SaSalePrompt"/> instances.</returns>
		public virtual TList<SaSalePrompt> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
            // As in the other sortColumns overload, a null collection fails here, and the out
            // count is never assigned through the normal path.
            return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}



		/// <summary>
		/// Gets a list of rows from the DataSource based on a <see langword="where"/> clause.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance.</param>
        /// <param name="orderBy">A string containing the propertyNames to order by.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The total number of rows irrespective of paging.</param>
		/// <returns>A list of <see cref="SaSalePrompt"/> instances.</returns>
		public virtual TList<SaSalePrompt> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
		
			// count is set before the try block so that a swallowed error still leaves it at -1.
			count = -1;
			TransactionManager tm = null;
			TList<SaSalePrompt> _SaSalePrompt = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				
				_SaSalePrompt = currentProvider.SaSalePromptProvider.Find(tm, parameters, orderBy, start, pageLength,  out count );
			}
			catch (Exception e)
			{

				//Log Exception and Rollback
				if( tm != null && tm.IsOpen )
				    tm.Rollback();

				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
        
			return _SaSalePrompt;
		}
		#endregion
		
		#endregion
		#endregion
		
		#region Insert Methods

		/// <summary>
		/// <summary> 
		///		Inserts a SaSalePrompt object with transaction support.
		///	</summary>
		///	<param name="entity">SaSalePrompt object.</param>
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaSalePrompt entity)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// Validation runs outside the try block. An invalid entity therefore throws
			// EntityNotValidException straight to the caller, without going through the exception
			// policy and without touching any transaction.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error);

			bool retVal = false;

			bool mustCommit = false;
			
			TransactionManager tm = null;
			
			try
			{
				// This is read before ValidateOrCreateTransaction so that it reflects the state
				// the caller left, not any transaction this call opens. When the caller already
				// holds a transaction, this method leaves commit to that caller. It commits only
				// when it was the one to start the transaction.
				mustCommit = ConnectionScope.Current.HasTransaction ? false : true;

				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;	
				// retVal stays false when the provider throws and the error is swallowed. Callers
				// cannot tell that case apart from an insert the provider reported as failing.
				retVal = currentProvider.SaSalePromptProvider.Insert(tm, entity);

				// The IsOpen check skips the commit if the provider has already closed the
				// transaction.
				if (mustCommit && tm != null && tm.IsOpen)
					tm.Commit();
				
			}
			catch (Exception e)
			{
				//Log exception and rollback
				if( tm != null && tm.IsOpen )
				    tm.Rollback();
				
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}

			return retVal;
		}
		
		
		/// <summary>
		/// <summary> 
		///		Inserts a TList&lt;SaSalePrompt&gt; instance with transaction support.
		///	</summary>
		///	<param name="entityCollection">TList&lt;SaSalePrompt&gt; instance.</param>
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaSalePrompt> Insert(TList<SaSalePrompt> entityCollection)
		{
            SecurityContext.IsAuthorized("Insert");
            
            // Validate the entity object
			if (!entityCollection.IsValid)
			{
                // The whole collection is rejected if any entity is invalid. The errors from every
                // item are gathered into a single exception.
                throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaSalePrompt>(entityCollection));
			}

			bool mustCommit = false;

			TransactionManager tm = null;
			
			try
			{
				// The same rule applies as for single inserts: the method commits only if it
				// opened the transaction.
				mustCommit = ConnectionScope.Current.HasTransaction ? false : true;

				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.SaSalePromptProvider.Insert(tm, entityCollection);

				if (mustCommit && tm != null && tm.IsOpen)
					tm.Commit();
			
			}
			catch (Exception e)
			{
				//Log exception and rollback
				if( tm != null && tm.IsOpen )
				    tm.Rollback();
				
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			
			// The same collection instance is returned, including when an error was swallowed. A
			// returned list therefore does not prove that the insert succeeded.
			return entityCollection;
		}
		#endregion
		
		#region Update Methods

		/// <summary>
		/// <summary> 
		///		Updates a SaSalePrompt object using transaction support.
		///	</summary>
		///	<param name="entity">SaSalePrompt object.</param>
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaSalePrompt entity)
		{
			SecurityContext.IsAuthorized("Update");
			
			// Validation happens before any transaction is opened, so a rejected entity never
			// causes a rollback of the caller's transaction.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Update", entity.Error);

			bool retVal = false;

			bool mustCommit = false;
			
			TransactionManager tm = null;

			try
			{
				// When a transaction is already present, the caller owns the commit.
				mustCommit = ConnectionScope.Current.HasTransaction ? false : true;

				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
		
				retVal = currentProvider.SaSalePromptProvider.Update(tm, entity);
				
				if (mustCommit && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch (Exception e)
			{
				//Log exception and rollback
				if( tm != null && tm.IsOpen )
				    tm.Rollback();
					
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}

			return retVal;
		}		
		
		
		/// <summary>
		/// <summary> 
		///		Updates a TList&lt;SaSalePrompt&gt; instance using transaction support.
		///	</summary>
		///	<param name="entityCollection">TList&lt;SaSalePrompt&gt; instance.</param>
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaSalePrompt> Update(TList<SaSalePrompt> entityCollection)
		{
            SecurityContext.IsAuthorized("Update");
            
            // Validate the entity object
			if (!entityCollection.IsValid)
			{
                // Errors from all invalid items are reported together, and nothing is written.
                throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<SaSalePrompt>(entityCollection));
			}
            
			bool mustCommit = false;
			
			TransactionManager tm = null;
			
			try
			{
				mustCommit = ConnectionScope.Current.HasTransaction ? false : true;

				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
		    
				currentProvider.SaSalePromptProvider.Update(tm, entityCollection);
		
				if (mustCommit && tm != null && tm.IsOpen)
					tm.Commit();
			
			}
			catch (Exception e)
			{
				//Log exception and rollback
				if( tm != null && tm.IsOpen )
				    tm.Rollback();
				
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			
			// The input collection is returned whether or not the provider call succeeded.
			return entityCollection;
		}
		#endregion
		
		#region Save Methods

		/// <summary>
		/// Saves the <see cref="SaSalePrompt"/>.
		/// </summary>
		/// <param name="entity">The <see cref="SaSalePrompt"/> instance to save.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaSalePrompt Save(SaSalePrompt entity)
		{
			SecurityContext.IsAuthorized("Save");
			
			// Save checks validity the same way as Insert and Update.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Save", entity.Error);

			bool mustCommit = false;

			TransactionManager tm = null;
			try
			{
				// The method commits only when it was the one to open the transaction.
				mustCommit = ConnectionScope.Current.HasTransaction ? false : true;

				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.SaSalePromptProvider.Save(tm, entity);
				
				if (mustCommit && tm != null && tm.IsOpen)
					tm.Commit();

			}
			catch (Exception e)
			{
				//Log exception and Rollback
				if( tm != null && tm.IsOpen )
				    tm.Rollback();
				
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			
			// The passed-in entity is returned rather than a fresh copy. Any changes the provider
			// made to it during Save are visible to the caller.
			return entity;
		}

		/// <summary>
		/// Saves the <see cref="TList"/> using transaction support.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;&gt;"/> instance to save.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaSalePrompt> Save(TList<SaSalePrompt> entityCollection)
		{
            SecurityContext.IsAuthorized("Save");
            
            // Validate the entity object
			if (!entityCollection.IsValid)
			{
                // If any item is invalid, the whole save is refused before a transaction is
                // opened.
                throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<SaSalePrompt>(entityCollection));
			}
			
			bool mustCommit = false;

			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
				mustCommit = ConnectionScope.Current.HasTransaction ? false : true;

				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;

				currentProvider.SaSalePromptProvider.Save(tm, entityCollection);

				if (mustCommit && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch (Exception e)
			{
				//Log exception and Rollback
				if( tm != null && tm.IsOpen )
					tm.Rollback();
				
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			
			// The same instance is returned, even after a swallowed error.
			return entityCollection;
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		///	<summary> 
		///		Deletes a SaSalePrompt object.
		///	</summary>
		/// <param name="entity">SaSalePrompt object.</param>
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaSalePrompt entity)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// An entity must pass validation even to be deleted. Deleting by key through
			// Delete(int) has no such check.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			
			bool retVal = false;

			bool mustCommit = false;
			TransactionManager tm = null;
			
			try
			{
				// The method commits only when this call opened the transaction.
				mustCommit = ConnectionScope.Current.HasTransaction ? false : true;

				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
               
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				
				retVal = currentProvider.SaSalePromptProvider.Delete(tm, entity);
				
				if (mustCommit && tm != null && tm.IsOpen)
					tm.Commit();

			}
			catch (Exception e)
			{
				//Log exception and Rollback
				if( tm != null && tm.IsOpen )
				    tm.Rollback();
				
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			
			return retVal;
		}
		
		/// <summary>
		/// <summary> 
		///		Deletes a TList&lt;SaSalePrompt&gt; instance.
		///	</summary>
		///	<param name="entityCollection">TList&lt;SaSalePrompt&gt; instance.</param>
		/// </summary>
        [DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaSalePrompt> Delete(TList<SaSalePrompt> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// Validate the entity object
			if ( !entityCollection.IsValid)
			{
                // If any invalid item is found, none of the collection is deleted.
                throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaSalePrompt>(entityCollection));
			}
				    
			bool mustCommit = false;
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;

			try
			{
				mustCommit = ConnectionScope.Current.HasTransaction ? false : true;

				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;

				currentProvider.SaSalePromptProvider.Delete(tm, entityCollection);

				if (mustCommit && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch (Exception e)
			{
				//Log exception and Rollback
				if( tm != null && tm.IsOpen )
				    tm.Rollback();
				
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(SaSalePromptKey key)
		{
			// A null key throws NullReferenceException before the authorization check in
			// Delete(int) runs.
			return Delete(key.SId);
		}


		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_sId">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Int32 _sId)
		{
			SecurityContext.IsAuthorized("Delete");
			// retVal stays false both when the provider reports no deletion and when an error is
			// swallowed.
			bool retVal = false;
			
			bool mustCommit = false;
			TransactionManager tm = null;

			try
			{
				// The transaction state is read before any transaction is created, so the caller
				// keeps control of commit when it has its own transaction.
				mustCommit = ConnectionScope.Current.HasTransaction ? false : true;

				// This calls the parameterless ValidateOrCreateTransaction, unlike the other
				// Delete overloads, which pass noTranByDefault.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
		
				retVal = currentProvider.SaSalePromptProvider.Delete(tm, _sId);

				if (mustCommit && tm != null && tm.IsOpen)
					tm.Commit();

			}
			catch (Exception e)
			{
				//Log exception and Rollback
				if( tm != null && tm.IsOpen )
				    tm.Rollback();
				
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}

			return retVal;
		}
		
		#endregion

		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="SaSalePrompt"/> object.
		/// </summary>
		/// <param name="_sId">Primary key of the SaSalePrompt row.</param>
		/// <param name="deep">A boolean value specifying whether to (deep) load child objects attached to the instance or not. This <i>deep</i> parameter is passed along throughout the object graph. Care should be taken while loading the hierarchy due to a good chance of n potential circular references.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType">Load type</see> indicating whether to include or exclude particular <see cref="IEntityRelationship">associations</see>.</param>
		/// <param name="childTypes">Array of types for building the child types</param>
		/// <returns>an <see cref="SaSalePrompt"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaSalePrompt DeepLoadBySId(System.Int32 _sId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// GetBySId also calls IsAuthorized, so the caller needs both the DeepLoadBySId and the
			// GetBySId permissions.
			SecurityContext.IsAuthorized("DeepLoadBySId");

			// A missing row, or a swallowed read error, yields null. The deep load is then skipped
			// and null is returned.
			SaSalePrompt retVal = GetBySId(_sId);
			if (retVal != null)
				DeepLoad(retVal, deep, deepLoadType, childTypes);
			return retVal;
		}

		/// <summary>
		/// Deep Loads the <see cref="SaSalePrompt"/> instance.
		/// </summary>
		/// <param name="entity">SaSalePrompt object.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaSalePrompt entity)
		{
			// Passing false for deep loads only the direct children of this entity.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaSalePrompt"/> instance.
		/// </summary>
		/// <param name="entity">SaSalePrompt object.</param>
		/// <param name="deep">A boolean value specifying whether to (deep) load child objects attached to the instance or not. This <i>deep</i> parameter is passed along throughout the object graph. Care should be taken while loading the hierarchy due to a good chance of n potential circular references.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaSalePrompt entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaSalePrompt"/> instance.
		/// </summary>
		/// <param name="entity">SaSalePrompt object.</param>
		/// <param name="deep">A boolean value specifying whether to (deep) load child objects attached to the instance or not. This <i>deep</i> parameter is passed along throughout the object graph. Care should be taken while loading the hierarchy due to a good chance of n potential circular references.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType">Load type</see> indicating whether to include or exclude particular <see cref="IEntityRelationship">associations</see>.</param>
		/// <param name="childTypes">Array of types for building the child types</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaSalePrompt entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;

				// The entity is filled in place, and nothing is returned. Reads never commit. An
				// exception only rolls back an open transaction.
				currentProvider.SaSalePromptProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception e)
			{
				//Log exception and Rollback
				if( tm != null && tm.IsOpen )
				    tm.Rollback();

				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
		}


		/// <summary>
		/// Deep Loads the <see cref="SaSalePrompt"/> instances.
		/// </summary>
		/// <param name="entityCollection">TList&lt;SaSalePrompt&gt; instance.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaSalePrompt> entityCollection)
		{
			// Passing false for deep means the children are not loaded recursively.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaSalePrompt"/> instances.
		/// </summary>
		/// <param name="entityCollection">TList&lt;SaSalePrompt&gt; instance.</param>
		/// <param name="deep">A boolean value specifying whether to (deep) load child objects attached to the instance or not. This <i>deep</i> parameter is passed along throughout the object graph. Care should be taken while loading the hierarchy due to a good chance of n potential circular references.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaSalePrompt> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaSalePrompt"/> instances.
		/// </summary>
		/// <param name="entityCollection">TList&lt;SaSalePrompt&gt; instance.</param>
		/// <param name="deep">A boolean value specifying whether to (deep) load child objects attached to the instance or not. This <i>deep</i> parameter is passed along throughout the object graph. Care should be taken while loading the hierarchy due to a good chance of n potential circular references.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType">Load type</see> indicating whether to include or exclude particular <see cref="IEntityRelationship">associations</see>.</param>
		/// <param name="childTypes">Array of types for building the child types</param>		
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaSalePrompt> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;

				// Every entity in the collection is filled in place within one transaction.
				currentProvider.SaSalePromptProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception e)
			{
				//Log exception and Rollback
				if( tm != null && tm.IsOpen )
				    tm.Rollback();

				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
		}


		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the <see cref="SaSalePrompt"/> instance.
		/// </summary>
		/// <param name="entity">SaSalePrompt object.</param>
		/// <returns>true if the save succeeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaSalePrompt entity)
		{
			// By default the related children are saved along with the entity.
			return DeepSave(entity, DeepSaveType.IncludeChildren);
		}
		
		/// <summary>
		/// The DeepSave method.
		/// </summary>
		/// <param name="entity">SaSalePrompt object.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType">Save type</see> indicating whether to include or exclude particular <see cref="IEntityRelationship">associations</see>.</param>
		/// <param name="childTypes">Array of types for building the child types</param>
		/// <returns>true if the save succeeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaSalePrompt entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");

			// Validate the entity object
			if (!entity.IsValid)
			{
                // This exception carries no error text, unlike the errors raised by Insert,
                // Update, Save and Delete.
                throw new EntityNotValidException(entity, "DeepSave");
			}

			bool retVal = false;

			// This is captured before any transaction is opened. It decides whether this call or
			// an outer caller commits the entity and its children together.
			bool isTxnByExpl = ConnectionScope.Current.HasTransaction;
            bool mustCommit = false;
			
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;

			try
			{
				mustCommit = isTxnByExpl ? false : true;

				// The parent and all its children are saved in one transaction, so a failure
				// partway through rolls back the whole graph while the transaction is open.
				tm = ConnectionScope.ValidateOrCreateTransaction();

				currentProvider = ConnectionScope.Current.DataProvider;

				// retVal stays false if the provider throws and the error is swallowed.
				retVal = currentProvider.SaSalePromptProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				
				if (mustCommit && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch (Exception e)
			{
				//Log exception and Rollback
				if( tm != null && tm.IsOpen )
				    tm.Rollback();
				
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			return retVal;
		}
		
		/// <summary>
		/// Deep Saves the <see cref="SaSalePrompt"/> instances.
		/// </summary>
		/// <param name="entityCollection">TList&lt;SaSalePrompt&gt; instance.</param>
		/// <returns>true if the save succeeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaSalePrompt> entityCollection)
		{
			// By default the related children of every entity are saved too.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Saves the <see cref="SaSalePrompt"/> instances.
		/// </summary>
		/// <param name="entityCollection">TList&lt;SaSalePrompt&gt; instance.</param>
		/// <param name="deepSaveType">One of the <see cref="DeepSaveType">Save type</see> values indcating whether to exclude, include, or exhaustively save nested properties during a save operation.</param>
		/// <param name="childTypes">An array of System.Type objects that determine what child types should be saved.</param>
		/// <returns>true if the save succeeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaSalePrompt> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");

			// Validate the entity object
			if (!entityCollection.IsValid)
			{
                // Any invalid item blocks the whole deep save before a transaction is opened.
                throw new EntityNotValidException(entityCollection, "DeepSave");
			}

			bool retVal = false;

			// This is read before any transaction is created, so an outer transaction keeps
			// control of commit.
			bool isTxnByExpl = ConnectionScope.Current.HasTransaction;
            bool mustCommit = false;
			
			TransactionManager tm = null;
			NetTiersProvider currentProvider = null;

			try
			{
				mustCommit = isTxnByExpl ? false : true;

				tm = ConnectionScope.ValidateOrCreateTransaction();

				currentProvider = ConnectionScope.Current.DataProvider;

				// All entities and their children are written in a single transaction. One failure
				// rolls back the entire batch while the transaction is open.
				retVal = currentProvider.SaSalePromptProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				
				if (mustCommit && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch (Exception e)
			{
				//Log exception and Rollback
				if( tm != null && tm.IsOpen )
				    tm.Rollback();
				
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			return retVal;
		}
		#endregion
		
	} // end class
} // end namespace
