using System;
using System.Web;
using System.Data;
using System.ComponentModel;

// Core Import
using QuariDex.Entities;
using QuariDex.Data;
using QuariDex.Data.Bases;

namespace QuariDex.Services
{		
	///	<summary>
	/// The base service implementation for the <see cref="SaSaleReturnHelpPay"/> entity.
	///	</summary>	
	[CLSCompliant(true)]	
	[System.ComponentModel.DataObject]
	public class SaSaleReturnHelpPayServiceBase : ServiceBase<SaSaleReturnHelpPay, SaSaleReturnHelpPayKey>
	{
	    /// <summary>
		/// Initializes a new instance of the <see cref="SaSaleReturnHelpPayServiceBase"/> class.
		/// </summary>
		public SaSaleReturnHelpPayServiceBase() { }
		
		/// <summary>
		/// Creation method
		/// </summary>
		/// <param name="_contractId"></param>
		/// <param name="_helpPayTypeId"></param>
		/// <param name="_rhpReturnPrice"></param>
		/// <returns></returns>
		public static SaSaleReturnHelpPay CreateSaSaleReturnHelpPay(int _contractId, int _helpPayTypeId, decimal _rhpReturnPrice)
		{
            // Builds the entity in memory only and sets just these three fields; nothing is
            // written to the datasource until Insert or Save is called with it.
            var entity = new SaSaleReturnHelpPay();
			entity.ContractId = _contractId;
			entity.HelpPayTypeId = _helpPayTypeId;
			entity.RhpReturnPrice = _rhpReturnPrice;
			return entity;
		}

        /// <summary>
        /// The security context used for the enforcement of all service methods.
        /// </summary>
        public static SecurityContext<SaSaleReturnHelpPay> SecurityContext
        {
            // One static context backs every instance of this service, so the rules it checks are
            // shared by all callers.
            get { return securityContext; }
        }
        				
		#region DataSource Methods
 
		/// <summary>
		/// Gets the rows from the datasource that have a ContractId value equal to the specified _contractId value.
		/// </summary>
		/// <param name="_contractId"></param>
		/// <returns>Returns a collection of <c ref="SaSaleReturnHelpPay"/> instance or an empty collection; if nothing is found.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaSaleReturnHelpPay> GetByContractId(int _contractId)
		{
			// Authorization is checked before any transaction is opened, so a refused call never
			// touches the connection scope.
			SecurityContext.IsAuthorized("GetByContractId");

			TList<SaSaleReturnHelpPay> _saSaleReturnHelpPayCollection = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				// Joins the transaction already open in the current ConnectionScope or opens one.
				// Read methods never commit it here; an outer caller that owns the scope decides
				// its fate.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// retrieves the current provider for this logical business layer database
				dataRepository = ConnectionScope.Current.DataProvider;

				// Copies the provider's result into a new TList, so the caller gets its own list
				// rather than the provider's instance.
				_saSaleReturnHelpPayCollection = new TList<SaSaleReturnHelpPay>(dataRepository.SaSaleReturnHelpPayProvider.GetByContractId(transactionManager, _contractId));
			}
			catch (Exception ex) { if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback(); if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; }
			return _saSaleReturnHelpPayCollection;
		}
		
		/// <summary>
		/// Gets a page of rows from the datasource that has a ContractId value equal to the specified _contractId value.
		/// </summary>
		/// <param name="_contractId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of total items that matches the filter.</param>
		/// <returns>Returns a collection of <c ref="SaSaleReturnHelpPay"/> instance or an empty collection; if nothing is found.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaSaleReturnHelpPay> GetByContractId(int _contractId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByContractId");
			
			// An out parameter must be assigned on every path, and -1 is left behind when the
			// provider call fails and the policy swallows the exception. It marks "no count" as
			// distinct from a real zero.
			totalCount = -1;
			TList<SaSaleReturnHelpPay> _saSaleReturnHelpPayCollection = null;

			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// retrieves the current provider for this logical business layer database
				dataRepository = ConnectionScope.Current.DataProvider;

				// The provider fills totalCount with the number of all matching rows, not the size
				// of this page. For example, 45 matches read from start 20 with pageLength 10
				// return 10 rows and a totalCount of 45.
				_saSaleReturnHelpPayCollection = new TList<SaSaleReturnHelpPay>(dataRepository.SaSaleReturnHelpPayProvider.GetByContractId(transactionManager, _contractId, start, pageLength, out totalCount));
			}
			catch (Exception ex) { if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback(); if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; }
			return _saSaleReturnHelpPayCollection;
		}
		
		/// <summary>
		/// Gets the rows from the datasource that have a HelpPayTypeId value equal to the specified _helpPayTypeId value.
		/// </summary>
		/// <param name="_helpPayTypeId"></param>
		/// <returns>Returns a collection of <c ref="SaSaleReturnHelpPay"/> instance or an empty collection; if nothing is found.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaSaleReturnHelpPay> GetByHelpPayTypeId(int _helpPayTypeId)
		{
			SecurityContext.IsAuthorized("GetByHelpPayTypeId");

			TList<SaSaleReturnHelpPay> _saSaleReturnHelpPayCollection = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// retrieves the current provider for this logical business layer database
				dataRepository = ConnectionScope.Current.DataProvider;

				_saSaleReturnHelpPayCollection = new TList<SaSaleReturnHelpPay>(dataRepository.SaSaleReturnHelpPayProvider.GetByHelpPayTypeId(transactionManager, _helpPayTypeId));
			}
			catch (Exception ex) { if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback(); if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; }
			return _saSaleReturnHelpPayCollection;
		}
		
		/// <summary>
		/// Gets a page of rows from the datasource that has a HelpPayTypeId value equal to the specified _helpPayTypeId value.
		/// </summary>
		/// <param name="_helpPayTypeId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of total items that matches the filter.</param>
		/// <returns>Returns a collection of <c ref="SaSaleReturnHelpPay"/> instance or an empty collection; if nothing is found.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaSaleReturnHelpPay> GetByHelpPayTypeId(int _helpPayTypeId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByHelpPayTypeId");
			
			// Left at -1 if the query fails and the exception is not rethrown.
			totalCount = -1;
			TList<SaSaleReturnHelpPay> _saSaleReturnHelpPayCollection = null;

			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// retrieves the current provider for this logical business layer database
				dataRepository = ConnectionScope.Current.DataProvider;

				_saSaleReturnHelpPayCollection = new TList<SaSaleReturnHelpPay>(dataRepository.SaSaleReturnHelpPayProvider.GetByHelpPayTypeId(transactionManager, _helpPayTypeId, start, pageLength, out totalCount));
			}
			catch (Exception ex) { if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback(); if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; }
			return _saSaleReturnHelpPayCollection;
		}
		
		/// <summary>
		/// Gets the specified SaSaleReturnHelpPayKey.
		/// </summary>
		/// <param name="key">Key to perform GetByKey operation.</param>
		/// <returns>Returns a single <c ref="SaSaleReturnHelpPay"/> instance or null if not found.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public override SaSaleReturnHelpPay Get(SaSaleReturnHelpPayKey key)
		{
			// The key only carries RhpId; a null key throws NullReferenceException here, before
			// any authorization check. Authorization is then done under the "GetByRhpId" name, not
			// a "Get" name.
			return GetByRhpId(key.RhpId);
			
		}
		
		/// <summary>
		/// Gets a row from the datasource that has a RhpId value equal to the specified _rhpId value.
		/// </summary>
		/// <param name="_rhpId"></param>
		/// <returns>Returns an instance of the <c ref="SaSaleReturnHelpPay"/> class.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual SaSaleReturnHelpPay GetByRhpId(int _rhpId)
		{
			SecurityContext.IsAuthorized("GetByRhpId");

			SaSaleReturnHelpPay _saSaleReturnHelpPay = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// retrieves the current provider for this logical business layer database
				dataRepository = ConnectionScope.Current.DataProvider;

				// Returns null when no row has this RhpId, or when a failure is swallowed by the
				// exception policy.
				_saSaleReturnHelpPay = dataRepository.SaSaleReturnHelpPayProvider.GetByRhpId(transactionManager, _rhpId);
			}
			catch (Exception ex) { if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback(); if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; }
			return _saSaleReturnHelpPay;
		}
		
		/// <summary>
		/// Gets a row from the datasource that has a RhpId value equal to the specified _rhpId value.
		/// </summary>
		/// <param name="_rhpId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of total items that matches the filter.</param>
		/// <returns>Returns an instance of the <c ref="SaSaleReturnHelpPay"/> class.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual SaSaleReturnHelpPay GetByRhpId(int _rhpId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByRhpId");
			
			// Left at -1 if the lookup fails and the policy swallows the exception.
			totalCount = -1;
			SaSaleReturnHelpPay _saSaleReturnHelpPay = null;

			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// retrieves the current provider for this logical business layer database
				dataRepository = ConnectionScope.Current.DataProvider;

				_saSaleReturnHelpPay = dataRepository.SaSaleReturnHelpPayProvider.GetByRhpId(transactionManager, _rhpId, start, pageLength, out totalCount);
			}
			catch (Exception ex) { if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback(); if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; }
			return _saSaleReturnHelpPay;
		}
		
		/// <summary>
		///	Gets All rows from the datasource.
		/// </summary>
		/// <returns>Returns a collection of all <c ref="SaSaleReturnHelpPay"/> instances or an empty collection if nothing is found.</returns>
		public override TList<SaSaleReturnHelpPay> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
			
			TList<SaSaleReturnHelpPay> _saSaleReturnHelpPayCollection = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// retrieves the current provider for this logical business layer database
				dataRepository = ConnectionScope.Current.DataProvider;

				// Returned as the provider gives it, without the extra TList copy the filtered
				// reads make.
				_saSaleReturnHelpPayCollection = dataRepository.SaSaleReturnHelpPayProvider.GetAll(transactionManager);
			}
			catch (Exception ex) { if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback(); if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; }
			return _saSaleReturnHelpPayCollection;
		}
		
		/// <summary>
		///	Gets All rows from the datasource.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of total items that matches the filter.</param>
		/// <returns>Returns a collection of <c ref="SaSaleReturnHelpPay"/> instance or an empty collection if nothing is found.</returns>
		public virtual TList<SaSaleReturnHelpPay> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			
			totalCount = -1;
			TList<SaSaleReturnHelpPay> _saSaleReturnHelpPayCollection = null;

			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// retrieves the current provider for this logical business layer database
				dataRepository = ConnectionScope.Current.DataProvider;

				_saSaleReturnHelpPayCollection = dataRepository.SaSaleReturnHelpPayProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch (Exception ex) { if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback(); if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; }
			return _saSaleReturnHelpPayCollection;
		}

		#region Paged Methods
		
		/// <summary>
		///	Gets a page of rows from the datasource.
		/// </summary>
		/// <param name="totalCount">Number of total items that matches the filter.</param>
		/// <returns>Returns a collection of <c ref="SaSaleReturnHelpPay"/> instance or an empty collection if nothing is found.</returns>
		public virtual TList<SaSaleReturnHelpPay> GetPaged(out int totalCount)
		{
			// Start 0 with int.MaxValue as the page length asks for every row as a single page;
			// null filter and null order leave the rows unfiltered and in provider order.
			return GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}

		/// <summary>
		///	Gets a page of rows from the datasource.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of total items that matches the filter.</param>
		/// <returns>Returns a collection of <c ref="SaSaleReturnHelpPay"/> instance or an empty collection if nothing is found.</returns>
		public virtual TList<SaSaleReturnHelpPay> GetPaged(int start, int pageLength, out int totalCount)
		{
			// Without a filter or order clause, the page content depends on the order the provider
			// returns.
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary>
		///	Gets a page of rows from the datasource.
		/// </summary>
		/// <param name="whereClause">SqlFilter item.</param>
		/// <param name="orderBy">Order clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of total items that matches the filter.</param>
		/// <returns>Returns a collection of <c ref="SaSaleReturnHelpPay"/> instance or an empty collection if nothing is found.</returns>
		public override TList<SaSaleReturnHelpPay> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			// Both shorter GetPaged overloads end up here, so this is the only "GetPaged"
			// authorization check.
			SecurityContext.IsAuthorized("GetPaged");
			
			// Stays -1 if the query fails and the policy swallows the exception.
			totalCount = -1;
			TList<SaSaleReturnHelpPay> _saSaleReturnHelpPayCollection = null;

			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// retrieves the current provider for this logical business layer database
				dataRepository = ConnectionScope.Current.DataProvider;

				// The whereClause and orderBy strings go to the provider as given; callers must
				// build them in the form it expects.
				_saSaleReturnHelpPayCollection = dataRepository.SaSaleReturnHelpPayProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch (Exception ex) { if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback(); if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; }
			return _saSaleReturnHelpPayCollection;
		}
		
		/// <summary>
		/// Gets the total number of items based on the current <see cref="SqlFilter"/> on the datasource.
		/// </summary>
		/// <param name="whereClause">SqlFilter item.</param>
		/// <param name="totalCount">Number of total items that matches the filter.</param>
		/// <returns>Returns the total number of items based on the current <see cref="SqlFilter"/> on the datasource.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// Reads the whole matching set as a single page only to obtain its count; the rows
			// themselves are discarded. The same number is returned and written to totalCount, and
			// both are -1 when the read fails and is swallowed.
			GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			return totalCount;
		}
		
		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// Find By Store Procedure or by Dynamic where clause.
		/// </summary>
		public virtual TList<SaSaleReturnHelpPay> Find(string whereClause)
		{
			// Authorized under "Find" like all Find overloads, so one permission covers filtered,
			// paged and parameter-based searches.
			SecurityContext.IsAuthorized("Find");

			TList<SaSaleReturnHelpPay> _saSaleReturnHelpPayCollection = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// retrieves the current provider for this logical business layer database
				dataRepository = ConnectionScope.Current.DataProvider;
				
				_saSaleReturnHelpPayCollection = dataRepository.SaSaleReturnHelpPayProvider.Find(transactionManager, whereClause);
			}
			catch (Exception ex) { if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback(); if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; }
			return _saSaleReturnHelpPayCollection;
		}
		
		/// <summary>
		/// Find By Store Procedure or by Dynamic where clause.
		/// </summary>
		public override TList<SaSaleReturnHelpPay> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			
			// Stays -1 if the search fails and the policy swallows the exception.
			totalCount = -1;
			TList<SaSaleReturnHelpPay> _saSaleReturnHelpPayCollection = null;

			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// retrieves the current provider for this logical business layer database
				dataRepository = ConnectionScope.Current.DataProvider;
				
				_saSaleReturnHelpPayCollection = dataRepository.SaSaleReturnHelpPayProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch (Exception ex) { if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback(); if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; }
			return _saSaleReturnHelpPayCollection;
		}
		
		/// <summary>
		/// Find By Store Procedure or by Dynamic where clause.
		/// </summary>
		public virtual TList<SaSaleReturnHelpPay> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the string orderBy overload; a bare null would be ambiguous
			// between it and the ISortColumnCollection overload.
			return Find(parameters, (string)null);
		}
 
		/// <summary>
		/// Find By Store Procedure or by Dynamic where clause.
		/// </summary>
		public virtual TList<SaSaleReturnHelpPay> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
            // The sort collection is turned into an order clause string. A null sortColumns throws
            // NullReferenceException here, before authorization or any transaction.
            return Find(parameters, sortColumns.ToString());
		}
 
		/// <summary>
		/// Find By Store Procedure or by Dynamic where clause.
		/// </summary>
		/// <param name="parameters">IFilterParameterCollection item.</param>
		/// <param name="orderBy">Order clause.</param>
		public virtual TList<SaSaleReturnHelpPay> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");

			TransactionManager transactionManager = null;
			TList<SaSaleReturnHelpPay> _saSaleReturnHelpPayCollection = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// retrieves the current provider for this logical business layer database
				dataRepository = ConnectionScope.Current.DataProvider;
				
				// A null orderBy, as passed by the single-argument overload, leaves ordering to
				// the provider.
				_saSaleReturnHelpPayCollection = dataRepository.SaSaleReturnHelpPayProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex) { if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback(); if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; }
			return _saSaleReturnHelpPayCollection;
		}
		
		/// <summary>
		/// Find By Store Procedure or by Dynamic where clause.
		/// </summary>
		public virtual TList<SaSaleReturnHelpPay> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// As in the unpaged form, a null sortColumns throws NullReferenceException before
			// authorization is checked.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>
		/// Find By Store Procedure or by Dynamic where clause.
		/// </summary>
		/// <param name="parameters">IFilterParameterCollection item.</param>
		/// <param name="orderBy">Order clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of total items that matches the filter.</param>
		public virtual TList<SaSaleReturnHelpPay> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			
			// Stays -1 if the search fails and the exception is not rethrown.
			count = -1;
			TransactionManager transactionManager = null;
			TList<SaSaleReturnHelpPay> _saSaleReturnHelpPayCollection = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// retrieves the current provider for this logical business layer database
				dataRepository = ConnectionScope.Current.DataProvider;
				
				_saSaleReturnHelpPayCollection = dataRepository.SaSaleReturnHelpPayProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch (Exception ex) { if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback(); if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; }
			return _saSaleReturnHelpPayCollection;
		}
		
		#endregion

		#endregion
		
		#region Custom Methods

		#region Insert

		/// <summary>
		/// Inserts a <see cref="SaSaleReturnHelpPay"/> instance into the datasource.
		/// </summary>
		/// <param name="entity"><see cref="SaSaleReturnHelpPay"/> instance.</param>
		/// <returns>A boolean true value indicating success or failure.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert)]
		public override bool Insert(SaSaleReturnHelpPay entity)
		{
			// Authorization is checked first, so an unauthorized caller learns nothing about
			// whether the entity is valid.
			SecurityContext.IsAuthorized("Insert");
			// Validation happens before any transaction exists. An invalid entity throws
			// EntityNotValidException straight to the caller, without rollback or the exception
			// policy.
			if (!entity.IsValid) throw new EntityNotValidException(entity, "Insert", entity.Error);	
			bool result = false;
			bool acceptChanges = false;
			TransactionManager transactionManager = null;
			try
			{
				// Must be read before ValidateOrCreateTransaction. Afterwards a transaction always
				// exists, and the method could no longer tell whether it belongs to an outer
				// caller.
				acceptChanges = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				{ result = dataRepository.SaSaleReturnHelpPayProvider.Insert(transactionManager, entity); }
				// Commits only a transaction this call opened. Inside an outer transaction the
				// insert stays pending until the outer owner commits or rolls back.
				if (!acceptChanges && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception ex) { if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback(); if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; }
			// False either when the provider reports failure or when an exception was swallowed by
			// the policy.
			return result;
		}

		/// <summary>
		/// Inserts a collection of <see cref="SaSaleReturnHelpPay"/> instance into the datasource.
		/// </summary>
		/// <param name="entityCollection">TList of <see cref="SaSaleReturnHelpPay"/> instance to insert.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert)]
		public virtual TList<SaSaleReturnHelpPay> Insert(TList<SaSaleReturnHelpPay> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			// The whole collection must be valid; one invalid item rejects the whole insert, and
			// the errors of all items are gathered into the exception.
			if (!entityCollection.IsValid) { throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));}
				
			bool acceptChanges = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			try
			{
				acceptChanges = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                dataRepository = ConnectionScope.Current.DataProvider;
				{ dataRepository.SaSaleReturnHelpPayProvider.Insert(transactionManager, entityCollection); }
				// A transaction opened here covers the whole collection, so on failure the
				// rollback undoes every row inserted so far.
				if (!acceptChanges && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception ex) { if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback(); if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; }
			// Returns the same collection passed in, not a copy, whether or not the insert
			// succeeded.
			return entityCollection;
		}
		
		#endregion
		
		#region Update
		
		/// <summary>
		/// Updates an existing <see cref="SaSaleReturnHelpPay"/> instance in the datasource.
		/// </summary>
		/// <param name="entity"><see cref="SaSaleReturnHelpPay"/> instance.</param>
		/// <returns>A boolean true value indicating success or failure.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool Update(SaSaleReturnHelpPay entity)
		{
			SecurityContext.IsAuthorized("Update");
			// Invalid entities are rejected before a transaction is opened, and the exception
			// policy does not handle this exception.
			if (!entity.IsValid) throw new EntityNotValidException(entity, "Update", entity.Error);	
			bool result = false;
			bool acceptChanges = false;
			TransactionManager transactionManager = null;
			try
			{
				// Captured before the transaction is joined or created, so the commit below only
				// happens when no outer transaction existed.
				acceptChanges = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				{ result = dataRepository.SaSaleReturnHelpPayProvider.Update(transactionManager, entity); }
				// Commits only a transaction opened by this call; an outer transaction is left for
				// its owner to commit.
				if (!acceptChanges && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception ex) { if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback(); if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; }
			return result;
		}
		
		/// <summary>
		/// Updates an existing collection of <see cref="SaSaleReturnHelpPay"/> instance into the datasource.
		/// </summary>
		/// <param name="entityCollection"> TList&lt;SaSaleReturnHelpPay&gt; instance to update.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual TList<SaSaleReturnHelpPay> Update(TList<SaSaleReturnHelpPay> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			// A single invalid entity rejects the whole collection before anything is written.
			if (!entityCollection.IsValid) { throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));}
				
			bool acceptChanges = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			try
			{
				acceptChanges = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                dataRepository = ConnectionScope.Current.DataProvider;
				{ dataRepository.SaSaleReturnHelpPayProvider.Update(transactionManager, entityCollection); }
				// All updates share one transaction, so a failure part way rolls back the rows
				// already updated.
				if (!acceptChanges && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception ex) { if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback(); if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; }
			// Returns the caller's own collection, whether or not the update succeeded.
			return entityCollection;
		}
		
		#endregion
		
		#region Save
		
		/// <summary>
		/// Saves a <see cref="SaSaleReturnHelpPay"/> instance into the datasource.
		/// </summary>
		/// <param name="entity"><see cref="SaSaleReturnHelpPay"/> instance.</param>
		/// <returns>Returns the saved <see cref="SaSaleReturnHelpPay"/> instance.</returns>
	    [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override SaSaleReturnHelpPay Save(SaSaleReturnHelpPay entity)
		{
			SecurityContext.IsAuthorized("Save");
			// Save is validated the same way as Insert and Update, before any transaction is
			// opened.
			if (!entity.IsValid) throw new EntityNotValidException(entity, "Save", entity.Error);	
			bool acceptChanges = false;
			TransactionManager transactionManager = null;
			try
			{
				// Read before the transaction is created, so the method can tell an outer
				// transaction from its own.
				acceptChanges = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				{ dataRepository.SaSaleReturnHelpPayProvider.Save(transactionManager, entity); }
				// Commits only if this call opened the transaction.
				if (!acceptChanges && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception ex) { if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback(); if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; }
			// Returns the entity passed in, even when a failure was swallowed by the exception
			// policy, so the return value does not show success.
			return entity;
		}
		
		/// <summary>
		/// Save a collection of <see cref="SaSaleReturnHelpPay"/> instance to the datasource.
		/// </summary>
		/// <param name="entityCollection">TList of <see cref="SaSaleReturnHelpPay"/> instance to save.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual TList<SaSaleReturnHelpPay> Save(TList<SaSaleReturnHelpPay> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			// The whole collection is rejected if any one item is invalid.
			if (!entityCollection.IsValid) { throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));}
				
			bool acceptChanges = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			try
			{
				acceptChanges = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                dataRepository = ConnectionScope.Current.DataProvider;
				{ dataRepository.SaSaleReturnHelpPayProvider.Save(transactionManager, entityCollection); }
				// Commits the whole batch at once, and only if this call owns the transaction.
				if (!acceptChanges && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception ex) { if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback(); if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; }
			// Returns the same collection that was passed in.
			return entityCollection;
		}
		
		#endregion
		
		#region Delete
		
		/// <summary>
		/// Deletes a <see cref="SaSaleReturnHelpPay"/> instance from the datasource.
		/// </summary>
		/// <param name="entity"><see cref="SaSaleReturnHelpPay"/> instance.</param>
		/// <returns>A boolean true value indicating success or failure.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
		public override bool Delete(SaSaleReturnHelpPay entity)
		{
			SecurityContext.IsAuthorized("Delete");
			// Even a delete requires a valid entity, so an entity that fails validation cannot be
			// deleted through this overload; Delete by RhpId does no validation.
			if (!entity.IsValid) throw new EntityNotValidException(entity, "Delete", entity.Error);	
			bool result = false;
			bool acceptChanges = false;
			TransactionManager transactionManager = null;
			try
			{
				// Read first so that a delete inside an outer transaction is not committed here.
				acceptChanges = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				{ result = dataRepository.SaSaleReturnHelpPayProvider.Delete(transactionManager, entity); }
				// Commits only a transaction opened by this call.
				if (!acceptChanges && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception ex) { if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback(); if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; }
			return result;
		}
		
		/// <summary>
		/// Deletes a collection of <see cref="SaSaleReturnHelpPay"/> instance from the datasource.
		/// </summary>
		/// <param name="entityCollection">TList of <see cref="SaSaleReturnHelpPay"/> instance to delete.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
		public virtual TList<SaSaleReturnHelpPay> Delete(TList<SaSaleReturnHelpPay> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			// Any invalid item blocks deletion of the whole collection.
			if (!entityCollection.IsValid) { throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));}
				
			bool acceptChanges = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			try
			{
				acceptChanges = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                dataRepository = ConnectionScope.Current.DataProvider;
				{ dataRepository.SaSaleReturnHelpPayProvider.Delete(transactionManager, entityCollection); }
				// Deletes in the collection are committed together, and only when this call opened
				// the transaction.
				if (!acceptChanges && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception ex) { if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback(); if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; }
			return entityCollection;
		}
		
		/// <summary>
		/// Deletes a <see cref="SaSaleReturnHelpPay"/> instance from the datasource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(SaSaleReturnHelpPayKey key)
		{
			// A null key throws NullReferenceException here, before authorization.
			return Delete(key.RhpId);
		}
		
	   /// <summary>
	   /// Deletes a row from the DataSource.
	   /// </summary>
	   /// <param name="_rhpId">. Primary Key.</param>
	   /// <remarks>Deletes based on primary key(s).</remarks>
	   /// <returns>Returns true if operation suceeded.</returns>
	   [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
	   public virtual bool Delete(int _rhpId)
	   {		
			// Deletes by primary key only, with no entity validation.
			SecurityContext.IsAuthorized("Delete");
			
			bool acceptChanges = false;
			bool result = false;
			TransactionManager transactionManager = null;
			try
			{
				// Captured before the transaction call so the delete is committed here only when
				// no outer transaction was open.
				acceptChanges = ConnectionScope.Current.HasTransaction;
				// Uses the parameterless ValidateOrCreateTransaction overload rather than passing
				// noTranByDefault.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				result = dataRepository.SaSaleReturnHelpPayProvider.Delete(transactionManager, _rhpId);
				if (!acceptChanges && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception ex) { if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback(); if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; }
			// False when no row was deleted or when a swallowed exception stopped the delete.
			return result;
		}

		#endregion
		
		#region DeepLoad Methods
		
		#region DeepLoadByRhpId
		
		/// <summary>
		/// Deep Loads by key the object and it's hierarchy to a specified depth with specified deepload options.
		/// </summary>
		/// <param name="_rhpId"></param>
		/// <param name="deep">Whether to walk the hierarchy.  When true, DeepLoads to a depth of one.</param>
		/// <param name="deepLoadType">DeepLoadType enumeration. <see cref="DeepLoadType"/></param>
		/// <returns>Returns an instance of <see cref="SaSaleReturnHelpPay"/>.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual SaSaleReturnHelpPay DeepLoadByRhpId(int _rhpId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
            // The "DeepLoadByRhpId" check comes first; GetByRhpId and DeepLoad then each check
            // their own permission as well, so the caller needs all three.
            SecurityContext.IsAuthorized("DeepLoadByRhpId");
            bool hasTransaction = ConnectionScope.Current.HasTransaction;
            SaSaleReturnHelpPay entity = GetByRhpId(_rhpId);
			// When no row has this RhpId, the deep load is skipped and null is returned.
			if(entity != null) DeepLoad(entity, deep, deepLoadType, childTypes); 
            return entity;
		}
		
		#endregion DeepLoadByRhpId
		
		#region DeepLoad By Many To Many
		
		/// <summary>
		/// Deep Loads the object.
		/// </summary>
		/// <param name="entity"><see cref="SaSaleReturnHelpPay"/> instance.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaSaleReturnHelpPay entity)
		{
		    // Loads the entity's direct children only: no recursion, and all child types, since
		    // none are listed.
		    DeepLoad(entity, false, (DeepLoadType.IncludeChildren), System.Type.EmptyTypes);
		}
			
		/// <summary>
		/// Deep Loads the object.
		/// </summary>
		/// <remarks>References and Collections within the Object will be preloaded.</remarks>
		/// <param name="entity">Entity instance to deeply load.</param>
		/// <param name="deep">Whether to walk the hierarchy.  When true, DeepLoads to a depth of one.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaSaleReturnHelpPay entity, bool deep)
		{
			// IncludeChildren with an empty type list loads every child type.
			DeepLoad(entity, deep, (DeepLoadType.IncludeChildren), System.Type.EmptyTypes);
		}
		
        
        /// <summary>
        /// Deep Loads the object.
        /// </summary>
        /// <remarks>References and Collections within the Object will be preloaded.</remarks>
		/// <param name="entity">Entity instance to deeply load.</param>
        /// <param name="deep">Whether to walk the hierarchy.  When true, DeepLoads to a depth of one.</param>
		/// <param name="deepLoadType">DeepLoadType enumeration. <see cref="DeepLoadType"/></param>
		/// <param name="childTypes">Array of Child types that should be deep loaded, used when deepLoadType is equal to DeepLoadType.Exclude</param>
		/// <seealso cref="DeepLoadType"/>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
        public virtual void DeepLoad(SaSaleReturnHelpPay entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// The entity is filled in place; nothing is returned, so the caller reads the loaded
			// relations from the same instance.
			SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// retrieves the current provider for this logical business layer database
				dataRepository = ConnectionScope.Current.DataProvider;
				// A failure swallowed by the policy leaves the entity partly loaded, with no sign
				// to the caller.
				dataRepository.SaSaleReturnHelpPayProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);

			}
			catch (Exception ex) { if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback(); if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; } 
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList{SaSaleReturnHelpPay}"/> object.
		/// </summary>
		/// <remarks>References and Collections within the Object will be preloaded.</remarks>
		/// <param name="entityCollection">TList&lt;SaSaleReturnHelpPay&gt; instance to deeply load.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaSaleReturnHelpPay> entityCollection)
		{
			// Defaults to a one-level load of every child type for each entity in the collection.
			DeepLoad(entityCollection, false, (DeepLoadType.IncludeChildren), System.Type.EmptyTypes); 
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList{SaSaleReturnHelpPay}"/> object.
		/// </summary>
		/// <remarks>References and Collections within the Object will be preloaded.</remarks>
		/// <param name="entityCollection">TList&lt;SaSaleReturnHelpPay&gt; instance to deeply load.</param>
		/// <param name="deep">Whether to walk the hierarchy.  When true, DeepLoads to a depth of one.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaSaleReturnHelpPay> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, (DeepLoadType.IncludeChildren), System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList{SaSaleReturnHelpPay}"/> object.
		/// </summary>
		/// <remarks>References and Collections within the Object will be preloaded.</remarks>
		/// <param name="entityCollection">TList&lt;SaSaleReturnHelpPay&gt; instance to deeply load.</param>
		/// <param name="deep">Whether to walk the hierarchy.  When true, DeepLoads to a depth of one.</param>
		/// <param name="deepLoadType">DeepLoadType enumeration. <see cref="DeepLoadType"/></param>
		/// <param name="childTypes">Array of Child types that should be deep loaded, used when deepLoadType is equal to DeepLoadType.Exclude</param>
		/// <seealso cref="DeepLoadType"/>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
        public override void DeepLoad(TList<SaSaleReturnHelpPay> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// retrieves the current provider for this logical business layer database
				dataRepository = ConnectionScope.Current.DataProvider;
				// Each entity in the collection is filled in place inside one transaction scope.
				dataRepository.SaSaleReturnHelpPayProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);

			}
			catch (Exception ex) { if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback(); if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; }  
		}
		
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the SaSaleReturnHelpPay object, including its children.
		/// </summary>
		/// <param name="entity"><see cref="SaSaleReturnHelpPay"/> instance.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]		
		public override bool DeepSave(SaSaleReturnHelpPay entity)
		{
			// Saves the entity with all child types, since no types are excluded.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);			
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the SaSaleReturnHelpPay object with criteria based on the passed 
		/// DeepSaveType parameter.
		/// </summary>
		/// <param name="entity"><see cref="SaSaleReturnHelpPay"/> instance.</param>
		/// <param name="deepSaveType">One of the DeepSaveType values - DeepSave Exclude or Include</param>
		/// <param name="childTypes">Array of Child types that should be deep saved, used when deepLoadType is equal to DeepLoadType.Exclude</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
        public override bool DeepSave(SaSaleReturnHelpPay entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
		  	SecurityContext.IsAuthorized("DeepSave");
			
			// Unlike Save, the exception here carries no error text from the entity.
			if (!entity.IsValid) { throw new EntityNotValidException(entity, "DeepSave");	}
		
			bool acceptChanges = false;
			bool result = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				// Captured before the transaction is created, so the commit below only happens
				// when no outer transaction exists.
				acceptChanges = ConnectionScope.Current.HasTransaction;
				// Uses the parameterless ValidateOrCreateTransaction overload, unlike Save.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
			
				// retrieves the current provider for this logical business layer database
				dataRepository = ConnectionScope.Current.DataProvider;
				result = dataRepository.SaSaleReturnHelpPayProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// The entity and its children are committed together, and only when this call
				// opened the transaction.
				if (!acceptChanges && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception ex) { if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback(); if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; } 
			
			// False also covers a failure whose exception the policy swallowed.
			return result;
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the SaSaleReturnHelpPay objects, including their children.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{SaSaleReturnHelpPay}"/> instance.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]		
		public virtual bool DeepSave(TList<SaSaleReturnHelpPay> entityCollection)
		{
			// Saves every entity with all its child types.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);			
		}
		
		/// <summary>
		/// Deep Save the SaSaleReturnHelpPay object with criteria based on the passed 
		/// DeepSaveType parameter.
		/// </summary>
		/// <param name="entityCollection"> SaSaleReturnHelpPay instances to save.</param>
		/// <param name="deepSaveType">One of the DeepSaveType values - DeepSave Exclude or Include</param>
		/// <param name="childTypes">Array of Child types that should be deep saved, used when deepLoadType is equal to DeepLoadType.Exclude</param>
		/// <returns>Returns true on success</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaSaleReturnHelpPay> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
		  	SecurityContext.IsAuthorized("DeepSave");
			
			// One invalid entity rejects the whole graph before anything is saved.
			if (!entityCollection.IsValid) { throw new EntityNotValidException(entityCollection, "DeepSave");	}
		
			bool acceptChanges = false;
			bool result = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataRepository = null;
			
			try
			{
				acceptChanges = ConnectionScope.Current.HasTransaction;
				// A single transaction covers the whole graph of every entity, so a failure rolls
				// back all of it unless an outer transaction owns the scope.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
			
				// retrieves the current provider for this logical business layer database
				dataRepository = ConnectionScope.Current.DataProvider;
				result = dataRepository.SaSaleReturnHelpPayProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				// Commits only a transaction opened by this call.
				if (!acceptChanges && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception ex) { if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();  if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw; } 
			
			return result;
		}
		#endregion DeepSave Methods
		
		#endregion 
		
		#endregion
		
		#region Custom Security Context Methods
		/// <summary>
		/// The security context used for the enforcement of all service methods.
		/// </summary>
		private static SecurityContext<SaSaleReturnHelpPay> securityContext = new SecurityContext<SaSaleReturnHelpPay>();
 
		/// <summary>
		/// Exception policy name as defined in App.config.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		
		/// <summary>
		/// Transaction by default
		/// </summary>
		private static readonly bool noTranByDefault = false;
		#endregion Custom Security Context Methods
	} // end class
} // end namespace
