using System;
using System.Collections.Generic;
using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;

namespace QuariDex.Services
{
	///<summary>
	/// An object representation of the 'SA_ClientContact' table. [No description found]
	///</summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class SaClientContactServiceBase : ServiceBase<SaClientContact, SaClientContactKey>
	{
		#region Constructurs
			
		/// <summary>
		/// Create a <see cref="SaClientContactServiceBase"/> instance.
		/// </summary>
		public SaClientContactServiceBase() { }
				#endregion Constructurs
		
		#region Convenience Create Methods
		/// <summary>
		/// Convenience method to create a new <see cref="M:QuariDex.Entities.SaClientContact"/> instance.
		/// </summary>
		/// <param name="_clientId"></param>
		/// <param name="_ccVisitDate"></param>
		/// <param name="_ccVisitTime"></param>
		/// <param name="_ccVisitType"></param>
		/// <param name="_ccIntention"></param>
		/// <param name="_ccRemark"></param>
		/// <param name="_ccUser"></param>
		/// <param name="_projectId"></param>
		/// <returns>A new instance of the <see cref="SaClientContact"/> class.</returns>
		public static SaClientContact CreateSaClientContact(System.Int32 _clientId, System.DateTime? _ccVisitDate, System.String _ccVisitTime, System.String _ccVisitType, System.Int32? _ccIntention, System.String _ccRemark, System.String _ccUser, System.Int32? _projectId)
		{
			// The new instance is built only in memory. Nothing is saved until Insert or Save is
			// called, and CcId is not set here. Per the Insert remarks, generated keys are written
			// back on insert.
			SaClientContact newInstance = new SaClientContact();
			// ClientId is a non-nullable int, while date, intention and project are nullable and
			// may be left null.
			newInstance.ClientId = _clientId;
			newInstance.CcVisitDate = _ccVisitDate;
			newInstance.CcVisitTime = _ccVisitTime;
			newInstance.CcVisitType = _ccVisitType;
			newInstance.CcIntention = _ccIntention;
			newInstance.CcRemark = _ccRemark;
			newInstance.CcUser = _ccUser;
			newInstance.ProjectId = _projectId;
			return newInstance;
		} 
		#endregion Convenience Create Methods
		
		#region SecurityContext
		/// <summary>
		/// Static, so one security context is shared by every instance of this service and every
		/// thread using it.
		/// </summary>
		private static SecurityContext<SaClientContact> securityContext = new SecurityContext<SaClientContact>();
		/// <summary>
		/// The name of the exception-handling policy every method passes to
		/// DomainUtil.HandleException. It must match a policy configured for the application.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// False is passed to ValidateOrCreateTransaction by every method except Delete by id and
		/// DeepSave, which use the parameterless overload.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		
		/// <summary>
		/// The <see cref="SecurityContext{SaClientContact}" /> instance.
		/// </summary>
		public static SecurityContext<SaClientContact> SecurityContext
		{
			// Exposes the shared static context. Changes made through it affect all instances.
			get { return securityContext; }
		}
		#endregion
		
		#region Get By Index Methods
		/// <summary>
		///		Gets <see cref="SaClientContact"/> objects from the datasource by CcId index.
		/// </summary>
		/// <remarks>
		///		Select records from the 'SA_ClientContact' table through the "GetByCcId" method.
		/// </remarks>
		/// <param name="key"></param>
		/// <returns>An instance of <see cref="SaClientContact"/> that was selected by this call or a null reference if no records matching the query were found.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public override SaClientContact Get(SaClientContactKey key)
		{
			// key must not be null. CcId is read directly, so a null key throws
			// NullReferenceException before any authorization or data access.
			return GetByCcId(key.CcId);
		}
		
				
		/// <summary>
		///		Gets <see cref="SaClientContact"/> objects from the datasource by CcId index.
		/// </summary>
		/// <remarks>
		///		Select records from the 'SA_ClientContact' table through the "GetByCcId" method.
		/// </remarks>
		/// <param name="_ccId"></param>
		/// <returns>An instance of <see cref="SaClientContact"/> that was selected by this call or a null reference if no records matching the query were found.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual SaClientContact GetByCcId(System.Int32 _ccId)
		{
			// The authorization check is the first step, ahead of any scope or connection use, so
			// an unauthorized call opens no transaction.
			SecurityContext.IsAuthorized("GetByCcId");
			
			SaClientContact entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			
			try 
			{
				// Reads never call Commit. The transaction comes from the shared ConnectionScope
				// and is only rolled back here on failure, so its lifetime is governed by the
				// scope and any enclosing caller.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				entity = provider.SaClientContactProvider.GetByCcId(transactionManager, _ccId);
			}
			catch(Exception _e)
			{
				// Rolling back on a read failure also discards uncommitted writes that an
				// enclosing caller made in the same scope.
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				// When the policy does not ask for a rethrow, the failure is absorbed and null is
				// returned. To the caller this looks the same as "no row with this id".
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
		
		/// <summary>
		///		Gets <see cref="SaClientContact"/> objects from the datasource by CcId index.
		/// </summary>
		/// <remarks>
		///		Select records from the 'SA_ClientContact' table through the "GetByCcId" method.
		/// </remarks>
		/// <param name="_ccId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. Number of items in the returned collection.</param>
		/// <returns>An instance of <see cref="SaClientContact"/> that was selected by this call or a null reference if no records matching the query were found.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual SaClientContact GetByCcId(System.Int32 _ccId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByCcId");
			// The out parameter must be assigned on every path. -1 is what the caller sees if the
			// provider call fails and the policy absorbs the exception, so -1 marks "no count
			// obtained", distinct from a real count of 0.
			totalCount = -1;
			
			SaClientContact entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				// Paging arguments are passed through unchecked. Their range and meaning are the
				// provider's to enforce.
				entity = provider.SaClientContactProvider.GetByCcId(transactionManager, _ccId, start, pageLength, out totalCount);
			}
			catch(Exception _e)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
					
		/// <summary>
		///		Gets <see cref="SaClientContact"/> objects from the datasource by ClientId index.
		/// </summary>
		/// <remarks>
		///		Select records from the 'SA_ClientContact' table through the "GetByClientId" method.
		/// </remarks>
		/// <param name="_clientId"></param>
		/// <returns>A <see cref="TList&lt;SaClientContact&gt;"/> instance that was selected by this call or a null reference if no records matching the query were found.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaClientContact> GetByClientId(System.Int32 _clientId)
		{
			SecurityContext.IsAuthorized("GetByClientId");
			
			TList<SaClientContact> entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				entity = provider.SaClientContactProvider.GetByClientId(transactionManager, _clientId);
			}
			catch(Exception _e)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
		
		/// <summary>
		///		Gets <see cref="SaClientContact"/> objects from the datasource by ClientId index.
		/// </summary>
		/// <remarks>
		///		Select records from the 'SA_ClientContact' table through the "GetByClientId" method.
		/// </remarks>
		/// <param name="_clientId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. Number of items in the returned collection.</param>
		/// <returns>A <see cref="TList&lt;SaClientContact&gt;"/> instance that was selected by this call or a null reference if no records matching the query were found.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaClientContact> GetByClientId(System.Int32 _clientId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByClientId");
			totalCount = -1;
			
			TList<SaClientContact> entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				// start and pageLength go to the provider without checks. totalCount stays -1 if
				// the call fails and the exception is absorbed.
				entity = provider.SaClientContactProvider.GetByClientId(transactionManager, _clientId, start, pageLength, out totalCount);
			}
			catch(Exception _e)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
					
		/// <summary>
		///		Gets <see cref="SaClientContact"/> objects from the datasource by ProjectId index.
		/// </summary>
		/// <remarks>
		///		Select records from the 'SA_ClientContact' table through the "GetByProjectId" method.
		/// </remarks>
		/// <param name="_projectId"></param>
		/// <returns>A <see cref="TList&lt;SaClientContact&gt;"/> instance that was selected by this call or a null reference if no records matching the query were found.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaClientContact> GetByProjectId(System.Int32? _projectId)
		{
			SecurityContext.IsAuthorized("GetByProjectId");
			
			TList<SaClientContact> entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				entity = provider.SaClientContactProvider.GetByProjectId(transactionManager, _projectId);
			}
			catch(Exception _e)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
		
		/// <summary>
		///		Gets <see cref="SaClientContact"/> objects from the datasource by ProjectId index.
		/// </summary>
		/// <remarks>
		///		Select records from the 'SA_ClientContact' table through the "GetByProjectId" method.
		/// </remarks>
		/// <param name="_projectId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. Number of items in the returned collection.</param>
		/// <returns>A <see cref="TList&lt;SaClientContact&gt;"/> instance that was selected by this call or a null reference if no records matching the query were found.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaClientContact> GetByProjectId(System.Int32? _projectId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByProjectId");
			totalCount = -1;
			
			TList<SaClientContact> entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				// A null project id is passed through as is. Whether it matches rows with no
				// project is decided by the provider.
				entity = provider.SaClientContactProvider.GetByProjectId(transactionManager, _projectId, start, pageLength, out totalCount);
			}
			catch(Exception _e)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
		
		#endregion

		#region GetAll Methods

		/// <summary>
		///		Gets all rows from the datasource as a <see cref="TList&lt;SaClientContact&gt;"/>.
		/// </summary>
		/// <returns>A <see cref="TList&lt;SaClientContact&gt;"/> instance that was selected by this call or a null reference if no records matching the query were found.</returns>
		public override TList<SaClientContact> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
			TList<SaClientContact> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				// Loads every row in the table in one call, with no paging.
				entityList = provider.SaClientContactProvider.GetAll(transactionManager);
			}
			catch(Exception _e)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			
			return entityList;	
		}
		
		/// <summary>
		///		Gets all rows from the datasource as a <see cref="TList&lt;SaClientContact&gt;"/> with paging.
		/// </summary>
		/// <param name="start">Starting row. Usually <c>0</c> to start from the first row.</param>
		/// <param name="pageLength">The number of rows that you want on a page. <c>15</c> is commonly used.</param>
		/// <param name="totalCount">The total count of items in the database that would be returned if paging was not used.</param>
		/// <returns>A <see cref="TList&lt;SaClientContact&gt;"/> instance that was selected by this call or a null reference if no records matching the query were found.</returns>
		public virtual TList<SaClientContact> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			totalCount = -1;
			TList<SaClientContact> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				// Start and page length are passed unchanged. Validating them is left to the
				// provider.
				entityList = provider.SaClientContactProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch(Exception _e)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			
			return entityList;
		}
		
		/// <summary>
		///	Gets a page of <see cref="TList&lt;SaClientContact&gt;"/> as paged list.
		/// </summary>
		/// <param name="totalCount">Out. The total count of items in the database that would be returned if paging was not used.</param>
		/// <returns>A <see cref="TList&lt;SaClientContact&gt;"/> instance.</returns>
		public virtual TList<SaClientContact> GetPaged(out int totalCount)
		{
			// Start 0 with int.MaxValue as the page length asks for every row in one page, with no
			// filter and default ordering.
			return GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}
		
		/// <summary>
		///	Gets a page of <see cref="TList&lt;SaClientContact&gt;"/> as paged list.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. The total count of items in the database that would be returned if paging was not used.</param>
		/// <returns>A <see cref="TList&lt;SaClientContact&gt;"/> instance.</returns>
		public virtual TList<SaClientContact> GetPaged(int start, int pageLength, out int totalCount)
		{
			// A null where clause and a null order-by mean "no filter" and "provider default
			// order".
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary>
		///	Gets <see cref="TList&lt;SaClientContact&gt;"/> as paged list.
		/// </summary>
		/// <param name="whereClause">The WHERE query clause.</param>
		/// <param name="orderBy">The order by clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. The total count of items in the database that would be returned if paging was not used.</param>
		/// <returns>A <see cref="TList&lt;SaClientContact&gt;"/> instance.</returns>
		public override TList<SaClientContact> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			// -1 survives only when the provider throws and the policy absorbs it. It lets callers
			// tell a failed count from an empty result.
			totalCount = -1;
			
			TList<SaClientContact> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;

			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				// The where and order-by strings are passed to the provider as given.
				entityList = provider.SaClientContactProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception _e)
			{
		    	if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			
			return entityList;
		}
		
		/// <summary>
		/// Gets the total count from the data source
		/// </summary>
		/// <param name="whereClause"></param>
		/// <param name="totalCount"></param>
		/// <returns></returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// The same full-length paged query is used only for its count. The returned list,
			// which may hold every matching row, is discarded.
			GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			// The return value and the out parameter always hold the same number, -1 when the
			// query failed and the policy absorbed it.
			return totalCount;
		}
		#endregion
		
		#region Find Methods
		/// <summary>
		///		Returns rows meeting the whereclause condition from the datasource as a <see cref="TList&lt;SaClientContact&gt;"/>.
		/// </summary>
		/// <param name="whereClause">Specifies a condition to filter the records returned</param> 
		/// <returns>A <see cref="TList&lt;SaClientContact&gt;"/> instance that was selected by this call or a null reference if no records matching the query were found.</returns>
		public virtual TList<SaClientContact> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			TList<SaClientContact> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				// The where clause is handed to the provider as text. Its contents are used as
				// written by the caller.
				entityList = provider.SaClientContactProvider.Find(transactionManager, whereClause);

			}
			catch (Exception _e)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			
			return entityList;
		}

		/// <summary>
		///		Returns rows meeting the whereclause condition from the datasource as a <see cref="TList&lt;SaClientContact&gt;"/> with paging.
		/// </summary>
		/// <param name="whereClause">Specifies a condition to filter the records returned</param> 
		/// <param name="start">Starting row. Usually <c>0</c> to start from the first row.</param>
		/// <param name="pageLength">The number of rows that you want on a page. <c>15</c> is commonly used.</param>
		/// <param name="totalCount">The total count of items in the database that would be returned if paging was not used.</param>
		/// <returns>A <see cref="TList&lt;SaClientContact&gt;"/> instance that was selected by this call or a null reference if no records matching the query were found.</returns>
		public override TList<SaClientContact> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			
			totalCount = -1;
			TList<SaClientContact> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				// -1 stays in totalCount if the provider throws and the policy absorbs the
				// exception.
				entityList = provider.SaClientContactProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);

			}
			catch (Exception _e)
			{
			    if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			
			return entityList;
		}

		/// <summary>
		///		Returns rows meeting the whereclause condition from the datasource as a <see cref="TList&lt;SaClientContact&gt;"/>.
		/// </summary>
		/// <param name="parameters">Specifies a collection of FilterParameter objects for creating the where conditions.</param> 
		/// <returns>A <see cref="TList&lt;SaClientContact&gt;"/> instance that was selected by this call or a null reference if no records matching the query were found.</returns>
		public virtual TList<SaClientContact> Find(IFilterParameterCollection parameters)
		{
			// The cast picks the string-orderBy overload. Without it, a bare null would be
			// ambiguous with the ISortColumnCollection overload.
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		///		Returns rows meeting the whereclause condition from the datasource as a <see cref="TList&lt;SaClientContact&gt;"/>.
		/// </summary>
		/// <param name="parameters">Specifies a collection of FilterParameter objects for creating the where conditions.</param> 
		/// <param name="sortColumns">Specifies a collection of SortColumn objects for create a order by statement.</param> 
		/// <returns>A <see cref="TList&lt;SaClientContact&gt;"/> instance that was selected by this call or a null reference if no records matching the query were found.</returns>
		public virtual TList<SaClientContact> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns must not be null. ToString is called before the delegate runs, so a null
			// collection throws NullReferenceException ahead of the authorization check and
			// outside the exception policy.
			return Find(parameters, sortColumns.ToString());
		}
		
		/// <summary>
		///		Returns rows meeting the whereclause condition from the datasource as a <see cref="TList&lt;SaClientContact&gt;"/>.
		/// </summary>
		/// <param name="parameters">Specifies a collection of FilterParameter objects for creating the where conditions.</param> 
		/// <param name="orderBy">String that contains the ORDER BY clause.</param>
		/// <returns>A <see cref="TList&lt;SaClientContact&gt;"/> instance that was selected by this call or a null reference if no records matching the query were found.</returns>
		public virtual TList<SaClientContact> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			TransactionManager transactionManager = null;
			TList<SaClientContact> entityList = null;
			NetTiersProvider provider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				// A null orderBy, as sent by the parameters-only overload, leaves ordering to the
				// provider.
				entityList = provider.SaClientContactProvider.Find(transactionManager, parameters, orderBy);

			}
			catch (Exception _e)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			
			return entityList;
		}

		/// <summary>
		///		Returns rows meeting the whereclause condition from the datasource as a <see cref="TList&lt;SaClientContact&gt;"/> with paging.
		/// </summary>
		/// <param name="parameters">Specifies a FilterParameterCollection object to filter the records returned</param> 
		/// <param name="sortColumns">Specifies a collection of SortColumn objects for create a order by statement.</param> 
		/// <param name="start">Starting row. Usually <c>0</c> to start from the first row.</param>
		/// <param name="pageLength">The number of rows that you want on a page. <c>15</c> is commonly used.</param>
		/// <param name="count">The total count of items in the database that would be returned if paging was not used.</param>
		/// <returns>A <see cref="TList&lt;SaClientContact&gt;"/> instance that was selected by this call or a null reference if no records matching the query were found.</returns>
		public virtual TList<SaClientContact> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// The same null rule applies: sortColumns.ToString() is evaluated before Find, outside
			// any try block. The count result is -1 if the delegate's query fails and the
			// exception is absorbed.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>
		///		Returns rows meeting the whereclause condition from the datasource as a <see cref="TList&lt;SaClientContact&gt;"/> with paging.
		/// </summary>
		/// <param name="parameters">Specifies a FilterParameterCollection object to filter the records returned</param> 
		/// <param name="orderBy">String that contains the ORDER BY clause.</param>
		/// <param name="start">Starting row. Usually <c>0</c> to start from the first row.</param>
		/// <param name="pageLength">The number of rows that you want on a page. <c>15</c> is commonly used.</param>
		/// <param name="count">The total count of items in the database that would be returned if paging was not used.</param>
		/// <returns>A <see cref="TList&lt;SaClientContact&gt;"/> instance that was selected by this call or a null reference if no records matching the query were found.</returns>
		public virtual TList<SaClientContact> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			// -1 marks that no count was obtained, as in the other paged reads.
			count = -1;
			TransactionManager transactionManager = null;
			TList<SaClientContact> entityList = null;
			NetTiersProvider provider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				// count keeps -1 only if the query fails and the failure is absorbed.
				entityList = provider.SaClientContactProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch (Exception _e)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			
			return entityList;
		}
		#endregion

		#region Insert Methods
		
		/// <summary>
		///	Inserts a <see cref="SaClientContact"/> object into the datasource using a <see cref="SqlTransaction"/>.
		/// </summary>
		/// <remarks>After inserting into the datasource, the <see cref="SaClientContact"/> object will be updated with any newly generated primary keys.</remarks>
		/// <param name="entity">The <see cref="SaClientContact"/> object to insert.</param>
		/// <returns>true if insert succeeded, false if otherwise.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert)]
		public override bool Insert(SaClientContact entity)
		{			
			// Authorization comes before validation, so an unauthorized caller learns nothing
			// about whether the entity is valid.
			SecurityContext.IsAuthorized("Insert");
			
			// Validation runs outside the try block, so EntityNotValidException reaches the caller
			// directly and never passes through the exception policy or touches a transaction.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			}
			
			bool inserted = false;
			bool originalHasTransaction = false;
			TransactionManager transactionManager = null;
			try 
			{
				// Read before ValidateOrCreateTransaction, because afterwards the scope always
				// reports a transaction and ownership could no longer be told apart.
				originalHasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				inserted = provider.SaClientContactProvider.Insert(transactionManager, entity);
				// Commit only when this call opened the transaction. If a caller had already begun
				// one in the current ConnectionScope, the commit is left to that caller, so this
				// insert becomes part of the larger unit of work and can still be rolled back with
				// it.
				if (!originalHasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception _e)
			{
				// Rolls back whatever transaction is open, including one the caller started. A
				// failure here therefore also undoes the caller's earlier work in the same scope.
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				// The policy decides the outcome. A true result rethrows with the original stack
				// trace. Otherwise the exception is absorbed and the method returns false, so a
				// false result does not by itself tell a failed insert from one that reported no
				// row.
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			return inserted;
		}
		
		/// <summary>
		///	Inserts a <see cref="TList&lt;SaClientContact&gt;"/> object into the datasource using a <see cref="SqlTransaction"/>.
		/// </summary>
		/// <remarks>After inserting into the datasource, the <see cref="TList&lt;SaClientContact&gt;"/> object will be updated with any newly generated primary keys.</remarks>
		/// <param name="entityCollection">The <see cref="TList&lt;SaClientContact&gt;"/> object to insert.</param>
		/// <returns>The supplied <see cref="TList&lt;SaClientContact&gt;"/> collection.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert)]
		public virtual TList<SaClientContact> Insert(TList<SaClientContact> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// The whole collection is checked before any row is written. One invalid item rejects
			// the batch, and no partial insert happens at this layer.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool originalHasTransaction = false;
			TransactionManager transactionManager = null;
			try 
			{
				originalHasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				
				// The provider updates the items in place. The same collection instance is
				// returned, carrying any generated keys.
				provider.SaClientContactProvider.Insert(transactionManager, entityCollection);
		
				// With the commit coming after the whole batch, a transaction owned by this call
				// makes the batch all-or-nothing. Inside a caller's transaction, the caller's
				// commit decides.
				if (!originalHasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception _e)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			
			// When the policy absorbs a failure, the caller still gets the collection back. The
			// returned list does not show whether the rows were stored.
			return entityCollection;
		}
		#endregion
		
		#region Update Methods
		/// <summary>
		///	Updates a <see cref="SaClientContact"/> object into the datasource using a <see cref="SqlTransaction"/>.
		/// </summary>
		/// <param name="entity">The <see cref="SaClientContact"/> object to update.</param>
		/// <remarks>After updating the data source, all the modified properties in the entity will cleared.</remarks>
		/// <returns>true if update succeeded, false if otherwise.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool Update(SaClientContact entity)
		{
			SecurityContext.IsAuthorized("Update");
			
			// Same ordering as Insert: authorize, then validate outside the try block, then open
			// the transaction.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Update", entity.Error);
			}
			
			bool updated = false;
			bool originalHasTransaction = false;
			TransactionManager transactionManager = null;
			try 
			{
				originalHasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				updated = provider.SaClientContactProvider.Update(transactionManager, entity);
				// Commit only if the transaction began in this call, so nested use stays inside
				// the caller's unit of work.
				if (!originalHasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception _e)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			// False either when the provider reports no update or when a failure was absorbed by
			// the policy.
			return updated;
		}
		
		/// <summary>
		///	Updates a <see cref="TList&lt;SaClientContact&gt;"/> object into the datasource using a <see cref="SqlTransaction"/>.
		/// </summary>
		/// <remarks>After updating the data source, all the modified properties in the entity collection will be cleared.</remarks>
		/// <param name="entityCollection">The <see cref="TList&lt;SaClientContact&gt;"/> object to update.</param>
		/// <returns>The supplied <see cref="TList&lt;SaClientContact&gt;"/> collection.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual TList<SaClientContact> Update(TList<SaClientContact> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			
			// The whole collection is validated up front. Any invalid item stops the entire update
			// before a connection is used.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool originalHasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				originalHasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				
				provider.SaClientContactProvider.Update(transactionManager, entityCollection);
				
				// Commits only a transaction this call opened. An outer transaction remains the
				// caller's to commit.
				if (!originalHasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception _e)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		#endregion
		
		#region Save Methods
		/// <summary>
		/// Save changes to a given <see cref="SaClientContact"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="SaClientContact"/> instance to save. This instance will be validated before attempting the save operation. The method will throw an exception if the instance is invalid. Callers are encouraged to check that their instances are valid using the Validate() method before calling Save.</param>
		/// <returns>The supplied <see cref="SaClientContact"/> instance.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
			public override SaClientContact Save(SaClientContact entity)
		{
			SecurityContext.IsAuthorized("Save");
			
			// Save validates first as well. The parameter remarks say an invalid instance throws,
			// and that is this branch.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Save", entity.Error);
			}
			
			bool originalHasTransaction = false;
			TransactionManager transactionManager = null;
			
            try
			{
				originalHasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				
				provider.SaClientContactProvider.Save(transactionManager, entity);
				// Commit only when this call owns the transaction, as in Insert and Update.
				if (!originalHasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception _e)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
								
			// The same instance is returned whether the save went through or a failure was
			// absorbed. Callers cannot detect an absorbed failure from the return value.
			return entity;
		}
		
		/// <summary>
		/// Saves changes in a <see cref="TList&lt;SaClientContact&gt;"/> collection.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;SaClientContact&gt;"/> collection to save. The returned collection may have been altered by the save operation depending upon the ServiceBase implementation.</param>
		/// <returns>the supplied <see cref="TList&lt;SaClientContact&gt;"/> collection.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual TList<SaClientContact> Save(TList<SaClientContact> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			// One invalid item rejects the whole collection before anything is written.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool originalHasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			
			try
			{
				originalHasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				provider.SaClientContactProvider.Save(transactionManager, entityCollection);

				// As elsewhere, the commit belongs to whoever opened the transaction.
				if (!originalHasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception _e)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			
			// The return value is the collection that was passed in, not a freshly loaded copy.
			return entityCollection;
		}		

		#endregion
		
		#region Delete Methods

		/// <summary>
		///	Deletes a <see cref="SaClientContact"/> object from the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="SaClientContact"/> object to delete.</param>
		/// <remarks>After deleting from the data source, the <see cref="SaClientContact"/> object will be unavailable for further usage.</remarks>
		/// <returns>true if the delete succeeded, false if otherwise.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
		public override bool Delete(SaClientContact entity)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// Even a delete requires the entity to pass validation, so an entity with invalid
			// field values cannot be deleted through this overload. The id overload skips this
			// check.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			}
			
			bool deleted = false;
			bool originalHasTransaction = false;
			TransactionManager transactionManager = null;
			
			try 
			{
				originalHasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				
				deleted = provider.SaClientContactProvider.Delete(transactionManager, entity);
			    // Commits only a transaction opened by this call.
			    if (!originalHasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception _e)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			
			// False covers both "nothing deleted" and an absorbed failure.
			return deleted;
		}
		
		/// <summary>
		///	Deletes a list of <see cref="SaClientContact"/> objects from the datasource.
		/// </summary>
		/// <param name="entityCollection">The <see cref="SaClientContact"/> objects to delete.</param>
		/// <remarks>After deleting from the data source, the <see cref="SaClientContact"/> object will be unavailable for further usage.</remarks>
		/// <returns>The supplied <see cref="TList&lt;SaClientContact&gt;"/> collection.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
		public virtual TList<SaClientContact> Delete(TList<SaClientContact> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// A single invalid item blocks deletion of the whole collection.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool originalHasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			
			try
			{
				originalHasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				provider.SaClientContactProvider.Delete(transactionManager, entityCollection);
								
				// The commit covers the whole batch when this call owns the transaction.
				if (!originalHasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception _e)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			
			// The deleted entities are returned, though after deletion they may be unusable.
			return entityCollection;
		}
        
		/// <summary>
		/// Deletes a <see cref="SaClientContact"/> object from the data source
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns></returns>
		public bool Delete(SaClientContactKey key)
		{
			// key must not be null, as in Get. The id overload does the authorization and
			// transaction work.
			return Delete(key.CcId);
		}
			
		/// <summary>
		///	Deletes a <see cref="SaClientContact"/> object from the datasource.
		/// </summary>
		/// <param name="_ccId">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Int32 _ccId)
		{
			// There is no validation step here. Only the key is needed, so this is the route for
			// removing a row whose entity would fail validation.
			SecurityContext.IsAuthorized("Delete");
			
			bool deleted = false;
			bool originalHasTransaction = false;
			
			TransactionManager transactionManager = null;

			try 
			{ 
				originalHasTransaction = ConnectionScope.Current.HasTransaction;
				// This call and the DeepSave methods use the parameterless overload of
				// ValidateOrCreateTransaction, while every other method passes noTranByDefault.
				// Whether a transaction is created here therefore follows that overload's own
				// default, not this class's field.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				
				deleted = provider.SaClientContactProvider.Delete(transactionManager, _ccId);
				// Commit only when this call opened the transaction.
				if (!originalHasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception _e)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			
			return deleted;
		}
		
		#endregion Delete Methods
		
		#region Custom Methods
		#region DeepLoadByXXX methods
		
					/// <summary>
		///		Gets <see cref="SaClientContact"/> objects from the datasource by CcId index.
		/// </summary>
		/// <remarks>Deep Load with DeepLoadType method enables deep loading collections individually.
		/// Select records from the 'SA_ClientContact' table through the "GetByCcId" method.
		/// </remarks>
		/// <param name="_ccId"></param>
		/// <param name="deep">Boolean. Whether to deep load child properties of the object. 
		/// Deep loading will load all properties that are sub-items of this item that will also be loaded.</param>
		/// <param name="deepLoadType">DeepLoadType enum. Options for deep loading an object, either INCLUDE collections or EXCLUDE collections.</param>
		/// <param name="childTypes">Types[]. An array of types used for excluding or including collection items.</param>			
		/// <returns>A strongly typed <see cref="SaClientContact"/> object. 
		/// An instance of <see cref="SaClientContact"/> that was selected by this call or a null reference if no records matching the query were found.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual SaClientContact DeepLoadByCcId(System.Int32 _ccId, bool deep, QuariDex.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByCcId");
			bool originalHasTransaction = ConnectionScope.Current.HasTransaction;
			
			// GetByCcId runs its own authorization and transaction handling, then DeepLoad does
			// the same again. Both checks, "GetByCcId" and "DeepLoad", must pass.
			SaClientContact entity = GetByCcId(_ccId);
			// Related data is loaded only when a row was found. A missing id, or an absorbed read
			// failure, returns null without the DeepLoad call.
			if(entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
					/// <summary>
		///		Gets <see cref="SaClientContact"/> objects from the datasource by ClientId index.
		/// </summary>
		/// <remarks>Deep Load with DeepLoadType method enables deep loading collections individually.
		/// Select records from the 'SA_ClientContact' table through the "GetByClientId" method.
		/// </remarks>
		/// <param name="_clientId"></param>
		/// <param name="deep">Boolean. Whether to deep load child properties of the object. 
		/// Deep loading will load all properties that are sub-items of this item that will also be loaded.</param>
		/// <param name="deepLoadType">DeepLoadType enum. Options for deep loading an object, either INCLUDE collections or EXCLUDE collections.</param>
		/// <param name="childTypes">Types[]. An array of types used for excluding or including collection items.</param>			
		/// <returns>A strongly typed <see cref="TList&lt;SaClientContact&gt;"/> object. 
		/// A <see cref="TList&lt;SaClientContact&gt;"/> instance that was selected by this call or a null reference if no records matching the query were found.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaClientContact> DeepLoadByClientId(System.Int32 _clientId, bool deep, QuariDex.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByClientId");
			bool originalHasTransaction = ConnectionScope.Current.HasTransaction;
			
			TList<SaClientContact> entity = GetByClientId(_clientId);
			// The null check covers an absorbed read failure. Whether an unmatched client gives
			// null or an empty list is up to the provider, and an empty list is still passed to
			// DeepLoad.
			if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
					/// <summary>
		///		Gets <see cref="SaClientContact"/> objects from the datasource by ProjectId index.
		/// </summary>
		/// <remarks>Deep Load with DeepLoadType method enables deep loading collections individually.
		/// Select records from the 'SA_ClientContact' table through the "GetByProjectId" method.
		/// </remarks>
		/// <param name="_projectId"></param>
		/// <param name="deep">Boolean. Whether to deep load child properties of the object. 
		/// Deep loading will load all properties that are sub-items of this item that will also be loaded.</param>
		/// <param name="deepLoadType">DeepLoadType enum. Options for deep loading an object, either INCLUDE collections or EXCLUDE collections.</param>
		/// <param name="childTypes">Types[]. An array of types used for excluding or including collection items.</param>			
		/// <returns>A strongly typed <see cref="TList&lt;SaClientContact&gt;"/> object. 
		/// A <see cref="TList&lt;SaClientContact&gt;"/> instance that was selected by this call or a null reference if no records matching the query were found.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaClientContact> DeepLoadByProjectId(System.Int32? _projectId, bool deep, QuariDex.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByProjectId");
			bool originalHasTransaction = ConnectionScope.Current.HasTransaction;
			
			TList<SaClientContact> entity = GetByProjectId(_projectId);
			// Same guard as the client overload. The read and the related-data load each check
			// their own permission name.
			if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		#endregion

		#region DeepLoad methods
		/// <summary>
		/// Deep Loads the <see cref="SaClientContact"/> object.
		/// </summary>
		/// <remarks>Deep Loading is Dependent on each Property/ Collection Property within the Entity Codesynthesis defined.</remarks>
		/// <param name="entity">The entity.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaClientContact entity)
		{
			// The defaults are no recursion into children of children, and IncludeChildren with an
			// empty type list. Which related data that selects is decided by the provider.
			DeepLoad(entity, false, QuariDex.Data.DeepLoadType.IncludeChildren, new Type[] {});
		}

		/// <summary>
		/// Deep Loads the <see cref="SaClientContact"/> object.
		/// </summary>
		/// <remarks>Deep Loading is Dependent on each Property/ Collection Property within the Entity Codesynthesis defined.</remarks>
		/// <param name="entity">The entity.</param>
		/// <param name="deep">Boolean. Whether to deep load child properties of the object. 
		/// Deep loading will load all properties that are sub-items of this item that will also be loaded.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaClientContact entity, bool deep)
		{
			DeepLoad(entity, deep, QuariDex.Data.DeepLoadType.IncludeChildren, new Type[] {});
		}

		/// <summary>
		/// Deep Loads the <see cref="SaClientContact"/> object.
		/// </summary>
		/// <remarks>Deep Loading is Dependent on each Property/ Collection Property within the Entity Codesynthesis defined.</remarks>
		/// <param name="entity">The entity.</param>
		/// <param name="deep">Boolean. Whether to deep load child properties of the object. 
		/// Deep loading will load all properties that are sub-items of this item that will also be loaded.</param>
		/// <param name="deepLoadType">DeepLoadType that indicates whether to include or exclude types specified in the <see cref="Type"/> Array.</param>
		/// <param name="childTypes">A <see cref="Type"/> Array that defines the specific Collection Properties to include or exclude from the Load.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaClientContact entity, bool deep, QuariDex.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				// The entity is filled in place, and nothing is returned. If a failure is absorbed
				// by the policy, the entity may be left partly loaded with no signal to the
				// caller.
				provider.SaClientContactProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception _e)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				// Rolls back an open transaction in the scope even though this is a read. An
				// enclosing caller's pending writes are lost with it.
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
		}
		
		/// <summary>
		/// Deep Loads the collection of <see cref="TList&lt;SaClientContact&gt;"/> objects.
		/// </summary>
		/// <remarks>Deep Loading is Dependent on each Property/ Collection Property within the Entity Codesynthesis defined.</remarks>
		/// <param name="entityCollection">A <see cref="TList&lt;SaClientContact&gt;"/> collection implementing the IList Interface, containing a serializable collection of entities.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaClientContact> entityCollection)
		{
			DeepLoad(entityCollection, false, QuariDex.Data.DeepLoadType.IncludeChildren, new Type[] {});
		}

		/// <summary>
		/// Deep Loads the collection of <see cref="TList&lt;SaClientContact&gt;"/> objects.
		/// </summary>
		/// <remarks>Deep Loading is Dependent on each Property/ Collection Property within the Entity Codesynthesis defined.</remarks>
		/// <param name="entityCollection">A <see cref="TList&lt;SaClientContact&gt;"/> collection implementing the IList Interface, containing a serializable collection of entities.</param>
		/// <param name="deep">Boolean. Whether to deep load child properties of the object. 
		/// Deep loading will load all properties that are sub-items of this item that will also be loaded.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaClientContact> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, QuariDex.Data.DeepLoadType.IncludeChildren, new Type[] {});
		}
		
		/// <summary>
		/// Deep Loads the collection of <see cref="TList&lt;SaClientContact&gt;"/> objects.
		/// </summary>
		/// <remarks>Deep Loading is Dependent on each Property/Collection Property within the Entity Codesynthesis defined.</remarks>
		/// <param name="entityCollection">A <see cref="TList&lt;SaClientContact&gt;"/> collection implementing the IList Interface, containing a serializable collection of entities.</param>
		/// <param name="deep">Boolean. Whether to deep load child properties of the object. 
		/// Deep loading will load all properties that are sub-items of this item that will also be loaded.</param>
		/// <param name="deepLoadType">DeepLoadType that indicates whether to include or exclude types specified in the <see cref="Type"/> Array.</param>
		/// <param name="childTypes">A <see cref="Type"/> Array that defines the specific Collection Properties to include or exclude from the Load.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaClientContact> entityCollection, bool deep, QuariDex.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				
				// The collection's items are filled in place. An absorbed failure leaves the items
				// in whatever state the provider reached.
				provider.SaClientContactProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception _e)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
		}
		#endregion
		
		#region DeepSave methods
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="SaClientContact"/> instance.
		/// </summary>
		/// <remarks>Deep Loading is Dependent on each Property/ Collection Property within the Entity Codesynthesis defined.</remarks>
		/// <param name="entity"></param>
		/// <returns>Returns TRUE for successful save operation, FALSE for an unsuccessful operation.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(SaClientContact entity)
		{
			 // Uses IncludeChildren with an empty type list. Which related objects are saved is
			 // decided by the provider for that combination.
			 return DeepSave(entity, QuariDex.Data.DeepSaveType.IncludeChildren, new Type[] {} );
		}

		/// <summary>
		/// Deep Save the <see cref="SaClientContact"/> object.
		/// </summary>
		/// <remarks>Deep Loading is Dependent on each Property/Collection Property within the Entity Codesynthesis defined.</remarks>
		/// <param name="entity"><see cref="SaClientContact"/></param>
		/// <param name="deepSaveType">DeepSaveType that indicates whether to include or exclude types specified in the <see cref="Type"/> Array.</param>
		/// <param name="childTypes">A <see cref="Type"/> Array that defines the specific Collection Properties to include or exclude from the DeepSave.</param>
		/// <returns>Returns TRUE for successful save operation, FALSE for an unsuccessful operation, and an exception for anything else.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(SaClientContact entity, QuariDex.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");

			if (!entity.IsValid)
			{
				// This constructor is given no error text, unlike Insert, Update, Save and Delete,
				// so the exception carries less detail about which rule failed.
				throw new EntityNotValidException(entity, "DeepSave");
			}
			
			bool deepSaved = false;
			bool originalHasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			
			try
			{
				originalHasTransaction = ConnectionScope.Current.HasTransaction;
				// Parameterless overload, as in Delete by id. Transaction creation follows the
				// overload's default rather than noTranByDefault.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				provider = ConnectionScope.Current.DataProvider;
				
				// The entity and its related objects are written in one provider call, so a
				// transaction owned here commits or rolls back the whole graph together.
				deepSaved = provider.SaClientContactProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Commit only when this call opened the transaction, leaving a caller's
				// transaction for the caller to commit.
				if (!originalHasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception _e)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			
			// False is returned both when the provider reports no save and when a failure was
			// absorbed.
			return deepSaved;
		}
		/// <summary>
		/// Deep Save the <see cref="TList&lt;SaClientContact&gt;"/> instance.
		/// </summary>
		/// <remarks>Deep Loading is Dependent on each Property/ Collection Property within the Entity Codesynthesis defined.</remarks>
		/// <param name="entityCollection"></param>
		/// <returns>Returns TRUE for successful save operation, FALSE for an unsuccessful operation.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaClientContact> entityCollection)
		{
			 // Same defaults as the single-entity DeepSave: IncludeChildren and no types.
			 return DeepSave(entityCollection, QuariDex.Data.DeepSaveType.IncludeChildren, new Type[] {} );
		}

		/// <summary>
		/// Deep Save the <see cref="TList&lt;SaClientContact&gt;"/> object.
		/// </summary>
		/// <remarks>Deep Loading is Dependent on each Property/Collection Property within the Entity Codesynthesis defined.</remarks>
		/// <param name="entityCollection"><see cref="TList&lt;SaClientContact&gt;"/></param>
		/// <param name="deepSaveType">DeepSaveType that indicates whether to include or exclude types specified in the <see cref="Type"/> Array.</param>
		/// <param name="childTypes">A <see cref="Type"/> Array that defines the specific Collection Properties to include or exclude from the DeepSave.</param>
		/// <returns>Returns TRUE for successful save operation, FALSE for an unsuccessful operation, and an exception for anything else.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaClientContact> entityCollection, QuariDex.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");

			if (!entityCollection.IsValid)
			{
				// As in the single-entity DeepSave, the exception is built without the list of
				// per-item errors.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			
			bool originalHasTransaction = false;
			bool deepSaved = false;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			
			try
			{
				originalHasTransaction = ConnectionScope.Current.HasTransaction;
				// Parameterless overload, matching the single-entity DeepSave.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				provider = ConnectionScope.Current.DataProvider;
				
				// The whole collection graph is saved in one provider call under the same
				// transaction.
				deepSaved = provider.SaClientContactProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				// The commit belongs to the opener of the transaction, as in every write here.
				if (!originalHasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception _e)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			
			return deepSaved;
		}
		#endregion
		
		#endregion Custom Methods
	} // end class
} // end namespace
