using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;

using QuariDex.Entities;
using QuariDex.Data;
using QuariDex.Data.Bases;

namespace QuariDex.Services
{
	///<summary>
	/// The base class for <see cref="SaSaleReturnService"/> that represents the service layer to the <see cref="SaSaleReturn"/> object/table.
	///</summary>
	[System.CLSCompliant(true)]
	[DataObject]
	public class SaSaleReturnServiceBase : ServiceBase<SaSaleReturn, SaSaleReturnKey>
	{		
		#region Helper Methods
		///<summary>
		/// Creates a new <see cref="SaSaleReturn"/> instance.
		///</summary>
		///<returns>A new <see cref="SaSaleReturn"/> instance.</returns>
		public static SaSaleReturn CreateSaSaleReturn(int _orderId, int _contractId, string _srCode, string _srReturnType, decimal _srReturnPrice, DateTime _srReturnDate, string _srReturnCause, decimal _srClientPenalty, decimal _srCompanyPenalty, decimal _srHelppayReturnPrice, int _state, DateTime? _billDate, DateTime? _cancelDate, DateTime? _auditDate, DateTime? _cancelAuditDate)
		{
			// Builds an entity in memory only. Nothing is validated or saved, and SrId is not
			// assigned.
			SaSaleReturn _saSaleReturn = new SaSaleReturn();
			_saSaleReturn.OrderId = _orderId;
			_saSaleReturn.ContractId = _contractId;
			_saSaleReturn.SrCode = _srCode;
			_saSaleReturn.SrReturnType = _srReturnType;
			_saSaleReturn.SrReturnPrice = _srReturnPrice;
			_saSaleReturn.SrReturnDate = _srReturnDate;
			_saSaleReturn.SrReturnCause = _srReturnCause;
			_saSaleReturn.SrClientPenalty = _srClientPenalty;
			_saSaleReturn.SrCompanyPenalty = _srCompanyPenalty;
			_saSaleReturn.SrHelppayReturnPrice = _srHelppayReturnPrice;
			_saSaleReturn.State = _state;
			// The four dates are nullable and copied as given, so null stays null on the entity.
			_saSaleReturn.BillDate = _billDate;
			_saSaleReturn.CancelDate = _cancelDate;
			_saSaleReturn.AuditDate = _auditDate;
			_saSaleReturn.CancelAuditDate = _cancelAuditDate;
			return _saSaleReturn;
		}
		#endregion

		#region SecurityContext
		
		/// <summary>
		/// One static context is shared by every instance of this service and its subclasses.
		/// </summary>
		private static SecurityContext<SaSaleReturn> securityContext = new SecurityContext<SaSaleReturn>();
		/// <summary>
		/// The policy name every catch block passes to DomainUtil.HandleException. It must match a
		/// policy configured for the exception handling block.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// Passed to ValidateOrCreateTransaction in most methods. Delete by id and both DeepSave
		/// overloads call the parameterless overload instead.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		
		/// <summary>
		/// Gets the <see cref="SecurityContext">Security Context</see> for this service.
		/// </summary>
		public static SecurityContext<SaSaleReturn> SecurityContext
		{
			get { return securityContext; }
		}
		#endregion
	
		#region Get By Index Methods

		///	<summary>
		///		Gets a record from the QuariDex.dbo.SaSaleReturn table by its SR_ID index 
		/// while using 'Get', 'GetBySrId' as the 'key'.		
		///	</summary>
		/// <returns>Returns an instance of <see cref="SaSaleReturn"/> class.</returns>
		/// <remarks>
		/// By by using the Index you can create methods like this 
		/// (select a certain field or multiple fields instead of select *):
		/// <code>
		///		public IDataReader GetUserNamePasswordByUserName(string userName)
		///		{
		///			using (IDataReader reader = DataRepository.Provider.ExecuteReader(CommandType.Text, @"SELECT UserName,Password FROM aspnet_Users WHERE UserName= @UserName", new SqlParameter("@UserName", userName)))
		///			{
		///				return reader;
		///			}
		///		}
		/// </code>
		/// The method above is much faster and smaller in size.
		/// </remarks>
		///	<param name="_srId">. Primary Key.</param>
		/// <returns>An instance of <see cref="SaSaleReturn"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override SaSaleReturn Get(SaSaleReturnKey key)
		{
			// The key is dereferenced directly, so a null key throws NullReferenceException before
			// any authorization check.
			return GetBySrId(key.SrId);
		}
		
		/// <summary>
		/// 	Gets a record from the QuariDex.dbo.SaSaleReturn table by its SR_ID index.
		/// </summary>
		/// <returns>Returns an instance of <see cref="SaSaleReturn"/> class.</returns>
		/// <remarks>
		///		Please refer to the <see cref="Get"/> method.
		/// </remarks>
		///	<param name="_srId">. Primary Key.</param>
		/// <returns>An instance of <see cref="SaSaleReturn"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]		
		public virtual SaSaleReturn GetBySrId(int _srId)
		{
			// The return value of IsAuthorized is not used here, so any denial has to surface as
			// an exception from that call to stop the read.
			SecurityContext.IsAuthorized("GetBySrId");

			SaSaleReturn entity = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				// Captures or opens the ambient transaction through ConnectionScope. Read methods
				// never commit it, so a transaction this call opens stays with the connection
				// scope afterwards.
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;

				entity = dataProvider.SaSaleReturnProvider.GetBySrId(tm, _srId);
			}
			catch(Exception ex)
			{
				// Try to rollback transaction
				if (tm != null && tm.IsOpen)
					tm.Rollback();
					
				// refire exception if it is not handled
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		
		/// <summary>
		/// 	Gets a record from the QuariDex.dbo.SaSaleReturn table by its SR_ID index.
		/// </summary>
		/// <returns>Returns an instance of <see cref="SaSaleReturn"/> class.</returns>
		/// <remarks>
		///		Please refer to the <see cref="Get"/> method.
		/// </remarks>
		///	<param name="_srId">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out. total number of records</param>
		/// <returns>An instance of <see cref="SaSaleReturn"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]		
		public virtual SaSaleReturn GetBySrId(int _srId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetBySrId");

			// The out parameter must be assigned on every path. -1 marks the case where the
			// provider never ran or failed.
			totalCount = -1;
			SaSaleReturn entity = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;

				entity = dataProvider.SaSaleReturnProvider.GetBySrId(tm, _srId, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				// Try to rollback transaction
				if (tm != null && tm.IsOpen)
					tm.Rollback();
					
				// refire exception if it is not handled
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		
		#endregion Get By Index Methods

		#region Find By Methods
		
		/// <summary>
		///	Gets all records from the QuariDex.dbo.SaSaleReturn table
		/// </summary>
		/// <returns>Returns all <c>SaSaleReturn</c> entity objects.</returns>
		public override TList<SaSaleReturn> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");

			TList<SaSaleReturn> results = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				results = dataProvider.SaSaleReturnProvider.GetAll(tm);
			}
			catch(Exception ex)
			{
				// Try to rollback transaction
				if (tm != null && tm.IsOpen)
					tm.Rollback();
					
				// refire exception if it is not handled
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		///	Gets all records from the QuariDex.dbo.SaSaleReturn table
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out. total number of records</param>
		/// <returns>Returns all <c>SaSaleReturn</c> entity objects.</returns>
		public virtual TList<SaSaleReturn> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			
			// Same convention as the other paged reads: -1 unless the provider reports a count.
			totalCount = -1;
			TList<SaSaleReturn> results = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				results = dataProvider.SaSaleReturnProvider.GetAll(tm, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				// Try to rollback transaction
				if (tm != null && tm.IsOpen)
					tm.Rollback();
					
				// refire exception if it is not handled
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		/// 	Gets a page of rows from the QuariDex.dbo.SaSaleReturn table
		/// </summary>
		/// <param name="totalCount">Out. Total number of rows.</param>
		/// <returns>Returns <c>TList&lt;SaSaleReturn&gt;</c> class.</returns>
		public virtual TList<SaSaleReturn> GetPaged(out int totalCount)
		{
			// Start 0 with int.MaxValue as the page length requests every row, with no filter and
			// no ordering.
			return GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}
		
		/// <summary>
		/// 	Gets a page of rows from the QuariDex.dbo.SaSaleReturn table
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. Total number of rows.</param>	
		/// <returns>Returns a collection of <c>SaSaleReturn</c> entity objects.</returns>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		public virtual TList<SaSaleReturn> GetPaged(int start, int pageLength, out int totalCount)
		{
			// Passes null for both the where clause and the order, so paging runs over the
			// unfiltered table in the provider's default order.
			return GetPaged(null, null, start, pageLength, out totalCount);
		}

		/// <summary>
		/// 	Gets rows from the datasource using paging.
		/// </summary>
		/// <param name="whereClause">The criteria to filter and the result is a string that looks like this: 'FirstName = 'bob' AND Email='someone@microsoft.com' OR ...'	</param>	
		/// <param name="orderBy">The criteria to order. E.g. 'LastName DESC'</param>
		/// <param name="start">The starting row number.</param>
		/// <param name="pageLength">Number of rows to fetch.</param>
		/// <param name="totalCount">Out. Total number or rows affected.</param>
		/// <returns>Returns a collection of <c>SaSaleReturn</c> entity objects.</returns>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		public override TList<SaSaleReturn> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			
			// Preset to -1 so a handled failure leaves a recognizable value instead of an
			// unassigned out parameter. For example, an exception swallowed by the policy yields
			// null results and totalCount -1.
			totalCount = -1;
			TList<SaSaleReturn> results = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				results = dataProvider.SaSaleReturnProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				// Try to rollback transaction
				if (tm != null && tm.IsOpen)
					tm.Rollback();
					
				// refire exception if it is not handled
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return results;
		}

		///<summary>
		/// Retrieves the total number of items.
		///</summary>
		///<param name="whereClause">The criteria to filter columns and the result is a string that looks like this: 'FirstName = 'bob' AND Email='someone@microsoft.com' OR ...'	</param>	
		///<param name="totalCount">Out. Total number of items in the paging.</param>
		///<returns>The total number of items in the paging using the specified filter</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// This runs a full unpaged query and discards the rows. Only the out count is used, so
			// the cost grows with the number of matching rows.
			GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			// Returns the same value written to the out parameter. It stays at -1 if GetPaged
			// failed and the policy handled the error.
			return totalCount;
		}
		

		/// <summary>	
		///	Gets records from the QuariDex.dbo.SaSaleReturn table through a where clause
		/// </summary>		
		/// <param name="whereClause">The criteria to filter columns and the result is a string that looks like this: 'FirstName = 'bob' AND Email='someone@microsoft.com' OR ...'	</param>	
		/// <returns>Returns a collection of <c>SaSaleReturn</c> entity objects.</returns>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		public virtual TList<SaSaleReturn> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");

			TList<SaSaleReturn> results = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;

				// The where clause text is passed to the provider as given. Operators must be
				// capitalized, as the remarks state.
				results = dataProvider.SaSaleReturnProvider.Find(tm, whereClause);
			}
			catch(Exception ex)
			{
				// Try to rollback transaction
				if (tm != null && tm.IsOpen)
					tm.Rollback();
					
				// refire exception if it is not handled
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}

		/// <summary>	
		///	Gets records from the QuariDex.dbo.SaSaleReturn table through a where clause
		/// </summary>		
		/// <param name="whereClause">The criteria to filter columns and the result is a string that looks like this: 'FirstName = 'bob' AND Email='someone@microsoft.com' OR ...'	</param>	
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out. total number of records</param>
		/// <returns>Returns a collection of <c>SaSaleReturn</c> entity objects.</returns>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		public override TList<SaSaleReturn> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			// -1 survives only when the provider call throws and the policy handles the exception.
			totalCount = -1;
			TList<SaSaleReturn> results = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				results = dataProvider.SaSaleReturnProvider.Find(tm, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				// Try to rollback transaction
				if (tm != null && tm.IsOpen)
					tm.Rollback();
					
				// refire exception if it is not handled
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return results;
		}
		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the parameters.
		/// </summary>
		/// <param name="parameters">The parameters to filter the datasource. A valid filter instance. To avoid a filter, use Filter.None.</param>	
		/// <returns>Returns a collection of <c>SaSaleReturn</c> entity objects.</returns>
		/// <remarks>Operators must be capitalized</remarks>
		public virtual TList<SaSaleReturn> Find(IFilterParameterCollection parameters)
		{
			// The cast to string selects the orderBy overload, since a bare null would be
			// ambiguous between string and ISortColumnCollection.
			return Find(parameters, (string) null);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the parameters.
		/// </summary>
		/// <param name="parameters">The parameters to filter the datasource. A valid filter instance. To avoid a filter, use Filter.None.</param>	
		/// <param name="sortColumns">The sort columns.</param>
		/// <returns>Returns a collection of <c>SaSaleReturn</c> entity objects.</returns>
		/// <remarks>Operators must be capitalized</remarks>
		public virtual TList<SaSaleReturn> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns is dereferenced before any authorization or transaction work. A null
			// collection throws NullReferenceException here, outside the exception policy.
			return Find(parameters, sortColumns.ToString());
		}
		

		
		/// <summary>
		/// 	Gets rows from the datasource based on the parameters.
		/// </summary>
		/// <param name="parameters">The parameters to filter the datasource. A valid filter instance. To avoid a filter, use Filter.None.</param>	
		/// <param name="orderBy">The criteria to order. E.g. 'LastName DESC'</param>
		/// <returns>Returns a collection of <c>SaSaleReturn</c> entity objects.</returns>
		/// <remarks>Operators must be capitalized</remarks>
		public virtual TList<SaSaleReturn> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");

			TransactionManager tm = null;
			TList<SaSaleReturn> results = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// The filter parameters are passed through unchanged. The provider builds the
				// query from them.
				results = dataProvider.SaSaleReturnProvider.Find(tm, parameters, orderBy);
			}
			catch(Exception ex)
			{
				// Try to rollback transaction
				if (tm != null && tm.IsOpen)
					tm.Rollback();
					
				// refire exception if it is not handled
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
	
		/// <summary>
		/// 	Gets rows from the datasource based on the parameters.
		/// </summary>
		/// <param name="parameters">The parameters to filter the datasource. A valid filter instance. To avoid a filter, use Filter.None.</param>	
		///<param name="sortColumns">The search sort columns used to search the data source.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. total number of records</param>
		/// <returns>Returns a collection of <c>SaSaleReturn</c> entity objects.</returns>
		/// <remarks>Operators must be capitalized</remarks>
		public virtual TList<SaSaleReturn> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// As above, a null sortColumns throws before the "Find" authorization check runs.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}	
	

		
		/// <summary>
		/// 	Gets rows from the datasource based on the parameters.
		/// </summary>
		/// <param name="parameters">The parameters to filter the datasource. A valid filter instance. To avoid a filter, use Filter.None.</param>	
		/// <param name="orderBy">The search order by condition used to search the data source. E.g. 'LastName DESC'</param>	
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. total number of records</param>
		/// <returns>Returns a collection of <c>SaSaleReturn</c> entity objects.</returns>
		/// <remarks>Operators must be capitalized</remarks>
		public virtual TList<SaSaleReturn> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			
			// Named count here rather than totalCount, but it follows the same -1 rule on handled
			// failure.
			count = -1;
			TList<SaSaleReturn> results = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				results = dataProvider.SaSaleReturnProvider.Find(tm, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception ex)
			{
				// Try to rollback transaction
				if (tm != null && tm.IsOpen)
					tm.Rollback();
					
				// refire exception if it is not handled
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
	
		
			
		#endregion Find By Methods
		
		#region Insert Method
		
		/// <summary>
		///	Inserts a SaSaleReturn record. 
		/// </summary>
		/// <param name="entity">A <see cref="SaSaleReturn"/> instance.</param>
		/// <returns>A boolean indicating success or failure.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert, false)]	
		public override bool Insert(SaSaleReturn entity)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// Validation runs before the try block. An invalid entity throws
			// EntityNotValidException directly, bypasses the exception policy, and never opens a
			// transaction.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error);

			bool result = false;
			bool hasTransScope = false;
			TransactionManager tm = null;

			try
			{
				// Must be read before ValidateOrCreateTransaction. Once that call runs, a
				// transaction always exists, so reading the flag afterwards would make every call
				// look nested and nothing would ever commit.
				hasTransScope = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				result = dataProvider.SaSaleReturnProvider.Insert(tm, entity);
				
				// Commit the transaction
				if (!hasTransScope && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception ex)
			{
				// Rolls back even a caller's outer transaction. Work the caller did earlier in the
				// same scope is undone, not just this insert.
				if (tm != null && tm.IsOpen)
					tm.Rollback();
					
				// refire exception if it is not handled
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;
		}

		
		/// <summary>
		///	Inserts a collection of <see cref="SaSaleReturn"/> rows. 
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="SaSaleReturn"/> rows.</param>
		/// <returns>The inserted collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert, false)]	
		public virtual TList<SaSaleReturn> Insert(TList<SaSaleReturn> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// Validation covers the whole collection. Errors from every invalid member are
			// gathered into one exception, and nothing is inserted.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}

			bool hasTransScope = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				hasTransScope = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// The provider's result is not captured. The same collection instance is returned
				// whether or not rows were written, including after a handled failure.
				dataProvider.SaSaleReturnProvider.Insert(tm, entityCollection);
				
				// Commit the transaction
				if (!hasTransScope && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
					
				// refire exception if it is not handled
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// This is the caller's own collection, possibly updated in place by the provider, not
			// a fresh copy.
			return entityCollection;
		}
		
		#endregion Insert Method

		#region Update Methods

		/// <summary>
		/// 	Updates an existing row in the QuariDex.dbo.SaSaleReturn table. 
		/// </summary>
		/// <param name="entity">A <see cref="SaSaleReturn"/> instance.</param>
		/// <returns>A boolean indicating success or failure.</returns>
		[DataObjectMethod(DataObjectMethodType.Update, false)]	
		public override bool Update(SaSaleReturn entity)
		{
			SecurityContext.IsAuthorized("Update");
			
			// Thrown outside the try block, so no transaction is opened and the caller's
			// transaction is not rolled back for an invalid entity.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Update", entity.Error);

			bool result = false;
			bool hasTransScope = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				// Order matters here as in Insert: the scope flag decides commit ownership.
				hasTransScope = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				result = dataProvider.SaSaleReturnProvider.Update(tm, entity);

				// Commit the transaction
				if (!hasTransScope && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception ex)
			{
				// A failed update also rolls back any outer transaction the caller opened.
				if (tm != null && tm.IsOpen)
					tm.Rollback();
					
				// refire exception if it is not handled
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;
		}

		/// <summary>
		/// 	Updates rows in the QuariDex.dbo.SaSaleReturn table. 
		/// </summary>
		/// <remarks>
		///		Please refer to the <see cref="Update"/> method.
		/// </remarks>
		///	<param name="entityCollection">A collection of <see cref="SaSaleReturn"/> rows.</param>
		/// <returns>The updated collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Update, false)]	
		public virtual TList<SaSaleReturn> Update(TList<SaSaleReturn> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}

			bool hasTransScope = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				hasTransScope = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// The provider's return value is discarded. Success has to be judged from the
				// entities or from a thrown exception.
				dataProvider.SaSaleReturnProvider.Update(tm, entityCollection);

				// Commit the transaction
				if (!hasTransScope && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
					
				// refire exception if it is not handled
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		#endregion Update Methods

		#region Save Methods

		/// <summary>
		/// 	Saves an existing row in the QuariDex.dbo.SaSaleReturn table. 
		/// </summary>
		/// <param name="entity">A <see cref="SaSaleReturn"/> instance.</param>
		/// <returns>The saved entity.</returns>
		[DataObjectMethod(DataObjectMethodType.Update, false)]	
		public override SaSaleReturn Save(SaSaleReturn entity)
		{
			SecurityContext.IsAuthorized("Save");
			
			// Save validates like Update, and it is also marked as an Update data-object method.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Save", entity.Error);

			bool hasTransScope = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				hasTransScope = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
						
				// The provider's return value is ignored. The method always returns the instance
				// it was given.
				dataProvider.SaSaleReturnProvider.Save(tm, entity);
				
				// Commit the transaction
				if (!hasTransScope && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
					
				// refire exception if it is not handled
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// Returns the same reference that was passed in. On a handled failure it is returned
			// unchanged, with no signal of the error.
			return entity;
		}

		/// <summary>
		/// 	Save rows in the QuariDex.dbo.SaSaleReturn table. 
		/// </summary>
		/// <remarks>
		///		Please refer to the <see cref="Save"/> method.
		/// </remarks>
		///	<param name="entityCollection">A collection of <see cref="SaSaleReturn"/> rows.</param>
		/// <returns>The saved collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Update, false)]	
		public virtual TList<SaSaleReturn> Save(TList<SaSaleReturn> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}

			bool hasTransScope = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{	
				hasTransScope = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// The whole collection is saved under one transaction manager, so a failure rolls
				// back every row when this call opened the transaction.
				dataProvider.SaSaleReturnProvider.Save(tm, entityCollection);
				
				// Commit the transaction
				if (!hasTransScope && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
					
				// refire exception if it is not handled
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		#endregion Save Methods

		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the QuariDex.dbo.SaSaleReturn table. 
		/// </summary>
		/// <param name="entity">A <see cref="SaSaleReturn"/> instance.</param>
		/// <returns>A boolean indicating success or failure.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete, false)]	
		public override bool Delete(SaSaleReturn entity)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// Even a delete requires the entity to pass validation. An entity with invalid field
			// values cannot be deleted through this overload.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Delete", entity.Error);

			bool result = false;
			bool hasTransScope = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				hasTransScope = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// The provider result is returned. false can mean no row was removed or that a
				// handled exception occurred.
				result = dataProvider.SaSaleReturnProvider.Delete(tm, entity);

				// Commit the transaction
				if (!hasTransScope && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
					
				// refire exception if it is not handled
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;
		}

		/// <summary>
		/// 	Deletes rows from the QuariDex.dbo.SaSaleReturn table. 
		/// </summary>
		///	<param name="entityCollection">A collection of <see cref="SaSaleReturn"/> rows.</param>
		/// <returns>The deleted collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete, false)]	
		public virtual TList<SaSaleReturn> Delete(TList<SaSaleReturn> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}

			bool hasTransScope = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				hasTransScope = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// Deletes every member in one transaction. The returned collection is the input,
				// whatever the outcome.
				dataProvider.SaSaleReturnProvider.Delete(tm, entityCollection);

				// Commit the transaction
				if (!hasTransScope && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
					
				// refire exception if it is not handled
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes a row from the QuariDex.dbo.SaSaleReturn table. 
		/// </summary>
		/// <param name="key">An instance of <see cref="SaSaleReturnKey"/> class.</param>
		/// <returns>A boolean indicating success or failure.</returns>
		public bool Delete(SaSaleReturnKey key)
		{
			// When the key carries no loaded entity, an empty byte array is passed as the
			// timestamp rather than null, so the provider always receives a non-null array.
			return Delete(key.SrId, key.Entity != null ? key.Entity.TimeStamp : new byte[0]);
		}

		/// <summary>
		/// 	Deletes a row from the QuariDex.dbo.SaSaleReturn table. 
		/// </summary>
		/// <param name="_srId">A <c>Int32</c> instance.</param>
		/// <param name="_timeStamp">A <c>Byte[]</c> instance.</param>
		/// <returns>A boolean indicating success or failure.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete, false)]	
		public virtual bool Delete(int _srId, byte[] _timeStamp)
		{
			SecurityContext.IsAuthorized("Delete");
			
			bool result = false;
			bool hasTransScope = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				// Read before the transaction is created, for the same reason as in Insert: the
				// result decides whether this method commits.
				hasTransScope = ConnectionScope.Current.HasTransaction;
				// This call uses the parameterless ValidateOrCreateTransaction overload, not the
				// noTranByDefault flag used by most other methods in this class.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// The timestamp goes to the provider along with the id, so deleting through an
				// entity-less key differs from deleting with its loaded timestamp.
				result = dataProvider.SaSaleReturnProvider.Delete(tm, _srId, _timeStamp);
				// Commit the transaction
				if (!hasTransScope && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
					
				// refire exception if it is not handled
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;
		}

		#endregion Delete Methods
	
		#region DeepLoad By Index Methods
		
		/// <summary>
		///		Deep loads a <see cref="SaSaleReturn"/> object from the QuariDex.dbo.SaSaleReturn table
		///		by its SR_ID index while using 'Get', 'GetBySrId' as the 'key'.
		/// </summary>
		/// <returns>An instance of <see cref="SaSaleReturn"/> class.</returns>
		///	<param name="_srId">. Primary Key.</param>
		/// <param name="deep">Boolean flag used to specify the deep loading behavior. True to turn on deep loading; false to turn off deep loading.</param>
		/// <param name="deepLoadType">DeepLoadType property determines the Deep Loading behavior.</param>
		/// <param name="childTypes">Type array that specifies which property types should be deep loaded. Use this enumeration to restrict the amount of properties that will be loaded.</param>
		/// <returns>An instance of <see cref="SaSaleReturn"/>.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]	
		public virtual SaSaleReturn DeepLoadBySrId(int _srId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadBySrId");
			
			// This flag is read but not used further in the method.
			bool hasTransScope = ConnectionScope.Current.HasTransaction;
			// GetBySrId runs its own "GetBySrId" authorization check. Deep loading by id therefore
			// needs both "DeepLoadBySrId" and "GetBySrId" to be permitted.
			SaSaleReturn entity = GetBySrId(_srId);
			// A missing row, or a failure the policy handled, yields null. Deep loading is skipped
			// and null is returned.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;
		}
		
		#endregion DeepLoad By Index Methods
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="SaSaleReturn"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaSaleReturn entity)
		{
			// Defaults to a shallow load, with IncludeChildren and no child types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaSaleReturn"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaSaleReturn entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaSaleReturn"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity"><see cref="SaSaleReturn"/> instance</param>
		/// <param name="deep">Boolean flag used to specify the deep loading behavior. True to turn on deep loading; false to turn off deep loading.</param>
		/// <param name="deepLoadType">DeepLoadType property determines the Deep Loading behavior.</param>
		/// <param name="childTypes">Type array that specifies which property types should be deep loaded. Use this enumeration to restrict the amount of properties that will be loaded.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaSaleReturn entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
                // Deep loading never commits. It only borrows or opens the scope's transaction for
                // reads.
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				dataProvider.SaSaleReturnProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				// Try to rollback transaction
				if (tm != null && tm.IsOpen)
					tm.Rollback();
					
				// refire exception if it is not handled
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		/// Deep Loads a collection of <see cref="SaSaleReturn"/> objects from the datasource with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaSaleReturn> entityCollection)
		{
			// Same shallow defaults as the single-entity overload.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads a collection of <see cref="SaSaleReturn"/> objects from the datasource with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaSaleReturn> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList<SaSaleReturn>"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList<SaSaleReturn>"/> instance</param>
		/// <param name="deep">Boolean flag used to specify the deep loading behavior. True to turn on deep loading; false to turn off deep loading.</param>
		/// <param name="deepLoadType">DeepLoadType property determines the Deep Loading behavior.</param>
		/// <param name="childTypes">Type array that specifies which property types should be deep loaded. Use this enumeration to restrict the amount of properties that will be loaded.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaSaleReturn> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// Loads children for every member under one transaction. A handled failure may
				// leave some members loaded and others not.
				dataProvider.SaSaleReturnProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				// Try to rollback transaction
				if (tm != null && tm.IsOpen)
					tm.Rollback();
					
				// refire exception if it is not handled
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="SaSaleReturn"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on DeepSaveType.
		/// </summary>
		/// <remarks>
		/// Uses the default DeepSaveType.IncludeChildren setting.
		/// Includes all SqlDataProvider.SqlDeepSaveIncludeLevel child Property Collections.
		/// </remarks>
		/// <returns>Returns true if deep save succeeded, false otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool DeepSave(SaSaleReturn entity)
		{
			// Delegates with IncludeChildren and an empty type list. Which children get saved is
			// then decided by the provider.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Saves the <see cref="SaSaleReturn"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entity"><see cref="SaSaleReturn"/> instance</param>
		/// <param name="deepSaveType">DeepSaveType property determines the Deep Saving behaviour</param>
		/// <param name="childTypes">Type array that specifies which property types should be deep saved.
		/// <example>Use this enumeration to restrict the amount of properties that will be saved, (Inclusive only).
		/// <code>new Type[]{typeof(Employee), typeof(VendorProduct)}</code>
		/// </example>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool DeepSave(SaSaleReturn entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			// validate entity type
			if (!entity.IsValid)
			{
				// Unlike Insert, Update and Save, this exception carries no error text from the
				// entity.
				throw new EntityNotValidException(entity, "DeepSave");
			}

			bool result = false;
			bool hasTransScope = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
                // Must precede ValidateOrCreateTransaction so that a deep save nested in a
                // caller's transaction is left for the caller to commit.
                hasTransScope = ConnectionScope.Current.HasTransaction;
                // Uses the parameterless overload, like Delete by id, rather than passing
                // noTranByDefault.
                tm = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;
			
				// All child saves run under the same transaction manager, so a failure anywhere in
				// the graph is rolled back together when this call owns the transaction.
				result = dataProvider.SaSaleReturnProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				// Commit the transaction
				if (!hasTransScope && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception ex)
			{
				// Try to rollback transaction
				if (tm != null && tm.IsOpen)
					tm.Rollback();
					
				// refire exception if it is not handled
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// false comes either from the provider or from a failure the policy handled without
			// rethrowing.
			return result;
		}
		
		/// <summary>
		/// Deep Saves the <see cref="TList<SaSaleReturn>"/> object with criteria based of the child
		/// property collections only N Levels Deep based on DeepSaveType.
		/// </summary>
		/// <remarks>
		/// Uses the default DeepSaveType.IncludeChildren setting.
		/// Includes all SqlDataProvider.SqlDeepSaveIncludeLevel child Property Collections.
		/// </remarks>
		/// <returns>Returns true if deep save succeeded, false otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public virtual bool DeepSave(TList<SaSaleReturn> entityCollection)
		{
			// Same defaults as the single-entity DeepSave.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="TList<SaSaleReturn>"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entity"><see cref="TList<SaSaleReturn>"/> instance</param>
		/// <param name="deepSaveType">DeepSaveType property determines the Deep Saving behaviour</param>
		/// <param name="childTypes">Type array that specifies which property types should be deep saved.
		/// <example>Use this enumeration to restrict the amount of properties that will be saved, (Inclusive only).
		/// <code>new Type[]{typeof(Employee), typeof(VendorProduct)}</code>
		/// </example>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool DeepSave(TList<SaSaleReturn> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");

			// validate entity type
			if (!entityCollection.IsValid)
			{
				// The collection is checked as a whole. One invalid member stops the entire deep
				// save before any row is written.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}

			bool result = false;
			bool hasTransScope = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				hasTransScope = ConnectionScope.Current.HasTransaction;
				// Same ordering rule as the single-entity DeepSave: the scope flag is read first
				// so that only a transaction opened here is committed here.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;

				result = dataProvider.SaSaleReturnProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				// Commit the transaction
				if (!hasTransScope && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception ex)
			{
				// Try to rollback transaction
				if (tm != null && tm.IsOpen)
					tm.Rollback();
					
				// refire exception if it is not handled
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return result;
		}
		#endregion
	}
}
