using System;
using System.ComponentModel;
using QuariDex.Entities;
using QuariDex.Data;
using QuariDex.Data.Bases;

namespace QuariDex.Services
{ 
	/// <summary>
	/// This class contains base methods for the <see cref="SaMarketPlanDtl"/> class.
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class SaMarketPlanDtlServiceBase : ServiceBase<SaMarketPlanDtl, SaMarketPlanDtlKey>
	{
		#region Security

		/// <summary>
		/// One security context is shared by every instance and thread of this service.
		/// </summary>
		private static SecurityContext<SaMarketPlanDtl> securityContext = new SecurityContext<SaMarketPlanDtl>();
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// false is passed to ValidateOrCreateTransaction by most methods here.
		/// </summary>
		private static readonly bool noTranByDefault = false;

		/// <summary>
		/// Exposes the security context.
		/// </summary>
		public static SecurityContext<SaMarketPlanDtl> SecurityContext
		{
			get { return securityContext; }
		}
		
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Constructs the <see cref="SaMarketPlanDtlServiceBase"/> object.
		/// </summary>
		public SaMarketPlanDtlServiceBase()
		{		
		}
		
		#endregion // Constructors

		#region Convenience Method

		/// <summary>
		/// Creates a new <see cref="SaMarketPlanDtl"/> instance.
		/// </summary>
		public static SaMarketPlanDtl CreateSaMarketPlanDtl(int _marketPlanId, string _mpdType, DateTime _mpdOperateDate, string _mpdMedia, string _mpdContent, decimal _mpdOperateMoney, string _mpdSupplierName, string _mpdMainAsk, string _mpdComment)
		{
			// Builds an unsaved entity only; nothing is written until Insert, Save or DeepSave is
			// called.
			SaMarketPlanDtl entity = new SaMarketPlanDtl();
			entity.MarketPlanId = _marketPlanId;
			entity.MpdType = _mpdType;
			entity.MpdOperateDate = _mpdOperateDate;
			entity.MpdMedia = _mpdMedia;
			entity.MpdContent = _mpdContent;
			entity.MpdOperateMoney = _mpdOperateMoney;
			entity.MpdSupplierName = _mpdSupplierName;
			entity.MpdMainAsk = _mpdMainAsk;
			entity.MpdComment = _mpdComment;
			return entity;
		}
		
		#endregion Convenience Method

		#region Get By Index Functions

		/// <summary>
		///	Gets an instance of SaMarketPlanDtl from the persistence by delegating the call to GetByMpdId(System.Int32 _mpdId),
		///	using the <see cref="SaMarketPlanDtlKey.MpdId"/>.
		/// </summary>
		/// <param name="key">The unique identifier of the entity.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaMarketPlanDtl Get(SaMarketPlanDtlKey key)
		{
			// Only MpdId is used from the key; other key fields are ignored.
			return GetByMpdId(key.MpdId);
		}
		
		/// <summary>
		/// 	<para>Gets rows from the datasource.</para>
		/// </summary>
		/// <param name="_mpdId">Key field MpdId.</param>
		/// <remarks>
		///		Select records from the underlying datasource based on the primary key.
		///		The underlying datasource is queried using the
		///		<see cref="ISaMarketPlanDtlProvider.GetByMpdId"/>
		///		method
		///		using the same signature as this method.
		/// </remarks>
		/// <returns>A <see cref="SaMarketPlanDtl"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaMarketPlanDtl GetByMpdId(System.Int32 _mpdId)
		{
			// Every public operation checks authorization first, by operation name, before any
			// database access.
			SecurityContext.IsAuthorized("GetByMpdId");

            SaMarketPlanDtl _saMarketPlanDtl = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider; 

				_saMarketPlanDtl = dataProvider.SaMarketPlanDtlProvider.GetByMpdId( tm, _mpdId);
				return _saMarketPlanDtl;
			}
			catch (Exception ex)
			{
				// Reads never commit; a transaction created here is only rolled back on failure,
				// and otherwise its lifetime is left to ConnectionScope.
				if ((tm != null) && tm.IsOpen) tm.Rollback();
				// When the policy does not ask for a rethrow, the result is still null because the
				// assignment above did not complete.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
				else
					return _saMarketPlanDtl;
			}
		}
		
		/// <summary>
		/// 	<para>Gets rows from the datasource.</para>
		/// </summary>
		/// <param name="_mpdId">Key field MpdId.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">totalCount is equal to the total rows (without pagination).</param>
		/// <remarks>
		///		Select records from the underlying datasource based on the primary key.
		///		The underlying datasource is queried using the
		///		<see cref="ISaMarketPlanDtlProvider.GetByMpdId"/>
		///		method
		///		using the same signature as this method.
		/// </remarks>
		/// <returns>A <see cref="SaMarketPlanDtl"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaMarketPlanDtl GetByMpdId(System.Int32 _mpdId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByMpdId");
			// totalCount starts at -1 so a caller whose query fails and whose exception is
			// swallowed sees -1 rather than a real count.
			totalCount = -1;

            SaMarketPlanDtl _saMarketPlanDtl = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider; 

				_saMarketPlanDtl = dataProvider.SaMarketPlanDtlProvider.GetByMpdId(tm, _mpdId, start, pageLength, out totalCount);
				return _saMarketPlanDtl;
			}
			catch (Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
				else
					return _saMarketPlanDtl;
			}
		}
		
		/// <summary>
		/// 	<para>Gets rows from the datasource.</para>
		/// </summary>
		/// <param name="_marketPlanId"></param>
		/// <remarks>
		///		Select records from the underlying datasource based on the foreign key which is indexed.
		///		The underlying datasource is queried using the
		///		<see cref="ISaMarketPlanDtlProvider.GetByMarketPlanId(System.Int32)"/>
		///		method
		///		using the same signature as this method.
		/// </remarks>
		/// <returns>A <see cref="TList&lt;SaMarketPlanDtl&gt;"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaMarketPlanDtl> GetByMarketPlanId(System.Int32 _marketPlanId)
		{
			SecurityContext.IsAuthorized("GetByMarketPlanId");
			
            TList<SaMarketPlanDtl> _saMarketPlanDtlCollection = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider; 

				_saMarketPlanDtlCollection = dataProvider.SaMarketPlanDtlProvider.GetByMarketPlanId(tm, _marketPlanId);
				return _saMarketPlanDtlCollection;
			}
			catch (Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
				else
					return _saMarketPlanDtlCollection;
			}
		}
		
		/// <summary>
		/// 	<para>Gets rows from the datasource.</para>
		/// </summary>
		/// <param name="_marketPlanId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">totalCount is equal to the total rows (without pagination).</param>
		/// <remarks>
		///		Select records from the underlying datasource based on the foreign key which is indexed.
		///		The underlying datasource is queried using the
		///		<see cref="ISaMarketPlanDtlProvider.GetByMarketPlanId(System.Int32)"/>
		///		method
		///		using the same signature as this method.
		/// </remarks>
		/// <returns>A <see cref="TList&lt;SaMarketPlanDtl&gt;"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaMarketPlanDtl> GetByMarketPlanId(System.Int32 _marketPlanId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByMarketPlanId");
			totalCount = -1;
            TList<SaMarketPlanDtl> _saMarketPlanDtlCollection = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider; 

				_saMarketPlanDtlCollection = dataProvider.SaMarketPlanDtlProvider.GetByMarketPlanId(tm, _marketPlanId, start, pageLength, out totalCount);
				return _saMarketPlanDtlCollection;
			}
			catch (Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
				else
					return _saMarketPlanDtlCollection;
			}
		}
		
		#endregion
        #region GetAll Methods
	
		/// <summary>
		///	Gets All SaMarketPlanDtl objects.
		/// </summary>
		public override TList<SaMarketPlanDtl> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");

            TList<SaMarketPlanDtl> _saMarketPlanDtlCollection = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider; 

				_saMarketPlanDtlCollection = dataProvider.SaMarketPlanDtlProvider.GetAll(tm);
				return _saMarketPlanDtlCollection;
			}
			catch (Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
				else
					return _saMarketPlanDtlCollection;
			}
		}
		/// <summary>
		///	Gets All SaMarketPlanDtl objects.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">totalCount is equal to the total rows (without pagination).</param>
		public virtual TList<SaMarketPlanDtl> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			totalCount = -1;
            TList<SaMarketPlanDtl> _saMarketPlanDtlCollection = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider; 

				_saMarketPlanDtlCollection = dataProvider.SaMarketPlanDtlProvider.GetAll(tm, start, pageLength, out totalCount);
				return _saMarketPlanDtlCollection;
			}
			catch (Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
				else
					return _saMarketPlanDtlCollection;
			}
		}
		
		#endregion GetAll methods

		#region Paged methods
		/// <summary>
		///	Gets a page of SaMarketPlanDtl objects.
		/// </summary>
		public virtual TList<SaMarketPlanDtl> GetPaged(out int totalCount)
		{
			// Null filter and order with start 0 and Int32.MaxValue as page length ask for every
			// row in one page.
			return GetPaged(null, null, 0, Int32.MaxValue, out totalCount);
		}
		
		/// <summary>
		///	Gets a page of SaMarketPlanDtl objects.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">totalCount is equal to the total rows (without pagination).</param>
		public virtual TList<SaMarketPlanDtl> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary>
		///	Gets a page of SaMarketPlanDtl objects.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">totalCount is equal to the total rows (without pagination).</param>
		/// <param name="whereClause">The criteria to apply to the query to filter the results.</param>
		/// <param name="orderBy">An expression that sets how to sort the results.</param>
		public override TList<SaMarketPlanDtl> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			totalCount = -1;
            TList<SaMarketPlanDtl> _saMarketPlanDtlCollection = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider; 

				_saMarketPlanDtlCollection = dataProvider.SaMarketPlanDtlProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
				return _saMarketPlanDtlCollection;
			}
			catch (Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
				else
					return _saMarketPlanDtlCollection;
			}
		}
		
		/// <summary>
		///		Gets the total number of SaMarketPlanDtlService items in the database.
		/// </summary>
		/// <param name="whereClause">The criteria to apply to the query to filter the results.</param>
		/// <param name="totalCount">totalCount is equal to the total rows (without paging).</param>
		/// <remarks>This method is useful for data paging</remarks>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// The rows are fetched and discarded; only the out count is used, so this costs a full
			// query for the given filter.
			GetPaged(whereClause, null, 0, Int32.MaxValue, out totalCount);
			return totalCount;
		}
		#endregion Paged methods
		
		#region Find methods
		
		/// <summary>
		///	Returns a collection of <see cref="SaMarketPlanDtl"/> objects.
		/// </summary>
		/// <remarks>
		/// This overload returns all <see cref="SaMarketPlanDtl"/> objects and doesn't support
		/// operator parameters.
		/// </remarks>
		public virtual TList<SaMarketPlanDtl> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			
            TList<SaMarketPlanDtl> _saMarketPlanDtlCollection = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider; 

				_saMarketPlanDtlCollection = dataProvider.SaMarketPlanDtlProvider.Find(tm, whereClause);
				return _saMarketPlanDtlCollection;

			}
			catch (Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
				else
					return _saMarketPlanDtlCollection;
			}
		}

		/// <summary>
		///	Returns a page of <see cref="SaMarketPlanDtl"/> objects.
		///	<para><b>Notes:</b> This overload returns all <see cref="SaMarketPlanDtl"/> objects and doesn't support operator parameters.</para>	
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">totalCount is equal to the total rows (without pagination).</param>
		public override TList<SaMarketPlanDtl> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			totalCount = -1;
            TList<SaMarketPlanDtl> _saMarketPlanDtlCollection = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider; 

				_saMarketPlanDtlCollection = dataProvider.SaMarketPlanDtlProvider.Find(tm, whereClause, start, pageLength, out totalCount);
				return _saMarketPlanDtlCollection;

			}
			catch (Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
				else
					return _saMarketPlanDtlCollection;
			}
		}

		
		/// <summary>
		///	Returns a collection of <see cref="SaMarketPlanDtl"/> objects.
		/// </summary>
		/// <param name="parameters">The criteria to apply to the query to filter the results.</param>
		public virtual TList<SaMarketPlanDtl> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the orderBy overload; a bare null would be ambiguous
			// between the string and ISortColumnCollection overloads.
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		///	Returns a collection of <see cref="SaMarketPlanDtl"/> objects.
		/// </summary>
		/// <param name="parameters">The criteria to apply to the query to filter the results.</param>
		public virtual TList<SaMarketPlanDtl> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns must not be null: ToString is called on it before any authorization or
			// transaction work.
			return Find(parameters, sortColumns.ToString());
		}
		
		/// <summary>
		///	Returns a collection of <see cref="SaMarketPlanDtl"/> objects.
		/// </summary>
		/// <param name="parameters">The criteria to apply to the query to filter the results.</param>
		public virtual TList<SaMarketPlanDtl> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");

            TList<SaMarketPlanDtl> _saMarketPlanDtlCollection = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider; 

				_saMarketPlanDtlCollection = dataProvider.SaMarketPlanDtlProvider.Find(tm, parameters, orderBy);
				return _saMarketPlanDtlCollection;
			}
			catch (Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
				else
					return _saMarketPlanDtlCollection;
			}
		}

        /// <summary>
		///	Returns a collection of <see cref="SaMarketPlanDtl"/> objects.
		///	<para><b>Notes:</b> This overload returns all <see cref="SaMarketPlanDtl"/> objects and doesn't support operator parameters.</para>	
        /// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">count is equal to the total rows (without pagination).</param>
		public virtual TList<SaMarketPlanDtl> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// sortColumns must be non-null here too, since its ToString result is passed on as the
			// order-by text.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}

        /// <summary>
		///	Returns a collection of <see cref="SaMarketPlanDtl"/> objects.
		///	<para><b>Notes:</b> This overload returns all <see cref="SaMarketPlanDtl"/> objects and doesn't support operator parameters.</para>	
        /// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">count is equal to the total rows (without pagination).</param>
		/// <param name="orderBy">An expression that sets how to sort the results.</param>
		public virtual TList<SaMarketPlanDtl> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			count = -1;
            TList<SaMarketPlanDtl> _saMarketPlanDtlCollection = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider; 

				_saMarketPlanDtlCollection = dataProvider.SaMarketPlanDtlProvider.Find(tm, parameters, orderBy, start, pageLength, out count);
				return _saMarketPlanDtlCollection;
			}
			catch (Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
				else
					return _saMarketPlanDtlCollection;
			}
		}
		
		#endregion

		#region Insert methods

		/// <summary>
		/// Inserts an entity into the database.
		/// </summary>
		/// <param name="entity">The <see cref="SaMarketPlanDtl"/> object.</param>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaMarketPlanDtl entity)
		{
			SecurityContext.IsAuthorized("Insert");

			// Validation runs before any transaction is opened, so an invalid entity throws
			// without touching the database and bypasses the exception policy.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error);
		
			bool returnResult = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				// Read the flag before creating the transaction; reading it afterwards would
				// always see a transaction and the commit below would never run.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider; 

				returnResult = dataProvider.SaMarketPlanDtlProvider.Insert(tm, entity);
				// Commit only when this call opened the transaction: hasTransaction is read before
				// ValidateOrCreateTransaction, so a caller's outer transaction is left for the
				// caller to commit or roll back.
				if (!hasTransaction && (tm != null) && tm.IsOpen) tm.Commit();
			}
			catch (Exception ex)
			{
				// A failure rolls back whichever transaction is open, including one the caller
				// started, so an outer unit of work is undone as well.
				if ((tm != null) && tm.IsOpen) tm.Rollback();
				// HandleException applies the named policy and reports whether to rethrow; when it
				// returns false the exception is swallowed and the partial result, here false, is
				// returned.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
				else
					return returnResult;
			}
			return returnResult;
		}

		/// <summary>
		/// Inserts an entity into the database.
		/// </summary>
		/// <param name="entityCollection">The <see cref="SaMarketPlanDtl"/> objects.</param>
		[DataObjectMethod(DataObjectMethodType.Insert)]
        public virtual TList<SaMarketPlanDtl> Insert(TList<SaMarketPlanDtl> entityCollection)
        {
		
			SecurityContext.IsAuthorized("Insert");
			
			// The whole collection is validated up front; a single invalid item rejects the batch,
			// and the message lists every item's errors.
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaMarketPlanDtl>(entityCollection));
			}	

			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider; 

				dataProvider.SaMarketPlanDtlProvider.Insert(tm, entityCollection);
				if (!hasTransaction && (tm != null) && tm.IsOpen) tm.Commit();
			}
			catch (Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
				else
					return entityCollection;
			}
			// The same collection instance passed in is returned, whether or not the provider
			// changed it.
			return entityCollection;
		}
		#endregion

		#region Update methods

		/// <summary>
		/// Saves changes made to an <see cref="SaMarketPlanDtl"/> object to the database immediately.
		/// </summary>
		/// <param name="entity">The <see cref="SaMarketPlanDtl"/> object.</param>
		/// 
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaMarketPlanDtl entity)
		{
			SecurityContext.IsAuthorized("Update");
			
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Update", entity.Error);
			
			bool returnResult = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider; 

				returnResult = dataProvider.SaMarketPlanDtlProvider.Update(tm, entity);
				if (!hasTransaction && (tm != null) && tm.IsOpen) tm.Commit();
			}
			catch (Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
				else
					return returnResult;
			}
			return returnResult;
		}
		
		/// <summary>
		/// Saves changes made to an <see cref="SaMarketPlanDtl"/> object to the database immediately.
		/// </summary>
		/// <param name="entityCollection">The <see cref="SaMarketPlanDtl"/> objects.</param>
		/// 
		[DataObjectMethod(DataObjectMethodType.Update)]
        public virtual TList<SaMarketPlanDtl> Update(TList<SaMarketPlanDtl> entityCollection)
        {
		
			SecurityContext.IsAuthorized("Update");
			
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<SaMarketPlanDtl>(entityCollection));
			}
					
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider; 

				dataProvider.SaMarketPlanDtlProvider.Update(tm, entityCollection);
				if (!hasTransaction && (tm != null) && tm.IsOpen) tm.Commit();
			}
			catch (Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
				else
					return entityCollection;
			}
			return entityCollection;
		}
		#endregion
		#region Save methods
		
		/// <summary>
		/// Saves the specified entity.
		/// </summary>
		/// <param name="entity"></param>
		/// <remarks>
		/// If the entity object's properties has not been modified, no database command is executed.
		/// If the primary key doesn't exist yet, the entity will be inserted using <see cref="M:Insert(S)"/>,
		/// otherwise it will updated using <see cref="M:Update(S)"/>.
		/// </remarks>
		/// <returns></returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaMarketPlanDtl Save(SaMarketPlanDtl entity)
		{
			SecurityContext.IsAuthorized("Save");
			
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Save", entity.Error);
			
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
        // Whether this inserts or updates is decided by the provider from the entity's state.
        dataProvider.SaMarketPlanDtlProvider.Save(tm, entity);
				if (!hasTransaction && (tm != null) && tm.IsOpen) tm.Commit();
			}
			catch (Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
				else
					return entity;
			}
			return entity;
		}

		/// <summary>
		/// Save all SaMarketPlanDtl in the collection.
		/// </summary>
		/// <param name="entityCollection">The <see cref="SaMarketPlanDtl"/> objects.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
        public virtual TList<SaMarketPlanDtl> Save(TList<SaMarketPlanDtl> entityCollection)
        {
		
			SecurityContext.IsAuthorized("Save");
			
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<SaMarketPlanDtl>(entityCollection));
			}
						
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider; 

				dataProvider.SaMarketPlanDtlProvider.Save(tm, entityCollection);
				if (!hasTransaction && (tm != null) && tm.IsOpen) tm.Commit();
			}
			catch (Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
				else
					return entityCollection;
			}
			return entityCollection;
		}
		#endregion

		#region Delete Methods

		/// <summary>
		/// Deletes an <see cref="SaMarketPlanDtl"/> object from the database.
		/// </summary>
		/// <param name="entity">The <see cref="SaMarketPlanDtl"/> object to delete.</param>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaMarketPlanDtl entity)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// Delete also requires the entity to pass validation, so an entity with invalid field
			// values cannot be deleted through this overload.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			
			bool returnResult = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider; 

				returnResult = dataProvider.SaMarketPlanDtlProvider.Delete(tm, entity);
				if (!hasTransaction && (tm != null) && tm.IsOpen) tm.Commit();
			}
			catch (Exception ex)
			{
				// When the policy swallows the exception, execution falls through to return
				// returnResult, which is still false unless the provider call completed.
				if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnResult;
		}

		/// <summary>
		/// Deletes a collection of <see cref="SaMarketPlanDtl"/> objects from the database.
		/// </summary>
		/// <param name="entityCollection">The <see cref="SaMarketPlanDtl"/> objects to delete.</param>
		[DataObjectMethod(DataObjectMethodType.Delete)]
        public virtual TList<SaMarketPlanDtl> Delete(TList<SaMarketPlanDtl> entityCollection)
        {
			SecurityContext.IsAuthorized("Delete");
			
            if (!entityCollection.IsValid)
            {
                throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaMarketPlanDtl>(entityCollection));
            }
            
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider; 

        dataProvider.SaMarketPlanDtlProvider.Delete(tm, entityCollection);
				if (!hasTransaction && (tm != null) && tm.IsOpen) tm.Commit();
			}
			catch (Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
				// A swallowed exception falls through and the collection is returned unchanged, so
				// callers cannot tell success from a handled failure by the return value.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;				
			}
			
			return entityCollection;

        }
		
		/// <summary>
		/// Deletes an <see cref="SaMarketPlanDtl"/> object from the database using the entity's <see cref="SaMarketPlanDtlKey"/>.
		/// </summary>
		/// <param name="key">An <see cref="SaMarketPlanDtlKey"/>.</param>
		public bool Delete(SaMarketPlanDtlKey key)
		{
			// A key without a loaded entity is sent with an empty timestamp array rather than
			// null, so the provider always receives a non-null concurrency value; how it treats
			// that value is decided there.
			return Delete(key.MpdId, (key.Entity == null ? new byte[0] : key.Entity.TimeStamp));
		}

		/// <summary>
		/// 	<para>Deletes a row from the database table.</para>
		/// </summary>
		/// <param name="_mpdId">. Primary Key.</param>
		/// <param name="_timeStamp">Time Stamp (Concurrency).</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Int32 _mpdId, Byte[] _timeStamp)
		{
			SecurityContext.IsAuthorized("Delete");
			
			bool returnResult = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// Unlike the other writes, this call and the deep saves use the parameterless
				// ValidateOrCreateTransaction rather than passing noTranByDefault, so the
				// transaction mode here follows that overload's default.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider; 

				returnResult = dataProvider.SaMarketPlanDtlProvider.Delete(tm, _mpdId, _timeStamp);
				if (!hasTransaction && (tm != null) && tm.IsOpen) tm.Commit();
			}
			catch (Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;			
			}
			
			return returnResult;
		}
		
		#endregion

		#region DeepLoad By Index Methods

		/// <summary>
		///	Gets an instance of SaMarketPlanDtl from the persistence by delegating the call to GetByMpdId(System.Int32 _mpdId),
		///	using the <see cref="SaMarketPlanDtlKey.MpdId"/>.
		/// </summary>
		/// <param name="key">The unique identifier of the entity.</param>
		/// <remarks>This methods encapsulate <see cref="M:DeepLoad"/> method.</remarks>
		/// <param name="deep">
		/// True to DeepLoad ; False to <see cref="M:Load"/> the current <see cref="System.Type">Type</see>.
		/// </param>
		/// <param name="deepLoadType">
		/// <see cref="DeepLoadType.IncludeChildren"/> to DeepLoad Children property, <see cref="DeepLoadType.ExcludeChildren"/> to lazy load the property.
		/// </param>
		/// <param name="childTypes">
		/// <see cref="System.Type"/> Array to Exclude or Include to deep load. Can be null.
		/// </param>
		/// 
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaMarketPlanDtl DeepLoadByMpdId(System.Int32 _mpdId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByMpdId");
			
			// This flag is read but not used by the method.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			
			// GetByMpdId opens and handles its own transaction and exception policy; the deep load
			// below is a separate call with its own rollback.
			SaMarketPlanDtl entity = GetByMpdId(_mpdId);
			  
			// A missing row yields null and the deep load is skipped, so callers must check for
			// null.
			if (entity != null)		
			  DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;
		}	

		/// <summary>
		/// 	<para>Gets rows from the datasource.</para>
		/// </summary>
		/// <param name="_marketPlanId"></param>
		/// <remarks>This methods encapsulate <see cref="M:DeepLoad"/> method.
		/// Select records from the underlying datasource based on the foreign key which is indexed.
		///		The underlying datasource is queried using the
		///		<see cref="ISaMarketPlanDtlProvider.GetByMarketPlanId(System.Int32)"/>
		///		method
		///		using the same signature as this method.
		/// </remarks>
		/// <returns>A <see cref="TList&lt;SaMarketPlanDtl&gt;"/> instance.</returns>
		/// <param name="deep">
		/// True to DeepLoad ; False to <see cref="M:Load"/> the current <see cref="System.Type">Type</see>.
		/// </param>
		/// <param name="deepLoadType">
		/// <see cref="DeepLoadType.IncludeChildren"/> to DeepLoad Children property, <see cref="DeepLoadType.ExcludeChildren"/> to lazy load the property.
		/// </param>
		/// <param name="childTypes">
		/// <see cref="System.Type"/> Array to Exclude or Include to deep load. Can be null.
		/// </param>
		/// 
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaMarketPlanDtl> DeepLoadByMarketPlanId(System.Int32 _marketPlanId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByMarketPlanId");
			
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			
			TList<SaMarketPlanDtl> entityCollection = GetByMarketPlanId(_marketPlanId);
			 
			// GetByMarketPlanId can return null when its exception is swallowed; the deep load is
			// skipped then.
			if (entityCollection != null)		
			  base.DeepLoad(entityCollection, deep, deepLoadType, childTypes);

			return entityCollection;
		}	

		#endregion DeepLoad By Index Methods
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see ref="IEntity"/> object with criteria based of the child 
		/// Property collection names in SaMarketPlanDtlChildEntityTypes.
		/// </summary>
		/// <remarks>Use this method to load all the first level related child items for
		/// the current entity.</remarks>
		/// <param name="entity"><see cref="SaMarketPlanDtl"/> instance</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaMarketPlanDtl entity)
		{
			// Passes deep as false, so only the first level of related items is loaded.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see ref="IEntity"/> object with criteria based of the child 
		/// Property collection names in SaMarketPlanDtlChildEntityTypes.
		/// </summary>
		/// <remarks>Use this method to load all the first level related child items for
		/// the current entity.</remarks>
		/// <param name="entity"><see cref="SaMarketPlanDtl"/> instance</param>
		/// <param name="deep">
		/// True to deep load the child items; False to shallow load instance.
		/// </param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaMarketPlanDtl entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see ref="IEntity"/> object with criteria based of the child 
		/// Property collection names in SaMarketPlanDtlChildEntityTypes.
		/// </summary>
		/// <remarks>Use this method to load all the first level related child items for
		/// the current entity.</remarks>
		/// <param name="entity"><see cref="SaMarketPlanDtl"/> instance</param>
		/// <param name="deep">
		/// True to deep load the child items; False to shallow load instance.
		/// </param>
		/// <param name="deepLoadType">
		/// DeepLoadType.IncludeChildren to deep load; DeepLoadType.ExcludeChildren to exclude from deep load.
		/// </param>
		/// <param name="childTypes">
        /// If the DeepLoadType.IncludeChildren, type passed in this instance will be included.
        /// If the DeepLoadType.ExcludeChildren, type passed in the instance will be excluded.
		/// Types are based on the SaMarketPlanDtlChildEntityTypes enumerations.
		/// </param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaMarketPlanDtl entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider; 

				// Deep loads never commit; a failure rolls back and, if swallowed, leaves the
				// entity partly loaded.
				dataProvider.SaMarketPlanDtlProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		#endregion DeepLoad

		#region DeepLoad collection method

		/// <summary>
		/// Deep Loads the <see ref="IList&lt;SaMarketPlanDtl&gt;"/> object with criteria based of the child 
		/// Property collection names in SaMarketPlanDtlChildEntityTypes.
		/// </summary>
		/// <remarks>Use this method to load all the first level related child items for
		/// the current entity.</remarks>
		/// <param name="entityCollection"><see cref="SaMarketPlanDtl"/> instances</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaMarketPlanDtl> entityCollection)
		{
			// Calls the base overload, which dispatches to the override below, so authorization
			// and transaction handling still apply.
			base.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see ref="IList&lt;SaMarketPlanDtl&gt;"/> object with criteria based of the child 
		/// Property collection names in SaMarketPlanDtlChildEntityTypes.
		/// </summary>
		/// <remarks>Use this method to load all the first level related child items for
		/// the current entity.</remarks>
		/// <param name="entityCollection"><see cref="SaMarketPlanDtl"/> instances</param>
		/// <param name="deep">
		/// True to deep load the child items; False to shallow load instance.
		/// </param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaMarketPlanDtl> entityCollection, bool deep)
		{
			base.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see ref="IList&lt;SaMarketPlanDtl&gt;"/> object with criteria based of the child 
		/// Property collection names in SaMarketPlanDtlChildEntityTypes.
		/// </summary>
		/// <remarks>Use this method to load all the first level related child items for
		/// the current entity.</remarks>
		/// <param name="entityCollection"><see cref="SaMarketPlanDtl"/> instances</param>
		/// <param name="deep">
		/// True to deep load the child items; False to shallow load instance.
		/// </param>
		/// <param name="deepLoadType">
		/// DeepLoadType.IncludeChildren to deep load; DeepLoadType.ExcludeChildren to exclude from deep load.
		/// </param>
		/// <param name="childTypes">
        /// If the DeepLoadType.IncludeChildren, type passed in this instance will be included.
        /// If the DeepLoadType.ExcludeChildren, type passed in the instance will be excluded.
		/// Types are based on the SaMarketPlanDtlChildEntityTypes enumerations.
		/// </param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaMarketPlanDtl> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider; 

				dataProvider.SaMarketPlanDtlProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		#endregion DeepLoad collection method
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the SaMarketPlanDtl object.
		/// </summary>
		/// <param name="entity"><see cref="SaMarketPlanDtl"/> instance.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaMarketPlanDtl entity)
		{
			// With IncludeChildren and an empty type list, the provider decides which child types
			// are saved.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary> 
		/// Saves this SaMarketPlanDtl instance and plan to save the object graph contained by this instance 
		/// to the data source based on the <see cref="DeepSaveType"/> mode. 
		/// </summary>  
		/// <remarks> 
		/// This method defaults to DeepSave(entity, deepSaveType, childTypes) when <see cref="DeepSaveType"/> is not specified.
		/// </remarks> 
		/// <param name="entity"><see cref="SaMarketPlanDtl"/> instance.</param>
		/// <param name="deepSaveType">DeepSaveType instance.</param>
		/// <param name="childTypes">
        /// If the DeepSaveType.IncludeChildren, type passed in the instance will be included.
        /// If the DeepSaveType.ExcludeChildren, type passed in the instance will be excluded.
		///	Types are based on the SaMarketPlanDtlChildEntityTypes enumerations.
		/// </param>
		/// <returns></returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaMarketPlanDtl entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
					
			if (!entity.IsValid)
			{
				// Unlike the other writes, the DeepSave exception carries no error text.
				throw new EntityNotValidException(entity, "DeepSave");
			}
			
			bool returnResult = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
                tm = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider; 

				returnResult = dataProvider.SaMarketPlanDtlProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				if (!hasTransaction && (tm != null) && tm.IsOpen) tm.Commit();
			}
			catch (Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
				else
					return returnResult;
			}
			return returnResult;
		}


		/// <summary> 
		/// Saves this SaMarketPlanDtl instance and plan to save the object graph contained by this instance 
		/// to the data source based on the <see cref="DeepSaveType"/> mode. 
		/// </summary>  
		/// <remarks> 
		/// This method defaults to DeepSave(entity, DeepSaveType.IncludeChildren, childTypes) when <see cref="DeepSaveType"/> is not specified.
		/// </remarks> 
		/// <param name="entityCollection"><see cref="SaMarketPlanDtl"/> instances.</param>
		/// <returns></returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
        public virtual bool DeepSave(TList<SaMarketPlanDtl> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary> 
		/// Saves this SaMarketPlanDtl instance and plan to save the object graph contained by this instance 
		/// to the data source based on the <see cref="DeepSaveType"/> mode. 
		/// </summary>  
		/// <remarks> 
		/// This method defaults to DeepSave(entity, deepSaveType, childTypes) when <see cref="DeepSaveType"/> is not specified.
		/// </remarks> 
		/// <param name="entityCollection"><see cref="SaMarketPlanDtl"/> instances.</param>
		/// <param name="deepSaveType">DeepSaveType instance.</param>
		/// <param name="childTypes">
        /// If the DeepSaveType.IncludeChildren, type passed in the instance will be included.
        /// If the DeepSaveType.ExcludeChildren, type passed in the instance will be excluded.
		///	Types are based on the SaMarketPlanDtlChildEntityTypes enumerations.
		/// </param>
		/// <returns></returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
        public override bool DeepSave(TList<SaMarketPlanDtl> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
					
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			
			bool returnResult = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
                tm = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider; 

				returnResult = dataProvider.SaMarketPlanDtlProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				if (!hasTransaction && (tm != null) && tm.IsOpen) tm.Commit();
			}
			catch (Exception ex)
			{
				if ((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
				else
					return returnResult;
			}
			return returnResult;
		}
		#endregion DeepSave Methods
	} // end class
} // end namespace
