using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;

namespace QuariDex.Services
{
#region SaClientProjectServiceBase Class
/// <summary>
/// This class is the base class for any service implementation of the:
///		<see cref="SaClientProjectServiceBase"/> class.
/// </summary>
[CLSCompliant(true)]
[DataObject]
public class SaClientProjectServiceBase : QuariDex.Services.ServiceBase<SaClientProject, SaClientProjectKey>
{
		
    #region Shared Security Context
    /// <summary>
    /// This gets the SecurityContext object that can be used by a developer for adding role-based security to each method.
    /// <remarks>
    /// In combination with overriding the OnAuthorize method, you can incorporate a role-based security model within your business logic.
    /// </remarks>
    /// </summary>
    /// <value>The security context.</value>
    private static SecurityContext<SaClientProject> securityContext = new SecurityContext<SaClientProject>();
    /// <summary>
    /// Every catch block hands this policy name to DomainUtil.HandleException, and its return value
    /// decides whether the exception is rethrown or swallowed.
    /// </summary>
    private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
    /// <summary>
    /// Every ValidateOrCreateTransaction call passes this flag, except Delete(int) and the two
    /// DeepSave overloads, which call the parameterless overload.
    /// </summary>
    private static readonly bool noTranByDefault = false;
    /// <summary>
    /// This gets the SecurityContext object that can be used by a developer for adding role-based security to each method.
    /// <remarks>
    /// In combination with overriding the OnAuthorize method, you can incorporate a role-based security model within your business logic.
    /// </remarks>
    /// </summary>
    /// <value>The security context.</value>
    public static SecurityContext<SaClientProject> SecurityContext { get { return securityContext; } }
    
	#endregion

	#region Public Shared Factory Methods
	/// <summary>
	/// 	Creates a new <see cref="SaClientProject"/> instance.
	/// </summary>
	public static SaClientProject CreateSaClientProject(int _clientId, int _projectId, string _cpUserName, System.DateTime _cpDate, System.Nullable<int> _cpIntention, System.Nullable<System.DateTime> _cpIntentionDate)
	{
		// This only builds the object in memory and writes nothing to the data store. No CpId is
		// assigned here.
		SaClientProject newSaClientProject = new SaClientProject();
		newSaClientProject.ClientId = _clientId;
		newSaClientProject.ProjectId = _projectId;
		newSaClientProject.CpUserName = _cpUserName;
		newSaClientProject.CpDate = _cpDate;
		newSaClientProject.CpIntention = _cpIntention;
		newSaClientProject.CpIntentionDate = _cpIntentionDate;
		
		return newSaClientProject;
	}
	#endregion Public Shared Factory Methods
	
	#region Get By Index Functions
	/// <summary>
	///		Gets a record from the CRM.SA_ClientProject table through an index
	/// </summary>
	/// <returns>Returns an SaClientProject object</returns>
	[DataObjectMethod(DataObjectMethodType.Select)]
	public override SaClientProject Get(SaClientProjectKey key)
	{
		// Only CpId is read from the key. A null key throws NullReferenceException before the
		// authorization check.
		return GetByCpId(key.CpId);
	}
	
	/// <summary>
	///		Gets rows from the datasource based on the PK_SA_ClientProject_CPID index.
	/// </summary>
	/// <param name="_cpId"></param>
	/// <remarks>
	/// 	<para>The following method was used to retrieve records directly from Sa_clientproject table:</para> 
	///		<code>SELECT * FROM [CRM].[SA_ClientProject] WHERE CpID = '{_cpId}'</code>
	/// </remarks>
	/// <returns>
	///		Returns an instance of <see cref="SaClientProject"/> class.
	/// </returns>
	[DataObjectMethod(DataObjectMethodType.Select)]
	public virtual SaClientProject GetByCpId(int _cpId)
	{
		// This check runs outside the try, so anything it throws bypasses both rollback and the
		// exception policy.
		SecurityContext.IsAuthorized("GetByCpId");
		SaClientProject retSaClientProject = null;
		try
		{
		    // The read passes the scope's transaction to the provider, so it runs inside any
		    // enclosing transaction. Read methods never commit, whether or not the transaction
		    // existed before the call.
		    TransactionManager tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			retSaClientProject = DataRepository.SaClientProjectProvider.GetByCpId(tm, _cpId);
		}
		catch(Exception ex)
		{
			// The try block's tm is out of scope here, so the manager is fetched again from the
			// current scope. It may belong to the caller, and rolling it back discards the
			// caller's pending work as well.
			TransactionManager tm = ConnectionScope.Current.TransactionManager;
			if(tm != null && tm.IsOpen) tm.Rollback();
			// When the policy swallows the exception, the method returns null. Callers cannot tell
			// this apart from there being no row with this CpId.
			if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
		// The value is null when no row matches and also when a failure was swallowed.
		return retSaClientProject;
	}
	
	/// <summary>
	///		Gets rows from the datasource based on the PK_SA_ClientProject_CPID index.
	/// </summary>
	/// <param name="_cpId"></param>
	/// <param name="start">Row number at which to start reading</param>
	/// <param name="pageLength">Number of rows to return</param>
	/// <param name="totalCount">Count of rows in the resultset</param>
	/// <remarks>
	/// 	<para>The following method was used to retrieve records directly from Sa_clientproject table:</para> 
	///		<code>SELECT * FROM [CRM].[SA_ClientProject] WHERE CpID = '{_cpId}'</code>
	/// </remarks>
	/// <returns>
	///		Returns an instance of <see cref="SaClientProject"/> class.
	/// </returns>
	[DataObjectMethod(DataObjectMethodType.Select)]
	public virtual SaClientProject GetByCpId(int _cpId, int start, int pageLength, out int totalCount)
	{
		SecurityContext.IsAuthorized("GetByCpId");
		// The out parameter must be assigned on every path. It stays at -1 only if the provider
		// never assigns it, for instance when the call fails before that point and the policy
		// swallows the exception.
		totalCount = -1;
		SaClientProject retSaClientProject = null;
		try
		{
		    TransactionManager tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			// The paged form passes start and pageLength through unchanged; the provider alone
			// interprets them.
			retSaClientProject = DataRepository.SaClientProjectProvider.GetByCpId(tm, _cpId, start, pageLength, out totalCount);
		}
		catch(Exception ex)
		{
			TransactionManager tm = ConnectionScope.Current.TransactionManager;
			if(tm != null && tm.IsOpen) tm.Rollback();
			if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
		// The value is null both for a missing row and for a swallowed failure; totalCount is the
		// only extra signal.
		return retSaClientProject;
	}

	/// <summary>
	///		Gets rows from the datasource based on the IX_SA_ClientProject_ClientID index.
	/// </summary>
	/// <param name="_clientId"></param>
	/// <remarks>
	/// 	<para>The following method was used to retrieve records directly from Sa_clientproject table:</para> 
	///		<code>SELECT * FROM [CRM].[SA_ClientProject] WHERE ClientID = '{_clientId}'</code>
	/// </remarks>
	/// <returns>
	///		Returns a typed collection of <see cref="QuariDex.Entities.SaClientProject"/> objects.
	/// </returns>
	[DataObjectMethod(DataObjectMethodType.Select)]
	public virtual TList<SaClientProject> GetByClientId(int _clientId)
	{
		SecurityContext.IsAuthorized("GetByClientId");
		TList<SaClientProject> retSaClientProject = null;
		// The by-client read follows the same rules as GetByCpId: it joins the scope's
		// transaction, never commits, and rolls back on failure.
		try
		{
		    TransactionManager tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			retSaClientProject = DataRepository.SaClientProjectProvider.GetByClientId(tm, _clientId);
		}
		catch(Exception ex)
		{
			TransactionManager tm = ConnectionScope.Current.TransactionManager;
			if(tm != null && tm.IsOpen) tm.Rollback();
			if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;

		}
		// The value is null when a failure is swallowed, so callers should not assume a list is
		// always returned.
		return retSaClientProject;
	}
	
	/// <summary>
	///		Gets rows from the datasource based on the IX_SA_ClientProject_ClientID index.
	/// </summary>
	/// <param name="_clientId"></param>
	/// <param name="start">Row number at which to start reading</param>
	/// <param name="pageLength">Number of rows to return</param>
	/// <param name="totalCount">Count of rows in the resultset</param>
	/// <remarks>
	/// 	<para>The following method was used to retrieve records directly from Sa_clientproject table:</para> 
	///		<code>SELECT * FROM [CRM].[SA_ClientProject] WHERE ClientID = '{_clientId}'</code>
	/// </remarks>
	/// <returns>
	///		Returns a typed collection of <see cref="QuariDex.Entities.SaClientProject"/> objects.
	/// </returns>
	[DataObjectMethod(DataObjectMethodType.Select)]
	public virtual TList<SaClientProject> GetByClientId(int _clientId, int start, int pageLength, out int totalCount)
	{
		SecurityContext.IsAuthorized("GetByClientId");
		// The value -1 is what callers see if the provider never assigns the count.
		totalCount = -1;
		TList<SaClientProject> retSaClientProject = null;
		try
		{
		    TransactionManager tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			retSaClientProject = DataRepository.SaClientProjectProvider.GetByClientId(tm, _clientId, start, pageLength, out totalCount);
		}
		catch(Exception ex)
		{
			TransactionManager tm = ConnectionScope.Current.TransactionManager;
			if(tm != null && tm.IsOpen) tm.Rollback();
			if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
		return retSaClientProject;
	}
	
	/// <summary>
	///		Gets rows from the datasource based on the IX_SA_ClientProject_ProjectID index.
	/// </summary>
	/// <param name="_projectId"></param>
	/// <remarks>
	/// 	<para>The following method was used to retrieve records directly from Sa_clientproject table:</para> 
	///		<code>SELECT * FROM [CRM].[SA_ClientProject] WHERE ProjectID = '{_projectId}'</code>
	/// </remarks>
	/// <returns>
	///		Returns a typed collection of <see cref="QuariDex.Entities.SaClientProject"/> objects.
	/// </returns>
	[DataObjectMethod(DataObjectMethodType.Select)]
	public virtual TList<SaClientProject> GetByProjectId(int _projectId)
	{
		SecurityContext.IsAuthorized("GetByProjectId");
		TList<SaClientProject> retSaClientProject = null;
		try
		{
		    // The by-project read has the same transaction handling as the other reads: it joins,
		    // never commits, and rolls back on failure.
		    TransactionManager tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			retSaClientProject = DataRepository.SaClientProjectProvider.GetByProjectId(tm, _projectId);
		}
		catch(Exception ex)
		{
			TransactionManager tm = ConnectionScope.Current.TransactionManager;
			if(tm != null && tm.IsOpen) tm.Rollback();
			if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
		return retSaClientProject;
	}
	
	/// <summary>
	///		Gets rows from the datasource based on the IX_SA_ClientProject_ProjectID index.
	/// </summary>
	/// <param name="_projectId"></param>
	/// <param name="start">Row number at which to start reading</param>
	/// <param name="pageLength">Number of rows to return</param>
	/// <param name="totalCount">Count of rows in the resultset</param>
	/// <remarks>
	/// 	<para>The following method was used to retrieve records directly from Sa_clientproject table:</para> 
	///		<code>SELECT * FROM [CRM].[SA_ClientProject] WHERE ProjectID = '{_projectId}'</code>
	/// </remarks>
	/// <returns>
	///		Returns a typed collection of <see cref="QuariDex.Entities.SaClientProject"/> objects.
	/// </returns>
	[DataObjectMethod(DataObjectMethodType.Select)]
	public virtual TList<SaClientProject> GetByProjectId(int _projectId, int start, int pageLength, out int totalCount)
	{
		SecurityContext.IsAuthorized("GetByProjectId");
		// The out parameter is preset to -1 because it must be assigned even when the catch
		// swallows a failure.
		totalCount = -1;
		TList<SaClientProject> retSaClientProject = null;
		try
		{
		    TransactionManager tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			retSaClientProject = DataRepository.SaClientProjectProvider.GetByProjectId(tm, _projectId, start, pageLength, out totalCount);
		}
		catch(Exception ex)
		{
			TransactionManager tm = ConnectionScope.Current.TransactionManager;
			if(tm != null && tm.IsOpen) tm.Rollback();
			if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
		return retSaClientProject;
	}
	#endregion
	
	#region Get By Foreign Key Functions
	#endregion

	#region Get All|Paged|Find
	/// <summary>
	/// 	Gets all rows from the datasource.
	/// </summary>
	/// <remarks>
	///		If you use GetAll, you will return all rows.
	/// </remarks>
	/// <returns>
	///		Returns a typed collection of <see cref="QuariDex.Entities.SaClientProject"/> objects.
	/// </returns>
	public override TList<SaClientProject> GetAll()
	{
		SecurityContext.IsAuthorized("GetAll");
		TList<SaClientProject> retSaClientProject = null;
		try
		{
		    TransactionManager tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			// Without paging, every row of the table is loaded in a single provider call.
			retSaClientProject = DataRepository.SaClientProjectProvider.GetAll(tm);
		}
		catch(Exception ex)
		{
			TransactionManager tm = ConnectionScope.Current.TransactionManager;
			if(tm != null && tm.IsOpen) tm.Rollback();
			if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
		return retSaClientProject;
	}
	
	/// <summary>
	/// 	Gets all rows from the datasource.
	/// </summary>
	/// <remarks>
	/// 	<para>The following method was used to retrieve records directly from Sa_clientproject table:</para> 
	///		<code>SELECT * FROM [CRM].[SA_ClientProject]</code>
	///		Additional rows are appended to this clause when this method has parameter.
	/// </remarks>
	/// <returns>
	///		Returns a typed collection of <see cref="QuariDex.Entities.SaClientProject"/> objects.
	/// </returns>
	/// <param name="start">Row number at which to start reading</param>
	/// <param name="pageLength">Number of rows to return</param>
	/// <param name="totalCount">The output parameter that return how many rows found</param>
	public virtual TList<SaClientProject> GetAll(int start, int pageLength, out int totalCount)
	{
		SecurityContext.IsAuthorized("GetAll");
		// The count starts at -1 so the out parameter is assigned on every path.
		totalCount = -1;
		TList<SaClientProject> retSaClientProject = null;
		try
		{
		    TransactionManager tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			retSaClientProject = DataRepository.SaClientProjectProvider.GetAll(tm, start, pageLength, out totalCount);
		}
		catch(Exception ex)
		{
			TransactionManager tm = ConnectionScope.Current.TransactionManager;
			if(tm != null && tm.IsOpen) tm.Rollback();
			if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
		return retSaClientProject;
	}
	
	/// <summary>
	/// 	Gets a page of rows from the datasource.
	/// </summary>
	/// <returns>
	///		Returns a typed collection of <see cref="QuariDex.Entities.SaClientProject"/> objects.
	/// </returns>
	public virtual TList<SaClientProject> GetPaged(out int totalCount)
	{
		 // A start of 0, a page length of int.MaxValue, and no filter or sort together return
		 // every row along with the total.
		 return GetPaged(null, null, 0, int.MaxValue, out totalCount);
	}
	
	/// <summary>
	/// 	Gets a page of rows from the datasource.
	/// </summary>
	/// <param name="start">Row number at which to start reading</param>
	/// <param name="pageLength">Number of rows to return</param>
	/// <param name="totalCount">Out total count</param>
	/// <returns>
	///		Returns a typed collection of <see cref="QuariDex.Entities.SaClientProject"/> objects.
	/// </returns>
	public virtual TList<SaClientProject> GetPaged(int start, int pageLength, out int totalCount)
	{
		 // No filter or sort is applied; only the paging window narrows the result.
		 return GetPaged(null, null, start, pageLength, out totalCount);
	}
	
	/// <summary>
	/// 	Gets a page of rows from the datasource.
	/// </summary>
	/// <param name="whereClause">Specifies the condition for the rows returned by a query (Name='John Doe', Id='1')</param>
	/// <param name="orderBy">Specifies the sort criteria for the rows in the result set</param>
	/// <param name="start"></param>
	/// <param name="pageLength"></param>
	/// <param name="totalCount"></param>
	/// <remarks>
	/// 	<para>The following method was used to retrieve records directly from Sa_clientproject table:</para> 
	///		<code>SELECT * FROM [CRM].[SA_ClientProject]</code>
	///		Additional rows are appended to this clause when this method has parameter.
	/// </remarks>
	/// <returns>
	///		Returns a typed collection of <see cref="QuariDex.Entities.SaClientProject"/> objects.
	/// </returns>
	public override TList<SaClientProject> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
	{
		SecurityContext.IsAuthorized("GetPaged");
		// The count starts at -1 so the out parameter is assigned on every path.
		totalCount = -1;
		TList<SaClientProject> retSaClientProject = null;
		try
		{
		    TransactionManager tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			// whereClause and orderBy are passed to the provider unchanged; this layer does not
			// inspect them.
			retSaClientProject = DataRepository.SaClientProjectProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
		}
		catch(Exception ex)
		{
			TransactionManager tm = ConnectionScope.Current.TransactionManager;
			if(tm != null && tm.IsOpen) tm.Rollback();
			if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
		return retSaClientProject;
	}

	/// <summary>
	/// 	Gets total of rows from the datasource.
	/// </summary>
	/// <param name="whereClause">Specifies the condition for the rows returned by a query (Name='John Doe', Id='1')</param>
	/// <returns>Returns integer value</returns>
	public int GetTotalItems(string whereClause, out int totalCount)
	{
		// Every matching row is loaded just to obtain the count. The return value and the out
		// parameter are always the same number.
		GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
		return totalCount;
	}

	/// <summary>
	/// 	Find rows in the datasource.
	/// </summary>
	/// <param name="whereClause">Specifies the condition for the rows returned by a query (Name='John Doe', Id='1')</param>
	/// <returns>
	///		Returns a typed collection of <see cref="QuariDex.Entities.SaClientProject"/> objects.
	/// </returns>
	public virtual TList<SaClientProject> Find(string whereClause)
	{
		SecurityContext.IsAuthorized("Find");
		TList<SaClientProject> retSaClientProject = null;
		try
		{
		    TransactionManager tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			// The clause is handed to the provider unchanged; this method adds no filtering of its
			// own.
			retSaClientProject = DataRepository.SaClientProjectProvider.Find(tm, whereClause);
		}
		catch(Exception ex)
		{
			TransactionManager tm = ConnectionScope.Current.TransactionManager;
			if(tm != null && tm.IsOpen) tm.Rollback();
			if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
		return retSaClientProject;
	}
	
	/// <summary>
	/// 	Find rows in the datasource.
	/// </summary>
	/// <param name="whereClause">Specifies the condition for the rows returned by a query (Name='John Doe', Id='1')</param>
	/// <param name="start">Row number at which to start reading</param>
	/// <param name="pageLength">Number of rows to return</param>
	/// <param name="totalCount">Count of rows in the resultset</param>
	/// <remarks>
	/// 	<para>The following method was used to retrieve records directly from Sa_clientproject table:</para> 
	///		<code>SELECT * FROM [CRM].[SA_ClientProject]</code>
	///		Additional rows are appended to this clause when this method has parameter.
	/// </remarks>
	/// <returns>
	///		Returns a typed collection of <see cref="QuariDex.Entities.SaClientProject"/> objects.
	/// </returns>
	public override TList<SaClientProject> Find(string whereClause, int start, int pageLength, out int totalCount)
	{
		SecurityContext.IsAuthorized("Find");
		// The count starts at -1 so the out parameter is assigned on every path.
		totalCount = -1;
		TList<SaClientProject> retSaClientProject = null;
		try
		{
		    TransactionManager tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			retSaClientProject = DataRepository.SaClientProjectProvider.Find(tm, whereClause, start, pageLength, out totalCount);
		}
		catch(Exception ex)
		{
			TransactionManager tm = ConnectionScope.Current.TransactionManager;
			if(tm != null && tm.IsOpen) tm.Rollback();
			if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
		return retSaClientProject;		
	}
	
	/// <summary>
	///	Finds data in the datasource.
	/// </summary>
	/// <param name="parameters"><see cref="QuariDex.Data.IFilterParameterCollection"/> class that contains the where criteria.</param>
	/// <returns>
	///		Returns a typed collection of <see cref="QuariDex.Entities.SaClientProject"/> objects.
	/// </returns>
	public virtual TList<SaClientProject> Find(IFilterParameterCollection parameters)
	{
		// The cast selects the string overload. A bare null would be ambiguous between the string
		// and ISortColumnCollection overloads.
		return Find(parameters, (string)null);
	}

	/// <summary>
	///	Finds data in the datasource with specific columns and sort expression.
	/// </summary>
	/// <param name="parameters"><see cref="QuariDex.Data.IFilterParameterCollection"/> class that contains the where criteria.</param>
	/// <param name="sortColumns"><see cref="QuariDex.Data.ISortColumnCollection"/> class that contains the sort criteria.</param>
	/// <returns>
	///		Returns a typed collection of <see cref="QuariDex.Entities.SaClientProject"/> objects.
	/// </returns>
	public virtual TList<SaClientProject> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
	{
		// A null sortColumns throws NullReferenceException here. That happens before the
		// authorization check and outside the exception policy.
		return Find(parameters, sortColumns.ToString());
	}

	/// <summary>
	///	Finds data in the datasource with specific columns and sort expression.
	/// </summary>
	/// <param name="parameters"><see cref="QuariDex.Data.IFilterParameterCollection"/> class that contains the where criteria.</param>
	/// <param name="orderBy">The column that will be used to sort the query</param>
	/// <returns>
	///		Returns a typed collection of <see cref="QuariDex.Entities.SaClientProject"/> objects.
	/// </returns>
	public virtual TList<SaClientProject> Find(IFilterParameterCollection parameters, string orderBy)
	{
		SecurityContext.IsAuthorized("Find");
		TList<SaClientProject> retSaClientProject = null;
		try
		{
			TransactionManager tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			// A null orderBy reaches the provider as is; this is the path Find(parameters) takes.
			retSaClientProject = DataRepository.SaClientProjectProvider.Find(tm, parameters, orderBy);
		}
		catch(Exception ex)
		{
			TransactionManager tm = ConnectionScope.Current.TransactionManager;
			if(tm != null && tm.IsOpen) tm.Rollback();
			if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
		return retSaClientProject;
	}

	/// <summary>
	///	Finds data in the datasource with specific columns and sort expression.
	/// </summary>
	/// <param name="parameters"><see cref="QuariDex.Data.IFilterParameterCollection"/> class that contains the where criteria.</param>
	/// <param name="sortColumns"><see cref="QuariDex.Data.ISortColumnCollection"/> class that contains the sort criteria.</param>
	/// <param name="start">Row number at which to start reading</param>
	/// <param name="pageLength">Number of rows to return</param>
	/// <param name="count">Count of rows in the resultset</param>	
	/// <returns>
	///		Returns a typed collection of <see cref="QuariDex.Entities.SaClientProject"/> objects.
	/// </returns>
	public virtual TList<SaClientProject> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
	{
		// As in the overload above, a null sortColumns fails here before any authorization or
		// transaction work.
		return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
	}

	/// <summary>
	///	Finds data in the datasource with specific columns and sort expression.
	/// </summary>
	/// <param name="parameters"><see cref="QuariDex.Data.IFilterParameterCollection"/> class that contains the where criteria.</param>
	/// <param name="orderBy">Specifies the sort criteria for the rows in the result set</param>
	/// <param name="start">Row number at which to start reading</param>
	/// <param name="pageLength">Number of rows to return</param>
	/// <param name="count">Count of rows in the resultset</param>	
	/// <returns>
	///		Returns a typed collection of <see cref="QuariDex.Entities.SaClientProject"/> objects.
	/// </returns>
	public virtual TList<SaClientProject> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
	{
		SecurityContext.IsAuthorized("Find");
		// The count starts at -1 so the out parameter is assigned on every path.
		count = -1;
		TList<SaClientProject> retSaClientProject = null;
		try
		{
			TransactionManager tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			retSaClientProject = DataRepository.SaClientProjectProvider.Find(tm, parameters, orderBy, start, pageLength, out count);
		}
		catch(Exception ex)
		{
			TransactionManager tm = ConnectionScope.Current.TransactionManager;
			if(tm != null && tm.IsOpen) tm.Rollback();
			if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
		return retSaClientProject;
	}	
	#endregion

	#region Insert Methods

	/// <summary>
	///	Inserts a <see cref="QuariDex.Entities.SaClientProject"/> object, 
	///	Optimizer property's value will determine which table is really inserted.  By default the fast insert table 
	/// is the main <see cref="SaClientProject"/> table.
	/// </summary>
	/// <param name="entity">Entity object to insert</param>
	/// <returns>true if insert operation success, false otherwise</returns>
	[DataObjectMethod(DataObjectMethodType.Insert)]
	public override bool Insert(SaClientProject entity)
	{
		SecurityContext.IsAuthorized("Insert");
		// Authorization and validation run outside the try. An EntityNotValidException therefore
		// always reaches the caller directly, with no rollback and without passing through the
		// exception policy.
		if(!entity.IsValid)
			// The inserted entity is not valid
			throw new EntityNotValidException(entity, "Insert", entity.Error);			

		bool retVal = false;
		bool tbHasTran = false;
		TransactionManager tm = null;
		try
		{
		    // The transaction state is read before ValidateOrCreateTransaction so this call can
		    // tell whether it opened the transaction itself. It commits only in that case; when a
		    // caller already holds a transaction on ConnectionScope.Current, committing is left to
		    // that caller.
		    tbHasTran = ConnectionScope.Current.HasTransaction;
		    tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);			   		
			NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			retVal = DataRepository.SaClientProjectProvider.Insert(tm, entity);
			// Commit happens only for a transaction this call opened; a caller-owned transaction
			// stays open.
			if (!tbHasTran && (tm != null && tm.IsOpen)) tm.Commit();
		}
		catch(Exception ex)
		{
			// Rollback applies to any open transaction, including one the caller opened. A failure
			// here therefore also discards the caller's earlier uncommitted work in that
			// transaction.
			if(tm != null && tm.IsOpen) tm.Rollback();
			// HandleException decides the outcome. True rethrows with the original stack trace;
			// false swallows the failure, and the method returns false as if nothing had been
			// inserted.
			if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
		// The result is false both when the provider reports failure and when a failure was
		// swallowed by the policy.
		return retVal;
	}

	/// <summary>
	///	Inserts a collection of <see cref="QuariDex.Entities.SaClientProject"/> objects,
	/// the total count of items succesfully inserted able to be retrieved through the Count property.
	/// </summary>
	/// <param name="entityCollection">Entity object collection to insert</param>
	/// <returns>The inserted collection</returns>
	[DataObjectMethod(DataObjectMethodType.Insert)]
	public virtual TList<SaClientProject> Insert(TList<SaClientProject> entityCollection)
	{
		SecurityContext.IsAuthorized("Insert");
		// An invalid collection fails the whole call before any row is written.
		if(!entityCollection.IsValid)
			// User is trying to insert invalid object
			throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
		bool tbHasTran = false;
		TransactionManager tm = null;
		try
		{
		    tbHasTran = ConnectionScope.Current.HasTransaction;
		    tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);			    		
			NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			DataRepository.SaClientProjectProvider.Insert(tm, entityCollection);
			// The commit follows the same ownership rule as single-entity Insert.
			if (!tbHasTran && (tm != null && tm.IsOpen)) tm.Commit();
		}
		catch(Exception ex)
		{
			if(tm != null && tm.IsOpen) tm.Rollback();
			if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
		// The caller's own list instance is returned, not a copy, whether or not the insert
		// succeeded.
		return entityCollection;
	}	
	#endregion
	
	#region Update Methods

	/// <summary>
	///	Updates a <see cref="QuariDex.Entities.SaClientProject"/> object.
	/// </summary>
	/// <param name="entity">Entity object to update</param>
	/// <returns>true if update operation success, false otherwise</returns>
	[DataObjectMethod(DataObjectMethodType.Update)]
	public override bool Update(SaClientProject entity)
	{
		SecurityContext.IsAuthorized("Update");
		// An entity that fails validation is rejected before any transaction is opened.
		if(!entity.IsValid)
			// The updated entity is not valid
			throw new EntityNotValidException(entity, "Update", entity.Error);
		
		bool retVal = false;
		bool tbHasTran = false;
		TransactionManager tm = null;
		
		try
		{
		    tbHasTran = ConnectionScope.Current.HasTransaction;
		    tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);				    		
			NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			retVal = DataRepository.SaClientProjectProvider.Update(tm, entity);
			// A transaction the caller already holds is left uncommitted for the caller to finish.
			if (!tbHasTran && tm != null && tm.IsOpen) tm.Commit();
		}
		catch(Exception ex)
		{
			if(tm != null && tm.IsOpen) tm.Rollback();
			if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}

		// The result is false both on a provider-reported failure and on a swallowed exception.
		return retVal;
	}

	/// <summary>
	///	Updates a collection of <see cref="QuariDex.Entities.SaClientProject"/> objects,
	/// the total count of items succesfully saved able to be retrieved through the Count property.
	/// </summary>
	/// <param name="entityCollection">Entity object collection to update</param>
	/// <returns>The updated collection</returns>
	[DataObjectMethod(DataObjectMethodType.Update)]
	public virtual TList<SaClientProject> Update(TList<SaClientProject> entityCollection)
	{
		SecurityContext.IsAuthorized("Update");
		// The whole collection is rejected up front; nothing is written on validation failure.
		if(!entityCollection.IsValid)
			// User is trying to update invalid object
			throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
		bool tbHasTran = false;
		TransactionManager tm = null;
		
		try
		{
		    tbHasTran = ConnectionScope.Current.HasTransaction;
		    tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);				    		
			NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			DataRepository.SaClientProjectProvider.Update(tm, entityCollection);
			// The commit follows the same ownership rule as single-entity Update.
			if (!tbHasTran && tm != null && tm.IsOpen) tm.Commit();
		}
		catch(Exception ex)
		{
			if(tm != null && tm.IsOpen) tm.Rollback();
			if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
		// The passed-in list is returned as is, even if the policy swallowed a failure.
		return entityCollection;
	}
	
	/// <summary>
	///	Saves a <see cref="QuariDex.Entities.SaClientProject"/> object,
	/// this method dynamically determine the use of Insert or Update by calling the IsNew property.
	/// </summary>
	/// <param name="entity">Entity object to save</param>
	/// <returns>The saved <see cref="QuariDex.Entities.SaClientProject"/> entity.</returns>
	[DataObjectMethod(DataObjectMethodType.Update)]	
	public override SaClientProject Save(SaClientProject entity)
	{
		SecurityContext.IsAuthorized("Save");
		// Validation runs before the provider chooses between insert and update.
		if(!entity.IsValid)		
			// The saved entity is not valid
			throw new EntityNotValidException(entity, "Save", entity.Error);
			
		bool tbHasTran = false;
		TransactionManager tm = null;
		try
		{
		    tbHasTran = ConnectionScope.Current.HasTransaction;
		    tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);				    			
			NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			// The choice between insert and update is made by the provider; this layer does not
			// check IsNew.
			DataRepository.SaClientProjectProvider.Save(tm, entity);
			if (!tbHasTran && tm != null && tm.IsOpen) tm.Commit();
		}
		catch(Exception ex)
		{
			if(tm != null && tm.IsOpen) tm.Rollback();
			if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
		// The same entity instance is returned, and its returned state gives no sign of a
		// swallowed failure.
		return entity;
	}

	/// <summary>
	///	Saves a collection of <see cref="QuariDex.Entities.SaClientProject"/> objects,
	/// the total count of items succesfully saved able to be retrieved through the Count property.
	/// </summary>
	/// <param name="entityCollection">Entity object collection to save</param>
	/// <returns>The saved collection</returns>
	[DataObjectMethod(DataObjectMethodType.Update)]
	public virtual TList<SaClientProject> Save(TList<SaClientProject> entityCollection)
	{
		SecurityContext.IsAuthorized("Save");
		// The collection is validated as a whole before any provider work starts.
		if(!entityCollection.IsValid)
			// User is trying to save invalid object
			throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
		bool tbHasTran = false;
		TransactionManager tm = null;
		try
		{
		    tbHasTran = ConnectionScope.Current.HasTransaction;
		    tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);				    			
			NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			DataRepository.SaClientProjectProvider.Save(tm, entityCollection);
			// Commit happens only when this call opened the transaction.
			if (!tbHasTran && tm != null && tm.IsOpen) tm.Commit();
		}
		catch(Exception ex)
		{
			if(tm != null && tm.IsOpen) tm.Rollback();
			if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
		// The caller's list is returned unchanged in identity, even after a swallowed failure.
		return entityCollection;
	}
	
	#endregion

	#region Delete Methods

	/// <summary>
	///	Deletes a <see cref="QuariDex.Entities.SaClientProject"/> object from the datasource using transaction.
	/// </summary>
	/// <param name="entity">Entity object to delete</param>
	/// <returns>true if delete operation success, false otherwise</returns>
	[DataObjectMethod(DataObjectMethodType.Delete)]
	public override bool Delete(SaClientProject entity)
	{
		SecurityContext.IsAuthorized("Delete");
		// Deletion requires a valid entity, so an entity that fails its validation rules cannot be
		// deleted through this overload. Delete(key) and Delete(int) skip this check.
		if(!entity.IsValid)
			// The deleted entity is not valid
			throw new EntityNotValidException(entity, "Delete", entity.Error);
		
		bool retVal = false;
		bool tbHasTran = false;
		TransactionManager tm = null;
		try
		{
		    tbHasTran = ConnectionScope.Current.HasTransaction;
		    tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);				    			
			NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			retVal = DataRepository.SaClientProjectProvider.Delete(tm, entity);
			// A transaction owned by the caller stays open; only a self-opened one is committed
			// here.
			if (!tbHasTran && tm != null && tm.IsOpen) tm.Commit();
		}
		catch(Exception ex)
		{
			if(tm != null && tm.IsOpen) tm.Rollback();
			if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
		// The result is false both on a provider-reported failure and on a swallowed exception.
		return retVal;
	}
	
	/// <summary>
	/// 	Deletes a list of <see cref="QuariDex.Entities.SaClientProject"/> objects.
	/// </summary>
	/// <param name="entityCollection">List of entity object to delete</param>
	/// <returns>The collection that was passed in</returns>
	[DataObjectMethod(DataObjectMethodType.Delete)]
	public virtual TList<SaClientProject> Delete(TList<SaClientProject> entityCollection)
	{
		SecurityContext.IsAuthorized("Delete");
		// The collection is validated as a whole before any row is deleted.
		if(!entityCollection.IsValid)
			// User is trying to delete invalid object
			throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
		bool tbHasTran = false;
		TransactionManager tm = null;
		try
		{
		    tbHasTran = ConnectionScope.Current.HasTransaction;
		    tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);				    			
			NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			DataRepository.SaClientProjectProvider.Delete(tm, entityCollection);
			// The commit follows the same ownership rule as single-entity Delete.
			if (!tbHasTran && tm != null && tm.IsOpen) tm.Commit();
		}
		catch(Exception ex)
		{
			if(tm != null && tm.IsOpen) tm.Rollback();
			if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
		return entityCollection;
	}
	
	/// <summary>
	///	Deletes a <see cref="QuariDex.Entities.SaClientProject"/> object from the datasource using transaction.
	/// </summary>
	/// <param name="key">The unique identifier of the row to delete from table.</param>
	/// <returns>true if delete operation success, false otherwise</returns>
	public bool Delete(SaClientProjectKey key)
	{		
		// Deletion goes through Delete(int), so no entity validation applies to deletes by key.
		return Delete(key.CpId);
	}

	/// <summary>
	/// 	Deletes rows from the datasource based on the PK_SA_ClientProject_CPID index.
	/// </summary>
	/// <param name="_cpId"></param>
	/// <remarks>
	///		Deletes based on table's primary key
	/// </remarks>
	/// <returns>true if delete operation success, false otherwise</returns>
	[DataObjectMethod(DataObjectMethodType.Delete)]

	public virtual bool Delete(int _cpId)
	{
		SecurityContext.IsAuthorized("Delete");
		bool retVal = false;
		bool tbHasTran = false;
		TransactionManager tm = null;
		try
		{
		    tbHasTran = ConnectionScope.Current.HasTransaction;
		    // Unlike the entity-based overloads, this calls the parameterless
		    // ValidateOrCreateTransaction instead of passing noTranByDefault.
		    tm = ConnectionScope.ValidateOrCreateTransaction();			 			
			NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			retVal = DataRepository.SaClientProjectProvider.Delete(tm, _cpId);
			if (!tbHasTran && tm != null && tm.IsOpen) tm.Commit();
		}
		catch(Exception ex)
		{
			if(tm != null && tm.IsOpen) tm.Rollback();
			if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
		// The result is false when no row was deleted by the provider or when a failure was
		// swallowed.
		return retVal;
	}

	#endregion		

	#region Custom Select Methods
	// we'll attempt to load the object using the passed in key values
	// if this object doesn't exist we won't be able to load the detail records either
	// so if it doesn't exist we'll simply return null

	/// <summary>
	///	Select records from the underlying datasource based on specific criteria within a transaction.
	/// </summary>
	/// <param name="_cpId"></param>
	/// <param name="deep">Boolean flag that decides if children types are loaded or not</param>
	/// <param name="deepLoadType">Value from the <see cref="QuariDex.Data.DeepLoadType"/> enumeration</param>
	/// <param name="childTypes">An array of child types that will determine how children object are loaded into the parent objects</param> 
	/// <returns>Record set of SaClientProject class</returns>
	[DataObjectMethod(DataObjectMethodType.Select)]
	public virtual SaClientProject DeepLoadByCpId(int _cpId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
	{
		SecurityContext.IsAuthorized("DeepLoadByCpId");
		bool tbHasTran = ConnectionScope.Current.HasTransaction;
		// GetByCpId returns null both when no row matches and when a failure was swallowed; deep
		// loading is skipped in either case.
		SaClientProject retSaClientProject = GetByCpId(_cpId);
		if (retSaClientProject != null) 
		{
			// deep load with the load options
			DeepLoad(retSaClientProject, deep, deepLoadType, childTypes);
		}
		return retSaClientProject;
	}
	

	/// <summary>
	///	Select records from the underlying datasource based on specific criteria within transaction.
	/// </summary>
	/// <param name="_clientId"></param>
	/// <param name="deep">Boolean flag that decides if children types are loaded or not</param>
	/// <param name="deepLoadType">Value from the <see cref="QuariDex.Data.DeepLoadType"/> enumeration</param>
	/// <param name="childTypes">An array of child types that will determine how child object are loaded into the IList object</param>
	/// <returns>typed collection of SaClientProject class</returns>
	[DataObjectMethod(DataObjectMethodType.Select)]
	public virtual TList<SaClientProject> DeepLoadByClientId(int _clientId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
	{
		SecurityContext.IsAuthorized("DeepLoadByClientId");
		bool tbHasTran = ConnectionScope.Current.HasTransaction;
		// An empty list still goes through DeepLoad; only a null result skips it.
		TList<SaClientProject> retSaClientProject = GetByClientId(_clientId);
		if (retSaClientProject != null) 
	    		DeepLoad(retSaClientProject, deep, deepLoadType, childTypes);
		return retSaClientProject;
	}
	

	/// <summary>
	///	Select records from the underlying datasource based on specific criteria within transaction.
	/// </summary>
	/// <param name="_projectId"></param>
	/// <param name="deep">Boolean flag that decides if children types are loaded or not</param>
	/// <param name="deepLoadType">Value from the <see cref="QuariDex.Data.DeepLoadType"/> enumeration</param>
	/// <param name="childTypes">An array of child types that will determine how child object are loaded into the IList object</param>
	/// <returns>typed collection of SaClientProject class</returns>
	[DataObjectMethod(DataObjectMethodType.Select)]
	public virtual TList<SaClientProject> DeepLoadByProjectId(int _projectId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
	{
		SecurityContext.IsAuthorized("DeepLoadByProjectId");
		bool tbHasTran = ConnectionScope.Current.HasTransaction;
		// An empty list still goes through DeepLoad; only a null result skips it.
		TList<SaClientProject> retSaClientProject = GetByProjectId(_projectId);
		if (retSaClientProject != null) 
	    		DeepLoad(retSaClientProject, deep, deepLoadType, childTypes);
		return retSaClientProject;
	}
	#endregion Custom Select Methods
	
	#region DeepLoad Recursive Methods

	/// <summary>
	/// Deep Loads
	/// </summary>
	/// <param name="entity"><see cref="QuariDex.Entities.SaClientProject"/> instance</param>
	[DataObjectMethod(DataObjectMethodType.Select)]
	public virtual void DeepLoad(SaClientProject entity)
	{
		// deep load using load options
		DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
	}

	/// <summary>
    /// Deep Loads
	/// </summary>
	/// <param name="entity"><see cref="QuariDex.Entities.SaClientProject"/> instance</param>
	/// <param name="deep">The flag instructing the ORM to load all collection properties as well</param>
	[DataObjectMethod(DataObjectMethodType.Select)]
	public virtual void DeepLoad(SaClientProject entity, bool deep)
	{
		// deep load using load options
		DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
	}

	/// <summary>
	/// 	Deep Loads the <see cref="QuariDex.Entities.SaClientProject"/> object with criteria based of the child 
	/// 	Property collection and Child Types passed in. 
	/// <remarks>It only Deep Load child property type collection that are same as the childTypes values(nested nest)</remarks>
	/// </summary>
	/// <param name="entity"><see cref="QuariDex.Entities.SaClientProject"/> key of the parent object for e.g., with SaClientProjectKey 
	/// it'll load the object being referred by the primary key.</param>
	/// <param name="deep">The flag instructing the ORM to load all collection properties as well</param>
	/// <param name="childTypes">Child Type array specifies what collection should return.
	/// For e.g.. If Client wants to get a collection of SaClientProject objects and the SaClientProject object's nest 
	/// collection and some specific life time collection(WARNING!!! this lifetime collection will be cascaded, 
	/// if this caused the unavailable of complex object it will throw TypeNotImplementedException) inside the entity,
	/// with deep equals true and array child types of {"Foo","Bar","Test"}</param>
	[DataObjectMethod(DataObjectMethodType.Select)]
	public virtual void DeepLoad(SaClientProject entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
	{
		// DeepLoad never commits. On failure, an open transaction is rolled back even if the
		// caller opened it.
		SecurityContext.IsAuthorized("DeepLoad");
		TransactionManager tm = null;
		try
		{
			// Controls nested try...catch
			tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
            	    
			NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			// The deep load runs in the scope's transaction, so it can see the enclosing
			// transaction's uncommitted rows.
			DataRepository.SaClientProjectProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
	    }
		catch(Exception ex)
		{
			if(tm != null && tm.IsOpen) tm.Rollback();
			if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
    }
	/// <summary>
	/// Deep Loads the<see cref="QuariDex.Entities.SaClientProject"/> object
	/// </summary>
	/// <param name="entityCollection">A collection of <see cref="QuariDex.Entities.SaClientProject"/> object to execute DeepLoad on</param>
	[DataObjectMethod(DataObjectMethodType.Select)]
	public virtual void DeepLoad(TList<SaClientProject> entityCollection)
	{
	    // deep loads a collection using load options
   	    DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
	}
		
	/// <summary>
	/// Deep Loads the<see cref="QuariDex.Entities.SaClientProject"/> object
	/// </summary>
	/// <param name="entityCollection">A collection of <see cref="QuariDex.Entities.SaClientProject"/> object to execute DeepLoad on</param>
	/// <param name="deep">The flag instructing the ORM to load all collection properties as well</param>
	[DataObjectMethod(DataObjectMethodType.Select)]
	public virtual void DeepLoad(TList<SaClientProject> entityCollection, bool deep)
	{
	    // deep loads a collection using load options
   	    DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
	}

	/// <summary>
	/// Deep Loads the<see cref="QuariDex.Entities.SaClientProject"/> object
	/// </summary>
	/// <param name="entityCollection">A collection of <see cref="QuariDex.Entities.SaClientProject"/> object to execute DeepLoad on</param>
	/// <param name="deep">The flag instructing the ORM to load all collection properties as well (Default None)</param>
	/// <param name="deepLoadType">Type of <see cref="DeepLoadType"/> DeepLoad operation.</param>
	/// <param name="childTypes">Child Type array specifies what collection should return.</param>
	[DataObjectMethod(DataObjectMethodType.Select, false)]
	public override void DeepLoad(TList<SaClientProject> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
	{
		// The collection form has the same transaction handling as the single-entity DeepLoad: no
		// commit, and rollback on failure.
		SecurityContext.IsAuthorized("DeepLoad");
		TransactionManager tm = null;
		try
		{
			// Controls nested try...catch
			tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
            	    
			NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			DataRepository.SaClientProjectProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
	    }
		catch(Exception ex)
		{
			if(tm != null && tm.IsOpen) tm.Rollback();
			if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
    }
	#endregion

	#region DeepSave

	/// <summary>
	///		Deep Save method that walks the whole object hierarchy recursively with the full depth and save them in repective persistence storage.
	/// </summary>
	/// <remarks>
	///		The whole object graph will be saved recursively in one method call and transactable.
	///		Parent objects will be Added, while child object will be either added or updated depending on the entity state
	///		or discarded if marked as deleted.
	///		Useful when you needed to save the whole graph of hierarchical data in one method call instead of multiple calls.
	///		Performance will greatly be increased because of lesser calls.
	/// </remarks>
	///	<returns>true if deep save successful, false otherwise</returns>
	[DataObjectMethod(DataObjectMethodType.Update)]
	public override bool DeepSave(SaClientProject entity)
	{
		// The default is IncludeChildren with an empty child-type list.
		return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
	}	
	
	/// <summary>
	///		Deep Save method that walks the whole object hierarchy recursively based on specific save options and save them in repective persistence storage.
	/// </summary>
	/// <remarks>
	///		The whole object graph will be saved recursively in one method call and transactable
	///		Parent objects will be Added, while child objects will be either added or updated depending on the entity state
	///		or discarded if marked as deleted.
	///		Useful when you needed to save the whole graph of hierarchical data in one method call instead of multiple calls.
	///		You could also specify which child object to save.
	///		Performance will greatly be increased because of lesser calls.
	/// </remarks>
	///	<returns>true if deep save successful, false otherwise</returns>
	[DataObjectMethod(DataObjectMethodType.Update)]
	public override bool DeepSave(SaClientProject entity, DeepSaveType deepSaveType, params Type[] childTypes)
	{
	    	SecurityContext.IsAuthorized("DeepSave");
		// This exception carries no error text, unlike the one thrown by Insert, Update and Save.
		if(!entity.IsValid)
			// The saved entity is not valid
			throw new EntityNotValidException(entity, "DeepSave");
			
	    	bool success = false;
	    	bool tbHasTran = false;		
	    	TransactionManager tm = null;
	    	NetTiersProvider DataRepository = null;
	   	try
	   	{	   
	   		tbHasTran = ConnectionScope.Current.HasTransaction;
	   	 	// Like Delete(int), this uses the parameterless ValidateOrCreateTransaction rather
	   	 	// than passing noTranByDefault.
	   	 	tm = ConnectionScope.ValidateOrCreateTransaction();
		        DataRepository = ConnectionScope.Current.DataProvider;
			success = DataRepository.SaClientProjectProvider.DeepSave(tm, entity, deepSaveType, childTypes);

			// Commit happens only when this call opened the transaction, so a nested DeepSave
			// leaves completion to its caller.
			if (!tbHasTran && tm != null && tm.IsOpen) tm.Commit();
	   	}
		catch(Exception ex)
		{
			if(tm != null && tm.IsOpen) tm.Rollback();
			if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}

		// The result is false both when the provider reports failure and when the policy swallows
		// an exception.
		return success;
	}

	
	/// <summary>
	///		Deep Save method that walks the whole <see cref="TList&lt;SaClientProject&gt;"/> collection recursively with the full depth and save them 
	///		in respective persistence storage.
	/// </summary>
	/// <remarks>
	///		The whole object graph will be saved recursively in one method call and transactable.
	///		Parent objects will be Added, while child object will be either added or updated depending on the entity state
	///		or discarded if marked as deleted.
	///		Useful when you needed to save the whole graph of hierarchical data in one method call instead of multiple calls.
	///		Performance will greatly be increased because of lesser calls.
	/// </remarks>
	///	<returns>true if deep save successful, false otherwise</returns>
	[DataObjectMethod(DataObjectMethodType.Update)]
	public virtual bool DeepSave(TList<SaClientProject> entityCollection)
	{
		// The default is IncludeChildren with an empty child-type list.
		return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
	}	
	
	/// <summary>
	///		Deep Save method that walks the whole <see cref="TList&lt;SaClientProject&gt;"/> collection recursively based on specific save options and save them in repective persistence storage.
	/// </summary>
	/// <remarks>
	///		The whole object graph will be saved recursively in one method call and transactable
	///		Parent objects will be Added, while child objects will be either added or updated depending on the entity state
	///		or discarded if marked as deleted.
	///		Useful when you needed to save the whole graph of hierarchical data in one method call instead of multiple calls.
	///		You could also specify which child object to save.
	///		Performance will greatly be increased because of lesser calls.
	/// </remarks>
	///	<returns>true if deep save successful, false otherwise</returns>
	[DataObjectMethod(DataObjectMethodType.Update)]
	public override bool DeepSave(TList<SaClientProject> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
	{
	    	SecurityContext.IsAuthorized("DeepSave");
		// The collection is rejected as a whole, without error text, before any transaction is
		// opened.
		if(!entityCollection.IsValid)
			// The saved entity is not valid
			throw new EntityNotValidException(entityCollection, "DeepSave");
			
	    	bool success = false;
	    	bool tbHasTran = false;
	    	TransactionManager tm = null;
	    	NetTiersProvider DataRepository = null;
		try
		{	
		    	tbHasTran = ConnectionScope.Current.HasTransaction;
		    	// This is the parameterless overload, as in the single-entity DeepSave.
		    	tm = ConnectionScope.ValidateOrCreateTransaction();
		        DataRepository = ConnectionScope.Current.DataProvider;
			success = DataRepository.SaClientProjectProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);

			// Commit happens only for a transaction this call opened.
			if (!tbHasTran && tm != null && tm.IsOpen) tm.Commit();
		}
		catch(Exception ex)
		{
			if(tm != null && tm.IsOpen) tm.Rollback();
			if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}

		// The result is false on a provider-reported failure or on a swallowed exception.
		return success;
	}
	#endregion
}
#endregion
}
