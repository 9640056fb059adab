#region

using System;
using System.Collections.Generic;
using System.ComponentModel;

using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;

using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using System.Data.SqlTypes;


#endregion



namespace QuariDex.Services
{
/// <summary>
/// Provides base non deferred service methods for the SaIntent object.
/// </summary>
	
#region SaIntentServiceBase

[System.ComponentModel.DataObject]
[System.CLSCompliant(true)]
public class SaIntentServiceBase : ServiceBase<SaIntent, SaIntentKey>
{

	#region CreateSaIntent
	/// <summary>
	/// Creates a new <see cref="SaIntent"/> object.
	/// </summary>

	public static SaIntent CreateSaIntent(System.Int32 _clientId,
		System.Int32 _roomId,
		System.Int32 _projectId,
		System.String _iCode,
		System.Int32 _iNumber,
		System.Int32 _state,
		System.DateTime? _billDate,
		System.String _iRemark,
		System.DateTime? _auditDate,
		System.DateTime? _cancelDate,
		System.String _iReturnReason,
		System.DateTime? _cancelAuditDate,
		System.DateTime? _transferDate,
		System.Int32 _transferType,
		System.String _transferToId)
	{
		// This builds the entity in memory only. Nothing is written to the data source, and IId is
		// not set.
		SaIntent entity = new SaIntent();
		entity.ClientId = _clientId;
		entity.RoomId = _roomId;
		entity.ProjectId = _projectId;
		entity.ICode = _iCode;
		entity.INumber = _iNumber;
		entity.State = _state;
		entity.BillDate = _billDate;
		entity.IRemark = _iRemark;
		entity.AuditDate = _auditDate;
		entity.CancelDate = _cancelDate;
		entity.IReturnReason = _iReturnReason;
		entity.CancelAuditDate = _cancelAuditDate;
		entity.TransferDate = _transferDate;
		entity.TransferType = _transferType;
		entity.TransferToId = _transferToId;
		return entity;
	}
		
	#endregion
	
	
	#region Security Context

	/// <summary>
	/// Static property to provide access to the <see cref="QuariDex.Security.SecurityContext<SaIntent>"/> instance for this type.
	/// </summary>
	public static SecurityContext<SaIntent> SecurityContext
	{
		get
		{
			return securityContext;
		}
	}
	
	
	/// <summary>
	/// One instance is shared by every SaIntentServiceBase instance and every thread.
	/// </summary>
	private static SecurityContext<SaIntent> securityContext = new SecurityContext<SaIntent>();

	#endregion
	
	#region GetByIId

	/// <summary>
	/// Gets an <see cref="SaIntent"/> object from the data source.
	/// </summary>
	[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
	public override SaIntent Get(SaIntentKey key)
	{
		// Only key.IId is used. A null key throws NullReferenceException before any authorization
		// check runs.
		return GetByIId(key.IId);
	}
	
	[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
	public virtual SaIntent GetByIId(System.Int32 _iId)
	{
		// Authorization runs before the try block. A failure here opens no transaction and does
		// not go through the layer exception policy. Both GetByIId overloads check the same
		// operation name.
		SecurityContext.IsAuthorized("GetByIId");

		SaIntent entity = null;
		TransactionManager tm = null;
		NetTiersProvider DataRepository = null;

		try
		{
			// Read methods never commit. tm is only rolled back, and only when the provider call
			// fails.
			tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			DataRepository = ConnectionScope.Current.DataProvider;
  
			entity = DataRepository.SaIntentProvider.GetByIId(tm, _iId);
			
		}
		catch(Exception exp)
		{
			if (tm != null && tm.IsOpen) tm.Rollback();
			
			// If HandleException returns false, the error is swallowed and null is returned.
			// Callers cannot tell a missing row from a handled failure.
			if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
		}
		return entity;
	}
	
	/// <summary>
	/// Gets a page of rows from the data source.
	/// </summary>
	/// <param name="start">Row number at which to start reading.</param>
	/// <param name="pageLength">
	/// Number of rows to read.
	/// If more than maximum number of rows are requested, only the 
	/// maximum number of rows are returned.
	/// </param>
	/// <param name="totalCount">Number of rows in the data source.</param>
	/// <returns>
	///		<see cref="SaIntent"/> object.
	///	</returns>
	[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
	public virtual SaIntent GetByIId(System.Int32 _iId, int start, int pageLength, out int totalCount)
	{
		SecurityContext.IsAuthorized("GetByIId");

		// An out parameter must be assigned on every return path, including the path where the
		// catch block swallows the exception. Callers see -1 when the provider call never
		// completed.
		totalCount = -1;		
		
		SaIntent entity = null;
		TransactionManager tm = null;
		NetTiersProvider DataRepository = null;

		try
		{
			tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			DataRepository = ConnectionScope.Current.DataProvider;
  
			entity = DataRepository.SaIntentProvider.GetByIId(tm, _iId, start, pageLength, out totalCount);
			
		}
		catch(Exception exp)
		{
			if (tm != null && tm.IsOpen) tm.Rollback();
			
			if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
		}
		return entity;
	}
	#endregion
	
	#region GetByProjectId

	[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
	public virtual TList<SaIntent> GetByProjectId(System.Int32 _projectId)
	{
		// Both GetByProjectId overloads check the same operation name.
		SecurityContext.IsAuthorized("GetByProjectId");

		TList<SaIntent> entityList = null;
		TransactionManager tm = null;
		NetTiersProvider DataRepository = null;

		try
		{
			tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			DataRepository = ConnectionScope.Current.DataProvider;
  
			entityList = DataRepository.SaIntentProvider.GetByProjectId(tm, _projectId);
			
		}
		catch(Exception exp)
		{
		
			if (tm != null && tm.IsOpen) tm.Rollback();
			
			if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
		}

		return entityList;
	}
	
	/// <summary>
	/// Gets a page of rows from the data source.
	/// </summary>
	/// <param name="start">Row number at which to start reading.</param>
	/// <param name="pageLength">
	/// Number of rows to read.
	/// If more than maximum number of rows are requested, only the 
	/// maximum number of rows are returned.
	/// </param>
	/// <param name="totalCount">Number of rows in the data source.</param>
	/// <returns>
	///		<see cref="QuariDex.Entities.TList`1"/> object.
	///	</returns>
	[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
	public virtual TList<SaIntent> GetByProjectId(System.Int32 _projectId, int start, int pageLength, out int totalCount)
	{
		SecurityContext.IsAuthorized("GetByProjectId");

		// -1 is the value callers see if the provider call never assigned the count.
		totalCount = -1;
		
		TList<SaIntent> entityList = null;
		TransactionManager tm = null;
		NetTiersProvider DataRepository = null;

		try
		{
			tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			DataRepository = ConnectionScope.Current.DataProvider;
  
			entityList = DataRepository.SaIntentProvider.GetByProjectId(tm, _projectId, start, pageLength, out totalCount);
			
		}
		catch(Exception exp)
		{
		
			if (tm != null && tm.IsOpen) tm.Rollback();
			
			if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
		}
		return entityList;
	}
	#endregion
	
	#region GetByRoomId

	[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
	public virtual TList<SaIntent> GetByRoomId(System.Int32 _roomId)
	{
		// Both GetByRoomId overloads check the same operation name.
		SecurityContext.IsAuthorized("GetByRoomId");

		TList<SaIntent> entityList = null;
		TransactionManager tm = null;
		NetTiersProvider DataRepository = null;

		try
		{
			tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			DataRepository = ConnectionScope.Current.DataProvider;
  
			entityList = DataRepository.SaIntentProvider.GetByRoomId(tm, _roomId);
			
		}
		catch(Exception exp)
		{
		
			if (tm != null && tm.IsOpen) tm.Rollback();
			
			if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
		}

		return entityList;
	}
	
	/// <summary>
	/// Gets a page of rows from the data source.
	/// </summary>
	/// <param name="start">Row number at which to start reading.</param>
	/// <param name="pageLength">
	/// Number of rows to read.
	/// If more than maximum number of rows are requested, only the 
	/// maximum number of rows are returned.
	/// </param>
	/// <param name="totalCount">Number of rows in the data source.</param>
	/// <returns>
	///		<see cref="QuariDex.Entities.TList`1"/> object.
	///	</returns>
	[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
	public virtual TList<SaIntent> GetByRoomId(System.Int32 _roomId, int start, int pageLength, out int totalCount)
	{
		SecurityContext.IsAuthorized("GetByRoomId");

		// -1 is the value callers see if the provider call never assigned the count.
		totalCount = -1;
		
		TList<SaIntent> entityList = null;
		TransactionManager tm = null;
		NetTiersProvider DataRepository = null;

		try
		{
			tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			DataRepository = ConnectionScope.Current.DataProvider;
  
			entityList = DataRepository.SaIntentProvider.GetByRoomId(tm, _roomId, start, pageLength, out totalCount);
			
		}
		catch(Exception exp)
		{
		
			if (tm != null && tm.IsOpen) tm.Rollback();
			
			if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
		}
		return entityList;
	}
	#endregion
	
	#region GetByClientId

	[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
	public virtual TList<SaIntent> GetByClientId(System.Int32 _clientId)
	{
		// Both GetByClientId overloads check the same operation name.
		SecurityContext.IsAuthorized("GetByClientId");

		TList<SaIntent> entityList = null;
		TransactionManager tm = null;
		NetTiersProvider DataRepository = null;

		try
		{
			tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			DataRepository = ConnectionScope.Current.DataProvider;
  
			entityList = DataRepository.SaIntentProvider.GetByClientId(tm, _clientId);
			
		}
		catch(Exception exp)
		{
		
			if (tm != null && tm.IsOpen) tm.Rollback();
			
			if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
		}

		return entityList;
	}
	
	/// <summary>
	/// Gets a page of rows from the data source.
	/// </summary>
	/// <param name="start">Row number at which to start reading.</param>
	/// <param name="pageLength">
	/// Number of rows to read.
	/// If more than maximum number of rows are requested, only the 
	/// maximum number of rows are returned.
	/// </param>
	/// <param name="totalCount">Number of rows in the data source.</param>
	/// <returns>
	///		<see cref="QuariDex.Entities.TList`1"/> object.
	///	</returns>
	[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
	public virtual TList<SaIntent> GetByClientId(System.Int32 _clientId, int start, int pageLength, out int totalCount)
	{
		SecurityContext.IsAuthorized("GetByClientId");

		// -1 is the value callers see if the provider call never assigned the count.
		totalCount = -1;
		
		TList<SaIntent> entityList = null;
		TransactionManager tm = null;
		NetTiersProvider DataRepository = null;

		try
		{
			tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			DataRepository = ConnectionScope.Current.DataProvider;
  
			entityList = DataRepository.SaIntentProvider.GetByClientId(tm, _clientId, start, pageLength, out totalCount);
			
		}
		catch(Exception exp)
		{
		
			if (tm != null && tm.IsOpen) tm.Rollback();
			
			if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
		}
		return entityList;
	}
	#endregion
	
	#region Get
	/// <summary>
	/// Gets all rows from the data source.
	/// </summary>
	/// <returns>A list of SaIntent objects.</returns>	
	public override TList<SaIntent> GetAll()
	{ 
		// Both GetAll overloads check the same operation name.
		SecurityContext.IsAuthorized("GetAll");

		TList<SaIntent> entityList = null;
		TransactionManager tm = null;
		NetTiersProvider DataRepository = null;

		try
		{
			tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			DataRepository = ConnectionScope.Current.DataProvider;
  
			entityList = DataRepository.SaIntentProvider.GetAll(tm);
			
		}
		catch(Exception exp)
		{
		
			if (tm != null && tm.IsOpen) tm.Rollback();
			
			if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
		}

		return entityList;
	}
	
	/// <summary>
	/// Gets a page of data from the data source.
	/// </summary>
	/// <param name="start">Row number at which to start reading.</param>
	/// <param name="pageLength">Number of rows to read.</param>
	/// <param name="totalCount">Total number of rows in the DataSource.</param>
	/// <returns>A list of <see cref="SaIntent"/> objects.</returns>	
	public virtual TList<SaIntent> GetAll(int start, int pageLength, out int totalCount)
	{
		SecurityContext.IsAuthorized("GetAll");

		// -1 is the value callers see if the provider call never assigned the count.
		totalCount = -1;

		TList<SaIntent> entityList = null;
		TransactionManager tm = null;
		NetTiersProvider DataRepository = null;

		try
		{
			tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			DataRepository = ConnectionScope.Current.DataProvider;
  
			entityList = DataRepository.SaIntentProvider.GetAll(tm, start, pageLength, out totalCount);
			
		}
		catch(Exception exp)
		{
		
			if (tm != null && tm.IsOpen) tm.Rollback();
			
			if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
		}

		return entityList;
	}
	#endregion

	#region GetPaged
	
	/// <summary>
	/// Gets a page of data from the data source.
	/// </summary>
	/// <param name="totalCount">Total number of rows in the DataSource.</param>
	public virtual TList<SaIntent> GetPaged(out int totalCount)
	{
		// Start 0 with Int32.MaxValue as the page length asks for every row in one page, with no
		// filter and no ordering.
		return GetPaged(null, null, 0, System.Int32.MaxValue,  out totalCount);
	}

	/// <summary>
	/// Gets a page of data from the data source.
	/// </summary>
	/// <param name="start">Row number at which to start reading.</param>
	/// <param name="pageLength">Number of rows to read.</param>
	/// <param name="totalCount">Total number of rows in the DataSource.</param>
	public virtual TList<SaIntent> GetPaged(int start, int pageLength, out int totalCount)
	{
		return GetPaged(null, null, start, pageLength, out totalCount);
	}
	
	/// <summary>
	/// Gets a page of data from the data source.
	/// </summary>
	/// <param name="whereClause">The SQL where clause.</param>
	/// <param name="orderBy">The SQL order by clause.</param>	
	/// <param name="start">Row number at which to start reading.</param>
	/// <param name="pageLength">Number of rows to read.</param>
	/// <param name="totalCount">Total number of rows in the DataSource.</param>
	public override TList<SaIntent> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
	{
		// All GetPaged overloads and GetTotalItems reach this check under the single name
		// GetPaged.
		SecurityContext.IsAuthorized("GetPaged");

		// -1 is returned through totalCount when the provider call fails and the error is
		// swallowed.
		totalCount = -1;

		TList<SaIntent> entityList = null;
		TransactionManager tm = null;
		NetTiersProvider DataRepository = null;

		try
		{
			tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			DataRepository = ConnectionScope.Current.DataProvider;
  
			entityList = DataRepository.SaIntentProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
			
		}
		catch(Exception exp)
		{
		
			if (tm != null && tm.IsOpen) tm.Rollback();
			
			if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
		}

		return entityList;
	}
	
	/// <summary>
	/// Gets the total row count.
	/// </summary>
	/// <param name="whereClause">The SQL where clause.</param>
	/// <param name="totalCount">Total number of rows in the DataSource.</param>
	/// <returns>The total number of rows in the DataSource.</returns>
	public int GetTotalItems(string whereClause, out int totalCount)
	{
		// Rows are fetched only to obtain the count and are then discarded. With Int32.MaxValue as
		// the page length, every matching row is read. The return value equals totalCount, or -1
		// if the error was swallowed.
		GetPaged(whereClause, null, 0, System.Int32.MaxValue, out totalCount);
		return totalCount;
	}
	#endregion

	#region Find

	/// <summary>
	/// Gets an list of items using a where clause.
	/// </summary>
	/// <param name="whereClause">A <see cref="string"/> instance containing the SQL where clause.</param>	
	/// <returns>A list of SaIntent objects.</returns>	
	public virtual TList<SaIntent> Find(string whereClause)
	{
		// All Find overloads check the single operation name Find.
		SecurityContext.IsAuthorized("Find");
		TList<SaIntent> entityList = null;
		TransactionManager tm = null;
		NetTiersProvider DataRepository = null;

		try
		{
			tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			DataRepository = ConnectionScope.Current.DataProvider;
  
			entityList = DataRepository.SaIntentProvider.Find(tm, whereClause);
			
		}
		catch(Exception exp)
		{
		
			if (tm != null && tm.IsOpen) tm.Rollback();
			
			if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
		}

		return entityList;
	}
	
	/// <summary>
	/// Gets an list of items using a where clause.
	/// </summary>
	/// <param name="whereClause">A <see cref="string"/> instance containing the SQL where clause.</param>
	/// <param name="start">Row number at which to start reading.</param>
	/// <param name="pageLength">Number of rows to read.</param>
	/// <param name="totalCount">Total number of rows in the DataSource.</param>
	/// <returns>A list of SaIntent objects.</returns>	
	public override TList<SaIntent> Find(string whereClause, int start, int pageLength, out int totalCount)
	{
		SecurityContext.IsAuthorized("Find");

		// -1 is the value callers see if the provider call never assigned the count.
		totalCount = -1;
		
		TList<SaIntent> entityList = null;
		TransactionManager tm = null;
		NetTiersProvider DataRepository = null;

		try
		{
			tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			DataRepository = ConnectionScope.Current.DataProvider;
  
			entityList = DataRepository.SaIntentProvider.Find(tm, whereClause,  start, pageLength, out totalCount);
			
		}
		catch(Exception exp)
		{
		
			if (tm != null && tm.IsOpen) tm.Rollback();
			
			if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
		}

		return entityList;
	}

	/// <summary>
	/// Gets a list of SaIntent objects using a SQL filter.
	/// </summary>
	/// <param name="parameters">A <see cref="SqlFilterParameterCollection"/> instance containing parameter collection.</param>
	/// <returns>A <see cref="QuariDex.Entities.TList`1"/> object.</returns>
	public virtual TList<SaIntent> Find(IFilterParameterCollection parameters)
	{
		// The cast selects the string orderBy overload. A bare null would match both the string
		// and the ISortColumnCollection overloads and would not compile.
		return Find(parameters, (string)null);
	}
	
	/// <summary>
	/// Gets an <see cref="QuariDex.Entities.TList`1"/> object using a SQL filter.
	/// </summary>
	/// <param name="parameters">A <see cref="SqlFilterParameterCollection"/> instance containing parameter collection.</param>
	/// <param name="sortColumns">A <see cref="SortColumnCollection"/> instance containing parameter collection.</param>
	/// <returns>A <see cref="QuariDex.Entities.TList`1"/> object.</returns>
	public virtual TList<SaIntent> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
	{
		// A null sort collection becomes a null order by clause. Otherwise its ToString output is
		// used as the clause.
		return Find(parameters, sortColumns == null ? null : sortColumns.ToString());
	}
	
	/// <summary>
	/// Gets an <see cref="QuariDex.Entities.TList`1"/> object using a SQL filter.
	/// </summary>
	/// <param name="parameters">A <see cref="SqlFilterParameterCollection"/> instance containing parameter collection.</param>
	/// <param name="orderBy">A <see cref="string"/> instance containing SQL order by clause.</param>
	/// <returns>A <see cref="QuariDex.Entities.TList`1"/> object.</returns>
	public virtual TList<SaIntent> Find(IFilterParameterCollection parameters, string orderBy)
	{
		SecurityContext.IsAuthorized("Find");

		TransactionManager tm = null;

		TList<SaIntent> entityList = null;

		NetTiersProvider DataRepository = null;

		try
		{
			tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			DataRepository = ConnectionScope.Current.DataProvider;
			entityList = DataRepository.SaIntentProvider.Find(tm, parameters, orderBy);
			
		}
		catch(Exception exp)
		{
		
			if (tm != null && tm.IsOpen) tm.Rollback();
			
			if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
		}

		return entityList;
	}
	
	/// <summary>
	/// Gets an <see cref="QuariDex.Entities.TList`1"/> object using a SQL filter.
	/// </summary>
	/// <param name="parameters">A <see cref="SqlFilterParameterCollection"/> instance containing parameter collection.</param>
	/// <param name="sortColumns">A <see cref="SortColumnCollection"/> instance containing parameter collection.</param>
	/// <param name="start">Row number at which to start reading.</param>
	/// <param name="pageLength">Number of rows to read.</param>
	/// <param name="count">Total number of rows in the DataSource.</param>
	/// <returns>A <see cref="QuariDex.Entities.TList`1"/> object.</returns>
	public virtual TList<SaIntent> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
	{
		return Find(parameters, sortColumns == null ? null : sortColumns.ToString(), start, pageLength, out count);
	}
	
	/// <summary>
	/// Gets an <see cref="QuariDex.Entities.TList`1"/> object using a SQL filter.
	/// </summary>
	/// <param name="parameters">A <see cref="SqlFilterParameterCollection"/> instance containing parameter collection.</param>
	/// <param name="orderBy">A <see cref="string"/> instance containing SQL order by clause.</param>
	/// <param name="start">Row number at which to start reading.</param>
	/// <param name="pageLength">Number of rows to read.</param>
	/// <param name="count">Total number of rows in the DataSource.</param>
	/// <returns>A <see cref="QuariDex.Entities.TList`1"/> object.</returns>
	public virtual TList<SaIntent> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
	{
		SecurityContext.IsAuthorized("Find");

		// -1 is the value callers see if the provider call never assigned the count.
		count = -1;
		TransactionManager tm = null;

		TList<SaIntent> entityList = null;

		NetTiersProvider DataRepository = null;

		try
		{
			tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			DataRepository = ConnectionScope.Current.DataProvider;
			entityList = DataRepository.SaIntentProvider.Find(tm, parameters, orderBy, start, pageLength, out count);
			
		}
		catch(Exception exp)
		{
		
			if (tm != null && tm.IsOpen) tm.Rollback();
			
			if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
		}

		return entityList;
	}
		
	#endregion "Find"
	
	#region Insert

	/// <summary>
	/// Inserts an <see cref="SaIntent"/> object.
	/// </summary>
	[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert)]
	public override bool Insert(SaIntent entity)
	{
		SecurityContext.IsAuthorized("Insert");
		
		// Validation runs before any transaction is touched. Its exception is thrown directly
		// rather than routed through the exception policy.
		if(!entity.IsValid)
			throw new EntityNotValidException(entity, "Insert", entity.Error);

		bool result = false;
		bool hasTransaction = false;
		TransactionManager tm = null;
		try
		{
			// HasTransaction is read before ValidateOrCreateTransaction is called. The flag
			// records whether the caller already owned a transaction. Reading it after that call
			// could count a transaction opened here as the caller's, and that transaction would
			// then never be committed.
			hasTransaction = ConnectionScope.Current.HasTransaction;
			tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			result = DataRepository.SaIntentProvider.Insert(tm, entity);
			// Commit only a transaction this method started. When the caller supplied one, the
			// caller decides when to commit, and committing here would end its unit of work early.
			if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();
		}
		catch(Exception exp)
		{
		
			// This rolls back whatever transaction tm refers to, including one the caller opened.
			// A failed insert therefore aborts the caller's whole unit of work too.
			if (tm != null && tm.IsOpen) tm.Rollback();

			// When HandleException returns false, the exception is swallowed and false is
			// returned. A false result can mean either a failed insert or a handled error. The
			// bare throw keeps the original stack trace.
			if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
		}
		return result;
	}
	
	/// <summary>
	/// Inserts an collection of <see cref="SaIntent"/> objects.
	/// </summary>
	[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert)]
	public virtual TList<SaIntent> Insert(TList<SaIntent> entityCollection)
	{
		SecurityContext.IsAuthorized("Insert");
		
		// The whole collection is validated up front. One invalid item stops the insert before any
		// row is written, and the errors of all items are collected into the exception.
		if(!entityCollection.IsValid)
			throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			
		bool hasTransaction = false;
		TransactionManager tm = null;

		try
		{
			hasTransaction = ConnectionScope.Current.HasTransaction;
			tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			DataRepository.SaIntentProvider.Insert(tm, entityCollection);
			// Commit only when this method started the transaction, as in the single-entity
			// overload.
			if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();
		}
		catch(Exception exp)
		{
			if (tm != null && tm.IsOpen) tm.Rollback();
			
			if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
		}
		
		// The same collection instance is returned whether the insert succeeded or an error was
		// swallowed, so the return value does not signal success.
		return entityCollection;
	}
	#endregion

	#region Update

	/// <summary>
	/// Updates an <see cref="SaIntent"/> object.
	/// </summary>
	[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
	public override bool Update(SaIntent entity)
	{
		SecurityContext.IsAuthorized("Update");
		
		// An invalid entity is rejected before any transaction is opened.
		if(!entity.IsValid)
			throw new EntityNotValidException(entity, "Update", entity.Error);
		
		bool result = false;
		bool hasTransaction = false;
		TransactionManager tm = null;
		try
		{
			hasTransaction = ConnectionScope.Current.HasTransaction;
			tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			
			result = DataRepository.SaIntentProvider.Update(tm, entity);
			// Commit only when this method started the transaction. A caller-owned transaction is
			// left open for the caller.
			if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();
		}
		catch(Exception exp)
		{
		
			if (tm != null && tm.IsOpen) tm.Rollback();

			if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
		}
		// False can mean the provider reported no update or that an error was swallowed.
		return result;
	}
	
	/// <summary>
	/// Updates an collection of <see cref="SaIntent"/> objects.
	/// </summary>
	[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]	
	public virtual TList<SaIntent> Update(TList<SaIntent> entityCollection)
	{
		SecurityContext.IsAuthorized("Update");
		
		// One invalid item rejects the whole collection before any row is written.
		if(!entityCollection.IsValid)
			throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
		
		bool hasTransaction = false;
		TransactionManager tm = null;

		try
		{
			hasTransaction = ConnectionScope.Current.HasTransaction;
			tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			DataRepository.SaIntentProvider.Update(tm, entityCollection);
			// Commit only when this method started the transaction.
			if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();
		}
		catch(Exception exp)
		{
		
			if (tm != null && tm.IsOpen) tm.Rollback();
			
			if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
		}
		
		// The same collection instance is returned regardless of the outcome.
		return entityCollection;
	}
	#endregion

	#region Save

	/// <summary>
	/// Saves an <see cref="SaIntent"/> object.
	/// </summary>
	[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
	public override SaIntent Save(SaIntent entity)
	{
		SecurityContext.IsAuthorized("Save");
		
		if(!entity.IsValid)
			throw new EntityNotValidException(entity, "Save", entity.Error);

		bool hasTransaction = false;
		TransactionManager tm = null;
		try
		{
			hasTransaction = ConnectionScope.Current.HasTransaction;
			tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			// The provider's return value is not used. The entity passed in is returned either
			// way.
			DataRepository.SaIntentProvider.Save(tm, entity);
			// Commit only when this method started the transaction.
			if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();
		}
		catch(Exception exp)
		{
		
			if (tm != null && tm.IsOpen) tm.Rollback();
			if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
		}
		// The same instance is returned even if an error was swallowed, so this does not confirm
		// the save.
		return entity;
	}
	
	/// <summary>
	/// Saves an collection of <see cref="SaIntent"/> objects.
	/// </summary>
	[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
	public virtual TList<SaIntent> Save(TList<SaIntent> entityCollection)
	{
		SecurityContext.IsAuthorized("Save");
		
		// One invalid item rejects the whole collection before any row is written.
		if(!entityCollection.IsValid)
			throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			
		bool hasTransaction = false;
		TransactionManager tm = null;
		NetTiersProvider DataRepository = null;
		try
		{
			hasTransaction = ConnectionScope.Current.HasTransaction;
			tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			DataRepository = ConnectionScope.Current.DataProvider;
			DataRepository.SaIntentProvider.Save(tm, entityCollection);
			// Commit only when this method started the transaction.
			if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();
		}
		catch(Exception exp)
		{
		
			if (tm != null && tm.IsOpen) tm.Rollback();
			if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
		}

		// The same collection instance is returned regardless of the outcome.
		return entityCollection;
	}
	#endregion

	#region Delete methods

	/// <summary>
	/// Deletes an <see cref="SaIntent"/> object from the data store.
	/// </summary>
	[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete)]
	public override bool Delete(SaIntent entity)
	{
		SecurityContext.IsAuthorized("Delete");
		
		// The entity must pass validation even to be deleted, so an invalid entity cannot be
		// removed through this overload.
		if(!entity.IsValid)
			throw new EntityNotValidException(entity, "Delete", entity.Error);

		bool result = false;
		bool hasTransaction = false;
		TransactionManager tm = null;
		try
		{
			hasTransaction = ConnectionScope.Current.HasTransaction;
			tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			result = DataRepository.SaIntentProvider.Delete(tm, entity);
			// Commit only when this method started the transaction.
			if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();
		}
		catch(Exception exp)
		{
		
			if (tm != null && tm.IsOpen) tm.Rollback();
			if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
		}
		// False can mean the provider deleted nothing or that an error was swallowed.
		return result;
	}
	
	/// <summary>
	/// Deletes an collection of <see cref="SaIntent"/> objects from the data store.
	/// </summary>
	[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete)]
	public virtual TList<SaIntent> Delete(TList<SaIntent> entityCollection)
	{
		SecurityContext.IsAuthorized("Delete");
		
		// One invalid item rejects the whole collection before anything is deleted.
		if(!entityCollection.IsValid)
			throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
		
		bool hasTransaction = false;
		TransactionManager tm = null;
		NetTiersProvider DataRepository = null;
		try
		{
			hasTransaction = ConnectionScope.Current.HasTransaction;
			tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			DataRepository = ConnectionScope.Current.DataProvider;
			DataRepository.SaIntentProvider.Delete(tm, entityCollection);
			// Commit only when this method started the transaction.
			if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();
		}
		catch(Exception exp)
		{
		
			if (tm != null && tm.IsOpen) tm.Rollback();
			if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
		}
		
		// The same collection instance is returned regardless of the outcome.
		return entityCollection;
	}
	
	/// <summary>
	/// Deletes an <see cref="SaIntent"/> object from the data store.
	/// </summary>
	/// <param name="key">The unique key of the item to delete.</param>
	/// <returns>Returns a flag indicating success or failure.</returns>
	public bool Delete(SaIntentKey key)
	{
		// When the key carries no entity, an empty timestamp array is passed in place of the
		// entity's TimeStamp.
		return Delete(key.IId, key.Entity == null ? new byte[] {} : key.Entity.TimeStamp);
	}
	
	/// <summary>
	/// Deletes an <see cref="SaIntent"/> object from the data store.
	/// </summary>
	/// <returns>Returns a flag indicating success or failure.</returns>
	[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete)]
	public virtual bool Delete(System.Int32 _iId, byte[] _timeStamp)
	{
		// No validation is done here; only the id and the timestamp reach the provider.
		SecurityContext.IsAuthorized("Delete");
		
		bool result = false;
		bool hasTransaction = false;
		TransactionManager tm = null;
		try
		{
			hasTransaction = ConnectionScope.Current.HasTransaction;
			tm = ConnectionScope.ValidateOrCreateTransaction();
			NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
			result = DataRepository.SaIntentProvider.Delete(tm, _iId, _timeStamp);
			// Commit only when this method started the transaction.
			if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();
		}
		catch(Exception exp)
		{
		
			if (tm != null && tm.IsOpen) tm.Rollback();
			if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
		}
		// False can mean nothing matched the id and timestamp, or that an error was swallowed.
		return result;
	}
	
	#endregion

	#region DeepLoad

	#region DeepLoadByIId

	/// <summary>
	/// Deep Loads the <see cref="QuariDex.Entities.SaIntent"/> object.
	/// </summary>
	[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
	public virtual SaIntent DeepLoadByIId(System.Int32 _iId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
	{	
		// Authorization is checked for DeepLoadByIId here and again for GetByIId and DeepLoad
		// inside the calls below. The caller needs rights to all three operation names.
		SecurityContext.IsAuthorized("DeepLoadByIId");

		bool hasTransaction = ConnectionScope.Current.HasTransaction;
		// The fetch and the deep load are separate calls, and each obtains its own transaction
		// scope.
		SaIntent entity = GetByIId(_iId);
		// GetByIId returns null both for a missing row and for a swallowed error. In either case
		// the deep load is skipped and null is returned.
		if(entity != null)
			DeepLoad(entity, deep, deepLoadType, childTypes);
		return entity;
	}


	#endregion
	#region DeepLoadByProjectId

	/// <summary>
	/// Deep Loads the <see cref="QuariDex.Entities.TList`1"/> object.
	/// </summary>
	[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
	public virtual TList<SaIntent> DeepLoadByProjectId(System.Int32 _projectId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
	{	
		// Authorization is checked here and again for GetByProjectId and DeepLoad inside the calls
		// below.
		SecurityContext.IsAuthorized("DeepLoadByProjectId");

		bool hasTransaction = ConnectionScope.Current.HasTransaction;
		TList<SaIntent> entityList = GetByProjectId(_projectId);
		// A null list, from a swallowed error in GetByProjectId, skips the deep load and is
		// returned as is.
		if(entityList != null)
			DeepLoad(entityList, deep, deepLoadType, childTypes);
		return entityList;
	}


	#endregion
	#region DeepLoadByRoomId

	/// <summary>
	/// Deep Loads the <see cref="QuariDex.Entities.TList`1"/> object.
	/// </summary>
	[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
	public virtual TList<SaIntent> DeepLoadByRoomId(System.Int32 _roomId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
	{	
		// Authorization is checked here and again for GetByRoomId and DeepLoad inside the calls
		// below.
		SecurityContext.IsAuthorized("DeepLoadByRoomId");

		bool hasTransaction = ConnectionScope.Current.HasTransaction;
		TList<SaIntent> entityList = GetByRoomId(_roomId);
		// A null list, from a swallowed error in GetByRoomId, skips the deep load and is returned
		// as is.
		if(entityList != null)
			DeepLoad(entityList, deep, deepLoadType, childTypes);
		return entityList;
	}


	#endregion
	#region DeepLoadByClientId

	/// <summary>
	/// Deep Loads the <see cref="QuariDex.Entities.TList`1"/> object.
	/// </summary>
	[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
	public virtual TList<SaIntent> DeepLoadByClientId(System.Int32 _clientId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
	{	
		// Authorization is checked here and again for GetByClientId and DeepLoad inside the calls
		// below.
		SecurityContext.IsAuthorized("DeepLoadByClientId");

		bool hasTransaction = ConnectionScope.Current.HasTransaction;
		TList<SaIntent> entityList = GetByClientId(_clientId);
		// A null list, from a swallowed error in GetByClientId, skips the deep load and is
		// returned as is.
		if(entityList != null)
			DeepLoad(entityList, deep, deepLoadType, childTypes);
		return entityList;
	}


	#endregion

	#region DeepLoad by entity
	
	/// <summary>
	/// Deep Loads the <see cref="QuariDex.Entities.SaIntent"/> object.
	/// </summary>
	/// <param name="entity"><see cref="QuariDex.Entities.SaIntent"/> instance.</param>
	/// <remarks>Use this method to load an item deeply.</remarks>
	[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
	public virtual void DeepLoad(SaIntent entity)
	{
		// This uses IncludeChildren with no child types and deep set to false.
		DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
	}
	
	/// <summary>
	/// Deep Loads the <see cref="QuariDex.Entities.SaIntent"/> object.
	/// </summary>
	/// <param name="entity"><see cref="QuariDex.Entities.SaIntent"/> instance.</param>
	/// <param name="deep">Boolean flag indicating wheter to load deep.</param>
	/// <remarks>Use this method to load an item deeply.</remarks>
	[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
	public virtual void DeepLoad(SaIntent entity, bool deep)
	{
		// The caller picks only the deep flag. IncludeChildren with no child types is fixed.
		DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
	}
	/// <summary>
	/// Deep Loads the <see cref="QuariDex.Entities.SaIntent"/> object.
	/// </summary>
	/// <param name="entity"><see cref="QuariDex.Entities.SaIntent"/> instance.</param>
	/// <param name="deep">Boolean flag indicating wheter to load deep.</param>
	/// <param name="deepLoadType">
	/// Indicates a filtering policy when loading this item's properties - defining the subset of properties to retrieve
	///  in a "deep load" operation. 
	///	If <c>Include</c> is passed for this parameter, <paramref name="childTypes"/> defines the child properties 
	/// that should always be retrieved from the database, with all others being left null unless already retrieved
	/// During deep loads.
	/// If <c>Exclude</c> is passsed, <paramref name="childTypes"/> defines the child properties that should 
	/// not ever be retrieved from the datbase - with all others being left null unless already retrieved 
	/// during deep loads.	
	/// </param>
	/// <param name="childTypes">A list of <see cref="Type"/> objects.</param>
	/// <remarks>Use this method to load an item deeply.</remarks>
	[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
	public virtual void DeepLoad(SaIntent entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
	{
		SecurityContext.IsAuthorized("DeepLoad");

		TransactionManager tm = null;
		NetTiersProvider DataRepository = null;
	
		try
		{	
			tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			DataRepository = ConnectionScope.Current.DataProvider;
			// Deep loading only reads, so there is no commit. A failure still rolls back tm, which
			// may be the caller's transaction.
			DataRepository.SaIntentProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
		}
		catch(Exception exp)
		{
		
			if (tm != null && tm.IsOpen) tm.Rollback();
			
			if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
		}
	}
		
	/// <summary>
	/// Deep Loads the <see cref="QuariDex.Entities.TList`1"/> object.
	/// </summary>
	/// <param name="entityCollection">List of <see cref="QuariDex.Entities.SaIntent"/> instances.</param>
	/// <remarks>Use this method to load items deeply.</remarks>
	[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
	public virtual void DeepLoad(TList<SaIntent> entityCollection)
	{
		// This uses IncludeChildren with no child types and deep set to false.
		DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
	}
	
	/// <summary>
	/// Deep Loads the <see cref="QuariDex.Entities.TList`1"/> object.
	/// </summary>
	/// <param name="entityCollection">List of <see cref="QuariDex.Entities.SaIntent"/> instances.</param>
	/// <param name="deep">Boolean flag indicating wheter to load deep.</param>
	/// <remarks>Use this method to load items deeply.</remarks>
	[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
	public virtual void DeepLoad(TList<SaIntent> entityCollection, bool deep)
	{
		// The caller picks only the deep flag. IncludeChildren with no child types is fixed.
		DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
	}
	/// <summary>
	/// Deep Loads the <see cref="QuariDex.Entities.TList`1"/> object.
	/// </summary>
	/// <param name="entityCollection">List of <see cref="QuariDex.Entities.SaIntent"/> instances.</param>
	/// <param name="deep">Boolean flag indicating wheter to load deep.</param>
	/// <param name="deepLoadType">
	/// Indicates a filtering policy when loading this item's properties - defining the subset of properties to retrieve
	///  in a "deep load" operation. 
	///	If <c>Include</c> is passed for this parameter, <paramref name="childTypes"/> defines the child properties 
	/// that should always be retrieved from the database, with all others being left null unless already retrieved
	/// During deep loads.
	/// If <c>Exclude</c> is passsed, <paramref name="childTypes"/> defines the child properties that should 
	/// not ever be retrieved from the datbase - with all others being left null unless already retrieved 
	/// during deep loads.	
	/// </param>
	/// <param name="childTypes">A list of <see cref="Type"/> objects.</param>
	/// <remarks>Use this method to load items deeply.</remarks>
	[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select,false)]
	public override void DeepLoad(TList<SaIntent> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
	{
		SecurityContext.IsAuthorized("DeepLoad");

		TransactionManager tm = null;
		NetTiersProvider DataRepository = null;
	
		try
		{	
			tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			DataRepository = ConnectionScope.Current.DataProvider;
			// As with the single entity, there is no commit. The collection is filled in place and
			// nothing is returned.
			DataRepository.SaIntentProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
		}
		catch(Exception exp)
		{
		
			if (tm != null && tm.IsOpen) tm.Rollback();
			
			if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
		}
	}
	#endregion

	#endregion
	
	#region DeepSave Methods

	/// <summary>
	/// Deep Saves the <see cref="SaIntent"/> object.
	/// </summary>
	[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
	public override bool DeepSave(SaIntent entity)
	{
		// This uses IncludeChildren with no child types.
		return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
	}
	
	/// <summary>
	/// Deep Saves the <see cref="SaIntent"/> object.
	/// </summary>
	/// <param name="entity"><see cref="QuariDex.Entities.SaIntent"/> instance.</param>
	/// <param name="deepSaveType">
	/// Indicates a filtering policy when deep saving this item's properties - defining the subset of properties to retrieve
	///  in a "deep save" operation. 
	///	If <c>Include</c> is passed for this parameter, <paramref name="childTypes"/> defines the child properties 
	/// that should always be retrieved from the database, with all others being left null unless already retrieved
	/// During deep saves.
	/// If <c>Exclude</c> is passsed, <paramref name="childTypes"/> defines the child properties that should 
	/// not ever be retrieved from the datbase - with all others being left null unless already retrieved 
	/// during deep saves.	
	/// </param>
	/// <param name="childTypes">A list of <see cref="Type"/> objects.</param>
	/// <remarks>
	/// Use this method to save an item deeply - saving all properties of this item, including properties that contain collections of 
	/// dependant items, and collections of items that this item depends on, to the data source at one time. 
	/// Please note that a database transaction is used when saving this item - either everything
	/// is successfully saved, or everything is rolled back. In addition, a check is performed when this method is called 
	/// to prevent concurrent saves happening from other threads / client applications - when such a concurrent save is detected, 
	/// a <see cref="QuariDex.Data.DatabaseConcurrencyException"/> is thrown.
	/// In addition, items are added, updated, and deleted depending on the item's current State property.
	/// 
	/// If you are saving many collections of items together at once, use the <see cref="Save(TList< EntityBase >)" /> method to save many
	/// items together at once, in a more efficient manner.
	/// </remarks>
	[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
	public override bool DeepSave(SaIntent entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
	{
		SecurityContext.IsAuthorized("DeepSave");
		
		if(!entity.IsValid)
		{
			// Unlike Insert, Update, Save and Delete, no error text is passed to the exception
			// here.
			throw new EntityNotValidException(entity, "DeepSave");
		}
		
		bool result = false;
		bool hasTransaction = false;
		TransactionManager tm = null;
		NetTiersProvider DataRepository = null;
		try
		{
			hasTransaction = ConnectionScope.Current.HasTransaction;
			tm = ConnectionScope.ValidateOrCreateTransaction();
			DataRepository = ConnectionScope.Current.DataProvider;
			result = DataRepository.SaIntentProvider.DeepSave(tm, entity, deepSaveType, childTypes);
			// Commit only when this method started the transaction. Otherwise the saved graph
			// stays pending in the caller's transaction.
			if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();
		}
		catch(Exception exp)
		{
			if (tm != null && tm.IsOpen) tm.Rollback();
			if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
		}
		// False can mean the provider reported failure or that an error was swallowed.
		return result;
	}
	
	/// <summary>
	/// Deep Saves the <see cref="QuariDex.Entities.TList`1"/> object.
	/// </summary>
	[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
	public virtual bool DeepSave(TList<SaIntent> entityCollection)
	{
		// This uses IncludeChildren with no child types.
		return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
	}
	
	/// <summary>
	/// Deep Saves the <see cref="QuariDex.Entities.TList`1"/> object on a per item basis. Ifar error occurs, the return value is
	/// false, and all operations are rolled back. If the save is successful, the return value is true.
	/// </summary>
	/// <param name="entityCollection">List of <see cref="SaIntent"/> instances.</param>
	/// <param name="deepSaveType">
	/// Indicates a filtering policy when deep saving this item's properties - defining the subset of properties to retrieve
	///  in a "deep save" operation. 
	///	If <c>Include</c> is passed for this parameter, <paramref name="childTypes"/> defines the child properties 
	/// that should always be retrieved from the database, with all others being left null unless already retrieved
	/// During deep saves.
	/// If <c>Exclude</c> is passsed, <paramref name="childTypes"/> defines the child properties that should 
	/// not ever be retrieved from the datbase - with all others being left null unless already retrieved 
	/// during deep saves.	
	/// </param>
	/// <param name="childTypes">A list of <see cref="Type"/> objects.</param>
	/// <remarks>
	/// Use this method to save an item deeply - saving all properties of this item, including properties that contain collections of 
	/// dependant items, and collections of items that this item depends on, to the data source at one time. 
	/// Please note that a database transaction is used when saving the item - either everything
	/// is successfully saved, or everything is rolled back. In addition, a check is performed when this method is called 
	/// to prevent concurrent saves happening from other threads / client applications - when such a concurrent save is detected, 
	/// a <see cref="QuariDex.Data.DatabaseConcurrencyException"/> is thrown.
	/// In addition, items are added, updated, and deleted depending on the item's current State property.
	/// </remarks>
	[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
	public override bool DeepSave(TList<SaIntent> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
	{
		SecurityContext.IsAuthorized("DeepSave");
		
		if(!entityCollection.IsValid)
		{
			// The collection is validated as a whole, and no error text is attached to the
			// exception.
			throw new EntityNotValidException(entityCollection, "DeepSave");
		}

		bool result = false;
		bool hasTransaction = false;
		TransactionManager tm = null;
		NetTiersProvider DataRepository = null;
		try
		{
			hasTransaction = ConnectionScope.Current.HasTransaction;
			tm = ConnectionScope.ValidateOrCreateTransaction();
			DataRepository = ConnectionScope.Current.DataProvider;
			result = DataRepository.SaIntentProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
			// Commit only when this method started the transaction.
			if (!hasTransaction && tm != null && tm.IsOpen) tm.Commit();
		}
		catch(Exception exp)
		{
		
			if (tm != null && tm.IsOpen) tm.Rollback();
			if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
		}
		// False can mean the provider reported failure or that an error was swallowed.
		return result;
	}
	#endregion
	
	
	#region Exception Handling

	/// <summary>
	/// This is passed to every DomainUtil.HandleException call in this class and names the policy
	/// applied to service-layer errors. Changing the string changes which policy is used.
	/// </summary>
	private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
	
	/// <summary>
	/// This is passed to every ValidateOrCreateTransaction call here that takes an argument.
	/// </summary>
	private static readonly bool noTranByDefault = false;
	
	#endregion
}
#endregion

} // end namespace
