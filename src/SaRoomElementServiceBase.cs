#region

using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Runtime;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;

using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;

#endregion

namespace QuariDex.Services
{
	/// <summary>
	///		Provides basic services for working with <see cref="QuariDex.Entities.SaRoomElement"/> objects.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SaRoomElementServiceBase : ServiceBase<SaRoomElement, SaRoomElementKey>
	{
		#region Private Static Fields

		/// <summary>
		/// A single static instance, so every service object and thread shares the same security
		/// context. The 'new' property below hides the base class member and returns this field.
		/// </summary>
		private static SecurityContext<SaRoomElement> securityContext = new SecurityContext<SaRoomElement>();
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// Passed to ValidateOrCreateTransaction by almost every method. Changing it changes
		/// transaction behaviour for all of those calls at once.
		/// </summary>
		private static readonly bool noTranByDefault = false;

		#endregion

		#region Constructors
		/// <summary>
		///  Initializes a new instance of the <see cref="SaRoomElementService"/> class.
		/// </summary>
		public SaRoomElementServiceBase()
		{
		}
		#endregion Constructors

		#region Factory Constructor

		/// <summary>
		///		Initialize a <see cref="QuariDex.Entities.SaRoomElement"/> instance.
		/// </summary>
		/// <param name="_roomId"></param>
		/// <param name="_bpeElementName"></param>
		/// <param name="_bpeElement"></param>
		/// <returns>An instance of the <see cref="QuariDex.Entities.SaRoomElement"/> class.</returns>
		public static SaRoomElement CreateSaRoomElement(int _roomId, string _bpeElementName, decimal _bpeElement)
		{
			// Only RoomId, BpeElementName and BpeElement are set here. ReId and every other member
			// keep whatever SaRoomElement's constructor gives them. Nothing is written to the
			// datasource until Insert or Save is called.
			SaRoomElement newInstance = new SaRoomElement();
			newInstance.RoomId = _roomId;
			newInstance.BpeElementName = _bpeElementName;
			newInstance.BpeElement = _bpeElement;
			
			
			
			return newInstance;
		}

		#endregion Factory Constructor
	
		#region SecurityContext

		/// <summary>
		/// Gets a SecurityContext object which provides contextual security information.
		/// </summary>
		new public static SecurityContext<SaRoomElement> SecurityContext
		{
			get { return securityContext; }
		}

		#endregion

		#region Get By Index Functions

		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">The <see cref="SaRoomElementKey"/> instance that identifies the entity.</param>
		/// <returns>An instance of the <see cref="SaRoomElement"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaRoomElement Get(SaRoomElementKey key)
		{
			// A null key throws NullReferenceException here, before any authorization check or
			// exception policy runs.
			return GetByReId(key.ReId);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the SA_ROOM_ELEMENT_UC index.
		/// </summary>
		/// <param name="_reId"></param>
		/// <returns>An instance of the <see cref="SaRoomElement"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaRoomElement GetByReId(int _reId)
		{
			// This call sits outside the try block. Anything it throws skips the rollback and the
			// ServiceLayerExceptionPolicy below and reaches the caller unchanged.
			SecurityContext.IsAuthorized("GetByReId");
			SaRoomElement entity = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				// Read methods never call Commit. Whether the transaction in use was created here
				// or belongs to an outer scope, ending it is left to the scope.
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entity = dataProvider.SaRoomElementProvider.GetByReId(tm, _reId);
			}
			catch(Exception ex)
			{
				// The rollback comes before the policy call, so the transaction is already closed
				// when the exception is logged, rethrown or swallowed.
				if (tm != null && tm.IsOpen) { tm.Rollback(); }
				// HandleException decides the outcome. If it returns true, the bare 'throw'
				// rethrows with the original stack trace. If it returns false, the exception is
				// swallowed and the method returns null, which looks the same as "no row found".
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
											
			// Null either when no row has this ReId or when the exception policy swallowed a
			// failure.
			return entity;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the SA_ROOM_ELEMENT_UC index.
		/// </summary>
		/// <param name="_reId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. number of items in the data source.</param>
		/// <returns>An instance of the <see cref="SaRoomElement"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]		
		public virtual SaRoomElement GetByReId(int _reId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByReId");
			// Assigned before the try block so the out parameter holds -1, not a stale value, if
			// the policy swallows a failure. Callers can tell -1 apart from a real count of 0.
			totalCount = -1;
			SaRoomElement entity = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// start, pageLength and totalCount are passed to the provider unchecked. Their
				// range and meaning are whatever the provider applies.
				entity = dataProvider.SaRoomElementProvider.GetByReId(tm, _reId, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) { tm.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
											
			return entity;
		}

		/// <summary>
		///	Gets rows from the datasource based on the SA_ROOM_ELEMENT_UC index.
		/// </summary>
		/// <param name="_roomId"></param>
		/// <returns>An instance of the <see cref="SaRoomElement"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaRoomElement> GetByRoomId(int _roomId)
		{
			SecurityContext.IsAuthorized("GetByRoomId");
			// Stays null if the read fails and the exception is swallowed. Callers should not
			// assume an empty list on failure.
			TList<SaRoomElement> entity = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entity = dataProvider.SaRoomElementProvider.GetByRoomId(tm, _roomId);
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) { tm.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
											
			return entity;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the SA_ROOM_ELEMENT_UC index.
		/// </summary>
		/// <param name="_roomId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. number of items in the data source.</param>
		/// <returns>An instance of the <see cref="SaRoomElement"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]		
		public virtual TList<SaRoomElement> GetByRoomId(int _roomId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByRoomId");
			totalCount = -1;
			TList<SaRoomElement> entity = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entity = dataProvider.SaRoomElementProvider.GetByRoomId(tm, _roomId, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) { tm.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
											
			return entity;
		}
		#endregion
		
		#region Get Paged Functions
		
		#region GetAll

		/// <summary>
		/// Gets all rows from the datasource.
		/// </summary>
		/// <returns>A <see cref="TList{SaRoomElement}"/> instance.</returns>
		public override TList<SaRoomElement> GetAll()
		{			
			// Authorization is checked on the name "GetAll". The paged overload below checks the
			// same name, so one permission covers both.
			SecurityContext.IsAuthorized("GetAll");
			TList<SaRoomElement> entity = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// Reads every row with no filter, so the size of the result grows with the whole
				// table.
				entity = dataProvider.SaRoomElementProvider.GetAll(tm);
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) { tm.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}

		/// <summary>
		/// Gets all rows from the datasource.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. number of items in the data source.</param>
		/// <returns>A <see cref="TList{SaRoomElement}"/> instance.</returns>
		public virtual TList<SaRoomElement> GetAll(int start, int pageLength, out int totalCount)
		{			
			SecurityContext.IsAuthorized("GetAll");
			totalCount = -1;
			TList<SaRoomElement> entity = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entity = dataProvider.SaRoomElementProvider.GetAll(tm, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) { tm.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}

		/// <summary>
		/// Gets a page's worth of rows from the table.
		/// </summary>
		/// <param name="count">out. number of items in the data source.</param>
		public virtual TList<SaRoomElement> GetPaged(out int totalCount)
		{
			// Start 0 with page length int.MaxValue means one page that holds every row. The call
			// still goes through the filtered GetPaged, so totalCount is filled in the usual way.
			return GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}
		
		#endregion
		
		#region GetPaged

		/// <summary>
		/// Gets a page's worth of rows from the table.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. number of items in the data source.</param>
		public virtual TList<SaRoomElement> GetPaged(int start, int pageLength, out int totalCount)
		{
			// A null where clause and a null order by leave filtering and ordering entirely to the
			// provider's defaults.
			return GetPaged(null, null, start, pageLength, out totalCount);
		}

		/// <summary>
		/// Gets a page's worth of rows from the table using the WHERE clause.
		/// </summary>
		/// <param name='whereClause'>
		/// The where clause to use. This should NOT contain the 'WHERE' keyword.
		/// </param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. number of items in the data source.</param>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		public override TList<SaRoomElement> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			// Every GetPaged and GetTotalItems overload ends up here, so "GetPaged" is the only
			// permission name they check.
			SecurityContext.IsAuthorized("GetPaged");
			totalCount = -1;
			TList<SaRoomElement> entity = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// whereClause and orderBy are handed over as raw text, with no checks made here.
				// The summary's rules (no WHERE keyword, capitalised OR and AND) are the caller's
				// job.
				entity = dataProvider.SaRoomElementProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) { tm.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}

		/// <summary>
		/// Gets the total number of items in the <c>SaRoomElement</c> table.
		/// </summary>
		/// <returns>Returns the total number of items in the <c>SaRoomElement</c> table.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// The returned rows are thrown away. Only the out count is kept, but the whole page of
			// up to Int32.MaxValue rows is still read to get it. The return value is the same
			// number as totalCount, and it is -1 when the exception policy swallows a failure.
			GetPaged(whereClause, null, 0, Int32.MaxValue, out totalCount);
			return totalCount;
		}

		#endregion

		#region Find
		
		/// <summary>
		/// Finds rows in the datasource based on a WHERE Clause.
		/// </summary>
		/// <param name='whereClause'>The WHERE clause to use. This should NOT contain the 'WHERE' keyword.</param>
		/// <remarks>
		/// <para>Operators must be capitalized (OR, AND).</para>
		/// <para> Searchable columns are ReId, 
		/// RoomId, 
		/// BpeElementName, 
		/// BpeElement.</para>
		/// </remarks>
		public virtual TList<SaRoomElement> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			TList<SaRoomElement> entity = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// whereClause goes to the provider as given. Only ReId, RoomId, BpeElementName and
				// BpeElement are listed as searchable.
				entity = dataProvider.SaRoomElementProvider.Find(tm, whereClause);
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) { tm.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}

		/// <summary>
		/// Finds rows in the datasource based on a WHERE Clause.
		/// </summary>
		/// <param name='whereClause'>The WHERE clause to use. This should NOT contain the 'WHERE' keyword.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. number of items in the data source.</param>
		/// <remarks>
		/// <para>Operators must be capitalized (OR, AND).</para>
		/// <para>Searchable columns are ReId, 
		/// RoomId, 
		/// BpeElementName, 
		/// BpeElement.</para>
		/// </remarks>
		public override TList<SaRoomElement> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			totalCount = -1;
			TList<SaRoomElement> entity = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entity = dataProvider.SaRoomElementProvider.Find(tm, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) { tm.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}

		/// <summary>
		/// Finds rows in the datasource based on a parameterized filter.
		/// </summary>
		/// <returns>An <see cref="IFilterParameterCollection"/> instance.</returns>
		/// <remarks>
		/// <para>Searchable columns are ReId, 
		/// RoomId, 
		/// BpeElementName, 
		/// BpeElement.</para>
		/// </remarks>
		public virtual TList<SaRoomElement> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the Find(IFilterParameterCollection, string) overload. A
			// bare null would match both that overload and the ISortColumnCollection one, and the
			// call would not compile.
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		/// Finds rows in the datasource based on a parameterized filter.
		/// </summary>
		/// <param name="parameters">An <see cref="IFilterParameterCollection"/> instance.</param>
		/// <param name="sortColumns">An <see cref="ISortColumnCollection"/> instance.</param>
		/// <returns>An <see cref="IFilterParameterCollection"/> instance.</returns>
		/// <remarks>
		/// <para>Searchable columns are ReId, 
		/// RoomId, 
		/// BpeElementName, 
		/// BpeElement.</para>
		/// </remarks>
		public virtual TList<SaRoomElement> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// A null sortColumns throws NullReferenceException here, before Find checks
			// authorization.
			return Find(parameters, sortColumns.ToString());
		}

		/// <summary>
		/// Finds rows in the datasource based on a parameterized filter.
		/// </summary>
		/// <param name="parameters">An <see cref="IFilterParameterCollection"/> instance.</param>
		/// <param name="orderBy">Specifies an SQL custom ORDER BY clause to be applied to the query.</param>
		/// <returns>An <see cref="IFilterParameterCollection"/> instance.</returns>
		/// <remarks>
		/// <para>Searchable columns are ReId, 
		/// RoomId, 
		/// BpeElementName, 
		/// BpeElement.</para>
		/// </remarks>
		public virtual TList<SaRoomElement> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			TransactionManager tm = null;
			TList<SaRoomElement> entity = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// Unlike the where-clause overloads, the filter goes over as a parameter
				// collection rather than SQL text. orderBy is still raw text.
				entity = dataProvider.SaRoomElementProvider.Find(tm, parameters, orderBy);
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) { tm.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}

		/// <summary>
		/// Finds rows in the datasource based on a parameterized filter.
		/// </summary>
		/// <param name="parameters">An <see cref="IFilterParameterCollection"/> instance.</param>
		/// <param name="sortColumns">An <see cref="ISortColumnCollection"/> instance.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. number of items in the data source.</param>
		/// <returns>An <see cref="IFilterParameterCollection"/> instance.</returns>
		/// <remarks>
		/// <para>Searchable columns are ReId, 
		/// RoomId, 
		/// BpeElementName, 
		/// BpeElement.</para>
		/// </remarks>
		public virtual TList<SaRoomElement> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// This overload names its out parameter 'count', where the other paged methods use
			// 'totalCount'. Its value also starts at -1 in the overload it calls.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}

		/// <summary>
		/// Finds rows in the datasource based on a parameterized filter.
		/// </summary>
		/// <param name="parameters">An <see cref="IFilterParameterCollection"/> instance.</param>
		/// <param name="orderBy">Specifies an SQL custom ORDER BY clause to be applied to the query.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. number of items in the data source.</param>
		/// <returns>An <see cref="IFilterParameterCollection"/> instance.</returns>
		/// <remarks>
		/// <para>Searchable columns are ReId, 
		/// RoomId, 
		/// BpeElementName, 
		/// BpeElement.</para>
		/// </remarks>
		public virtual TList<SaRoomElement> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			// Set to -1 first so the out value is defined even when the exception is swallowed.
			count = -1;
			TransactionManager tm = null;
			TList<SaRoomElement> entity = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entity = dataProvider.SaRoomElementProvider.Find(tm, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) { tm.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
		
		#endregion
		#endregion
		
		#region Insert Methods

		/// <summary>
		/// Inserts a <see cref="SaRoomElement"/> object.
		/// </summary>
		/// <param name="entity">An instance of <see cref="SaRoomElement"/>.</param>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaRoomElement entity)
		{
			SecurityContext.IsAuthorized("Insert");

			// Validation happens before any transaction is opened. An invalid entity throws
			// EntityNotValidException directly, outside the exception policy, and the datasource
			// is never touched.
			if (!entity.IsValid) throw new EntityNotValidException(entity, "Insert", entity.Error);

			bool retVal = false;
			bool hasTransaction = false;
			
			TransactionManager tm = null;

			try
			{
				// This must be read before ValidateOrCreateTransaction. Once that call has run, a
				// transaction always exists, so reading this afterwards would make the commit
				// below never run.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				retVal = dataProvider.SaRoomElementProvider.Insert(tm, entity);

				// Commit only when this call opened the transaction. If the caller already had
				// one, the insert stays pending inside the caller's transaction until the caller
				// commits it.
				if (!hasTransaction && tm != null && tm.IsOpen) { tm.Commit(); }
			}
			catch(Exception ex)
			{
				// Rolling back also undoes work the caller did earlier in its own transaction,
				// when the transaction was inherited rather than created here.
				if (tm != null && tm.IsOpen) { tm.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// False either when the provider reports that nothing was inserted or when the
			// exception policy swallowed a failure.
			return retVal;
		}

		/// <summary>
		/// Inserts a list of <see cref="SaRoomElement"/> objects.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="SaRoomElement"/> objects.</param>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaRoomElement> Insert(TList<SaRoomElement> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");

			// IsValid is checked on the whole list. If any entity fails, nothing is inserted, and
			// the exception carries the errors collected from the list.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaRoomElement>(entityCollection));
			}

			bool hasTransaction = false;
			
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// The provider's result is not used. Success is seen only through the absence of
				// an exception.
				dataProvider.SaRoomElementProvider.Insert(tm, entityCollection);

				if (!hasTransaction && tm != null && tm.IsOpen) { tm.Commit(); }
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) { tm.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// Returns the same collection object that was passed in, not a fresh copy. On a
			// swallowed failure it is still returned, as if the call had worked.
			return entityCollection;
		}
						
		#endregion		

		#region Update Methods

		/// <summary>
		/// Updates an existing <see cref="SaRoomElement"/> object in the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="SaRoomElement"/> object to persist.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaRoomElement entity)
		{
			SecurityContext.IsAuthorized("Update");
			
			// Same order as Insert: authorization first, then validation, then the transaction.
			if (!entity.IsValid) throw new EntityNotValidException(entity, "Update", entity.Error);
			
			bool retVal = false;
			bool hasTransaction = false;
			
			TransactionManager tm = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				retVal = dataProvider.SaRoomElementProvider.Update(tm, entity);

				// Commit only when this call opened the transaction; otherwise the caller's scope
				// owns the commit.
				if (!hasTransaction && tm != null && tm.IsOpen) { tm.Commit(); }
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) { tm.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return retVal;
		}

		/// <summary>
		/// Updates the rows from a list of <see cref="SaRoomElement"/> objects in the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="SaRoomElement"/> objects to persist.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaRoomElement> Update(TList<SaRoomElement> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<SaRoomElement>(entityCollection));
			}			

			bool hasTransaction = false;
			
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// Every entity in the list is updated inside one transaction. A failure part way
				// through rolls back all of them when the transaction is open.
				dataProvider.SaRoomElementProvider.Update(tm, entityCollection);

				if (!hasTransaction && tm != null && tm.IsOpen) { tm.Commit(); }
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) { tm.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}

		#endregion
		
		#region Save Methods

		/// <summary>
		/// Saves (Updates if the Primary Key already exists, Insert if it doesnt) an existing <see cref="SaRoomElement"/> object in the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="SaRoomElement"/> object to save.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaRoomElement Save(SaRoomElement entity)
		{
			SecurityContext.IsAuthorized("Save");
			// Save picks insert or update in the provider. This layer validates and manages the
			// transaction either way.
			if (!entity.IsValid) throw new EntityNotValidException(entity, "Save", entity.Error);

			bool hasTransaction = false;
			
			TransactionManager tm = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaRoomElementProvider.Save(tm, entity);

				if (!hasTransaction && tm != null && tm.IsOpen) { tm.Commit(); }
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) { tm.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// Returns the argument itself. Any keys the provider filled in during the save are
			// visible on this same object.
			return entity;
		}

		/// <summary>
		/// Saves (Updates if the Primary Key already exists, Insert if it doesnt) rows from a list of <see cref="SaRoomElement"/> objects in the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="SaRoomElement"/> objects to persist.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaRoomElement> Save(TList<SaRoomElement> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<SaRoomElement>(entityCollection));
			}

			bool hasTransaction = false;
			
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;

				// The provider's return value is ignored, so the caller's collection is the only
				// thing that reflects the save.
				dataProvider.SaRoomElementProvider.Save(tm, entityCollection);
				
				if (!hasTransaction && tm != null && tm.IsOpen) { tm.Commit(); }
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) { tm.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
						
		#endregion

		#region Delete Methods

		/// <summary>
		/// Deletes a <see cref="SaRoomElement"/> object from the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="SaRoomElement"/> object to delete.</param>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaRoomElement entity)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// A delete also needs the entity to pass IsValid, so an entity with validation errors
			// cannot be deleted through this overload. Delete by key skips that check.
			if (!entity.IsValid) throw new EntityNotValidException(entity, "Delete", entity.Error);
			
			bool retVal = false;
			bool hasTransaction = false;
			
			TransactionManager tm = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// False when the provider deletes nothing or when a swallowed failure left the
				// default value.
				retVal = dataProvider.SaRoomElementProvider.Delete(tm, entity);
				
				if (!hasTransaction && tm != null && tm.IsOpen) { tm.Commit(); }
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) { tm.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return retVal;
		}

		/// <summary>
		/// Deletes a list of <see cref="SaRoomElement"/> objects from the datasource.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="SaRoomElement"/> objects to delete.</param>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaRoomElement> Delete(TList<SaRoomElement> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");

			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaRoomElement>(entityCollection));
			}

			bool hasTransaction = false;
			
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				dataProvider.SaRoomElementProvider.Delete(tm, entityCollection);

				if (!hasTransaction && tm != null && tm.IsOpen) { tm.Commit(); }
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) { tm.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}

		/// <summary>
		/// Deletes a <see cref="SaRoomElement"/> object from the datasource based on its primary key.
		/// </summary>
		/// <param name="key">The <see cref="SaRoomElementKey"/> instance that identifies the entity.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(SaRoomElementKey key)
		{
			// A null key throws NullReferenceException before authorization. Only ReId is used
			// from the key.
			return Delete(key.ReId);
		}
		
		/// <summary>
		///	Deletes rows from the datasource based on the SA_ROOM_ELEMENT_UC index.
		/// </summary>
		/// <param name="_reId"></param>
		/// <returns>An instance of the <see cref="SaRoomElement"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(int _reId)
		{
			// Deleting by key checks the same "Delete" permission as deleting by entity, but does
			// not validate anything.
			SecurityContext.IsAuthorized("Delete");
			bool retVal = false;
			bool hasTransaction = false;
			TransactionManager tm = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// Called without the noTranByDefault argument, so the overload's own default
				// decides whether a transaction is created.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;


				// No entity is loaded first. The provider deletes by ReId alone, so a missing row
				// gives a return value rather than an exception from this layer.
				retVal = dataProvider.SaRoomElementProvider.Delete(tm, _reId);

				if (!hasTransaction && tm != null && tm.IsOpen) { tm.Commit(); }
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) { tm.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
											
			return retVal;
		}
		#endregion
		#region Custom DeepLoad Methods

		#region ConveniencePropertyLoading
		
		#endregion
		#region DeepLoadByFKFilters
		#endregion
		#endregion
		
		#region DataSource Methods

		#region DeepLoad By Foreign Key

		/// <summary>
		///	Gets rows from the datasource based on the SA_ROOM_ELEMENT_UC index.
		/// </summary>
		/// <param name="_reId"></param>
		/// <param name="deep">Specifies if the object structure's contained objects should also be loaded.</param>
		/// <param name="deepLoadType">Type of deepload method to use.</param>
		/// <param name="childTypes">Types of child objects to load and assign.</param>
		/// <returns>An instance of the <see cref="SaRoomElement"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaRoomElement DeepLoadByReId(int _reId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Permission is checked here, then again in GetByReId under "GetByReId", and again in
			// DeepLoad under "DeepLoad". The caller needs all three.
			SecurityContext.IsAuthorized("DeepLoadByReId");
	
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// Reads and deep loads happen in separate calls, each with its own
			// ValidateOrCreateTransaction. They share one transaction only if an outer scope
			// already has one open.
			SaRoomElement entity = GetByReId(_reId);

			// A null result, whether the row is missing or a read failure was swallowed, skips the
			// deep load and is returned as is.
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}

			return entity;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the SA_ROOM_ELEMENT_UC index.
		/// </summary>
		/// <param name="_roomId"></param>
		/// <param name="deep">Specifies if the object structure's contained objects should also be loaded.</param>
		/// <param name="deepLoadType">Type of deepload method to use.</param>
		/// <param name="childTypes">Types of child objects to load and assign.</param>
		/// <returns>An instance of the <see cref="SaRoomElement"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaRoomElement> DeepLoadByRoomId(int _roomId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByRoomId");
	
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// Null from a swallowed read failure skips DeepLoad. An empty list is still passed to
			// DeepLoad.
			TList<SaRoomElement> entity = GetByRoomId(_roomId);

			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}

			return entity;
		}

			#endregion
		
		#region DeepLoad Methods
	
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// Property collections only N Level Deep.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaRoomElement entity)
		{
			// Shallow load, deep is false, with an empty child type list. Which children get
			// loaded is then up to the provider.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, new Type[] {});
		}

		/// <summary> 
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// Property collections only N Level Deep. 
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaRoomElement entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new Type[] {});
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object.
		/// </summary>
		/// <param name="deep">
		/// If this is set to true all the collection property on all the entities
		/// will be loaded.
		/// </param>

		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaRoomElement entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				// Even a deep load never commits here. It only reads and fills properties on the
				// entity that was passed in.
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// Results are written into the given entity. On a swallowed failure the entity may
				// be only partly loaded.
				dataProvider.SaRoomElementProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) { tm.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}

		/// <summary>
		/// Deep Loads all items in the collection object with criteria based of the child 
		/// Property collection only N Level Deep.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaRoomElement> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new Type[] {});
		}

		/// <summary> 
		/// Deep Loads all items in the collection object with criteria based of the child 
		/// Property collection only N Level Deep. 
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaRoomElement> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new Type[] {});
		}
	
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object.
		/// </summary>
		/// <param name="deep">
		/// If this is set to true all the collection property on all the entities
		/// will be loaded.
		/// </param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaRoomElement> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// The collection overload checks the same "DeepLoad" permission name as the
			// single-entity overload.
			SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaRoomElementProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) { tm.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
	
		#endregion

		#region DeepSave Methods
	
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="IEntity"/> instance. any changes that occured to 
		/// the <see cref="IEntity"/> object graph will be persited during the save operation. If there are 
		/// any New child objects ( for an object loaded via a master object, we would be talking childs 
		/// not reachable via this parent ), added to any generated child property collection ( one to many ) 
		/// these will also be saved during the operation and all their references will be setup as well. 
		/// so after save all the necessary keys in both the parent and the child will be populated with the 
		/// valid ids depending on the underlying relationship. New many to many relationship items appended
		/// to the collection will also be added as specified.
		/// </summary>
		/// <param name="entity">The <see cref="IEntity"/> object to save.</param>
		/// <returns></returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaRoomElement entity)
		{
			// The empty Type array means no child types are named. The scope of IncludeChildren
			// then comes from the provider.
			return DeepSave(entity, DeepSaveType.IncludeChildren, new Type[] {});
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="IEntity"/> instance. any changes that occured to 
		/// the <see cref="IEntity"/> object graph will be persited during the save operation. If there are 
		/// any New child objects ( for an object loaded via a master object, we would be talking childs 
		/// not reachable via this parent ), added to any generated child property collection ( one to many ) 
		/// these will also be saved during the operation and all their references will be setup as well. 
		/// so after save all the necessary keys in both the parent and the child will be populated with the 
		/// valid ids depending on the underlying relationship. New many to many relationship items appended
		/// to the collection will also be added as specified.
		/// </summary>
		/// <param name="entity">The <see cref="IEntity"/> object to save.</param>
		/// <param name="deepSaveType">Type of deep save method to use.</param>
		/// <param name="childTypes">Types of child objects to save.</param>
		/// <returns></returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaRoomElement entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
		   	SecurityContext.IsAuthorized("DeepSave");
		   	
			if (!entity.IsValid)
			{
				// Unlike Insert, Update and Save, no error text is passed to the exception here.
				throw new EntityNotValidException(entity, "DeepSave");
			}

			bool retVal = false;
			bool hasTransaction = false;
			
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// Uses the parameterless overload, as Delete by key does, not noTranByDefault.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;

				// The whole object graph is saved in one transaction. Any failure rolls back the
				// parent and children together when the transaction is open.
				retVal = dataProvider.SaRoomElementProvider.DeepSave(tm, entity, deepSaveType, childTypes);

				// Commits only a transaction opened by this call. Inside an outer transaction, the
				// graph stays uncommitted until the caller commits.
				if (!hasTransaction && tm != null && tm.IsOpen) { tm.Commit(); }
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) { tm.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			// False either when the provider returned false or when the policy swallowed a
			// failure.
			return retVal;
		}
	
		/// <summary>
		/// Saves a collection of <see cref="QuariDex.Entities.SaRoomElement"/> objects.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <returns></returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaRoomElement> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new Type[]{});
		}	

		/// <summary>
		/// Saves a collection of <see cref="QuariDex.Entities.SaRoomElement"/> objects.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <returns></returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaRoomElement> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
		   	SecurityContext.IsAuthorized("DeepSave");
		   	
			// One invalid entity blocks the whole list before a transaction is opened.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}

			bool retVal = false;
			bool hasTransaction = false;
			
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;

				// All entities in the list and their children share this single transaction.
				retVal = dataProvider.SaRoomElementProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);

				if (!hasTransaction && tm != null && tm.IsOpen) { tm.Commit(); }
			}
			catch(Exception ex)
			{
				if (tm != null && tm.IsOpen) { tm.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return retVal;
		}
	
		#endregion
		#endregion
	}
}
