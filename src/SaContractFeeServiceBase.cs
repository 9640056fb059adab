#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Diagnostics;

using QuariDex.Entities;
using QuariDex.Data;
using QuariDex.Data.Bases;

namespace QuariDex.Services
{	
	///<summary>
	/// An component oriented service abstraction for SaContractFee objects.
	/// This class provides methods that suit the default architecture requirements.
	/// This class can be overridden and extended.
	///</summary>
	[DataObject]
	[CLSCompliant(true)]
	public class SaContractFeeServiceBase : ServiceBase<SaContractFee, SaContractFeeKey>
	{
		#region Fields

		/// <summary>
		/// One static security context is shared by every instance of this service, so
		/// authorization checks for SaContractFee apply the same way whatever instance handles the
		/// call.
		/// </summary>
		private static SecurityContext<SaContractFee> securityContext = new SecurityContext<SaContractFee>();
		/// <summary>
		/// Every catch block passes this name to DomainUtil.HandleException, so all methods here
		/// follow one configured exception policy. Renaming it means changing that configuration
		/// too.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// Passed to ConnectionScope.ValidateOrCreateTransaction by most methods. It is a single
		/// switch, so changing it alters how every one of those calls obtains its transaction.
		/// </summary>
		private static readonly bool noTranByDefault = false;

		#endregion Fields

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the SaContractFeeServiceBase class.
		/// </summary>
		public SaContractFeeServiceBase()
		{
		}

		#endregion Constructors
		
		#region Custom Methods
		
		/// <summary>
		/// Creates a new <see cref="SaContractFee"/> instance and sets its ContractId and SalesFeeRuleId properties.
		/// </summary>
		public static SaContractFee CreateSaContractFee(int _contractId, int _salesFeeRuleId)
        {
            // Only ContractId and SalesFeeRuleId are set. CfId keeps its default, so the result
            // suits Insert rather than Update or Delete by key.
            SaContractFee entity = new SaContractFee();
				entity.ContractId = _contractId;
				entity.SalesFeeRuleId = _salesFeeRuleId;
        	
			return entity;
		}
		
		#endregion Custom Methods
		
		#region Security Context
		
		/// <summary>
		/// Static member to access Security context of this service class
		/// </summary>
		public static SecurityContext<SaContractFee> SecurityContext
		{
			// Returns the shared static instance, not a copy, so changes made through it affect
			// all callers.
			get { return securityContext; }
		}

		#endregion Security Context

		#region GetBy Methods

		#region GetByCfId
		/// <summary>
		///		Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">SaContractFeeKey key.</param>
		/// <returns>An instance of the Entity class.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public override SaContractFee Get(SaContractFeeKey key)
		{
			// Only key.CfId is used. A null key throws NullReferenceException here, before any
			// authorization check or transaction.
			return GetByCfId(key.CfId);
		}

		///<summary>
		///	Gets rows from the datasource based on the Cf_id index.
		///</summary>
		///<remarks>
		///	Select records from the Sa_Contract_Fee table through the "GetByCfId" stored procedure.
		///</remarks>
		///<param name="_cfId"></param>
		///<returns>An instance of the <see cref="SaContractFee"/> class.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual SaContractFee GetByCfId(int _cfId)
		{
			// The permission check runs before any transaction is requested, so a failure here
			// leaves nothing open to roll back.
			SecurityContext.IsAuthorized("GetByCfId");

			// Stays null when no row has this id, or when the exception policy absorbs a failure,
			// so callers must handle a null result.
			SaContractFee _tmpEntity  = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{	
				// Joins the ambient connection scope's transaction when one exists. This read
				// never commits, so a transaction opened here is left to the scope.
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// Get entity from datasource by ID
				_tmpEntity = dataProvider.SaContractFeeProvider.GetByCfId(tm, _cfId);
			}
			catch(Exception ex)
			{
				// tm is still null if ValidateOrCreateTransaction itself threw. The IsOpen test
				// avoids rolling back a transaction that has already ended.
				if ( tm != null && tm.IsOpen )
					tm.Rollback();
					
				// log this exception
				Debug.WriteLine(ex.Message);

				// wrap it and rethrow
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// return it
			return _tmpEntity;
		}
		
		///<summary>
		///	Gets rows from the datasource based on the Cf_id index.
		///</summary>
		///<remarks>
		///	Select records from the Sa_Contract_Fee table through the "GetByCfId" stored procedure.
		///</remarks>
		///<param name="_cfId"></param>
		///<param name="start">Row number at which to start reading.</param>
		///<param name="pageLength">Number of rows to return.</param>
		///<param name="count">Number of rows in the DataSource.</param>
		///<returns>An instance of the <see cref="SaContractFee"/> class.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual SaContractFee GetByCfId(int _cfId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByCfId");

			// The out parameter must be assigned before the try block. -1 marks "not counted" and
			// remains when the provider call fails and the policy absorbs the error.
			totalCount = -1;
			SaContractFee _tmpEntity  = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// Get entity from datasource by ID
				_tmpEntity = dataProvider.SaContractFeeProvider.GetByCfId(tm, _cfId, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if ( tm != null && tm.IsOpen )
					tm.Rollback();
					
				// log this exception
				Debug.WriteLine(ex.Message);

				// wrap it and rethrow
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// return it
			return _tmpEntity;
		}
		#endregion
		
		#region GetByContractId
		
		/// <summary>
		/// 	Gets a TList&lt;SaContractFee&gt; class.
		/// </summary>
		/// <returns>An instance of the <see cref="TList`SaContractFee`"/> class.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaContractFee> GetByContractId(int _contractId)
		{
			// Each lookup uses its own permission name, so rights can be granted per method rather
			// than per entity.
			SecurityContext.IsAuthorized("GetByContractId");

			// A null result, not an empty list, is what a caller sees when the exception policy
			// absorbs a failure.
			TList<SaContractFee> tmpEntityCollection = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// Get entity collection from datasource
				tmpEntityCollection = dataProvider.SaContractFeeProvider.GetByContractId(tm, _contractId);
			}
			catch(Exception ex)
			{
				if ( tm != null && tm.IsOpen )
					tm.Rollback();
					
				// log this exception
				Debug.WriteLine(ex.Message);

				// wrap it and rethrow
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// return it
			return tmpEntityCollection;
		} 
		
		
		
		/// <summary>
		/// 	Gets a TList&lt;SaContractFee&gt; class.
		/// </summary>
		/// <returns>An instance of the <see cref="TList`SaContractFee`"/> class.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaContractFee> GetByContractId(int _contractId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByContractId");
			// -1 distinguishes "no count obtained" from a real count of zero.
			totalCount = -1;
			TList<SaContractFee> tmpEntityCollection = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// Get entity collection from datasource
				tmpEntityCollection = dataProvider.SaContractFeeProvider.GetByContractId(tm, _contractId, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if ( tm != null && tm.IsOpen )
					tm.Rollback();
					
				// log this exception
				Debug.WriteLine(ex.Message);

				// wrap it and rethrow
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// return it
			return tmpEntityCollection;
		} 
		
		#endregion

		#region GetBySalesFeeRuleId
		
		/// <summary>
		/// 	Gets a TList&lt;SaContractFee&gt; class.
		/// </summary>
		/// <returns>An instance of the <see cref="TList`SaContractFee`"/> class.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaContractFee> GetBySalesFeeRuleId(int _salesFeeRuleId)
		{
			// Reads by fee rule follow the same order as reads by contract: authorize, obtain a
			// transaction, query, and roll back only on failure.
			SecurityContext.IsAuthorized("GetBySalesFeeRuleId");

			TList<SaContractFee> tmpEntityCollection = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// Get entity collection from datasource
				tmpEntityCollection = dataProvider.SaContractFeeProvider.GetBySalesFeeRuleId(tm, _salesFeeRuleId);
			}
			catch(Exception ex)
			{
				if ( tm != null && tm.IsOpen )
					tm.Rollback();
					
				// log this exception
				Debug.WriteLine(ex.Message);

				// wrap it and rethrow
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// return it
			return tmpEntityCollection;
		} 
		
		
		
		/// <summary>
		/// 	Gets a TList&lt;SaContractFee&gt; class.
		/// </summary>
		/// <returns>An instance of the <see cref="TList`SaContractFee`"/> class.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaContractFee> GetBySalesFeeRuleId(int _salesFeeRuleId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetBySalesFeeRuleId");
			totalCount = -1;
			TList<SaContractFee> tmpEntityCollection = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// Get entity collection from datasource
				tmpEntityCollection = dataProvider.SaContractFeeProvider.GetBySalesFeeRuleId(tm, _salesFeeRuleId, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if ( tm != null && tm.IsOpen )
					tm.Rollback();
					
				// log this exception
				Debug.WriteLine(ex.Message);

				// wrap it and rethrow
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// return it
			return tmpEntityCollection;
		} 
		
		#endregion


		#endregion //GetBy Methods

		#region Get/Find Methods

		#region GetAll
		
		/// <summary>
		/// 	Gets all records from the SaContractFee table.
		/// </summary>
		/// <returns>An instance of the <see cref="TList`SaContractFee`"/> class.</returns>
		public override TList<SaContractFee> GetAll()
		{
			// GetAll loads every row with no paging, so the result grows with the table.
			SecurityContext.IsAuthorized("GetAll");

			TList<SaContractFee> tmpEntityCollection = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// Get entity collection from datasource
				tmpEntityCollection = dataProvider.SaContractFeeProvider.GetAll(tm);
			}
			catch(Exception ex)
			{
				if ( tm != null && tm.IsOpen )
					tm.Rollback();
					
				// log this exception
				Debug.WriteLine(ex.Message);

				// wrap it and rethrow
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// return it
			return tmpEntityCollection;
		} 
		
		
		/// <summary>
		///		Gets All rows from the DataSource.
		/// </summary>
		/// <param name="count">Number of records in the DataSource.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>TList of SaContractFee class.</returns>
		public virtual TList<SaContractFee> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");

			// Stays -1 if the paged read fails and the policy swallows the error.
			totalCount = -1;
			TList<SaContractFee> tmpEntityCollection = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				//Get entity collection from datasource
				tmpEntityCollection = dataProvider.SaContractFeeProvider.GetAll(tm, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if ( tm != null && tm.IsOpen )
					tm.Rollback();
					
				// log this exception
				Debug.WriteLine(ex.Message);

				// wrap it and rethrow
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// return it
			return tmpEntityCollection;
		}
		
		#endregion

		#region GetPaged
		
		///<summary>
		/// 	Gets a paged collection of SaContractFee objects.
		///</summary>
		public virtual TList<SaContractFee> GetPaged(out int totalCount)
		{
			// Start 0 with a page length of int.MaxValue returns every row as one page while still
			// filling totalCount.
			return GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}

		///<summary>
		/// 	Gets a paged collection of SaContractFee objects.
		///</summary>
		public virtual TList<SaContractFee> GetPaged(int start, int pageLength, out int totalCount)
		{
			// Null where and order clauses mean no filter and the provider's default ordering.
			return GetPaged(null, null, start, pageLength, out totalCount);
		}

		/// <summary>
		/// 	Gets a TList&lt;SaContractFee&gt; class.
		/// </summary>
		/// <returns>An instance of the <see cref="TList`SaContractFee`"/> class.</returns>
		public override TList<SaContractFee> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			// The where and order strings are handed to the provider unchanged, so their syntax
			// must match what that provider accepts.
			SecurityContext.IsAuthorized("GetPaged");

			totalCount = -1;
			TList<SaContractFee> tmpEntityCollection = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// Get entity collection from datasource
				tmpEntityCollection = dataProvider.SaContractFeeProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if ( tm != null && tm.IsOpen )
					tm.Rollback();
					
				// log this exception
				Debug.WriteLine(ex.Message);

				// wrap it and rethrow
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// return it
			return tmpEntityCollection;
		} 
		
		/// <summary>
		/// 	Gets the number of SaContractFees based on the specified where clause.
		/// </summary>
		/// <param name="whereClause">The filter criteria for retrieving number of records.</param>
		/// <returns>Number of records matching the specified criteria.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// Fetches all matching rows only to obtain the count, then discards the list. The
			// return value equals the out value, or -1 after an absorbed failure.
			GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			return totalCount;
		}
		
		#endregion

		#region Find

		/// <summary>
		/// 	Find the SaContractFees using the where clause.
		/// </summary>
		/// <param name="whereClause">The where clause to look for the SaContractFees.</param>
		/// <returns>An instance of the <see cref="TList`SaContractFee`"/> class.</returns>
		public virtual TList<SaContractFee> Find(string whereClause)
		{
			// The where clause goes straight to the provider. Callers are responsible for what it
			// contains.
			SecurityContext.IsAuthorized("Find");

			TList<SaContractFee> tmpEntityCollection = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// Find matching entities in the datasource
				tmpEntityCollection = dataProvider.SaContractFeeProvider.Find(tm, whereClause);
			}
			catch(Exception ex)
			{
				if ( tm != null && tm.IsOpen )
					tm.Rollback();
					
				// log this exception
				Debug.WriteLine(ex.Message);

				// wrap it and rethrow
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// return it
			return tmpEntityCollection;
		}

		/// <summary>
		/// 	Returns a TList&lt;SaContractFee&gt; class.
		/// </summary>
		/// <remarks>
		/// The format of the sortExpresion should follow the SQL format (Name ASC, Id DESC).
		/// Operators supported: =, !=, &lt;&gt;, &lt; , &lt;=, &gt;, &gt;= and logical operators: NOT, AND, OR
		/// </remarks>
		/// <returns>An instance of the <see cref="TList`SaContractFee`"/> class.</returns>
		/// <param name="whereClause">The where clause for the query.</param>
		/// <returns>TList of SaContractFee class.</returns>
		public override TList<SaContractFee> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");

			// Assigned up front because an out parameter must be set on every path, including the
			// one where the exception is swallowed.
			totalCount = -1;
			TList<SaContractFee> tmpEntityCollection = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
				
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// Find matching entities in the datasource
				tmpEntityCollection = dataProvider.SaContractFeeProvider.Find(tm, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if ( tm != null && tm.IsOpen )
					tm.Rollback();
					
				// log this exception
				Debug.WriteLine(ex.Message);

				// wrap it and rethrow
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// return it
			return tmpEntityCollection;
		}
		
		/// <summary>
		/// 	Find By the SaContractFee using the filter parameters.
		/// </summary>
		/// <returns>An instance of the <see cref="TList`SaContractFee`"/> class.</returns>
		public virtual TList<SaContractFee> Find(IFilterParameterCollection parameters) 
		{
			// The cast to string picks the string overload. A bare null would be ambiguous between
			// the string and ISortColumnCollection overloads.
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		/// 	Find By the SaContractFee using the filter parameters.
		/// </summary>
		/// <returns>An instance of the <see cref="TList`SaContractFee`"/> class.</returns>
		public virtual TList<SaContractFee> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns) 
		{
			// sortColumns must not be null. ToString is called on it before authorization, so null
			// throws NullReferenceException immediately.
			return Find(parameters, sortColumns.ToString());
		}
		
		/// <summary>
		/// 	Find By the SaContractFee using the filter parameters.
		/// </summary>
		/// <returns>An instance of the <see cref="TList`SaContractFee`"/> class.</returns>
		public virtual TList<SaContractFee> Find(IFilterParameterCollection parameters, string orderBy) 
		{
			// Authorization is checked here rather than in the forwarding overloads, so every
			// filter-parameter path passes through this check.
			SecurityContext.IsAuthorized("Find");

			TransactionManager tm = null;
			TList<SaContractFee> _tmpEntityCollection = null;
			NetTiersProvider dataProvider = null;
				
		    try
		    {
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// Find matching entities in the datasource
				_tmpEntityCollection = dataProvider.SaContractFeeProvider.Find(tm, parameters, orderBy);
		    }
		    catch(Exception ex)
		    {
				if ( tm != null && tm.IsOpen )
					tm.Rollback();
					
				// log this exception
				Debug.WriteLine(ex.Message);

				// wrap it and rethrow
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		    }
		    
		    // return it
		    return _tmpEntityCollection;
		} 
		
		/// <summary>
		/// 	Find By the SaContractFee using the filter parameters.
		/// </summary>
		/// <returns>An instance of the <see cref="TList`SaContractFee`"/> class.</returns>
		public virtual TList<SaContractFee> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count) 
		{
			// sortColumns must not be null, for the same reason as in the unpaged overload.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Find By the SaContractFee using the filter parameters.
		/// </summary>
		/// <returns>An instance of the <see cref="TList`SaContractFee`"/> class.</returns>
		public virtual TList<SaContractFee> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count) 
		{
			SecurityContext.IsAuthorized("Find");

			// Named count here rather than totalCount, but it carries the same meaning: -1 until
			// the provider fills it.
			count = -1;
			TransactionManager tm = null;
			TList<SaContractFee> _tmpEntityCollection = null;
			NetTiersProvider dataProvider = null;
				
		    try
		    {
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// Find matching entities in the datasource
				_tmpEntityCollection = dataProvider.SaContractFeeProvider.Find(tm, parameters, orderBy, start, pageLength, out count);
		    }
		    catch(Exception ex)
		    {
				if ( tm != null && tm.IsOpen )
					tm.Rollback();
					
				// log this exception
				Debug.WriteLine(ex.Message);

				// wrap it and rethrow
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		    }
		    
		    // return it
		    return _tmpEntityCollection;
		} 
		#endregion

		#endregion

		#region Insert Methods
		
		#region Insert

		/// <summary>
		/// Inserts additional information for an inherited entity into the data source
		/// using the stored procedure and best matching the specified parameters.
		/// </summary>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert)]
		public override bool Insert(SaContractFee entity)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// Validation happens before a transaction is requested, so an invalid entity never
			// touches the data source. entity.Error supplies the message.
			if (!entity.IsValid) throw new EntityNotValidException(entity, "Insert", entity.Error);
			
			bool result = false;
			bool HasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				// HasTransaction must be read before ValidateOrCreateTransaction. Read afterwards,
				// it would always be true and this method would never commit.
				HasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				
				// The provider's result is returned as is. After an absorbed failure the method
				// returns false.
				result = dataProvider.SaContractFeeProvider.Insert(tm, entity);
				// Commits only a transaction this call opened. A caller's own transaction is left
				// for that caller to commit or roll back, so the insert can join a larger unit of
				// work.
				if (!HasTransaction && tm != null && tm.IsOpen) tm.Commit();

			}
			catch(Exception ex)
			{	
				// Rolls back even when the transaction belongs to an outer caller, so a failure
				// here undoes the caller's earlier work in the same transaction.
				if ( tm != null && tm.IsOpen )
					tm.Rollback();
					
				// log this exception
				Debug.WriteLine(ex.Message);

				// wrap it and rethrow
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return result;
		}
		
		/// <summary>
		/// 	Inserts a TList&lt;SaContractFee&gt; class.
		/// </summary>
		/// <returns></returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert)]
		public virtual TList<SaContractFee> Insert(TList<SaContractFee> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// Validation covers the whole collection. One invalid entity rejects the entire batch
			// before any row is written.
			if (!entityCollection.IsValid) 
			{
				// GetErrorsFromList gathers the messages from every invalid entity into the
				// exception.
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
                hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// All rows are written under one transaction, so if it rolls back, none of the
				// batch remains.
				dataProvider.SaContractFeeProvider.Insert(tm, entityCollection);
				// Same ownership rule as the single-entity Insert: commit only when no transaction
				// existed on entry.
				if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();

			}			
			catch(Exception ex)
			{
				if ( tm != null && tm.IsOpen )
					tm.Rollback();
					
				// log this exception
				Debug.WriteLine(ex.Message);

				// wrap it and rethrow
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// Returns the same collection that was passed in, not a new list, and does so even
			// when a failure was absorbed.
			return entityCollection;
		}

		#endregion

		#endregion
		
		#region Update Methods
		
		#region Update
		/// <summary>
		///		Updates changes in an existing entity in the data source.  
		/// </summary>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool Update(SaContractFee entity)
		{
			SecurityContext.IsAuthorized("Update");

			// An invalid entity is rejected before any transaction starts.
			if (!entity.IsValid) 
				throw new EntityNotValidException(entity, "Update", entity.Error); 
				
			bool result = false; 

			bool HasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				// Captured first so the commit decision reflects the caller's scope, not the
				// transaction opened just below.
				HasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				
				// The provider's boolean result is returned. It stays false when a failure is
				// absorbed.
				result = dataProvider.SaContractFeeProvider.Update(tm, entity);
				// A transaction supplied by the caller is never committed here.
				if (!HasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
				if ( tm != null && tm.IsOpen )
					tm.Rollback();
					
				// log this exception
				Debug.WriteLine(ex.Message);

				// wrap it and rethrow
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		
		/// <summary>
		/// 	Updates a list of SaContractFee objects.
		/// </summary>
		/// <returns></returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual TList<SaContractFee> Update(TList<SaContractFee> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			
			// One invalid item blocks the whole update batch.
			if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// The provider result is ignored. Success is signalled only by the absence of an
				// exception.
				dataProvider.SaContractFeeProvider.Update(tm, entityCollection);
				// Commit happens only when this method created the transaction.
				if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
				if ( tm != null && tm.IsOpen )
					tm.Rollback();
					
				// log this exception
				Debug.WriteLine(ex.Message);

				// wrap it and rethrow
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		#endregion

		#region Save
		/// <summary>
		///		Saves an existing entity in the data source.  Insert information in the Parent table and Update entity table.
		/// </summary>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override SaContractFee Save(SaContractFee entity)
		{
			SecurityContext.IsAuthorized("Save");

			// Save is validated like Insert and Update before any data access.
			if (!entity.IsValid) 
				throw new EntityNotValidException(entity, "Save", entity.Error); 
			
			bool hasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				
				// The provider decides whether this becomes an insert or an update. The same
				// entity instance is returned below.
				dataProvider.SaContractFeeProvider.Save(tm, entity);
				// Ownership rule again: commit only if no transaction was active when the call
				// began.
				if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
				if ( tm != null && tm.IsOpen )
					tm.Rollback();
					
				// log this exception
				Debug.WriteLine(ex.Message);

				// wrap it and rethrow
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			// Returned even after an absorbed failure, so a returned entity does not prove it was
			// saved.
			return entity;	
		}		
			
		/// <summary>
		/// 	Saves a list of SaContractFee objects.
		/// </summary>
		/// <returns>A inherited entity object.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual TList<SaContractFee> Save(TList<SaContractFee> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			// A single invalid entity rejects the whole collection.
			if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// The whole collection is saved under one transaction.
				dataProvider.SaContractFeeProvider.Save(tm, entityCollection);
				if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
				if ( tm != null && tm.IsOpen )
					tm.Rollback();
					
				// log this exception
				Debug.WriteLine(ex.Message);

				// wrap it and rethrow
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// Returns the caller's own collection instance.
			return entityCollection;
		}
		
		#endregion
		
		#endregion
		
		#region Delete Methods

		#region Delete

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <returns>True if operation is successful.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
		public override bool Delete(SaContractFee entity)
		{
			SecurityContext.IsAuthorized("Delete");
		
			// Delete also requires a valid entity, so an entity failing validation cannot be
			// deleted through this overload. Delete by id skips this check.
			if (!entity.IsValid) 
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			
			bool result = false;

			bool HasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				HasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				
				// Returns the provider's boolean result, or false after an absorbed failure.
				result = dataProvider.SaContractFeeProvider.Delete(tm, entity);
				// Leaves a caller-owned transaction open for the caller.
				if (!HasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}				
			catch(Exception ex)
			{
				if ( tm != null && tm.IsOpen )
					tm.Rollback();
					
				// log this exception
				Debug.WriteLine(ex.Message);

				// wrap it and rethrow
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return result;
		}	
		
		/// <summary>
		/// 	Deletes a list of SaContractFee objects.
		/// </summary>
		/// <returns></returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
		public virtual TList<SaContractFee> Delete(TList<SaContractFee> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// The whole batch is rejected if any item fails validation.
			if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// All deletes share one transaction, so a rollback restores every row in the
				// batch.
				dataProvider.SaContractFeeProvider.Delete(tm, entityCollection);
				if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception ex)
			{
				if ( tm != null && tm.IsOpen )
					tm.Rollback();
					
				// log this exception
				Debug.WriteLine(ex.Message);

				// wrap it and rethrow
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		
		#endregion Delete
		
			#region DeleteByCfId
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <returns>A <see cref="System.Boolean"/> instance that is true if the Delete succeeded.</returns>
		/// <remarks>This method calls the overloaded Delete(key) method.</remarks>
		public bool Delete(SaContractFeeKey key)
		{
			// A null key throws NullReferenceException here, before authorization.
			return Delete(key.CfId);
		}

		///<summary>
		///	Deletes a row from the datasource based on the Cf_id index.
		///</summary>
		///<remarks>
		///	Delete records from the Sa_Contract_Fee table through the "DeleteByCfId" stored procedure.
		///</remarks>
		///<param name="_cfId"></param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
		public virtual bool Delete(int _cfId)
		{
			// No entity is loaded or validated. Only the id reaches the provider.
			SecurityContext.IsAuthorized("Delete");

			bool _result = false;
			bool HasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				// Read before the transaction is obtained so the commit decision reflects the
				// caller's scope.
				HasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
					
				_result = dataProvider.SaContractFeeProvider.Delete(tm, _cfId);
				// Commits only a transaction this call started.
				if (!HasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}				
			catch(Exception ex)
			{
				if ( tm != null && tm.IsOpen )
					tm.Rollback();
					
				// log this exception
				Debug.WriteLine(ex.Message);

				// wrap it and rethrow
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return _result;
		}		
		
		#endregion

		#endregion
		
		#region DeepLoad Methods
		#region DeepLoadByCfId

		/// <summary>
		///		DeepLoad all properties that are children and grand children of the current type according to the specified <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="_cfId"></param>
		/// <remarks>Deep Loaded SaContractFeeService</remarks>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual SaContractFee DeepLoadByCfId(int _cfId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByCfId");

			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// GetByCfId performs its own authorization and its own transaction handling. A failure
			// there that the policy absorbs yields null here.
			SaContractFee entity = this.GetByCfId(_cfId);
			
			// A missing row yields null and skips the deep load, so no DeepLoad permission check
			// happens in that case.
			if (entity != null)	
				DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;
		}	
		#endregion
		
		#region DeepLoadByContractId

		/// <summary>
		///		DeepLoad all properties that are children and grand children of the current type according to the specified <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="_contractId"></param>
		/// <remarks>Deep Loaded SaContractFeeService</remarks>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaContractFee> DeepLoadByContractId(int _contractId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByContractId");

			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// Null only after an absorbed failure. The deep load then is skipped.
			TList<SaContractFee> TmpEntityCollection = this.GetByContractId(_contractId);
			
			// An empty list still goes to DeepLoad.
			if(TmpEntityCollection != null)	
				 DeepLoad(TmpEntityCollection, deep, deepLoadType, childTypes);

			return TmpEntityCollection;
		}	
		#endregion
		
		#region DeepLoadBySalesFeeRuleId

		/// <summary>
		///		DeepLoad all properties that are children and grand children of the current type according to the specified <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="_salesFeeRuleId"></param>
		/// <remarks>Deep Loaded SaContractFeeService</remarks>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaContractFee> DeepLoadBySalesFeeRuleId(int _salesFeeRuleId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadBySalesFeeRuleId");

			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// The read and the deep load each obtain their own transaction through the connection
			// scope.
			TList<SaContractFee> TmpEntityCollection = this.GetBySalesFeeRuleId(_salesFeeRuleId);
			
			if(TmpEntityCollection != null)	
				 DeepLoad(TmpEntityCollection, deep, deepLoadType, childTypes);

			return TmpEntityCollection;
		}	
		#endregion
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity">The target.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaContractFee entity)
		{
			// Defaults are a shallow load, child properties included, with no type filter (an
			// empty array, not null).
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
			
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity">The target.</param>
		/// <param name="deep">Whether to load deeper levels too.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaContractFee entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity">The target.</param>
		/// <param name="deep">Whether to load deeper levels too.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Type of the child.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaContractFee entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Checked separately from the read methods, so DeepLoadBy* calls need both the GetBy*
			// and the DeepLoad permission.
			SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// Populates child properties on the passed-in entity itself. Nothing is returned.
				dataProvider.SaContractFeeProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
				
			catch(Exception ex)
			{
				// A read-only load still rolls back on failure, which also ends any caller
				// transaction that was shared through the scope.
				if ( tm != null && tm.IsOpen )
					tm.Rollback();
					
				// log this exception
				Debug.WriteLine(ex.Message);

				// wrap it and rethrow
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}

	
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection">The targets.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaContractFee> entityCollection)
		{
			// Same defaults as the single-entity overload: shallow, children included, no type
			// filter.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
			
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection">The targets.</param>
		/// <param name="deep">Whether to load deeper levels too.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaContractFee> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection">The targets.</param>
		/// <param name="deep">Whether to load deeper levels too.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Type of the child.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaContractFee> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// One permission name covers both the single and the collection deep load.
			SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// The entities in the collection are filled in place.
				dataProvider.SaContractFeeProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
				
			catch(Exception ex)
			{
				if ( tm != null && tm.IsOpen )
					tm.Rollback();
					
				// log this exception
				Debug.WriteLine(ex.Message);

				// wrap it and rethrow
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		

		#endregion
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Saves the <see cref="SaContractFee"/> instance.
		/// </summary>
		/// <returns>Returns true if save operation successed.</returns>
		/// <remarks>This method supports a transaction.</remarks>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(SaContractFee entity)
		{
			// Defaults are children included and no type filter.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Saves the <see cref="SaContractFee"/> instance.
		/// </summary>
		/// <param name="entity"></param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Type of the child.</param>
		/// <returns>Returns true if save operation successed.</returns>
		/// <remarks>This method supports a transaction.</remarks>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(SaContractFee entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");

			// Unlike Save, no error text is passed to the exception, so the message comes from the
			// exception's own defaults.
			if (!entity.IsValid) 
			{
				throw new EntityNotValidException(entity, "DeepSave");
			}
			bool result = false;
			
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{ 
				// Must precede obtaining the transaction, or the commit below would never run.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// The entity and its included children are written under this one transaction.
				tm = ConnectionScope.ValidateOrCreateTransaction();

				dataProvider = ConnectionScope.Current.DataProvider;
				
				// The returned boolean is the provider's verdict. It stays false after an absorbed
				// failure.
				result = dataProvider.SaContractFeeProvider.DeepSave(
					tm,
					entity,
					deepSaveType,
					childTypes
				);

				// Commits only when this method created the transaction, so an outer unit of work
				// keeps control.
				if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();	
			} 
			catch(Exception ex)
			{
				if ( tm != null && tm.IsOpen )
					tm.Rollback();
					
				// log this exception
				Debug.WriteLine(ex.Message);

				// wrap it and rethrow
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return result;	
		}

		
		
		/// <summary>
		/// Deep Saves a TList of the <see cref="SaContractFee"/> instance.
		/// </summary>
		/// <returns>Returns true if save operation successed.</returns>
		/// <remarks>This method supports a transaction.</remarks>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaContractFee> entityCollection)
		{
			// Defaults are children included and no type filter.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Saves the <see cref="SaContractFee"/> instance.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Type of the child.</param>
		/// <returns>Returns true if save operation successed.</returns>
		/// <remarks>This method supports a transaction.</remarks>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaContractFee> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");

			// The whole collection must be valid before anything is saved.
			if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			bool result = false;
			
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{ 
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// A single transaction spans every entity in the collection and their children.
				tm = ConnectionScope.ValidateOrCreateTransaction();

				dataProvider = ConnectionScope.Current.DataProvider;
				
				result = dataProvider.SaContractFeeProvider.DeepSave(
					tm,
					entityCollection,
					deepSaveType,
					childTypes
				);

				// A caller-owned transaction is left open here for the caller to commit.
				if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();	
			} 
			catch(Exception ex)
			{
				// Rolling back undoes every entity saved so far in this batch, along with anything
				// else in a shared transaction.
				if ( tm != null && tm.IsOpen )
					tm.Rollback();
					
				// log this exception
				Debug.WriteLine(ex.Message);

				// wrap it and rethrow
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		#endregion
	} // end class
} // end namespace
