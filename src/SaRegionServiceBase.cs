using System;
using System.Data;
using System.ComponentModel;

using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;

namespace QuariDex.Services
{
	/// <summary>	
	///		Provides the BaseService class for "SaRegion" domain logic.
	/// </summary>
	[DataObjectAttribute()]
	[CLSCompliant(true)]
	public class SaRegionServiceBase : ServiceBase<SaRegion, SaRegionKey>
	{
		#region Helper methods

		/// <summary>
		///		Creates a new <see cref="SaRegion"/> instance.
		/// </summary>
		/// <param name="_rParentId"></param>
		/// <param name="_projectId"></param>
		/// <param name="_rName"></param>
		/// <param name="_rRemark"></param>
		/// <param name="_rFullId"></param>
		/// <param name="_rDeep"></param>
		/// <returns>A new <see cref="SaRegion"/> instance.</returns>
		public static SaRegion CreateSaRegion(System.Nullable<System.Int32> _rParentId, System.Int32 _projectId, System.String _rName, System.String _rRemark, System.String _rFullId, System.Int32 _rDeep)
		{
			// Only the fields given here are set. RId is left at its default, so the key comes
			// from the provider when the entity is inserted.
			SaRegion newInstance = new SaRegion();
			newInstance.RParentId = _rParentId;
			newInstance.ProjectId = _projectId;
			newInstance.RName = _rName;
			newInstance.RRemark = _rRemark;
			newInstance.RFullId = _rFullId;
			newInstance.RDeep = _rDeep;
			return newInstance;
		}
		
		#endregion Helper methods
		
		#region SecurityContext

		/// <summary>
		/// This single static context is shared by every service instance and thread. Each public
		/// operation asks it to authorize by operation name before any data access.
		/// </summary>
		private static SecurityContext<SaRegion> securityContext = new SecurityContext<SaRegion>();

		/// <summary>
		/// Gets the SecurityContext for the TSaRegion object.
		/// </summary>
		/// <value>The security context.</value>
		public static SecurityContext<SaRegion> SecurityContext
		{
			get { return securityContext; }
		}

		#endregion
		
		#region GetByRParentId
		
		/// <summary>	
		///		Gets rows from the datasource based on the RParentId index.
		/// </summary>
		/// <param name="_rParentId"></param>
		/// <returns>Returns a typed collection of SaRegion objects.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public virtual TList<SaRegion> GetByRParentId(System.Nullable<System.Int32> _rParentId)
		{
			SecurityContext.IsAuthorized("GetByRParentId");
			TList<SaRegion> criteria = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				// Read methods never commit. They only roll back on failure. If the layer
				// exception policy does not rethrow, the exception is swallowed and null is
				// returned.
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataProvider = ConnectionScope.Current.DataProvider;
				criteria = new TList<SaRegion>(dataProvider.SaRegionProvider.GetByRParentId(tm, _rParentId));
			}
			catch(Exception exc)
			{
				//rollback transaction if open
				if (tm != null && tm.IsOpen) tm.Rollback();
			    
			    //this code block checks the exception thrown to see if it matches one specified
			    //in the layer exception handler.  If a match is found, the applicable policy to that
			    //exception is used
			    if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return criteria;
		}
		
		/// <summary>	
		///		Gets rows from the datasource based on the RParentId index.
		/// </summary>
		/// <param name="_rParentId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of total rows for the query.</param>
		/// <returns>Returns a typed collection of SaRegion objects.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public virtual TList<SaRegion> GetByRParentId(System.Nullable<System.Int32> _rParentId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByRParentId");
			// totalCount stays -1 if the provider call fails and the exception is swallowed.
			// Callers can use -1 to tell a failure apart from an empty result of 0.
			totalCount = -1;
			TList<SaRegion> criteria = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataProvider = ConnectionScope.Current.DataProvider;
				criteria = new TList<SaRegion>(dataProvider.SaRegionProvider.GetByRParentId(tm, _rParentId, start, pageLength, out totalCount));
			}
			catch(Exception exc)
			{
				//rollback transaction if open
				if (tm != null && tm.IsOpen) tm.Rollback();
			    
			    //this code block checks the exception thrown to see if it matches one specified
			    //in the layer exception handler.  If a match is found, the applicable policy to that
			    //exception is used
			    if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return criteria;
		}
		
		#endregion
		#region GetByProjectId
		
		/// <summary>	
		///		Gets rows from the datasource based on the ProjectId index.
		/// </summary>
		/// <param name="_projectId"></param>
		/// <returns>Returns a typed collection of SaRegion objects.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public virtual TList<SaRegion> GetByProjectId(System.Int32 _projectId)
		{
			SecurityContext.IsAuthorized("GetByProjectId");
			TList<SaRegion> criteria = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataProvider = ConnectionScope.Current.DataProvider;
				criteria = new TList<SaRegion>(dataProvider.SaRegionProvider.GetByProjectId(tm, _projectId));
			}
			catch(Exception exc)
			{
				//rollback transaction if open
				if (tm != null && tm.IsOpen) tm.Rollback();
			    
			    //this code block checks the exception thrown to see if it matches one specified
			    //in the layer exception handler.  If a match is found, the applicable policy to that
			    //exception is used
			    if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return criteria;
		}
		
		/// <summary>	
		///		Gets rows from the datasource based on the ProjectId index.
		/// </summary>
		/// <param name="_projectId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of total rows for the query.</param>
		/// <returns>Returns a typed collection of SaRegion objects.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public virtual TList<SaRegion> GetByProjectId(System.Int32 _projectId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByProjectId");
			// A value of -1 remains when the query fails and the policy does not rethrow.
			totalCount = -1;
			TList<SaRegion> criteria = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataProvider = ConnectionScope.Current.DataProvider;
				criteria = new TList<SaRegion>(dataProvider.SaRegionProvider.GetByProjectId(tm, _projectId, start, pageLength, out totalCount));
			}
			catch(Exception exc)
			{
				//rollback transaction if open
				if (tm != null && tm.IsOpen) tm.Rollback();
			    
			    //this code block checks the exception thrown to see if it matches one specified
			    //in the layer exception handler.  If a match is found, the applicable policy to that
			    //exception is used
			    if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return criteria;
		}
		
		#endregion
		#region Get By Index Functions
		
		/// <summary>	
		/// 	Gets a row from the database using the primary key
		///		Load all TList child rows.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <remarks>
		/// Load all TList child rows.  Be careful with the other GetByXXX methods which only load related parent item(s).
		/// </remarks>		
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public override SaRegion Get(SaRegionKey key)
		{
			// Only the RId part of the key is used for the lookup.
			return GetByRId(key.RId);
		}
			
		/// <summary>	
		///		Gets rows from the datasource based on the RId index.
		/// </summary>
		/// <param name="_rId"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public virtual SaRegion GetByRId(System.Int32 _rId)
		{
			SecurityContext.IsAuthorized("GetByRId");
			SaRegion criteria = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataProvider = ConnectionScope.Current.DataProvider;
				criteria = dataProvider.SaRegionProvider.GetByRId(tm, _rId);
			}
			catch(Exception exc)
			{
				//rollback transaction if open
				if (tm != null && tm.IsOpen) tm.Rollback();
			    
			    //this code block checks the exception thrown to see if it matches one specified
			    //in the layer exception handler.  If a match is found, the applicable policy to that
			    //exception is used
			    if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return criteria;
		}
		
		/// <summary>	
		///		Gets rows from the datasource based on the RId index.
		/// </summary>
		/// <param name="_rId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of total rows for the query.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public virtual SaRegion GetByRId(System.Int32 _rId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByRId");
			// A value of -1 remains when the query fails and the policy does not rethrow.
			totalCount = -1;
			SaRegion criteria = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataProvider = ConnectionScope.Current.DataProvider;
				criteria = dataProvider.SaRegionProvider.GetByRId(tm, _rId, start, pageLength, out totalCount);
			}
			catch(Exception exc)
			{
				//rollback transaction if open
				if (tm != null && tm.IsOpen) tm.Rollback();
			    
			    //this code block checks the exception thrown to see if it matches one specified
			    //in the layer exception handler.  If a match is found, the applicable policy to that
			    //exception is used
			    if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return criteria;
		}
		
		#endregion
		
		#region GetAll
		
		/// <summary>
		///		Returns all rows from the SaRegion table.
		/// </summary>
		/// <returns>Returns a typed collection of SaRegion objects.</returns>
		public override TList<SaRegion> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
			TList<SaRegion> criteria = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataProvider = ConnectionScope.Current.DataProvider;
				criteria = dataProvider.SaRegionProvider.GetAll(tm);
			}
			catch(Exception exc)
			{
				//rollback transaction if open
				if (tm != null && tm.IsOpen) tm.Rollback();
			    
			    //this code block checks the exception thrown to see if it matches one specified
			    //in the layer exception handler.  If a match is found, the applicable policy to that
			    //exception is used
			    if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return criteria;
		}
		
		/// <summary>
		///		Returns all rows from the SaRegion table.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of total rows for the query.</param>
		/// <returns>Returns a typed collection of SaRegion objects.</returns>
		public virtual TList<SaRegion> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			// A value of -1 remains when the query fails and the policy does not rethrow.
			totalCount = -1;
			TList<SaRegion> criteria = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataProvider = ConnectionScope.Current.DataProvider;
				criteria = dataProvider.SaRegionProvider.GetAll(tm, start, pageLength, out totalCount);
			}
			catch(Exception exc)
			{
				//rollback transaction if open
				if (tm != null && tm.IsOpen) tm.Rollback();
			    
			    //this code block checks the exception thrown to see if it matches one specified
			    //in the layer exception handler.  If a match is found, the applicable policy to that
			    //exception is used
			    if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return criteria;
		}
		
		#endregion
		
		#region Paged Select Methods
		
		/// <summary> 
		///		Gets a page of data from the table.
		/// </summary>
		/// <param name="totalCount">Number of total rows for the query.</param>
		/// <returns>Returns a typed collection of SaRegion objects.</returns>
		public virtual TList<SaRegion> GetPaged(out int totalCount)
		{
			// Starting at row 0 with Int32.MaxValue as the page length returns every row in one
			// page, with no filter and no ordering.
			return GetPaged(null, null, 0, System.Int32.MaxValue, out totalCount);
		}
		
		/// <summary>
		///		Gets a page of data from the table.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of total rows for the query.</param>
		/// <returns>Returns a typed collection of SaRegion objects.</returns>
		public virtual TList<SaRegion> GetPaged
			(int start, int pageLength, out int totalCount)
		{			
			// A null where clause and a null order by mean no filter and the provider's default
			// order.
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary>
		///		Gets a page of data from the table.
		/// </summary>
		/// <param name="whereClause">The data to filter results by</param>
		/// <param name="orderBy">The field(s) to order the results by</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of total rows for the query.</param>
		/// <returns>Returns a typed collection of SaRegion objects.</returns>
		public override TList<SaRegion> GetPaged
			(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			// A value of -1 remains when the query fails and the policy does not rethrow.
			totalCount = -1;
			TList<SaRegion> criteria = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataProvider = ConnectionScope.Current.DataProvider;
				criteria = dataProvider.SaRegionProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception exc)
			{
				//rollback transaction if open
				if (tm != null && tm.IsOpen) tm.Rollback();
			    
			    //this code block checks the exception thrown to see if it matches one specified
			    //in the layer exception handler.  If a match is found, the applicable policy to that
			    //exception is used
			    if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return criteria;
		}
		
		/// <summary>
		///		Gets the total number of rows based on the WHERE clause.
		/// </summary>
		/// <param name="whereClause">The data to filter results by</param>
		/// <param name="totalCount">The output parameter will contain the total number of rows returned.</param>
		/// <returns>Returns the total number of rows that match the filter.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// All rows matching the filter are fetched only to obtain the count. The list itself
			// is discarded, so the cost grows with the number of matching rows.
			GetPaged(whereClause, null, 0, Int32.MaxValue, out totalCount);
			// This is the same value as the out parameter. It is -1 if the query failed and the
			// exception was swallowed.
			return totalCount;
		}
		
		#endregion
		
		#region Find Methods
		
		/// <summary>	
		///		Gets rows from the datasource based on a WHERE clause.
		/// </summary>
		/// <param name="whereClause">The WHERE clause to filter the results</param>
		/// <returns>Returns a typed collection of SaRegion objects.</returns>
		/// <remarks>
		///		<para>Operators must be capitalized (OR, AND)</para>
		///		<para>Columns names are case sensitive</para>
		///		<para>String values and enums should be enclosed in single quotes</para>
		///		<para>Currently, only AND and OR conjunctions are supported</para>
		/// </remarks>
		public virtual TList<SaRegion> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			TList<SaRegion> criteria = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataProvider = ConnectionScope.Current.DataProvider;
				criteria = dataProvider.SaRegionProvider.Find(tm, whereClause);
			}
			catch(Exception exc)
			{
				//rollback transaction if open
				if (tm != null && tm.IsOpen) tm.Rollback();
			    
			    //this code block checks the exception thrown to see if it matches one specified
			    //in the layer exception handler.  If a match is found, the applicable policy to that
			    //exception is used
			    if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return criteria;
		}

		
		/// <summary>	
		///		Gets rows from the datasource based on a WHERE clause.
		/// </summary>
		/// <param name="whereClause">The WHERE clause to filter the results</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of total rows for the query.</param>
		/// <returns>Returns a typed collection of SaRegion objects.</returns>
		/// <remarks>
		///		<para>Operators must be capitalized (OR, AND)</para>
		///		<para>Columns names are case sensitive</para>
		///		<para>String values and enums should be enclosed in single quotes</para>
		///		<para>Currently, only AND and OR conjunctions are supported</para>
		/// </remarks>
		public override TList<SaRegion> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			// A value of -1 remains when the query fails and the policy does not rethrow.
			totalCount = -1;
			TList<SaRegion> criteria = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataProvider = ConnectionScope.Current.DataProvider;
				criteria = dataProvider.SaRegionProvider.Find(tm, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception exc)
			{
				//rollback transaction if open
				if (tm != null && tm.IsOpen) tm.Rollback();
			    
			    //this code block checks the exception thrown to see if it matches one specified
			    //in the layer exception handler.  If a match is found, the applicable policy to that
			    //exception is used
			    if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return criteria;
		}
		
		/// <summary>	
		///		Gets rows from the datasource based on a WHERE clause.
		/// </summary>
		/// <param name="parameters">The search parameters to filter the results</param>
		/// <returns>Returns a typed collection of SaRegion objects.</returns>
		public virtual TList<SaRegion> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the orderBy overload, because a bare null would be
			// ambiguous between the string and ISortColumnCollection overloads.
			return Find(parameters, (string) null);
		}
		
		/// <summary>	
		///		Gets rows from the datasource based on a WHERE clause.
		/// </summary>
		/// <param name="parameters">The search parameters to filter the results</param>
		/// <param name="sortColumns">The Sort columns to sort the results</param>
		/// <returns>Returns a typed collection of SaRegion objects.</returns>
		public virtual TList<SaRegion> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns must not be null, because ToString is called on it directly. Its text
			// becomes the order by clause.
			return Find(parameters, sortColumns.ToString());
		}
		
		
		/// <summary>	
		///		Gets rows from the datasource based on a WHERE clause.
		/// </summary>
		/// <param name="parameters">The search parameters to filter the results</param>
		/// <param name="orderBy">The column(s) to order the results by</param>
		/// <returns>Returns a typed collection of SaRegion objects.</returns>
		public virtual TList<SaRegion> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			TransactionManager tm = null;
			TList<SaRegion> criteria = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataProvider = ConnectionScope.Current.DataProvider;
				criteria = dataProvider.SaRegionProvider.Find(tm, parameters, orderBy);
			}
			catch(Exception exc)
			{
				//rollback transaction if open
				if (tm != null && tm.IsOpen) tm.Rollback();
			    
			    //this code block checks the exception thrown to see if it matches one specified
			    //in the layer exception handler.  If a match is found, the applicable policy to that
			    //exception is used
			    if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return criteria;
		}
		
		/// <summary>	
		///		Gets rows from the datasource based on a WHERE clause.
		/// </summary>
		/// <param name="parameters">The search parameters to filter the results</param>
		/// <param name="sortColumns">The Sort columns to sort the results</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of total rows for the query.</param>
		/// <returns>Returns a typed collection of SaRegion objects.</returns>
		public virtual TList<SaRegion> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// sortColumns must not be null, because ToString is called on it directly before the
			// paged Find runs.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>	
		///		Gets rows from the datasource based on a WHERE clause.
		/// </summary>
		/// <param name="parameters">The search parameters to filter the results</param>
		/// <param name="orderBy">The column(s) to order the results by</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of total rows for the query.</param>
		/// <returns>Returns a typed collection of SaRegion objects.</returns>
		public virtual TList<SaRegion> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			// A value of -1 remains when the query fails and the policy does not rethrow.
			count = -1;
			TransactionManager tm = null;
			TList<SaRegion> criteria = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataProvider = ConnectionScope.Current.DataProvider;
				criteria = dataProvider.SaRegionProvider.Find(tm, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception exc)
			{
				//rollback transaction if open
				if (tm != null && tm.IsOpen) tm.Rollback();
			    
			    //this code block checks the exception thrown to see if it matches one specified
			    //in the layer exception handler.  If a match is found, the applicable policy to that
			    //exception is used
			    if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return criteria;
		}
		
		#endregion
		#region Insert Methods
		
		/// <summary>
		///		Inserts a SaRegion object into the datasource using a transaction.
		/// </summary>
		/// <param name="entity">The <see cref="SaRegion"/> object to insert.</param>
		/// <remarks>After inserting into the datasource, the Entity will be updated with any sync back values from the database, such as an Identity value.</remarks>
		[DataObjectMethodAttribute(DataObjectMethodType.Insert, false)]
		public override bool Insert(SaRegion entity)
		{
			// The authorization check runs before validation. An unauthorized caller is refused
			// before any data is inspected.
			SecurityContext.IsAuthorized("Insert");
			
			// An invalid entity throws here, outside the try. No transaction is opened, nothing is
			// rolled back, and the layer exception policy does not see this exception.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			}			
			
			bool retVal = false;
			bool isAlreadyInTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				// This must be read before ValidateOrCreateTransaction runs. After that call a
				// transaction always exists, so HasTransaction could no longer tell a caller's
				// transaction from one opened here.
				isAlreadyInTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				
				// The provider may write database generated values, such as an identity, back into
				// the entity.
				retVal = dataProvider.SaRegionProvider.Insert(tm, entity);
					
				// The commit happens only when this call opened the transaction. If the caller
				// already had one, committing stays with that caller, so several service calls can
				// run as one unit.
				if (!isAlreadyInTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception exc)
			{
				//rollback transaction if open
				if (tm != null && tm.IsOpen) tm.Rollback();
				
			    //this code block checks the exception thrown to see if it matches one specified
			    //in the layer exception handler.  If a match is found, the applicable policy to that
			    //exception is used
			    if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			// The result is false when a handled exception was swallowed, as well as when the
			// provider reports no insert.
			return retVal;
		}
		
		/// <summary>
		///		Inserts a collection of SaRegion objects into the datasource using a transaction.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="TList&lt;SaRegion&gt;"/> object to insert.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Insert, false)]
		public virtual TList<SaRegion> Insert(TList<SaRegion> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// If any entity in the collection is invalid, the whole call is refused before a
			// transaction starts. The errors of every entity are gathered into one exception.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaRegion>(entityCollection));
			}			
			
			bool isAlreadyInTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				// The flag is read before the transaction call so that a caller's transaction is
				// not committed here.
				isAlreadyInTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				
				dataProvider.SaRegionProvider.Insert(tm, entityCollection);				
					
				// The commit happens only when this call opened the transaction. Because one tm
				// covers the whole collection, a failure on any item rolls all of them back.
				if (!isAlreadyInTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception exc)
			{
				//rollback transaction if open
				if (tm != null && tm.IsOpen) tm.Rollback();
				
			    //this code block checks the exception thrown to see if it matches one specified
			    //in the layer exception handler.  If a match is found, the applicable policy to that
			    //exception is used
			    if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}			

			// The same collection instance is returned, carrying any values the provider wrote
			// back. It is returned even when a swallowed failure rolled the batch back.
			return entityCollection;
		}
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///		Updates an existing row in the datasource using a transaction.
		/// </summary>
		/// <param name="entity">The <see cref="SaRegion"/> object to update.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Update, false)]
		public override bool Update(SaRegion entity)
		{
			SecurityContext.IsAuthorized("Update");
			
			// Validation happens before a transaction is opened, so an invalid entity costs no
			// database work.
			if (!entity.IsValid)
			{				
				throw new EntityNotValidException(entity, "Update", entity.Error);
			}			
			
			bool retVal = false;
			bool isAlreadyInTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				// This flag is captured before the transaction is validated or created. That order
				// is what lets the later commit skip transactions owned by a caller.
				isAlreadyInTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;

				retVal = dataProvider.SaRegionProvider.Update(tm, entity);
					
				// The commit happens only when the transaction was opened by this call. An outer
				// transaction is left open for its owner to commit or roll back.
				if (!isAlreadyInTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception exc)
			{
				//rollback transaction if open
				if (tm != null && tm.IsOpen) tm.Rollback();
				
			    //this code block checks the exception thrown to see if it matches one specified
			    //in the layer exception handler.  If a match is found, the applicable policy to that
			    //exception is used
			    if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return retVal;
		}
		
		/// <summary>
		///		Updates a collection of SaRegion objects in the datasource using a transaction.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="TList&lt;SaRegion&gt;"/> object to update.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Update, false)]
		public virtual TList<SaRegion> Update(TList<SaRegion> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<SaRegion>(entityCollection));
			}			
			
			bool isAlreadyInTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				// The flag is read before the transaction call so that ownership is known at
				// commit time.
				isAlreadyInTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;

				dataProvider.SaRegionProvider.Update(tm, entityCollection);
					
				// The commit happens only for a transaction opened here, and it covers every
				// entity in the collection at once.
				if (!isAlreadyInTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception exc)
			{
				//rollback transaction if open
				if (tm != null && tm.IsOpen) tm.Rollback();
				
			    //this code block checks the exception thrown to see if it matches one specified
			    //in the layer exception handler.  If a match is found, the applicable policy to that
			    //exception is used
			    if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}			
			
			return entityCollection;
		}

		#endregion
		
		#region Save Methods

		/// <summary>
		///		Saves a SaRegion entity using a transaction.
		/// </summary>
		/// <param name="entity">The entity that owns the underlying datasource row.</param>
		/// <remarks>If the value of the key is 0 (zero)  or null then an Insert will occur, otherwise an Update will occur.</remarks>
		[DataObjectMethodAttribute(DataObjectMethodType.Update, false)]
		public override SaRegion Save(SaRegion entity)
		{
			SecurityContext.IsAuthorized("Save");
			
			// Validation happens before a transaction is opened. Whether the provider inserts or
			// updates is decided by it, not here.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Save", entity.Error);
			}			
			
			bool isAlreadyInTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				// The flag must be taken before ValidateOrCreateTransaction, or a transaction
				// opened here would look like the caller's.
				isAlreadyInTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;

				dataProvider.SaRegionProvider.Save(tm, entity);
					
				// The commit runs only if this call started the transaction. Otherwise the
				// caller's transaction carries the save.
				if (!isAlreadyInTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception exc)
			{
				//rollback transaction if open
				if (tm != null && tm.IsOpen) tm.Rollback();
				
			    //this code block checks the exception thrown to see if it matches one specified
			    //in the layer exception handler.  If a match is found, the applicable policy to that
			    //exception is used
			    if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}

			// The same entity instance that was passed in is returned, with any values the
			// provider wrote back.
			return entity;
		}
		
		/// <summary>
		///		Saves a list of SaRegion entities using a transaction.
		/// </summary>
		/// <param name="entityCollection">The list of entities to save.</param>
		/// <remarks>If the value of the key is 0 (zero)  or null then an Insert will occur, otherwise an Update will occur.</remarks>
		[DataObjectMethodAttribute(DataObjectMethodType.Update, false)]
		public virtual TList<SaRegion> Save(TList<SaRegion> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			//Validate the entity. If invalid, will throw.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<SaRegion>(entityCollection));
			}			
			
			bool isAlreadyInTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				// The flag is read before the transaction call so that a caller's transaction is
				// left uncommitted.
				isAlreadyInTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				dataProvider = ConnectionScope.Current.DataProvider;

				dataProvider.SaRegionProvider.Save(tm, entityCollection);
				// The commit covers the whole collection in one transaction, and only when that
				// transaction was opened by this call.
				if (!isAlreadyInTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception exc)
			{
				//rollback transaction if open
				if (tm != null && tm.IsOpen) tm.Rollback();
				
			    //this code block checks the exception thrown to see if it matches one specified
			    //in the layer exception handler.  If a match is found, the applicable policy to that
			    //exception is used
			    if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}			
			
			return entityCollection;
		}
		#endregion

		#region Delete Methods

		/// <summary>
		///	Deletes a row from the datasource using a transaction.
		/// </summary>
		/// <param name="entity">The <see cref="SaRegion"/> object to delete.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Delete, false)]
		public override bool Delete(SaRegion entity)
		{
			SecurityContext.IsAuthorized("Delete");
					
			// Even a delete requires the entity to pass validation, so an entity with invalid
			// field values cannot be deleted through this overload.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			}			
			
			bool retVal = false;
			bool isAlreadyInTransaction = false;
			TransactionManager tm = null;

			try
			{
				// The flag is read before the transaction is validated or created so that
				// ownership is known at commit time.
				isAlreadyInTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;

				// The result is false on a swallowed failure, as well as when the provider reports
				// nothing deleted.
				retVal = dataProvider.SaRegionProvider.Delete(tm, entity);
				// The commit runs only if this call started the transaction. A caller's
				// transaction is not committed here.
				if (!isAlreadyInTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception exc)
			{
				//rollback transaction if open
				if (tm != null && tm.IsOpen) tm.Rollback();
			    
			    //this code block checks the exception thrown to see if it matches one specified
			    //in the layer exception handler.  If a match is found, the applicable policy to that
			    //exception is used
			    if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return retVal;
		}
		
		/// <summary>
		///	Deletes a list of SaRegion objects from the datasource using a transaction.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;SaRegion&gt;"/> object to delete.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Delete, false)]
		public virtual TList<SaRegion> Delete(TList<SaRegion> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaRegion>(entityCollection));
			}			
			
			bool isAlreadyInTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
		
			try
			{
				// The flag is read before the transaction call so that ownership is known at
				// commit time.
				isAlreadyInTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				dataProvider = ConnectionScope.Current.DataProvider;

				dataProvider.SaRegionProvider.Delete(tm, entityCollection);
				// Commits all deletes together, and only when this call opened the transaction.
				if (!isAlreadyInTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception exc)
			{
				//rollback transaction if open
				if (tm != null && tm.IsOpen) tm.Rollback();
				
			    //this code block checks the exception thrown to see if it matches one specified
			    //in the layer exception handler.  If a match is found, the applicable policy to that
			    //exception is used
			    if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}			
			
			return entityCollection;
		}

		/// <summary>
		///	Deletes a row from the datasource using a transaction.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		public bool Delete(SaRegionKey key)
		{
			// Only the RId part of the key is used. This path deletes by id and skips the entity
			// validation done by Delete(SaRegion).
			return Delete(key.RId);
		}

		/// <summary>
		///		Deletes a row from the datasource based on the RId index.
		///		Using a transaction.
		/// </summary>
		/// <param name="_rId"></param>
		[DataObjectMethodAttribute(DataObjectMethodType.Delete, false)]
		public virtual bool Delete(System.Int32 _rId)
		{
			SecurityContext.IsAuthorized("Delete");
			
			bool retVal = false;
			bool isAlreadyInTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				// The flag is read before the transaction is created so that a caller's
				// transaction is not committed here.
				isAlreadyInTransaction = ConnectionScope.Current.HasTransaction;
				// This call takes no argument, unlike the other methods here, which pass
				// noTranByDefault.
				tm = ConnectionScope.ValidateOrCreateTransaction();

				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;

				retVal = dataProvider.SaRegionProvider.Delete(tm, _rId);
				// The commit runs only when no transaction existed before this call.
				if (!isAlreadyInTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception exc)
			{
				//rollback transaction if open
				if (tm != null && tm.IsOpen) tm.Rollback();
			    
			    //this code block checks the exception thrown to see if it matches one specified
			    //in the layer exception handler.  If a match is found, the applicable policy to that
			    //exception is used
			    if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}


			return retVal;
		}
		#endregion
		
		#region DeepLoad Methods
		
		#region DeepLoadByRId
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///	</summary>
		///	<remarks>
		///		Use this method to load the child property collections in this object.
		///	</remarks>
		///	<param name="childTypes">
		///		<see cref="Type"/> Array of Types that are considered when doing a <see cref="DeepLoadType.IncludeChildren"/>
		///		DeepLoad.  Only Type objects in the array are considered when loading children.
		///	</param>
		///	<param name="deep">
		///		<c>True</c> if we want to deep load the child property 
		///		collections inside of the child SaRegion objects.
		///	</param>
		///	<param name="deepLoadType">
		///		<see cref="DeepLoadType"/> that describes whether the 
		///			<see cref="DataRepositoryService.DeepLoad(IEntity, bool, DeepLoadType, Type[])"/>
		///		hould Include or Exclude the Entity Types in the array from Loading
		///	</param>
		/// <param name="_rId"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public virtual SaRegion DeepLoadByRId(System.Int32 _rId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByRId");
			
			// Reading HasTransaction is needed to keep the repository pattern. The value itself is
			// never used afterwards.
			bool retVal = ConnectionScope.Current.HasTransaction; // this line is required in order to mantain the repository pattern.
			
			// get by index
			SaRegion retEntity = GetByRId(_rId);
			// GetByRId can return null, either when no row matches or when a handled exception was
			// swallowed. DeepLoad is skipped in both cases and null is returned to the caller.
			if (retEntity != null)
				DeepLoad(retEntity, deep, deepLoadType, childTypes);
			
			return retEntity;
		}
		#endregion
		
		#region DeepLoad by Entity
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType.IncludeChildren"/>.
		/// </summary>
		/// <remarks>
		///		Use this method to load the child property collections in the SaRegion object.
		///	</remarks>
		/// <param name="entity">
		///		The parent entity that contains relationships that describe the property collections 
		///		that will be loaded
		///	</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaRegion entity)
		{
		    // With no child types and IncludeChildren, this includes no child types, and deep is
		    // false, so nested children are not loaded.
		    DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// 	property collections only to the specified level.
		/// </summary>
		/// <remarks>
		///		Use this method to load the child property collections.  This method should be used
		///		for Parents that do not contain a primary key.
		/// </remarks>
		/// <param name="entity">
		/// 	The parent entity-- along with its corresponding child property collections based property
		/// 	collections-- that will be loaded.
		/// </param>
		/// <param name="deep">
		///		<c>True</c> if we want to deep load the child property 
		///		collections inside of the child SaRegion objects.
		///	</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaRegion entity, bool deep)
		{
		    // IncludeChildren with an empty type list is the default. Only the deep flag comes
		    // from the caller.
		    DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
				
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the the <see cref="DeepLoadType"/>.
		///	</summary>
		///	<remarks>
		///		Use this method to load the child property collections in the provided <see cref="SaRegion"/> instance.
		///	</remarks>
		///	<param name="entity">The <see cref="SaRegion"/> instance to load.</param>
		///	<param name="deep">
		///		<c>True</c> if we want to deep load the child property 
		///		collections inside of the child SaRegion objects.
		///	</param>
		///	<param name="deepLoadType">
		///		<see cref="DeepLoadType"/> that describes whether the 
		///		<see cref="DataRepositoryService.DeepLoad(IEntity, bool, DeepLoadType, Type[])"/>
		///		should include or exclude the Entity Types in the array from Loading
		///	</param>
		///	<param name="childTypes">
		///		<see cref="Type"/> Array of Types that are considered when doing a <see cref="DeepLoadType.IncludeChildren"/>
		///		DeepLoad.  Only Type objects in the array are considered when loading children.
		///	</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaRegion entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager tm = null;
		
			try
			{
				// The load never commits. A failure rolls back an open transaction and then goes
				// to the layer exception policy.
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaRegionProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				//rollback transaction if open
				if (tm != null && tm.IsOpen) tm.Rollback();
			    
			    //this code block checks the exception thrown to see if it matches one specified
			    //in the layer exception handler.  If a match is found, the applicable policy to that
			    //exception is used
			    if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
		}
		#endregion

		#region DeepLoad by TList<SaRegion>
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> collection with criteria based of the child 
		/// 	property collections only to the specified level.
		/// </summary>
		/// <remarks>
		///		Use this method to load the child property collections.  This method should be used
		///		for Parents that do not contain a primary key.
		/// </remarks>
		/// <param name="entityCollection">
		/// 	The parent entity-- along with its corresponding child property collections based property
		/// 	collections which will be loaded.
		/// </param>
        [DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
        public virtual void DeepLoad(TList<SaRegion> entityCollection)
		{
			// This calls the override with deep set to false and no child types.
			DeepLoad(entityCollection,	false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> collection with criteria based of the child 
		/// 	property collections only to the specified level.
		/// </summary>
		/// <remarks>
		///	Use this method to load the child property collections.  This method should be used
		///	for Parents that do not contain a primary key.
		/// </remarks>
		/// <param name="entityCollection">
		/// 	The parent entity-- along with its corresponding child property collections based property
		/// 	collections which will be loaded.
		/// </param>
		/// <param name="deep">
		///		<c>True</c> if we want to deep load the child property 
		///		collections inside of the child SaRegion objects.
		///	</param>
        [DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
        public virtual void DeepLoad(TList<SaRegion> entityCollection, bool deep)
		{
			// IncludeChildren with an empty type list is the default for the collection deep load.
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> collection with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		///		Use this method to load the child property collections.  This method should be used
		///		for Parents that do not contain a primary key.
		/// </remarks>
		/// <param name="entityCollection">
		///		The parent entity that contains relationships that describe the property collections 
		///		that will be loaded.
		///	</param>
		///	<param name="deep">
		///		<c>True</c> if we want to deep load the child property 
		///		collections inside of the child SaRegion objects.
		///	</param>
		///	<param name="deepLoadType">
		///		<see cref="DeepLoadType"/> that describes whether the 
		///		<see cref="DataRepositoryService.DeepLoad(IEntity, bool, DeepLoadType, Type[])"/>
		///		should include or exclude the Entity Types in the array from Loading
		///	</param>
		///	<param name="childTypes">
		///		<see cref="Type"/> Array of Types that are considered when doing a <see cref="DeepLoadType.IncludeChildren"/>
		///		DeepLoad.  Only Type objects in the array are considered when loading children.
		///	</param>
        [DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaRegion> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
 			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager tm = null;
			
			try
			{
				// The whole collection is loaded through one transaction manager, so a failure on
				// any entity rolls back the lot.
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaRegionProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				//rollback transaction if open
				if (tm != null && tm.IsOpen) tm.Rollback();
			    
			    //this code block checks the exception thrown to see if it matches one specified
			    //in the layer exception handler.  If a match is found, the applicable policy to that
			    //exception is used
			    if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
		}
		#endregion DeepLoad by TList<SaRegion>

		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// 	Deep Save the entire object graph of the SaRegion object with criteria based of a child 
		///		property collection <see cref="DeepSaveType.IncludeChildren"/>.
		/// </summary>
		/// <param name="entity"><see cref="SaRegion"/> instance</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Update, false)]
		public override bool DeepSave(SaRegion entity)
		{
			// The default is IncludeChildren with an empty type list.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Save the entire object graph of the SaRegion object with criteria based of a child 
		///		property collection <see cref="DeepSaveType"/>.
		/// </summary>
        /// <param name="entity"><see cref="SaRegion"/> instance</param>
		///	<param name="deepSaveType">
		///		<see cref="DeepSaveType"/> that describes whether the 
		///		<see cref="DataRepositoryService.DeepSave(IEntity, DeepSaveType, Type[])"/>
		///		should include or exclude <see cref="Type"/> in the array from Saving.
		///	</param>
		///	<param name="childTypes">
		///		<see cref="Type"/> Array of Types that are considered when doing a <see cref="DeepSaveType.IncludeChildren"/>
		///		DeepSave.  Only Type objects in the array are considered when saving children.
		///	</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Update, false)]
		public override bool DeepSave(SaRegion entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if (!entity.IsValid)
			{
				// Unlike the Save and Update overloads, this exception carries no error text from
				// entity.Error.
				throw new EntityNotValidException(entity, "DeepSave");
			}			
			
			bool retVal = false;
			bool isAlreadyInTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				// The flag is captured before the transaction call so that the commit below
				// happens only for a transaction this method opened.
				isAlreadyInTransaction = ConnectionScope.Current.HasTransaction;
				// This call takes no argument, unlike most other methods here, which pass
				// noTranByDefault.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				
				dataProvider = ConnectionScope.Current.DataProvider;

				retVal = dataProvider.SaRegionProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				
				// Commits only a transaction opened here. The whole graph saved by DeepSave goes
				// through the single tm.
				if (!isAlreadyInTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception exc)
			{
				//rollback transaction if open
				if (tm != null && tm.IsOpen) tm.Rollback();
			    
			    //this code block checks the exception thrown to see if it matches one specified
			    //in the layer exception handler.  If a match is found, the applicable policy to that
			    //exception is used
			    if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			// The result is false when a handled exception was swallowed after the rollback.
			return retVal;
		}

		/// <summary>
		/// 	Deep Save the entire object graph of the SaRegion object with criteria based of a child 
		///		property collection <see cref="DeepSaveType.IncludeChildren"/>.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;Entity&gt;"/> instance</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Update, false)]
		public virtual bool DeepSave(TList<SaRegion> entityCollection)
		{
			// The default is IncludeChildren with an empty type list, applied to every entity in
			// the collection.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Save the entire object graph of the SaRegion object with criteria based of a child 
		///		property collection <see cref="DeepSaveType"/>.
		/// </summary>
        /// <param name="entityCollection"><see cref="TList&lt;Entity&gt;"/> instance</param>
		///	<param name="deepSaveType">
		///		<see cref="DeepSaveType"/> that describes whether the 
		///		<see cref="DataRepositoryService.DeepSave(IEntity, DeepSaveType, Type[])"/>
		///		should include or exclude <see cref="Type"/> in the array from Saving.
		///	</param>
		///	<param name="childTypes">
		///		<see cref="Type"/> Array of Types that are considered when doing a <see cref="DeepSaveType.IncludeChildren"/>
		///		DeepSave.  Only Type objects in the array are considered when saving children.
		///	</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Update, false)]
		public override bool DeepSave(TList<SaRegion> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if (!entityCollection.IsValid)
			{
				// Unlike Save(TList), the per-entity errors are not gathered into this exception.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}			
			
			bool retVal = false;
			bool isAlreadyInTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				// The flag is captured before the transaction call so that an outer transaction is
				// never committed here.
				isAlreadyInTransaction = ConnectionScope.Current.HasTransaction;
				// This call takes no argument, unlike most other methods here, which pass
				// noTranByDefault.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;

				retVal = dataProvider.SaRegionProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				
				// Commits only a transaction opened by this method. All entities in the collection
				// share one tm, so a rollback undoes the whole batch.
				if (!isAlreadyInTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception exc)
			{
				//rollback transaction if open
				if (tm != null && tm.IsOpen) tm.Rollback();
			    
			    //this code block checks the exception thrown to see if it matches one specified
			    //in the layer exception handler.  If a match is found, the applicable policy to that
			    //exception is used
			    if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return retVal;
		}

		#endregion
		
		#region Private Members

		/// <summary>
		/// Defines an <see cref="layerExceptionPolicy"/> instance property value.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";

		/// <summary>
		/// Defines an <see cref="noTranByDefault"/> instance property value.
		/// </summary>
		private static readonly bool noTranByDefault = false;

		#endregion
	}//End Class
} // End Namespace
