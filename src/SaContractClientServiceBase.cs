#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Security;
using System.ComponentModel;

using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;

#endregion

namespace QuariDex.Services
{	
	/// <summary>
	///	The base service class	for NetTiersDataObject.
	///	This	 class	is used	to expose your	business logic.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class SaContractClientServiceBase : ServiceBase<SaContractClient, SaContractClientKey>
	{	
		#region Layer-supported methods
		
		#region Factory Method
		/// <summary>
		/// Creates new instance of SaContractClient class.
		/// </summary>
		public static SaContractClient CreateSaContractClient
			(System.Int32? _contractId, System.Int32? _ordersId, System.Int32 _clientId, System.String _ccName, System.String _ccPhone, System.String _ccCredentialsType, System.String _ccCredentialsId, System.String _ccAddress, System.String _ccPost, System.Int32 _cIsPrimaryClient)
		{
			// Only the fields given here are set, and the entity is not saved. Pass the result to
			// Insert or Save to store it.
			SaContractClient entity = new SaContractClient();

			entity.ContractId = _contractId;
			entity.OrdersId = _ordersId;
			entity.ClientId = _clientId;
			entity.CcName = _ccName;
			entity.CcPhone = _ccPhone;
			entity.CcCredentialsType = _ccCredentialsType;
			entity.CcCredentialsId = _ccCredentialsId;
			entity.CcAddress = _ccAddress;
			entity.CcPost = _ccPost;
			entity.CIsPrimaryClient = _cIsPrimaryClient;
			return entity;
		}
		#endregion 
		
		#region SecurityContext
		
		/// <summary>
		/// There is one shared instance per closed generic type, created when the class is first
		/// used. Every service instance checks permissions against it.
		/// </summary>
		private static SecurityContext<SaContractClient> securityContext = new SecurityContext<SaContractClient>();
		
		/// <summary>
		/// Gets the SecurityContext value.
		/// </summary>
		public static SecurityContext<SaContractClient> SecurityContext
		{
			get
			{
				return securityContext;
			}
		}
		#endregion
		
		#region Exception Policy Name
		
		/// <summary>
		/// Every method hands its exceptions to this Enterprise Library policy name. Its
		/// configuration decides which exceptions are rethrown and which are swallowed.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		#endregion
		
		#region Tx TransactionRequiredByDefault
		
		/// <summary>
		/// Every call that passes this constant sends false to ValidateOrCreateTransaction.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		#endregion
		
		#region Get Methods
		
		#region Get
		
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>An <see cref="SaContractClient"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override SaContractClient Get(SaContractClientKey key)
		{
			// Only CcId from the key is used. Any other data the key carries is ignored for
			// lookups.
			return GetByCcId(key.CcId);
		}
		#endregion
		
		#region GetByCcId
		
		/// <summary>
		/// 	Gets an <see cref="SaContractClient"/> object from the <see cref="SaContractClientProvider.GetByCcId"/> method. 
		/// </summary>
		/// <remarks>
		/// 	This method wraps GetByCcId it adds exception handling.
		///		You should use this in your services instead of directly use the provider.
		/// </remarks>
		/// <param name="_ccId"></param> 
		/// <returns>An <see cref="SaContractClient"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual SaContractClient GetByCcId(System.Int32 _ccId)
		{
			// The permission check runs before the try, so an authorization failure is not rolled
			// back or routed through the exception policy.
			SecurityContext.IsAuthorized("GetByCcId");

			SaContractClient _entity = null;
			TransactionManager transaction = null;
			NetTiersProvider selectedProvider = null;
			try
			{
				// Reads never note whether a transaction already existed, and they never commit.
				// Any transaction they open stays with the ConnectionScope, which owns its end.
				transaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				selectedProvider = ConnectionScope.Current.DataProvider;
				
				_entity = selectedProvider.SaContractClientProvider.GetByCcId(transaction, _ccId);
			}
			catch (System.Exception exc)
			{
				// The rollback happens before the policy runs, even when the transaction came from
				// an outer ConnectionScope. A failed read therefore also undoes the caller's
				// pending work in that transaction.
				if (transaction != null && transaction.IsOpen)
					transaction.Rollback();

				// HandleException decides the outcome. If it returns true, the original exception
				// is rethrown with its stack intact. If it returns false, the error is swallowed
				// and the method returns null. Callers must treat null as "not found or failed".
				// The same pattern runs through every method in this class.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return _entity;
		}
		
		/// <summary>
		/// 	Gets an <see cref="SaContractClient"/> object from the <see cref="SaContractClientProvider.GetByCcId"/> method with paging. 
		/// </summary>
		/// <remarks>
		/// 	This method wraps GetByCcId it adds exception handling.
		///		You should use this in your services instead of directly use the provider.
		/// </remarks>
		/// <param name="_ccId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The total number of records.</param>
		/// <returns>An <see cref="SaContractClient"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual SaContractClient GetByCcId(System.Int32 _ccId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByCcId");
			// The out value is set before the try, so it is definitely assigned. If the policy
			// swallows an exception, the caller sees -1 together with a null entity.
			totalCount = -1;
			SaContractClient _entity = null;
			TransactionManager transaction = null;
			NetTiersProvider selectedProvider = null;
			try
			{
				transaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				selectedProvider = ConnectionScope.Current.DataProvider;
				_entity = selectedProvider.SaContractClientProvider.GetByCcId(transaction, _ccId, start, pageLength, out totalCount);
			}
			catch (System.Exception exc)
			{
				if (transaction != null && transaction.IsOpen)
					transaction.Rollback();

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return _entity;
		}
		
		/// <summary>
		/// 	Gets a <see cref="TList<SaContractClient>"/> object from the <see cref="SaContractClientProvider.GetByContractId"/> method. 
		/// </summary>
		/// <remarks>
		/// 	This method wraps GetByContractId it adds exception handling.
		///		You should use this in your services instead of directly use the provider.
		/// </remarks>
		/// <param name="_contractId"></param> 
		/// <returns>An <see cref="SaContractClient"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<SaContractClient> GetByContractId(System.Int32? _contractId)
		{
			SecurityContext.IsAuthorized("GetByContractId");

			TList<SaContractClient> _entity = null;
			TransactionManager transaction = null;
			NetTiersProvider selectedProvider = null;
			try
			{
				transaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				selectedProvider = ConnectionScope.Current.DataProvider;
				
				_entity = selectedProvider.SaContractClientProvider.GetByContractId(transaction, _contractId);
			}
			catch (System.Exception exc)
			{
				if (transaction != null && transaction.IsOpen)
					transaction.Rollback();

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return _entity;
		}
		
		/// <summary>
		/// 	Gets an <see cref="SaContractClient"/> object from the <see cref="SaContractClientProvider.GetByContractId"/> method with paging. 
		/// </summary>
		/// <remarks>
		/// 	This method wraps GetByContractId it adds exception handling.
		///		You should use this in your services instead of directly use the provider.
		/// </remarks>
		/// <param name="_contractId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The total number of records.</param>
		/// <returns>A <see cref="TList{SaContractClient}"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<SaContractClient> GetByContractId(System.Int32? _contractId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByContractId");
			totalCount = -1;
			
			TList<SaContractClient> _entity = null;
			TransactionManager transaction = null;
			NetTiersProvider selectedProvider = null;
			try
			{
				transaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				selectedProvider = ConnectionScope.Current.DataProvider;
				_entity = selectedProvider.SaContractClientProvider.GetByContractId(transaction, _contractId, start, pageLength, out totalCount);
			}
			catch (System.Exception exc)
			{
				if (transaction != null && transaction.IsOpen)
					transaction.Rollback();

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return _entity;
		}
		
		/// <summary>
		/// 	Gets a <see cref="TList<SaContractClient>"/> object from the <see cref="SaContractClientProvider.GetByOrdersId"/> method. 
		/// </summary>
		/// <remarks>
		/// 	This method wraps GetByOrdersId it adds exception handling.
		///		You should use this in your services instead of directly use the provider.
		/// </remarks>
		/// <param name="_ordersId"></param> 
		/// <returns>An <see cref="SaContractClient"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<SaContractClient> GetByOrdersId(System.Int32? _ordersId)
		{
			SecurityContext.IsAuthorized("GetByOrdersId");

			TList<SaContractClient> _entity = null;
			TransactionManager transaction = null;
			NetTiersProvider selectedProvider = null;
			try
			{
				transaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				selectedProvider = ConnectionScope.Current.DataProvider;
				
				_entity = selectedProvider.SaContractClientProvider.GetByOrdersId(transaction, _ordersId);
			}
			catch (System.Exception exc)
			{
				if (transaction != null && transaction.IsOpen)
					transaction.Rollback();

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return _entity;
		}
		
		/// <summary>
		/// 	Gets an <see cref="SaContractClient"/> object from the <see cref="SaContractClientProvider.GetByOrdersId"/> method with paging. 
		/// </summary>
		/// <remarks>
		/// 	This method wraps GetByOrdersId it adds exception handling.
		///		You should use this in your services instead of directly use the provider.
		/// </remarks>
		/// <param name="_ordersId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The total number of records.</param>
		/// <returns>A <see cref="TList{SaContractClient}"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<SaContractClient> GetByOrdersId(System.Int32? _ordersId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByOrdersId");
			totalCount = -1;
			
			TList<SaContractClient> _entity = null;
			TransactionManager transaction = null;
			NetTiersProvider selectedProvider = null;
			try
			{
				transaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				selectedProvider = ConnectionScope.Current.DataProvider;
				_entity = selectedProvider.SaContractClientProvider.GetByOrdersId(transaction, _ordersId, start, pageLength, out totalCount);
			}
			catch (System.Exception exc)
			{
				if (transaction != null && transaction.IsOpen)
					transaction.Rollback();

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return _entity;
		}
		
		/// <summary>
		/// 	Gets a <see cref="TList<SaContractClient>"/> object from the <see cref="SaContractClientProvider.GetByClientId"/> method. 
		/// </summary>
		/// <remarks>
		/// 	This method wraps GetByClientId it adds exception handling.
		///		You should use this in your services instead of directly use the provider.
		/// </remarks>
		/// <param name="_clientId"></param> 
		/// <returns>An <see cref="SaContractClient"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<SaContractClient> GetByClientId(System.Int32 _clientId)
		{
			SecurityContext.IsAuthorized("GetByClientId");

			TList<SaContractClient> _entity = null;
			TransactionManager transaction = null;
			NetTiersProvider selectedProvider = null;
			try
			{
				transaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				selectedProvider = ConnectionScope.Current.DataProvider;
				
				_entity = selectedProvider.SaContractClientProvider.GetByClientId(transaction, _clientId);
			}
			catch (System.Exception exc)
			{
				if (transaction != null && transaction.IsOpen)
					transaction.Rollback();

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return _entity;
		}
		
		/// <summary>
		/// 	Gets an <see cref="SaContractClient"/> object from the <see cref="SaContractClientProvider.GetByClientId"/> method with paging. 
		/// </summary>
		/// <remarks>
		/// 	This method wraps GetByClientId it adds exception handling.
		///		You should use this in your services instead of directly use the provider.
		/// </remarks>
		/// <param name="_clientId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The total number of records.</param>
		/// <returns>A <see cref="TList{SaContractClient}"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<SaContractClient> GetByClientId(System.Int32 _clientId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByClientId");
			totalCount = -1;
			
			TList<SaContractClient> _entity = null;
			TransactionManager transaction = null;
			NetTiersProvider selectedProvider = null;
			try
			{
				transaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				selectedProvider = ConnectionScope.Current.DataProvider;
				_entity = selectedProvider.SaContractClientProvider.GetByClientId(transaction, _clientId, start, pageLength, out totalCount);
			}
			catch (System.Exception exc)
			{
				if (transaction != null && transaction.IsOpen)
					transaction.Rollback();

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return _entity;
		}
		
		/// <summary>
		/// 	Gets all rows from the datasource.
		/// </summary>
		/// <remarks>
		/// 	This method wraps GetAll() to add exception handling.
		/// </remarks>
		/// <returns>TList{SaContractClient}</returns>
		public override TList<SaContractClient> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");

			TList<SaContractClient> _entity = null;
			TransactionManager transaction = null;
			NetTiersProvider selectedProvider = null;
			try
			{
				transaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				selectedProvider = ConnectionScope.Current.DataProvider;

				_entity = selectedProvider.SaContractClientProvider.GetAll(transaction);
			}
			catch (System.Exception exc)
			{
				if (transaction != null && transaction.IsOpen)
					transaction.Rollback();

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return _entity;
		}

		/// <summary>
		/// 	Gets all rows from the datasource.
		/// </summary>
		/// <remarks>
		/// 	This method wraps GetAll() to add exception handling.
		/// </remarks>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The total number of records.</param>
		/// <returns>TList{SaContractClient}</returns>
		public virtual TList<SaContractClient> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			totalCount = -1;
			
			TList<SaContractClient> _entity = null;
			TransactionManager transaction = null;
			NetTiersProvider selectedProvider = null;
			try
			{
				transaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				selectedProvider = ConnectionScope.Current.DataProvider;

				_entity = selectedProvider.SaContractClientProvider.GetAll(transaction, start, pageLength, out totalCount);
			}
			catch (System.Exception exc)
			{
				if (transaction != null && transaction.IsOpen)
					transaction.Rollback();

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
			}
			return _entity;
		}

		/// <summary>
		/// Gets All rows with paging from the datasource.
		/// </summary>
		/// <returns>A <see cref="TList{SaContractClient}"/> instance.</returns>
		public virtual TList<SaContractClient> GetPaged(out int totalCount)
		{
			// Start 0 and a page length of int.MaxValue make one page that holds every row. With
			// null where and order clauses, this returns the whole table plus its count.
			return GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}

		/// <summary>
		/// Gets All rows with paging from the datasource.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList{SaContractClient}"/> instance.</returns>
		public virtual TList<SaContractClient> GetPaged(int start, int pageLength, out int totalCount)
		{
			// Null where and order clauses leave the rows unfiltered and in the provider's default
			// order.
			return GetPaged(null, null, start, pageLength, out totalCount);
		}

		/// <summary>
		/// 	Gets rows from the datasource.
		/// </summary>
		/// <remarks>
		/// 	This method wraps GetPaged() to add exception handling.
		/// </remarks>
		/// <param name="whereClause"> A string containing the WHERE clause.</param>
		/// <param name="orderBy"> A string containing the ORDER BY clause.</param>
		/// <returns>TList{SaContractClient}</returns>
		public override TList<SaContractClient> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			totalCount = -1;
			
			TList<SaContractClient> _entity = null;
			TransactionManager transaction = null;
			NetTiersProvider selectedProvider = null;
			try
			{
				transaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				selectedProvider = ConnectionScope.Current.DataProvider;

				// The whereClause and orderBy strings go to the provider as given. This layer does
				// not check them.
				_entity = selectedProvider.SaContractClientProvider.GetPaged(transaction, whereClause, orderBy, start, pageLength, out totalCount);
				
			}
			catch (System.Exception exc)
			{
				if (transaction != null && transaction.IsOpen)
					transaction.Rollback();

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return _entity;
		}
		
		/// <summary>
		/// Gets the total item from the TList using the whereClause.
		/// </summary>
		/// <param name="whereClause"> A string containing the WHERE clause.</param>
		/// <returns>Total item found using the WHERE clause</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// To get the count, this fetches every matching row and then throws the rows away.
			// Cost grows with table size. If the policy swallows an error, the result is -1.
			GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			return totalCount;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource using a WHERE clause as input.
		/// </summary>
		/// <remarks>
		/// 	This method wraps Find() to add exception handling.
		/// </remarks>
		/// <param name="whereClause"> A string containing the WHERE clause.</param>
		/// <returns>TList{SaContractClient}</returns>
		public virtual TList<SaContractClient> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");

			TList<SaContractClient> _entity = null;
			TransactionManager transaction = null;
			NetTiersProvider selectedProvider = null;
			try
			{
				transaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				selectedProvider = ConnectionScope.Current.DataProvider;

				// The whereClause is passed through unchanged. No permission is needed beyond
				// "Find".
				_entity = selectedProvider.SaContractClientProvider.Find(transaction, whereClause);

			}
			catch (System.Exception exc)
			{
				if (transaction != null && transaction.IsOpen)
					transaction.Rollback();

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return _entity;
		}
		/// <summary>
		/// 	Gets rows from the datasource using a WHERE clause as input.
		/// </summary>
		/// <remarks>
		/// 	This method wraps Find() to add exception handling.
		/// </remarks>
		/// <param name="whereClause"> A string containing the WHERE clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>TList{SaContractClient}</returns>
		public override TList<SaContractClient> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			totalCount = -1;
			
			TList<SaContractClient> _entity = null;
			TransactionManager transaction = null;
			NetTiersProvider selectedProvider = null;
			try
			{
				transaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				selectedProvider = ConnectionScope.Current.DataProvider;
				_entity = selectedProvider.SaContractClientProvider.Find(transaction, whereClause, start, pageLength, out totalCount);

			}
			catch (System.Exception exc)
			{
				if (transaction != null && transaction.IsOpen)
					transaction.Rollback();

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return _entity;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource using a IFilterParameterCollection as input.
		/// </summary>
		/// <remarks>
		/// 	This method wraps Find() to add exception handling.
		/// </remarks>
		/// <param name="parameters"> A <see cref="IFilterParameterCollection"/> that contains parameters that are built into a WHERE clause.</param>
		/// <returns>TList{SaContractClient}</returns>
		/// <seealso cref="FilterParameterCollection"/>
		/// <seealso cref="SaContractClientColumn"/>
		public virtual TList<SaContractClient> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the string overload. Without it, a null literal would match
			// both the string and the ISortColumnCollection overloads.
			return Find(parameters, (string)null);
		}
		/// <summary>
		/// 	Gets rows from the datasource using a IFilterParameterCollection as input.
		/// </summary>
		/// <remarks>
		/// 	This method wraps Find() to add exception handling.
		/// </remarks>
		/// <param name="parameters"> A <see cref="IFilterParameterCollection"/> that contains parameters that are built into a WHERE clause.</param>
		/// <param name="sortColumns"> A SortCollection object which specifies the sort.</param>
		/// <returns>TList{SaContractClient}</returns>
		/// <seealso cref="FilterParameterCollection"/>
		/// <seealso cref="SaContractClientColumn"/>
		public virtual TList<SaContractClient> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// Calling ToString on a null sortColumns throws NullReferenceException here, outside
			// any try block. That exception reaches the caller without going through the exception
			// policy.
			return Find(parameters, sortColumns.ToString());
		}
		
		/// <summary>
		/// 	Gets rows from the datasource using a IFilterParameterCollection as input.
		/// </summary>
		/// <remarks>
		/// 	This method wraps Find() to add exception handling.
		/// </remarks>
		/// <param name="parameters"> A <see cref="IFilterParameterCollection"/> that contains parameters that are built into a WHERE clause.</param>
		/// <param name="orderBy"> A string containing an order by SQL statement</param>
		/// <importantshortdocs>
		/// <seealso cref="FilterParameterCollection"/>
		/// <seealso cref="SaContractClientColumn"/>
		/// </importantshortdocs>
		/// <returns>TList{SaContractClient}</returns>
		public virtual TList<SaContractClient> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			TransactionManager transaction = null;
			TList<SaContractClient> _entity = null;
			NetTiersProvider selectedProvider = null;
			try
			{
				transaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				selectedProvider = ConnectionScope.Current.DataProvider;
				
				_entity = selectedProvider.SaContractClientProvider.Find(transaction, parameters, orderBy);
			}
			catch (System.Exception exc)
			{
				if (transaction != null && transaction.IsOpen)
					transaction.Rollback();

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return _entity;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource using a IFilterParameterCollection as input.
		/// </summary>
		/// <remarks>
		/// 	This method wraps Find() to add exception handling.
		/// </remarks>
		/// <param name="parameters"> A <see cref="IFilterParameterCollection"/> that contains parameters that are built into a WHERE clause.</param>
		/// <param name="sortColumns"> A SortCollection object which specifies the sort.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>TList{SaContractClient}</returns>
		/// <seealso cref="FilterParameterCollection"/>
		/// <seealso cref="SaContractClientColumn"/>
		public virtual TList<SaContractClient> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// Same as above: sortColumns must not be null. Its ToString output is used directly as
			// the ORDER BY text.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		
		/// <summary>
		/// 	Gets rows from the datasource using a IFilterParameterCollection as input.
		/// </summary>
		/// <remarks>
		/// 	This method wraps Find() to add exception handling.
		/// </remarks>
		/// <param name="parameters"> A <see cref="IFilterParameterCollection"/> that contains parameters that are built into a WHERE clause.</param>
		/// <param name="orderBy"> A string containing an order by SQL statement</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>TList{SaContractClient}</returns>
		/// <importantshortdocs>
		/// <seealso cref="FilterParameterCollection"/>
		/// <seealso cref="SaContractClientColumn"/>
		/// </importantshortdocs>
		public virtual TList<SaContractClient> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			count = -1;
			TransactionManager transaction = null;
			TList<SaContractClient> _entity = null;
			NetTiersProvider selectedProvider = null;
			try
			{
				transaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				selectedProvider = ConnectionScope.Current.DataProvider;
				_entity = selectedProvider.SaContractClientProvider.Find(transaction, parameters, orderBy, start, pageLength, out count);	
			}
			catch (System.Exception exc)
			{
				if (transaction != null && transaction.IsOpen)
					transaction.Rollback();

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return _entity;
		}
		
		
		#endregion
		
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a <c>SaContractClient</c> object into the datasource using a <see cref="List&lt;SaContractClient&gt;"/>.
		/// </summary>
		/// <param name="entity"><c>SaContractClient</c> to insert</param>
		[DataObjectMethod(DataObjectMethodType.Insert, false)]
		public override bool Insert(SaContractClient entity)
		{
			SecurityContext.IsAuthorized("Insert");
			// Validation runs before the try. An invalid entity throws EntityNotValidException
			// straight to the caller, without touching the database and without going through the
			// exception policy.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			bool result = false;
			bool hasTransaction = false;
			TransactionManager transaction = null;

			try
			{
				// HasTransaction must be read before ValidateOrCreateTransaction runs. Afterwards
				// a transaction always exists, so this flag is the only record of whether this
				// call created it.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider selectedProvider = ConnectionScope.Current.DataProvider;
				result = selectedProvider.SaContractClientProvider.Insert(transaction, entity);

				// commit the tx if we created it
				if (!hasTransaction && transaction != null && transaction.IsOpen)
					transaction.Commit();
			}
			catch (System.Exception exc)
			{
				if (transaction != null && transaction.IsOpen)
					transaction.Rollback();

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			// If the policy swallows an error, the caller gets false even though the transaction
			// has already been rolled back.
			return result;
		}
		
		/// <summary>
		/// 	Inserts the <see cref="TList{SaContractClient}"/> collection  into the datasource.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{SaContractClient}"/> to insert.</param>
		[DataObjectMethod(DataObjectMethodType.Insert, false)]
		public virtual TList<SaContractClient> Insert(TList<SaContractClient> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			// The whole collection is checked first, so one invalid item stops the insert for
			// every item. The exception carries the errors gathered from all items.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaContractClient>(entityCollection));
			}
			
			bool hasTransaction = false;
			TransactionManager transaction = null;
			NetTiersProvider selectedProvider = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				selectedProvider = ConnectionScope.Current.DataProvider;
				selectedProvider.SaContractClientProvider.Insert(transaction, entityCollection);

				// commit the tx if we created it
				if (!hasTransaction && transaction != null && transaction.IsOpen)
					transaction.Commit();
			}
			catch (System.Exception exc)
			{
				if (transaction != null && transaction.IsOpen)
					transaction.Rollback();

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			// The same collection instance is returned, whether the write succeeded or an error
			// was swallowed. Its contents alone do not tell you the outcome.
			return entityCollection;
		}
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	Update an existing row in the datasource.
		/// </summary>
		/// <param name="entity"></param>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool Update(SaContractClient entity)
		{
			SecurityContext.IsAuthorized("Update");
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Update", entity.Error);

			bool result = false;
			bool hasTransaction = false;
			TransactionManager transaction = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider selectedProvider = ConnectionScope.Current.DataProvider;
				result = selectedProvider.SaContractClientProvider.Update(transaction, entity);
			
				// commit the tx if we created it
				if (!hasTransaction && transaction != null && transaction.IsOpen)
					transaction.Commit();
			}
			catch (System.Exception exc)
			{
				if (transaction != null && transaction.IsOpen)
					transaction.Rollback();

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		
		/// <summary>
		/// 	Updates the specified <see cref="TList{SaContractClient}"/> collection into the datasource.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{SaContractClient}"/> to update.</param>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public virtual TList<SaContractClient> Update(TList<SaContractClient> entityCollection)
		{

			SecurityContext.IsAuthorized("Update");
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<SaContractClient>(entityCollection));
			}
			
			bool hasTransaction = false;
			TransactionManager transaction = null;
			NetTiersProvider selectedProvider = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				selectedProvider = ConnectionScope.Current.DataProvider;
				selectedProvider.SaContractClientProvider.Update(transaction, entityCollection);
			
				// commit the tx if we created it
				if (!hasTransaction && transaction != null && transaction.IsOpen)
					transaction.Commit();
			}
			catch (System.Exception exc)
			{
				if (transaction != null && transaction.IsOpen)
					transaction.Rollback();

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		
		#endregion
		
		#region Save Methods
		/// <summary>
		/// 	Saves one <see cref="SaContractClient"/> to the datasource. Depending it's new or dirty, it will be executed accordingly.
		/// </summary>
		/// <param name="entity"></param>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override SaContractClient Save(SaContractClient entity)
		{
			SecurityContext.IsAuthorized("Save");
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Save", entity.Error);

			bool hasTransaction = false;
			TransactionManager transaction = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider selectedProvider = ConnectionScope.Current.DataProvider;
				// The provider chooses insert or update from the entity's own state. The entity is
				// returned even when the policy swallowed an error.
				selectedProvider.SaContractClientProvider.Save(transaction, entity);

				// commit the tx if we created it
				if (!hasTransaction && transaction != null && transaction.IsOpen)
					transaction.Commit();
			}
			catch (Exception exc)
			{
				if (transaction != null && transaction.IsOpen)
					transaction.Rollback();

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		
		/// <summary>
		/// 	Saves the <see cref="TList{SaContractClient}"/> collection provided to the datasource.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{SaContractClient}"/> to save.</param>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public virtual TList<SaContractClient> Save(TList<SaContractClient> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<SaContractClient>(entityCollection));
			}
			
			bool hasTransaction = false;
			TransactionManager transaction = null;
			NetTiersProvider selectedProvider = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				selectedProvider = ConnectionScope.Current.DataProvider;
				// Each item is saved according to its own state. All items share one transaction,
				// so when this call owns it, they commit together or roll back together.
				selectedProvider.SaContractClientProvider.Save(transaction, entityCollection);
			
				// commit the tx if we created it
				if (!hasTransaction && transaction != null && transaction.IsOpen)
					transaction.Commit();
			}
			catch (System.Exception exc)
			{
				if (transaction != null && transaction.IsOpen)
					transaction.Rollback();

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		

		#endregion
		
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataStore.
		/// </summary>
		/// <param name="entity">The <c>SaContractClient</c> object to delete.</param>
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public override bool Delete(SaContractClient entity)
		{
			SecurityContext.IsAuthorized("Delete");
			// An entity has to pass validation even to be deleted. A row whose entity is currently
			// invalid cannot be removed through this overload. Use Delete by key instead.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Delete", entity.Error);

			bool result = false;
			bool hasTransaction = false;
			TransactionManager transaction = null;

			try
			{	
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider selectedProvider = ConnectionScope.Current.DataProvider;
				result = selectedProvider.SaContractClientProvider.Delete(transaction, entity);
				
				// commit the tx if we created it
				if (!hasTransaction && transaction != null && transaction.IsOpen)
					transaction.Commit();
			}
			catch (System.Exception exc)
			{
				if (transaction != null && transaction.IsOpen)
					transaction.Rollback();

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		
		
		/// <summary>
		/// 	Deletes the specified <see cref="TList{SaContractClient}"/> from the datasource.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{SaContractClient}"/> to delete.</param>
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public virtual TList<SaContractClient> Delete(TList<SaContractClient> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaContractClient>(entityCollection));
			}
			
			bool hasTransaction = false;
			TransactionManager transaction = null;
			NetTiersProvider selectedProvider = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				selectedProvider = ConnectionScope.Current.DataProvider;
				// All rows are deleted in one transaction. A single failure rolls back every
				// deletion when this call owns the transaction.
				selectedProvider.SaContractClientProvider.Delete(transaction, entityCollection);
				
				// commit the tx if we created it
				if (!hasTransaction && transaction != null && transaction.IsOpen)
					transaction.Commit();
			}
			catch (System.Exception exc)
			{
				if (transaction != null && transaction.IsOpen)
					transaction.Rollback();

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes a row from the DataStore.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(SaContractClientKey key)
		{
			// When the key carries no entity, an empty byte array goes in place of the row's
			// TimeStamp. The value passed on is whatever the entity held, or that empty array.
			return Delete(key.CcId, key.Entity != null ? key.Entity.TimeStamp : new byte[0]);
		}
        
		/// <summary>
		/// 	Deletes a row from the DataStore.
		/// </summary>
		/// <remarks>
		/// 	This method wraps the Delete method. It executes within a transaction context.
		/// 	If the Delete method fails, the transaction is rolled back.
		/// </remarks>
		/// <param name="_ccId. </param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public virtual bool Delete(System.Int32 _ccId, System.Byte[] _timeStamp)
		{
			// The check runs on the name "Delete", so Delete(key) and the entity overloads share
			// one permission. This overload does no validation, because it has only a key and a
			// timestamp to work with.
			SecurityContext.IsAuthorized("Delete");
			bool results = false;

			bool hasTransaction = false;
			TransactionManager transaction = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// This call takes no argument, unlike the reads and the single-row writes that
				// pass noTranByDefault. DeepSave does the same. Keep that difference in mind if
				// you make the transaction calls uniform.
				transaction = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider selectedProvider = ConnectionScope.Current.DataProvider;
				results = selectedProvider.SaContractClientProvider.Delete(transaction, _ccId, _timeStamp);
				// commit the tx if we created it here
				if (!hasTransaction && transaction != null && transaction.IsOpen)
					transaction.Commit();
			}
			catch (System.Exception exc)
			{
				if (transaction != null && transaction.IsOpen)
					transaction.Rollback();

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return results;
		}

		#endregion
		#region Load By Deep Methods
		
		/// <summary>
		/// 	Gets a row from the DataStore.
		/// </summary>
		/// <remarks>
		/// 	This method wraps the Get method.	
		/// 	It executes within a Transaction and performs a rollback it it fails.
		/// 	The returned <see cref="SaContractClient"/> instance contains deep properties depending on the <see cref="DeepLoadType"/> provided and the optional type array </param>
		/// 	provided to indicate which properties to exclude while deep loading.</param>
		/// </remarks>
		/// <param name="_ccId"></param>
		///<param name="deep">If true, loads the <see cref="SaContractClient"/> object's complex properties</param>
		/// <param name="deepLoadType">A <see cref="DeepLoadType"/> Enum indicating the Deep load type.</param>
		/// <param name="childTypes">An Array of <see cref="System.Type"/> objects indicating the child types to exclude.</param>
		/// <returns>Returns an instance of <see cref="SaContractClient"/>.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException"/>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual SaContractClient DeepLoadByCcId(System.Int32 _ccId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SaContractClient _entity = null;
			// Authorization is checked here, then again as "GetByCcId" inside GetByCcId, then as
			// "DeepLoad". The caller needs all three permissions.
			SecurityContext.IsAuthorized("DeepLoadByCcId");
			
			// The value read here is not used afterwards. GetByCcId and DeepLoad each manage the
			// transaction on their own.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			_entity = this.GetByCcId(_ccId);
			// A missing row, or an error swallowed in GetByCcId, gives null. In that case the deep
			// load is skipped and null is returned.
			if (_entity != null)
				this.DeepLoad(_entity, deep, deepLoadType, childTypes);
			
			return _entity;
		}
		
		/// <summary>
		/// 	Gets a row from the DataStore.
		/// </summary>
		/// <remarks>
		/// 	This method wraps the Get method.	
		/// 	It executes within a Transaction and performs a rollback it it fails.
		/// 	The returned <see cref="SaContractClient"/> instance contains deep properties depending on the <see cref="DeepLoadType"/> provided and the optional type array </param>
		/// 	provided to indicate which properties to exclude while deep loading.</param>
		/// </remarks>
		/// <param name="_contractId"></param>
		///<param name="deep">If true, loads the <see cref="SaContractClient"/> object's complex properties</param>
		/// <param name="deepLoadType">A <see cref="DeepLoadType"/> Enum indicating the Deep load type.</param>
		/// <param name="childTypes">An Array of <see cref="System.Type"/> objects indicating the child types to exclude.</param>
		/// <returns>Returns an instance of <see cref="SaContractClient"/>.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException"/>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<SaContractClient> DeepLoadByContractId(System.Int32? _contractId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TList<SaContractClient> _entity = null;
			// This needs "DeepLoadByContractId", "GetByContractId" and "DeepLoad" permissions, in
			// that order.
			SecurityContext.IsAuthorized("DeepLoadByContractId");
			
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			_entity = this.GetByContractId(_contractId);
			// An empty list is not null, so it is still passed to DeepLoad.
			if (_entity != null)
				this.DeepLoad(_entity, deep, deepLoadType, childTypes);
			
			return _entity;
		}
		
		/// <summary>
		/// 	Gets a row from the DataStore.
		/// </summary>
		/// <remarks>
		/// 	This method wraps the Get method.	
		/// 	It executes within a Transaction and performs a rollback it it fails.
		/// 	The returned <see cref="SaContractClient"/> instance contains deep properties depending on the <see cref="DeepLoadType"/> provided and the optional type array </param>
		/// 	provided to indicate which properties to exclude while deep loading.</param>
		/// </remarks>
		/// <param name="_ordersId"></param>
		///<param name="deep">If true, loads the <see cref="SaContractClient"/> object's complex properties</param>
		/// <param name="deepLoadType">A <see cref="DeepLoadType"/> Enum indicating the Deep load type.</param>
		/// <param name="childTypes">An Array of <see cref="System.Type"/> objects indicating the child types to exclude.</param>
		/// <returns>Returns an instance of <see cref="SaContractClient"/>.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException"/>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<SaContractClient> DeepLoadByOrdersId(System.Int32? _ordersId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TList<SaContractClient> _entity = null;
			// This needs "DeepLoadByOrdersId", "GetByOrdersId" and "DeepLoad" permissions.
			SecurityContext.IsAuthorized("DeepLoadByOrdersId");
			
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			_entity = this.GetByOrdersId(_ordersId);
			if (_entity != null)
				this.DeepLoad(_entity, deep, deepLoadType, childTypes);
			
			return _entity;
		}
		
		/// <summary>
		/// 	Gets a row from the DataStore.
		/// </summary>
		/// <remarks>
		/// 	This method wraps the Get method.	
		/// 	It executes within a Transaction and performs a rollback it it fails.
		/// 	The returned <see cref="SaContractClient"/> instance contains deep properties depending on the <see cref="DeepLoadType"/> provided and the optional type array </param>
		/// 	provided to indicate which properties to exclude while deep loading.</param>
		/// </remarks>
		/// <param name="_clientId"></param>
		///<param name="deep">If true, loads the <see cref="SaContractClient"/> object's complex properties</param>
		/// <param name="deepLoadType">A <see cref="DeepLoadType"/> Enum indicating the Deep load type.</param>
		/// <param name="childTypes">An Array of <see cref="System.Type"/> objects indicating the child types to exclude.</param>
		/// <returns>Returns an instance of <see cref="SaContractClient"/>.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException"/>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<SaContractClient> DeepLoadByClientId(System.Int32 _clientId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TList<SaContractClient> _entity = null;
			// This needs "DeepLoadByClientId", "GetByClientId" and "DeepLoad" permissions.
			SecurityContext.IsAuthorized("DeepLoadByClientId");
			
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			_entity = this.GetByClientId(_clientId);
			if (_entity != null)
				this.DeepLoad(_entity, deep, deepLoadType, childTypes);
			
			return _entity;
		}
		
		#region DeepLoad

		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// 	property collections only N-Level Deep
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaContractClient entity)
		{
			// With deep set to false, only the entity's direct child properties are loaded.
			// System.Type.EmptyTypes means no child type is excluded.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// 	property collections only N-Level Deep
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaContractClient entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// 	property collections only N-Level Deep
		/// </summary>	
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaContractClient entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transaction = null;
			NetTiersProvider selectedProvider = null;
			try
			{
				// A deep load never commits. It only rolls back on failure, the same as the reads.
				transaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				selectedProvider = ConnectionScope.Current.DataProvider;
				selectedProvider.SaContractClientProvider.DeepLoad(transaction, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				if (transaction != null && transaction.IsOpen)
					transaction.Rollback();

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}

		/// <summary>
		/// Deep Load Entire <see cref="TList<SaContractClient>"/> collection.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaContractClient> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load Entire <see cref="TList<SaContractClient>"/> collection.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaContractClient> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Load Entire <see cref="TList<SaContractClient>"/> collection.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaContractClient> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transaction = null;
			NetTiersProvider selectedProvider = null;
			try
			{
				transaction = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				selectedProvider = ConnectionScope.Current.DataProvider;
				// The collection is loaded in place, and nothing is returned. After a swallowed
				// error, it may be only partly loaded.
				selectedProvider.SaContractClientProvider.DeepLoad(transaction, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				if (transaction != null && transaction.IsOpen)
					transaction.Rollback();

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}
		#endregion
		
		#endregion
	
		#region DeepSave Methods

		/// <summary>
		/// Deep Save <see cref="IEntity"/> object
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool DeepSave(SaContractClient entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save <see cref="IEntity"/> object
		/// </summary>	
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool DeepSave(SaContractClient entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			if (!entity.IsValid)
			{
				// Unlike Insert, Update, Save and Delete, this exception carries no error text
				// from the entity.
				throw new EntityNotValidException(entity, "DeepSave");
			}
			
			bool result = false;
			bool hasTransaction = false;
			TransactionManager transaction = null;
			NetTiersProvider selectedProvider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// A failure anywhere in the entity or its children rolls back the whole graph,
				// when this call owns the transaction.
				transaction = ConnectionScope.ValidateOrCreateTransaction();
				selectedProvider = ConnectionScope.Current.DataProvider;
				result = selectedProvider.SaContractClientProvider.DeepSave(transaction, entity, deepSaveType, childTypes);
			
				// commit the tx if we created it
				if (!hasTransaction && transaction != null && transaction.IsOpen)
					transaction.Commit();
			}
			catch (System.Exception exc)
			{
				if (transaction != null && transaction.IsOpen)
					transaction.Rollback();

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}			

			return result;			
		}		
		
		/// <summary>
		/// Deep Saves the <see cref="TList<SaContractClient>"/> collection
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public virtual bool DeepSave(TList<SaContractClient> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Saves the <see cref="TList<SaContractClient>"/> collection	
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool DeepSave(TList<SaContractClient> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			
			bool result = false;
			bool hasTransaction = false;
			TransactionManager transaction = null;
			NetTiersProvider selectedProvider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transaction = ConnectionScope.ValidateOrCreateTransaction();
				selectedProvider = ConnectionScope.Current.DataProvider;
				// The result is false if the policy swallows an error after the rollback.
				result = selectedProvider.SaContractClientProvider.DeepSave(transaction, entityCollection, deepSaveType, childTypes);
			
				// commit the tx if we created it
				if (!hasTransaction && transaction != null && transaction.IsOpen)
					transaction.Commit();
			}
			catch (System.Exception exc)
			{
				if (transaction != null && transaction.IsOpen)
					transaction.Rollback();

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}			

			return result;	
		}

		#endregion	
		#endregion
	}	// end class
} // end namespace
