#region using directives

using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel;
using System.Transactions;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using QuariDex.Entities;
using QuariDex.Data;
using QuariDex.Data.Bases;
#endregion

namespace QuariDex.Services
{
	///<summary>
	/// An component type implmentation of the 'SaClientPersonal' table.
	///</summary>
	///<remarks>
	/// All custom implementations should be done by updating the partial class in Entities/Services/SaClientPersonalService.cs
	/// </remarks>
	[CLSCompliant(true), DataObject]
	public class SaClientPersonalServiceBase : ServiceBase<SaClientPersonal, SaClientPersonalKey>
	{	
		/// <summary>
		/// Holds no state, and every member reads the current ConnectionScope on each call.
		/// Instances are therefore interchangeable.
		/// </summary>
		public SaClientPersonalServiceBase()
		{
		}
		
		/// <summary>
		///		Create a 'SaClientPersonal' object using the specified parameters.
		///</summary>
		/// <remarks> Only intended to create required property values. Optional values may need to be specified as well.</remarks>
		/// <param name="_cpClientId"></param>
		/// <param name="_cpClientName"></param>
		/// <param name="_cpSex"></param>
		/// <param name="_cpNationality"></param>
		/// <param name="_cpCredentialsType"></param>
		/// <param name="_cpCredentialsId"></param>
		/// <param name="_cpBirth"></param>
		/// <param name="_cpMarry"></param>
		/// <param name="_cpHousehold"></param>
		/// <param name="_cpAddress"></param>
		/// <param name="_cpPost"></param>
		/// <param name="_cpFax"></param>
		/// <param name="_cpEmail"></param>
		/// <param name="_cpRemark"></param>
		/// <param name="_cpPhone"></param>
		/// <returns> An object of <see cref="SaClientPersonal"/>.</returns>
		public static SaClientPersonal CreateSaClientPersonal(int _cpClientId, string _cpClientName, int _cpSex, string _cpNationality, string _cpCredentialsType, string _cpCredentialsId, DateTime? _cpBirth, int? _cpMarry, string _cpHousehold, string _cpAddress, string _cpPost, string _cpFax, string _cpEmail, string _cpRemark, string _cpPhone)
		{
			// Sets every column from the arguments, in parameter order. Nothing is validated here,
			// so IsValid is checked only when the entity is passed to a write method.
			SaClientPersonal _SaClientPersonal = new SaClientPersonal();
			_SaClientPersonal.CpClientId = _cpClientId;
			_SaClientPersonal.CpClientName = _cpClientName;
			_SaClientPersonal.CpSex = _cpSex;
			_SaClientPersonal.CpNationality = _cpNationality;
			_SaClientPersonal.CpCredentialsType = _cpCredentialsType;
			_SaClientPersonal.CpCredentialsId = _cpCredentialsId;
			_SaClientPersonal.CpBirth = _cpBirth;
			_SaClientPersonal.CpMarry = _cpMarry;
			_SaClientPersonal.CpHousehold = _cpHousehold;
			_SaClientPersonal.CpAddress = _cpAddress;
			_SaClientPersonal.CpPost = _cpPost;
			_SaClientPersonal.CpFax = _cpFax;
			_SaClientPersonal.CpEmail = _cpEmail;
			_SaClientPersonal.CpRemark = _cpRemark;
			_SaClientPersonal.CpPhone = _cpPhone;
			return _SaClientPersonal;
		}

		/// <summary>
		/// The policy name must match an exception-handling policy configured for the application,
		/// or HandleException cannot apply it.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// Passed to ValidateOrCreateTransaction by most methods. False means the call asks for no
		/// forced transaction beyond what the scope already provides.
		/// </summary>
		private static readonly bool noTranByDefault = false;
        
        /// <summary>
        /// One static context is shared by every instance and thread of this service, so
        /// authorization checks all go through the same object.
        /// </summary>
        private static SecurityContext<SaClientPersonal> securityContext = new SecurityContext<SaClientPersonal>();
		
		///<summary>
		/// Provides a security context for the service methods.
		/// This context contains the security principal and is decorated with
		/// security attributes that check access rights during runtime.
		///</summary>
		public static SecurityContext<SaClientPersonal> SecurityContext
		{
			get { return securityContext; }
		}
				
		#region Data Access Methods		
		/// <summary>
		/// 	Gets a row from the 'SaClientPersonal' table that can be identified with the specified key
		/// </summary>
		/// <param name="key"> The unique identifier of the row to select. </param>
		/// <returns> An instance of the <see cref="SaClientPersonal"/> class that represents the row identified by the specified key. </returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaClientPersonal Get(SaClientPersonalKey key)
		{
			// Lookups by key delegate to the id overload, so the "GetByCpClientId" authorization
			// right applies to Get as well.
			return GetByCpClientId( key.CpClientId );
		}

		/// <summary>
		/// Gets rows from the datasource based on the specified WHERE clause.
		/// </summary>
		/// <param name="_cpClientId"> Message: NULL. </param>
		/// <returns> An instance of the <see cref="SaClientPersonal"/> class that represents the row identified by the specified key. </returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public  virtual SaClientPersonal GetByCpClientId(int _cpClientId)
		{
			// The authorization check comes first, outside the try block, so an access failure is
			// never routed through rollback or the exception policy.
			SecurityContext.IsAuthorized("GetByCpClientId");
			SaClientPersonal retVal = null;
		
			TransactionManager tm = null;
			NetTiersProvider currentNetTiersProvider = null;

			try
			{
				// Read paths never commit. With noTranByDefault false, the scope is asked not to
				// force a transaction, and any transaction already open is passed through
				// unchanged.
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentNetTiersProvider = ConnectionScope.Current.DataProvider;
				retVal = currentNetTiersProvider.SaClientPersonalProvider.GetByCpClientId(tm, _cpClientId);			
			}
			catch (Exception exception)
			{
				// Roll back only a transaction that is still open. The rollback runs even when the
				// transaction came from the caller, so an outer unit of work is abandoned by any
				// failure here.
				if ( tm != null && tm.IsOpen ) tm.Rollback();	
				// The policy decides the outcome. When HandleException returns true the exception
				// is rethrown. Otherwise it is swallowed and the method returns null, so callers
				// must treat a null result as either "not found" or "handled failure".
				if ( DomainUtil.HandleException(exception, layerExceptionPolicy) ) throw;
			}
			return retVal;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the specified WHERE clause.
		/// </summary>
		/// <param name="_cpClientId"> Message: NULL. </param>
		/// <param name="start"> Row number at which to start reading. </param>
		/// <param name="pageLength"> Number of rows to return. </param>
		/// <param name="totalCount">Out. total count record of the query based on the specified filter expressions.</param>
		/// <returns> An instance of the <see cref="SaClientPersonal"/> class that represents the row identified by the specified key. </returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public  virtual SaClientPersonal GetByCpClientId(int _cpClientId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByCpClientId");
			// Preset to -1 so a failure swallowed by the exception policy leaves a recognisable
			// count instead of an unassigned out value. A successful provider call overwrites it.
			totalCount = -1;
			SaClientPersonal retVal = null;
		
			TransactionManager tm = null;
			NetTiersProvider currentNetTiersProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentNetTiersProvider = ConnectionScope.Current.DataProvider;
				// The id lookup is passed start and pageLength even though at most one row
				// matches. totalCount reports the number of matching rows as the provider computes
				// it.
				retVal = currentNetTiersProvider.SaClientPersonalProvider.GetByCpClientId(tm, _cpClientId, start, pageLength, out totalCount);			
			}
			catch (Exception exception)
			{
				if ( tm != null && tm.IsOpen ) tm.Rollback();	
				if ( DomainUtil.HandleException(exception, layerExceptionPolicy) ) throw;
			}
			return retVal;
		}

		/// <summary>
		/// 	Gets All rows from the 'SaClientPersonal' table.
		/// </summary>		
		/// <returns> A <see cref="SaClientPersonal"/> class.</returns>
		public override TList<SaClientPersonal> GetAll() 
		{	
			SecurityContext.IsAuthorized("GetAll");
			TList<SaClientPersonal> retVal = null;
		
			TransactionManager tm = null;
			NetTiersProvider currentNetTiersProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentNetTiersProvider = ConnectionScope.Current.DataProvider;
				retVal = currentNetTiersProvider.SaClientPersonalProvider.GetAll(tm);			
			}
			catch (Exception exception)
			{
				if ( tm != null && tm.IsOpen ) tm.Rollback();	
				if ( DomainUtil.HandleException(exception, layerExceptionPolicy) ) throw;
			}
			return retVal;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the specified start index and page length.
		/// </summary>
		/// <param name="start"> Row number at which to start reading. </param>
		/// <param name="pageLength"> Number of rows to return. </param>
		/// <param name="totalCount"> Out. total count record of the table.</param>
		/// <returns> A <see cref="SaClientPersonal"/> class.</returns>
		public virtual TList<SaClientPersonal> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			totalCount = -1;
			TList<SaClientPersonal> retVal = null;
		
			TransactionManager tm = null;
			NetTiersProvider currentNetTiersProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentNetTiersProvider = ConnectionScope.Current.DataProvider;
				// Paging limits are passed to the provider unchanged; no range check on start or
				// pageLength is done here.
				retVal = currentNetTiersProvider.SaClientPersonalProvider.GetAll(tm, start, pageLength, out totalCount);			
			}
			catch (Exception exception)
			{
				if ( tm != null && tm.IsOpen ) tm.Rollback();	
				if ( DomainUtil.HandleException(exception, layerExceptionPolicy) ) throw;
			}
			return retVal;
		}
		
		/// <summary>
		/// 	Gets paged rows from the 'SaClientPersonal' table.
		/// </summary>		
		/// <param name="totalCount"> Out. total count record of the query.</param>
		/// <returns> A <see cref="SaClientPersonal"/> class.</returns>
		public virtual TList<SaClientPersonal> GetPaged(out int totalCount)
		{
			// Start 0 with Int32.MaxValue as page length asks for every row in one page, with no
			// filter or ordering, while still filling totalCount.
			return GetPaged(null, null, 0, System.Int32.MaxValue, out totalCount);
		}
		
		/// <summary>
		/// 	Gets paged rows from the 'SaClientPersonal' table.
		/// </summary>		
		/// <param name="start"> Row number at which to start reading. </param>
		/// <param name="pageLength"> Number of rows to return. </param>
		/// <param name="totalCount"> Out. total count record of the query.</param>
		/// <returns> A <see cref="SaClientPersonal"/> class.</returns>
		public virtual TList<SaClientPersonal> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary>
		/// 	Gets paged rows from the 'SaClientPersonal' table.
		/// </summary>		
		/// <param name="whereClause"> A 'where' clause to query the table.</param>
		/// <param name="orderBy"> An "order by" clause to sort the queried table.</param>
		/// <param name="start"> Row number at which to start reading. </param>
		/// <param name="pageLength"> Number of rows to return. </param>
		/// <param name="totalCount"> Out. total count record of the query.</param>
		/// <returns> A <see cref="SaClientPersonal"/> class.</returns>
		public override TList<SaClientPersonal> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			totalCount = -1;
			TList<SaClientPersonal> retVal = null;
		
			TransactionManager tm = null;
			NetTiersProvider currentNetTiersProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentNetTiersProvider = ConnectionScope.Current.DataProvider;
				// whereClause and orderBy are passed through as raw SQL text, and null means no
				// filter or no ordering. Callers are responsible for what goes into these strings.
				retVal = currentNetTiersProvider.SaClientPersonalProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);			
			}
			catch (Exception exception)
			{
				if ( tm != null && tm.IsOpen ) tm.Rollback();	
				if ( DomainUtil.HandleException(exception, layerExceptionPolicy) ) throw;
			}
			return retVal;
		}

		/// <summary>
		/// 	Gets total row number of the table.
		/// </summary>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// The rows are fetched only to obtain the count and are then discarded. The whole
			// filtered result is read for every call, so a large table makes this as costly as a
			// full read.
			GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			// The same value is returned and also written to the out parameter. It is -1 if the
			// query failed and the policy swallowed the error.
			return totalCount;
		}
		
		/// <summary>
		/// 	Finds rows in the datasource that satisfy the specified WHERE clause.
		/// </summary>
		/// <param name="whereClause"> The SQL WHERE clause to append to the generated SQL statement.</param>
		/// <returns> A <see cref="SaClientPersonal"/> class.</returns>
		public virtual TList<SaClientPersonal> Find(string whereClause)
		{			
			SecurityContext.IsAuthorized("Find");
			TList<SaClientPersonal> retVal = null;
		
			TransactionManager tm = null;
			NetTiersProvider currentNetTiersProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentNetTiersProvider = ConnectionScope.Current.DataProvider;
				// The whereClause is appended to the generated SQL as given, so it must be valid
				// for this table's columns.
				retVal = currentNetTiersProvider.SaClientPersonalProvider.Find(tm, whereClause);			
			}
			catch (Exception exception)
			{
				if ( tm != null && tm.IsOpen ) tm.Rollback();	
				if ( DomainUtil.HandleException(exception, layerExceptionPolicy) ) throw;
			}
			return retVal;
		}
		
		/// <summary>
		/// 	Finds paged rows in the datasource that satisfy the specified WHERE clause.
		/// </summary>
		/// <param name="whereClause"> The SQL WHERE clause to append to the generated SQL statement.</param>
		/// <param name="start"> Row number at which to start reading. </param>
		/// <param name="pageLength"> Number of rows to return. </param>
		/// <param name="totalCount"> Out. total count record of the query based on the filter parameters specified.</param>
		/// <returns> A <see cref="SaClientPersonal"/> class.</returns>
		public override TList<SaClientPersonal> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			totalCount = -1;
			TList<SaClientPersonal> retVal = null;
		
			TransactionManager tm = null;
			NetTiersProvider currentNetTiersProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentNetTiersProvider = ConnectionScope.Current.DataProvider;
				retVal = currentNetTiersProvider.SaClientPersonalProvider.Find(tm, whereClause, start, pageLength, out totalCount);			
			}
			catch (Exception exception)
			{
				if ( tm != null && tm.IsOpen ) tm.Rollback();	
				if ( DomainUtil.HandleException(exception, layerExceptionPolicy) ) throw;
			}
			return retVal;
		}
		
		/// <summary>
		/// Returns rows meeting the whereclause condition from the 'SaClientPersonal' table.
		/// </summary>
		/// <param name="parameters"> A <see cref="SqlFilterParameter"/> instance that contains sets of filter parameters for the SQL WHERE clause.</param>
		/// <returns> A <see cref="SaClientPersonal"/> class.</returns>
		public virtual TList<SaClientPersonal> Find(IFilterParameterCollection parameters)
		{
			// The null is cast to string to pick the orderBy overload over the
			// ISortColumnCollection one, which would otherwise make the call ambiguous.
			return Find(parameters, (string)null);
		}
						
		/// <summary>
		/// 	Finds rows in the datasource that satisfy the specified WHERE clause.
		/// </summary>
		/// <param name="parameters"> An <see cref="SqlFilterParameter"/> instance that contains sets of filter parameters for the SQL WHERE clause.</param>
		/// <param name="sortColumns">An <see cref="SqlSortColumnCollection"/> instance that contains sort columns of the query.</param>
		/// <returns> A <see cref="SaClientPersonal"/> class.</returns>
		public virtual TList<SaClientPersonal> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns must not be null, because ToString is called on it directly. Pass null
			// through the string overload instead to get unsorted results.
			return Find(parameters, sortColumns.ToString());
		}
			
		/// <summary>
		/// Finds rows in the datasource that that satisfy the specified WHERE clause.
		/// </summary>
		/// <param name="parameters"> An <see cref="SqlFilterParameter"/> instance that contains sets of filter parameters for the SQL WHERE clause.</param>
		/// <param name="orderBy">An "order by" clause to sort the queried table.</param>
		/// <returns> A <see cref="SaClientPersonal"/> class.</returns>
		public virtual TList<SaClientPersonal> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			TransactionManager tm = null;
			TList<SaClientPersonal> retVal = null;
			NetTiersProvider currentNetTiersProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentNetTiersProvider = ConnectionScope.Current.DataProvider;
				retVal = currentNetTiersProvider.SaClientPersonalProvider.Find( tm, parameters, orderBy);			
			}
			catch (Exception exception)
			{
				if ( tm != null && tm.IsOpen ) tm.Rollback();	
				if ( DomainUtil.HandleException(exception, layerExceptionPolicy) ) throw;
			}
			return retVal;
		}

		/// <summary>
		/// Finds rows in the datasource that that satisfy the specified SqlFilterParameter.
		/// </summary>
		/// <param name="parameters"> An <see cref="SqlFilterParameter"/> instance that contains sets of filter parameters for the SQL WHERE clause.</param>
		/// <param name="sortColumns">An <see cref="SqlSortColumnCollection"/> instance that contains sort columns of the query.</param>
		/// <returns> A <see cref="SaClientPersonal"/> class.</returns>
		public virtual TList<SaClientPersonal> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// sortColumns must not be null here either. Its ToString output is used as the ORDER
			// BY text.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>
		/// Finds rows in the datasource that that satisfy the specified SqlFilterParameter.
		/// </summary>
		/// <param name="parameters"> An <see cref="SqlFilterParameter"/> instance that contains sets of filter parameters for the SQL WHERE clause.</param>
		/// <param name="orderBy">An "order by" clause to sort the queried table.</param>
		/// <param name="start"> Row number at which to start reading. </param>
		/// <param name="pageLength"> Number of rows to return. </param>
		/// <param name="count"> Out. total count record of the query based on the filter parameters.</param>
		/// <returns> A <see cref="SaClientPersonal"/> class.</returns>
		public virtual TList<SaClientPersonal> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			count = -1;
			TransactionManager tm = null;
			TList<SaClientPersonal> retVal = null;
			NetTiersProvider currentNetTiersProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentNetTiersProvider = ConnectionScope.Current.DataProvider;
				// Filter parameters are passed as a parameter collection, unlike the string
				// whereClause overloads. The count out value stays -1 if the call fails and the
				// error is swallowed.
				retVal = currentNetTiersProvider.SaClientPersonalProvider.Find( tm, parameters, orderBy, start, pageLength, out count);			
			}
			catch (Exception exception)
			{
				if ( tm != null && tm.IsOpen ) tm.Rollback();	
				if ( DomainUtil.HandleException(exception, layerExceptionPolicy) ) throw;
			}
			return retVal;
		}
		
		#region Insert methods

		/// <summary>
		/// 	Inserts a SaClientPersonal object.
		/// </summary>
		/// <param name="entity">The <see cref="SaClientPersonal"/> object to insert.</param>
		/// <returns>A boolean <c>true</c> if entity is inserted successfully.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaClientPersonal entity)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// Validation runs before any transaction is opened, so an invalid entity throws
			// EntityNotValidException directly. That exception never reaches the rollback or the
			// exception policy.
			if ( !entity.IsValid )
				throw new EntityNotValidException(entity, "Insert", entity.Error);
				
			bool retVal = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			

			try
			{  
				// Read HasTransaction before ValidateOrCreateTransaction. Afterwards a transaction
				// always exists, and the commit check below could no longer tell who owns it.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentNetTiersProvider = ConnectionScope.Current.DataProvider;
				
																								
				retVal = currentNetTiersProvider.SaClientPersonalProvider.Insert(tm, entity);
				
				// Commit only when this call opened the transaction. When the caller already had
				// one, HasTransaction was true beforehand, so the caller keeps ownership and
				// decides when to commit.
				if ( !hasTransaction && tm != null && tm.IsOpen ) tm.Commit();				
			}
			catch (Exception exception)
			{
				if ( tm != null && tm.IsOpen ) tm.Rollback();

				if ( DomainUtil.HandleException(exception, layerExceptionPolicy) ) throw;	
			}
			
			return retVal;
		}
		
		/// <summary>
		/// 	Inserts a <see cref="SaClientPersonal"/> collection.
		/// </summary>
		/// <param name="entityCollection">The <see cref="SaClientPersonal"/> collection to insert.</param>
		/// <returns>A boolean <c>true</c> if entity collection is inserted successfully; Otherwise, <c>false</c>.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaClientPersonal> Insert(TList<SaClientPersonal> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			// The whole collection is validated first. One invalid item rejects the batch before
			// anything is written, and the error text gathers the errors of every item.
			if ( !entityCollection.IsValid )
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider currentNetTiersProvider = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentNetTiersProvider = ConnectionScope.Current.DataProvider;
				
																				
				currentNetTiersProvider.SaClientPersonalProvider.Insert(tm, entityCollection);
				
				if ( !hasTransaction  && tm != null && tm.IsOpen ) tm.Commit();
			}
			catch (Exception exception)
			{
				if ( tm != null && tm.IsOpen ) tm.Rollback();

				if ( DomainUtil.HandleException(exception, layerExceptionPolicy) ) throw;
			}
			
			// The same collection instance is returned. Any keys or state the provider set during
			// insert are visible on it, and on a swallowed failure it is returned unchanged as if
			// the call had succeeded.
			return entityCollection;
		}
		
		#endregion
		
		#region Update methods
		
		/// <summary>
		/// 	Updates an existing row in the SaClientPersonal datasource.
		/// </summary>
		/// <param name="entity">The <see cref="SaClientPersonal"/> object to update.</param>
		/// <returns>A boolean <c>true</c> if update operation succeeds; Otherwise, <c>false</c>.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaClientPersonal entity)
		{
			SecurityContext.IsAuthorized("Update");
			if ( !entity.IsValid )
				throw new EntityNotValidException(entity, "Update", entity.Error);

			bool retVal = false;
			bool hasTransaction = false;
			TransactionManager tm = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentNetTiersProvider = ConnectionScope.Current.DataProvider;
			
				// The boolean comes straight from the provider. False is possible without an
				// exception, for example when no row was changed.
				retVal = currentNetTiersProvider.SaClientPersonalProvider.Update(tm, entity);
				
				if ( !hasTransaction && tm != null && tm.IsOpen ) tm.Commit();				
			}
			catch (Exception exception)
			{
				if ( tm != null && tm.IsOpen ) tm.Rollback();	
				
				if ( DomainUtil.HandleException(exception, layerExceptionPolicy) ) throw;
			}
			
			return retVal;
		}

		/// <summary>
		/// 	Updates a <see cref="SaClientPersonal"/> collection.
		/// </summary>
		/// <param name="entityCollection">The <see cref="SaClientPersonal"/> collection to update.</param>
		/// <returns>A boolean <c>true</c> if entity collection is updated successfully; Otherwise, <c>false</c>.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaClientPersonal> Update(TList<SaClientPersonal> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			
			if ( !entityCollection.IsValid )
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider currentNetTiersProvider = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentNetTiersProvider = ConnectionScope.Current.DataProvider;
				
																				
				currentNetTiersProvider.SaClientPersonalProvider.Update(tm, entityCollection);
				
				if ( !hasTransaction && tm != null && tm.IsOpen ) tm.Commit();
			}
			catch (Exception exception)
			{
				if ( tm != null && tm.IsOpen ) tm.Rollback();

				if ( DomainUtil.HandleException(exception, layerExceptionPolicy) ) throw;
			}
			
			return entityCollection;
		}
		
		#endregion 
		
		#region Save methods
		
		/// <summary>
		/// 	Saves an existing row in the SaClientPersonal datasource.
		/// </summary>
		/// <param name="entity">The <see cref="SaClientPersonal"/> object to save.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override  SaClientPersonal Save(SaClientPersonal entity)
		{
			SecurityContext.IsAuthorized("Save");
			
			if ( !entity.IsValid )
				throw new EntityNotValidException(entity, "Save", entity.Error);

			bool hasTransaction = false;
			TransactionManager tm = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentNetTiersProvider = ConnectionScope.Current.DataProvider;
							
				// Save lets the provider choose insert, update or delete from the entity's state.
				// The same instance is returned so callers can keep using it.
				currentNetTiersProvider.SaClientPersonalProvider.Save(tm, entity);
				
				if ( !hasTransaction && tm != null && tm.IsOpen ) tm.Commit();				
			}
			catch (Exception exception)
			{
				if ( tm != null && tm.IsOpen ) tm.Rollback();

				if ( DomainUtil.HandleException(exception, layerExceptionPolicy) ) throw;
			}
			return entity;
		}

		/// <summary>
		/// 	Saves a <see cref="SaClientPersonal"/> collection.
		/// </summary>
		/// <param name="entityCollection">The <see cref="SaClientPersonal"/> collection to save.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaClientPersonal> Save(TList<SaClientPersonal> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			if ( !entityCollection.IsValid )
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}
				
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider currentNetTiersProvider = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentNetTiersProvider = ConnectionScope.Current.DataProvider;
				
																				
				// Each item is saved according to its own state within one transaction when this
				// call owns it.
				currentNetTiersProvider.SaClientPersonalProvider.Save(tm, entityCollection);
				
				if ( !hasTransaction && tm != null && tm.IsOpen ) tm.Commit();				
			}
			catch (Exception exception)
			{
				if ( tm != null && tm.IsOpen ) tm.Rollback();

				if ( DomainUtil.HandleException(exception, layerExceptionPolicy) ) throw;
			}
			
			return entityCollection;
		}
		
		#endregion
		
		#region Delete methods
		
		/// <summary>
		/// 	Deletes a row from the <see cref="SaClientPersonal"/> datasource.
		/// </summary>
		/// <param name="entity">The <see cref="SaClientPersonal"/> object to delete.</param>
		/// <returns>A boolean <c>true</c> if delete operation succeeds; Otherwise, <c>false</c>.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaClientPersonal entity)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// Delete still requires a valid entity. An entity failing its own validation rules
			// cannot be removed through this overload; the key-based overloads skip validation.
			if ( !entity.IsValid )
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			
			bool retVal = false;
			bool hasTransaction = false;
			TransactionManager tm = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentNetTiersProvider = ConnectionScope.Current.DataProvider;
				
											
				retVal = currentNetTiersProvider.SaClientPersonalProvider.Delete(tm, entity);
				
				if ( !hasTransaction && tm != null && tm.IsOpen ) tm.Commit();				
			}
			catch (Exception exception)
			{
				if ( tm != null && tm.IsOpen ) tm.Rollback();
				
				if ( DomainUtil.HandleException(exception, layerExceptionPolicy) ) throw;
			}
			
			return retVal;
		}
		
		/// <summary>
		/// Deletes a <see cref="SaClientPersonal"/> collection.
		/// </summary>
		/// <param name="entityCollection">The <see cref="SaClientPersonal"/> collection to delete.</param>
		/// <returns>A boolean <c>true</c> if delete entity collection is inserted successfully; Otherwise, <c>false</c>.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaClientPersonal> Delete(TList<SaClientPersonal> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			
			if ( !entityCollection.IsValid )
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider currentNetTiersProvider = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentNetTiersProvider = ConnectionScope.Current.DataProvider;
				
				// All rows are deleted in one provider call. When this call owns the transaction,
				// one failure undoes every delete in the batch.
				currentNetTiersProvider.SaClientPersonalProvider.Delete(tm, entityCollection);
				
				if ( !hasTransaction  && tm != null && tm.IsOpen ) tm.Commit();
			}
			catch (Exception exception)
			{
				if ( tm != null && tm.IsOpen ) tm.Rollback();

				if ( DomainUtil.HandleException(exception, layerExceptionPolicy) ) throw;
			}
			
			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes a row from the 'SaClientPersonal' table.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>A boolean <c>true</c> if deletion operation succeeds; Otherwise, <c>false</c>.</returns>
		public bool Delete(SaClientPersonalKey key)
		{
			// Only CpClientId is used from the key. This routes to the id overload, which checks
			// the "Delete" right but does no entity validation.
			return Delete(key.CpClientId);
		}

        /// <summary>
		/// Deletes rows from the datasource based on the specified WHERE clause.
		/// </summary>
		/// <param name="_cpClientId">客户代码: NULL.</param>
		/// <returns>Returns true if operation is successful.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public  virtual bool Delete(int _cpClientId)
		{
			SecurityContext.IsAuthorized("Delete");
			bool retVal = false;

			bool hasTransaction = false;
			TransactionManager tm = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// This overload calls ValidateOrCreateTransaction with no argument, unlike the
				// entity-based deletes, which pass noTranByDefault. The scope's default decides
				// whether a new transaction is opened here.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider currentNetTiersProvider = ConnectionScope.Current.DataProvider;
				// Deletes by id without loading the row first. The result is false when the
				// provider reports no row deleted.
				retVal = currentNetTiersProvider.SaClientPersonalProvider.Delete(tm, _cpClientId);
				
				if ( !hasTransaction && tm != null && tm.IsOpen ) tm.Commit();				
			}
			catch (Exception exception)
			{
				if ( tm != null && tm.IsOpen ) tm.Rollback();

				if ( DomainUtil.HandleException(exception, layerExceptionPolicy) ) throw;
			}
			
			return retVal;
		}

		#endregion
		#endregion
		
		#region DeepLoad methods

		/// <summary>
		/// 	Gets a row from the 'SaClientPersonal' table that can be identified with the specified key
		/// </summary>
		/// <param name="key"> The unique identifier of the row to select. </param>
		/// <returns> An instance of the <see cref="SaClientPersonal"/> class that represents the row identified by the specified key. </returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaClientPersonal DeepLoadByCpClientId(int _cpClientId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByCpClientId");

			bool hasTransaction = ConnectionScope.Current.HasTransaction;

			// GetByCpClientId checks its own "GetByCpClientId" right, so the caller needs that
			// right as well as "DeepLoadByCpClientId", and "DeepLoad" when a row is found.
			SaClientPersonal retVal = GetByCpClientId(_cpClientId);
			
			// A missing row yields null without error, and no deep load is attempted.
			if ( retVal != null ) //found
			{
				DeepLoad(retVal, deep, deepLoadType, childTypes);
			}
			
			return retVal;
		}

		/// <summary>
		/// Deep Loads the <see cref="SaClientPersonal"/> object specified by the eiting.
		/// </summary>
		/// <param name="entity">The <see cref="SaClientPersonal"/> object.</param>
		/// <returns>Returns the <see cref="SaClientPersonal"/> updated in the data source.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaClientPersonal entity)
		{
			// With deep false and no child types, only the first level of related data is loaded,
			// as decided by IncludeChildren.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaClientPersonal"/> object specified by the eiting.
		/// </summary>
		/// <param name="entity">The <see cref="SaClientPersonal"/> object.</param>
		/// <param name="deep">If true, all recursive levels will be deep loaded.</param>
		/// <returns>Returns the <see cref="SaClientPersonal"/> updated in the data source.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaClientPersonal entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaClientPersonal"/> object specified by the eiting.
		/// </summary>
		/// <param name="entity">The <see cref="SaClientPersonal"/> object.</param>
		/// <param name="deep">If true, all recursive levels will be deep loaded.</param>
		/// <param name="deepLoadType">Type that defines the behaviour of deep loading mechanism for child collections.</param>
		/// <returns>Returns the <see cref="SaClientPersonal"/> updated in the data source.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaClientPersonal entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager tm = null;
			NetTiersProvider currentNetTiersProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentNetTiersProvider = ConnectionScope.Current.DataProvider;
				// The entity is filled in place. The provider walks child relations using the
				// given deep flag, load type and child types, inside the same transaction as the
				// outer call if one exists.
				currentNetTiersProvider.SaClientPersonalProvider.DeepLoad( tm, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exception)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				
				if ( DomainUtil.HandleException(exception, layerExceptionPolicy) ) throw;
			}
		}
		
		/// <summary>
		/// 	Deep Load entire <see cref="SaClientPersonal"/> collection.
		/// </summary>
		/// <param name="entityCollection">The <see cref="SaClientPersonal"/> collection to load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaClientPersonal> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Load entire <see cref="SaClientPersonal"/> collection.
		/// </summary>
		/// <param name="entityCollection">The <see cref="SaClientPersonal"/> collection to load.</param>
		/// <param name="deep">If true, all recursive levels will be deep loaded.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaClientPersonal> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Load entire <see cref="SaClientPersonal"/> collection.
		/// </summary>
		/// <param name="entityCollection">The <see cref="SaClientPersonal"/> collection to load.</param>
		/// <param name="deep">If true, all recursive levels will be deep loaded.</param>
		/// <param name="deepLoadType">Type that defines the behaviour of deep loading mechanism for child collections.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaClientPersonal> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager tm = null;
			NetTiersProvider currentNetTiersProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentNetTiersProvider = ConnectionScope.Current.DataProvider;
				// Each entity in the collection is loaded in place. A failure part-way can leave
				// some items loaded and others not, because nothing here restores them.
				currentNetTiersProvider.SaClientPersonalProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exception)
			{
				if ( tm != null && tm.IsOpen ) tm.Rollback();
				if ( DomainUtil.HandleException(exception, layerExceptionPolicy) ) throw;
			}
		}
		
		#endregion
		
		#region DeepSave methods
		
		/// <summary>
		/// 	Deep Save the entire <see cref="SaClientPersonal"/> object.
		/// </summary>
		/// <param name="entity"><see cref="SaClientPersonal"/> instance.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaClientPersonal entity)
		{
			// IncludeChildren with an empty type list lets the provider decide which child
			// relations are saved.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire <see cref="SaClientPersonal"/> object.
		/// </summary>
		/// <param name="entity"><see cref="SaClientPersonal"/> instance.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaClientPersonal entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{// Save the main business entity 
			SecurityContext.IsAuthorized("DeepSave");
			
			if ( !entity.IsValid )
			{
				// Only the entity itself is checked here. Children are validated, if at all,
				// inside the provider's DeepSave.
				throw new EntityNotValidException(entity, "DeepSave");
			}	
			
			bool retVal = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider currentNetTiersProvider = null;

			try
			{
				//check if connectionscope already has a transaction
				hasTransaction = ConnectionScope.Current.HasTransaction;			
				
				//If not, we open a transaction
				tm = ConnectionScope.ValidateOrCreateTransaction();
				
				currentNetTiersProvider = ConnectionScope.Current.DataProvider;
				retVal = currentNetTiersProvider.SaClientPersonalProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				
				// If we didn't have a transaction, then we should close it
				if (!hasTransaction && tm != null && tm.IsOpen )
					tm.Commit();
			}
			catch (Exception exception)
			{
				if ( tm != null && tm.IsOpen ) tm.Rollback();
				if ( DomainUtil.HandleException(exception, layerExceptionPolicy) ) throw;
			}
			return retVal;
		}

		/// <summary>
		/// 	Deep Save the entire <see cref="SaClientPersonal"/> collection.
		/// </summary>
		/// <param name="entityCollection">TList&lt;SaClientPersonal&gt; instance.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaClientPersonal> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Save the entire <see cref="SaClientPersonal"/> collection.
		/// </summary>
		/// <param name="entityCollection">TList&lt;SaClientPersonal&gt; instance.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaClientPersonal> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{// Save the main business entity 
			SecurityContext.IsAuthorized("DeepSave");
			
			if ( !entityCollection.IsValid )
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}	
			
			bool retVal = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider currentNetTiersProvider = null;

			try
			{
				//check if connectionscope already has a transaction
				hasTransaction = ConnectionScope.Current.HasTransaction;			
				
				//If not, we open a transaction
				tm = ConnectionScope.ValidateOrCreateTransaction();
				
				currentNetTiersProvider = ConnectionScope.Current.DataProvider;
				// A single call saves all entities and their chosen children within one
				// transaction, so a failure on any item rolls back the lot when this call owns the
				// transaction.
				retVal = currentNetTiersProvider.SaClientPersonalProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				
				// If we didn't have a transaction, then we should close it
				if (!hasTransaction && tm != null && tm.IsOpen )
					tm.Commit();
			}
			catch (Exception exception)
			{
				if ( tm != null && tm.IsOpen ) tm.Rollback();
				if ( DomainUtil.HandleException(exception, layerExceptionPolicy) ) throw;
			}
			// Returns the provider's result. It stays false when a failure was swallowed by the
			// exception policy.
			return retVal;
		}
		

		#endregion
	} // end class
} // end namespace
