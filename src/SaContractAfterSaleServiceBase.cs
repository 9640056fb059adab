#region Using Statements
using System;
using System.ComponentModel;
using System.Collections.Generic;

using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;
#endregion

namespace QuariDex.Services
{
	/// <summary>		
	/// The <see cref="SaContractAfterSale"/> service base - Apply buisness logic implementation here.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SaContractAfterSaleServiceBase : ServiceBase<SaContractAfterSale, SaContractAfterSaleKey>
	{
		public SaContractAfterSaleServiceBase()
		{
		}

		/// <summary> 
		/// Creates a new <see cref="SaContractAfterSale"/> instance.
		/// </summary>
		public static SaContractAfterSale CreateSaContractAfterSale(int _contractId, int _afterSaleId, DateTime? _casForDate, int? _casForUser, int? _state, DateTime? _casFinishDate, string _casRemark)
		{
			// Builds the entity in memory only; nothing is written to the store. CasId is not set
			// here, so it keeps the entity's default until the entity is inserted.
			SaContractAfterSale entity = new SaContractAfterSale();
			entity.ContractId = _contractId;
			entity.AfterSaleId = _afterSaleId;
			entity.CasForDate = _casForDate;
			entity.CasForUser = _casForUser;
			entity.State = _state;
			entity.CasFinishDate = _casFinishDate;
			entity.CasRemark = _casRemark;
			return entity;
		}

		/// <summary>
		/// Gets a reference to the security context.
		/// </summary>
		public static SecurityContext<SaContractAfterSale> SecurityContext
		{
			// Static, so one security context is shared by every instance of this service for this
			// entity type.
			get { return securityContext; }
		}

		#region Get By Index Functions

		/// <summary>
		/// 	Gets a <see cref="SaContractAfterSale"/> instance from the persistence store. 
		/// </summary>
		/// <param name="key">A <c>EntityKeyBase</c> instance representing the unique identifier for the type.</param>
		/// <remarks> 
		/// Loads the entity using the current database when master-slave database configuration is used. 
		/// </remarks>
		/// <returns>
		///  A <see cref="SaContractAfterSale"/> instance from the persistence store.
		///  <value>Null</value> if the <see cref="SaContractAfterSale"/> does not exist.
		/// </returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override QuariDex.Entities.SaContractAfterSale Get(QuariDex.Entities.SaContractAfterSaleKey key)
		{
			// key must not be null. Only CasId is used for the lookup.
			return GetByCasId(key.CasId);
		}
		
		
		/// <summary> 
		///  Gets <see cref="SaContractAfterSale"/> instances from the persistence store. 
		/// </summary>
		/// <param name="_casId"><see cref="SaContractAfterSale"/> instances whose <c>CasId</c> is equal to this value to be fetched. May be <c>null</c> to grab all items.</param>
		/// <returns>A <see cref="SaContractAfterSale"/> instance from the persistence store.</returns> 
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.SaContractAfterSale GetByCasId(System.Int32 _casId)
		{
			// Runs before any transaction is opened, so a call that fails this check opens no
			// connection scope work.
			SecurityContext.IsAuthorized("GetByCasId");
			SaContractAfterSale item = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				item = dataProvider.SaContractAfterSaleProvider.GetByCasId(tm, _casId);
			}
			catch (Exception ex)
			{
				// Read methods never commit. On error they roll back whatever transaction is
				// current, including one the caller opened.
				if (tm != null && tm.IsOpen) tm.Rollback();
				// If the policy swallows the error, item stays null, which looks the same as "no
				// row with this key".
				if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return item;
		}

		/// <summary> 
		///  Gets <see cref="SaContractAfterSale"/> instances from the persistence store. 
		/// </summary>
		/// <param name="_casId"><see cref="SaContractAfterSale"/> instances whose <c>CasId</c> is equal to this value to be fetched. May be <c>null</c> to grab all items.</param>
		/// <param name="start">The row number from which to begin fetching.</param>
		/// <param name="pageLength">Number of items to be fetched.</param>
		/// <param name="totalCount">Total number of items in the database.</param>
		/// <returns>A <see cref="SaContractAfterSale"/> instance from the persistence store.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.SaContractAfterSale GetByCasId(System.Int32 _casId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByCasId");
			
			// Assigned before the try block so the out parameter always has a value. It stays -1
			// if the provider throws and the policy swallows the error, which tells a failure
			// apart from a real count of 0.
			totalCount = -1;
			SaContractAfterSale item = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// The provider sets totalCount. Only if it throws and the error is swallowed does
				// the -1 from above remain.
				item = dataProvider.SaContractAfterSaleProvider.GetByCasId(tm, _casId, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return item;
		}
		
		/// <summary> 
		///  Gets <see cref="SaContractAfterSale"/> instances from the persistence store. 
		/// </summary>
		/// <param name="_afterSaleId"><see cref="SaContractAfterSale"/> instances whose <c>AfterSaleId</c> is equal to this value to be fetched. May be <c>null</c> to grab all items.</param>
		/// <returns>A <see cref="SaContractAfterSale"/> instance from the persistence store.</returns> 
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaContractAfterSale> GetByAfterSaleId(System.Int32 _afterSaleId)
		{
			SecurityContext.IsAuthorized("GetByAfterSaleId");
			TList<SaContractAfterSale> item = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				item = dataProvider.SaContractAfterSaleProvider.GetByAfterSaleId(tm, _afterSaleId);
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return item;
		}

		/// <summary> 
		///  Gets <see cref="SaContractAfterSale"/> instances from the persistence store. 
		/// </summary>
		/// <param name="_afterSaleId"><see cref="SaContractAfterSale"/> instances whose <c>AfterSaleId</c> is equal to this value to be fetched. May be <c>null</c> to grab all items.</param>
		/// <param name="start">The row number from which to begin fetching.</param>
		/// <param name="pageLength">Number of items to be fetched.</param>
		/// <param name="totalCount">Total number of items in the database.</param>
		/// <returns>A <see cref="SaContractAfterSale"/> instance from the persistence store.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaContractAfterSale> GetByAfterSaleId(System.Int32 _afterSaleId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByAfterSaleId");
			
			totalCount = -1;
			TList<SaContractAfterSale> item = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				item = dataProvider.SaContractAfterSaleProvider.GetByAfterSaleId(tm, _afterSaleId, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return item;
		}
		
		/// <summary> 
		///  Gets <see cref="SaContractAfterSale"/> instances from the persistence store. 
		/// </summary>
		/// <param name="_contractId"><see cref="SaContractAfterSale"/> instances whose <c>ContractId</c> is equal to this value to be fetched. May be <c>null</c> to grab all items.</param>
		/// <returns>A <see cref="SaContractAfterSale"/> instance from the persistence store.</returns> 
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaContractAfterSale> GetByContractId(System.Int32 _contractId)
		{
			SecurityContext.IsAuthorized("GetByContractId");
			TList<SaContractAfterSale> item = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				item = dataProvider.SaContractAfterSaleProvider.GetByContractId(tm, _contractId);
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return item;
		}

		/// <summary> 
		///  Gets <see cref="SaContractAfterSale"/> instances from the persistence store. 
		/// </summary>
		/// <param name="_contractId"><see cref="SaContractAfterSale"/> instances whose <c>ContractId</c> is equal to this value to be fetched. May be <c>null</c> to grab all items.</param>
		/// <param name="start">The row number from which to begin fetching.</param>
		/// <param name="pageLength">Number of items to be fetched.</param>
		/// <param name="totalCount">Total number of items in the database.</param>
		/// <returns>A <see cref="SaContractAfterSale"/> instance from the persistence store.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaContractAfterSale> GetByContractId(System.Int32 _contractId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByContractId");
			
			totalCount = -1;
			TList<SaContractAfterSale> item = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				item = dataProvider.SaContractAfterSaleProvider.GetByContractId(tm, _contractId, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return item;
		}
		
		#endregion
	
		#region GetAll

        /// <summary>
        ///     Gets All <see cref="SaContractAfterSale"/> instances from the persistence store. 
        /// </summary>
        /// <returns>A filtered list of <see cref="SaContractAfterSale"/> instances.</returns>
		public override TList<SaContractAfterSale> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
            TList<SaContractAfterSale> rtVal = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
                rtVal = dataProvider.SaContractAfterSaleProvider.GetAll(tm);
            }
            catch(Exception ex)
            {
				if (tm != null && tm.IsOpen) tm.Rollback();
                if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return rtVal;
		}
		
        /// <summary>
        ///     Gets All <see cref="SaContractAfterSale"/> instances from the persistence store. 
        /// </summary>
        /// <param name="start">The row number from which to begin fetching.</param>
        /// <param name="pageLength">Number of <see cref="SaContractAfterSale"/> instances to fetch.</param>
        /// <param name="totalCount">Total number of <see cref="SaContractAfterSale"/> instances.</param>
        /// <returns>A filtered list of <see cref="SaContractAfterSale"/> instances.</returns>
		public virtual TList<SaContractAfterSale> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			// Set before the try block so the out parameter keeps -1 when the provider throws and
			// the error is swallowed.
			totalCount = -1;
            TList<SaContractAfterSale> rtVal = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
                rtVal = dataProvider.SaContractAfterSaleProvider.GetAll(tm, start, pageLength, out totalCount);
            }
            catch(Exception ex)
            {
				if (tm != null && tm.IsOpen) tm.Rollback();
                if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return rtVal;
		}

		#endregion
			
		#region GetPaged

		/// <summary>
		/// 	Gets an IList with paged <see cref="SaContractAfterSale"/> instances.
		/// </summary>
		/// <remarks>This method relies on the underlying store procedure or database engine to handle the paged data otherwise returns empty <see cref="TList{SaContractAfterSale}"/>.</remarks>
        /// <param name="totalCount">Total number of <see cref="SaContractAfterSale"/> instances.</param>
		/// <returns>An <see cref="IList`SaContractAfterSale`"/> instance.</returns>
		public virtual TList<SaContractAfterSale> GetPaged(out int totalCount)
		{
			// Start 0 with Int32.MaxValue as page length asks for every row in one page, with no
			// filter and no ordering.
			return GetPaged(null, null, 0, System.Int32.MaxValue, out totalCount);
		}
		
		/// <summary>
        /// 	Gets an IList with paged <see cref="SaContractAfterSale"/> instances.
        /// </summary>
        /// <param name="start">The row number from which to begin fetching.</param>
        /// <param name="pageLength">Number of items to be fetched.</param>
        /// <param name="totalCount">Total number of <see cref="SaContractAfterSale"/> instances.</param>
		/// <returns>An <see cref="IList`SaContractAfterSale`"/> instance.</returns>
		public virtual TList<SaContractAfterSale> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
	    }
		
		/// <summary>
		/// 	Gets an IList with paged <see cref="SaContractAfterSale"/> instances.
		/// </summary>
		/// <param name="whereClause">The WHERE condition for fetching the paged data.</param>
        /// <param name="totalCount">Total number of <see cref="SaContractAfterSale"/> instances.</param>
		/// <param name="orderBy">The ORDER BY expression for proper sorting.</param>
		/// <param name="start">The row number from which to begin fetching.</param>
		/// <param name="pageLength">Number of items to be fetched.</param>
		/// <remarks>This method relies on the underlying store procedure or database engine to handle the paged data otherwise returns same as <c>GetAll</c>.</remarks>
		/// <returns>A filtered list of <see cref="SaContractAfterSale"/> instances.</returns>
		public override TList<SaContractAfterSale> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");

			totalCount = -1;
            TList<SaContractAfterSale> rtVal = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
                rtVal = dataProvider.SaContractAfterSaleProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
            }
            catch(Exception ex)
            {
				if (tm != null && tm.IsOpen) tm.Rollback();
                if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return rtVal;
		}
        /// <summary> 
        /// Gets the total number of <see cref="SaContractAfterSale"/> rows matched in searching.
        /// </summary>
        /// <param name="whereClause">The WHERE condition for fetching the paged data.</param>
        /// <param name="totalCount">Total number of <see cref="SaContractAfterSale"/> instances.</param>
        /// <returns>
        /// Total number of <see cref="SaContractAfterSale"/> rows matched in searching.
        /// </returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
		    // Specify whereClause in GetPaged - which executes a Finds
            GetPaged(whereClause, null, 0, System.Int32.MaxValue, out totalCount);
			// The rows fetched by GetPaged are thrown away. Only the count that the provider wrote
			// to totalCount is returned, and it is -1 if the query failed and the error was
			// swallowed.
			return totalCount;
		}
		#endregion
		
		#region Find

		/// <summary>
		/// Gets a collection of <see cref="SaContractAfterSale"/> instances by executing based on a parameterized filter expression.
		/// </summary>
		/// <param name="whereClause">The WHERE condition for fetching the paged data.</param>
		/// <returns>A filtered list of <see cref="SaContractAfterSale"/> instances<c>null</c> if no match found.</returns>
		/// <remarks>This methods relies on the underlying sql script to filter the result. Passing malicious clause may result in sql injection attacks.  It's highly recommended to use parameterized filter - <c>Find(TransactionManager, IFilterParameterCollection parameters)</c></remarks>
		public virtual TList<SaContractAfterSale> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
            TList<SaContractAfterSale> rtVal = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
                // whereClause is passed through to the provider as SQL text. Callers must not
                // build it from user input; the IFilterParameterCollection overloads take values
                // as parameters instead.
                rtVal = dataProvider.SaContractAfterSaleProvider.Find(tm, whereClause);
            }
            catch(Exception ex)
            {
				if (tm != null && tm.IsOpen) tm.Rollback();
                if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return rtVal;
		}
		 
		/// <summary>
		/// Gets paged collection of <see cref="SaContractAfterSale"/> instances by executing based on a parameterized filter expression.
		/// </summary>
		/// <param name="whereClause">The WHERE condition for fetching the paged data.</param>
		/// <param name="start">The row number from which to begin fetching.</param>
		/// <param name="pageLength">Number of <see cref="SaContractAfterSale"/> instances to fetch.</param>
        /// <param name="totalCount">Total number of <see cref="SaContractAfterSale"/> instances.</param>
        /// <returns>
        ///  A filtered paged list of <see cref="SaContractAfterSale"/> instances.
        /// </returns>
		public override TList<SaContractAfterSale> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");

			totalCount = -1;
            TList<SaContractAfterSale> rtVal = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
                rtVal = dataProvider.SaContractAfterSaleProvider.Find(tm, whereClause, start, pageLength, out totalCount);
            }
            catch(Exception ex)
            {
				if (tm != null && tm.IsOpen) tm.Rollback();
                if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return rtVal;
		}


		/// <summary>
		/// Gets a <see cref="TList{SaContractAfterSale}"/> instance by executing based on a parameterized filter expression.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance containing the parameters for <c>WHERE</c> clause.</param>
		/// <returns>A <see cref="TList{SaContractAfterSale}"/> instance if match found otherwise <c>null</c>.</returns>
		/// <remarks>
		///		This type of filter query also affects the performance as the command executed against the persistence store to prepare a IDataReader/SqlDataReader. 
		///		Use this filter only for a small sub-set of data.
		/// </remarks>
		public virtual TList<SaContractAfterSale> Find(IFilterParameterCollection parameters)
		{
			// The null is cast to string so the call binds to the orderBy overload rather than the
			// ISortColumnCollection one. Without the cast the call would be ambiguous.
			return Find(parameters, (string)null);
		}

		/// <summary>
		/// Gets a <see cref="TList{SaContractAfterSale}"/> instance by executing based on a parameterized filter expression.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance containing the parameters for <c>WHERE</c> clause.</param>
		/// <param name="sortColumns">A <see cref="ISortColumnCollection"/> instance containing sortable properties for <c>ORDER BY</c> expression.</param>
		/// <returns>A <see cref="TList{SaContractAfterSale}"/> instance if match found otherwise <c>null</c>.</returns>
		/// <remarks>
		///		This type of filter query also affects the performance as the command executed against the persistence store to prepare a IDataReader/SqlDataReader. 
		///		Use this filter only for a small sub-set of data.
		/// </remarks>
		public virtual TList<SaContractAfterSale> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns must not be null, since ToString is called on it directly. The resulting
			// text is passed through as the ORDER BY expression.
			return Find(parameters, sortColumns.ToString());
		}
		
        /// <summary>
        /// Gets a <see cref="TList{SaContractAfterSale}"/> instance by executing based on a parameterized filter expression.
        /// </summary>
        /// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance containing the parameters for <c>WHERE</c> clause.</param>
        /// <param name="orderBy">The ORDER BY expression for proper sorting.</param>
        /// <returns>A <see cref="TList{SaContractAfterSale}"/> instance if match found otherwise <c>null</c>.</returns>
        /// <remarks>
        ///		This type of filter query also affects the performance as the command executed against the persistence store to prepare 
        ///		a IDataReader/SqlDataReader. Use this filter only for a small sub-set of data.
        /// </remarks>
        public virtual TList<SaContractAfterSale> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			TransactionManager tm = null;
            TList<SaContractAfterSale> rtVal = null;
			NetTiersProvider dataProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
                rtVal = dataProvider.SaContractAfterSaleProvider.Find(tm, parameters, orderBy);
            }
            catch(Exception ex)
            {
				if (tm != null && tm.IsOpen) tm.Rollback();
                if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return rtVal;
		}
        
		/// <summary>
		/// Gets a <see cref="TList{SaContractAfterSale}"/> instance by executing based on a parameterized filter expression.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance containing the parameters for <c>WHERE</c> clause.</param>
		/// <param name="sortColumns">A <see cref="ISortColumnCollection"/> instance containing sortable properties for <c>ORDER BY</c> expression.</param>
		/// <param name="start">The row number from which to begin fetching.</param>
		/// <param name="pageLength">Number of <see cref="SaContractAfterSale"/> instances to fetch.</param>
        /// <param name="count">Total number of <see cref="SaContractAfterSale"/> instances.</param>
        /// <returns>
        /// A filtered paged list of <see cref="SaContractAfterSale"/> instances containing the parameters for <c>WHERE</c> clause.
        /// </returns>
        public virtual TList<SaContractAfterSale> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// sortColumns must not be null, since ToString is called on it before any
			// authorization check or transaction.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}

        /// <summary>
        /// Gets a <see cref="TList{SaContractAfterSale}"/> instance by executing based on a parameterized filter expression.
        /// </summary>
        /// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance containing the parameters for <c>WHERE</c> clause.</param>
        /// <param name="orderBy">The ORDER BY expression for proper sorting.</param>
        /// <param name="start">The row number from which to begin fetching.</param>
        /// <param name="pageLength">Number of <see cref="SaContractAfterSale"/> instances to fetch.</param>
        /// <param name="count">Total number of <see cref="SaContractAfterSale"/> instances.</param>
        /// <remarks>
        ///		This type of filter query also affects the performance as the command executed against the persistence store to prepare 
        ///		a IDataReader/SqlDataReader. Use this filter only for a small sub-set of data.
        /// </remarks>
        /// <returns>
        ///  A filtered paged list of <see cref="SaContractAfterSale"/> instances.
        /// </returns>
        public virtual TList<SaContractAfterSale> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
        {
			SecurityContext.IsAuthorized("Find");
			// Set to -1 before the query so a swallowed error leaves a recognisable value rather
			// than a count.
			count = -1;
            TList<SaContractAfterSale> rtVal = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
                rtVal = dataProvider.SaContractAfterSaleProvider.Find(tm, parameters, orderBy, start, pageLength, out count);
            }
            catch(Exception ex)
            {
				if (tm != null && tm.IsOpen) tm.Rollback();
                if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return rtVal;
        }
        #endregion

		#region CRUD Methods
		#region Insert

		/// <summary>
		/// 	Inserts a <see cref="SaContractAfterSale"/> instance into the persistence store. 
		/// </summary>
		/// <param name="entity">An <see cref="QuariDex.Entities.SaContractAfterSale"/> instance.</param>
		/// <returns>Returns true if operation is successful otherwise false.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaContractAfterSale entity)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// Validation runs outside the try block. An invalid entity therefore throws
			// EntityNotValidException whatever the policy says, and no transaction is opened.
			if(!entity.IsValid) throw new EntityNotValidException(entity, "Insert", entity.Error);

			bool returnResult = false;
			bool previousHasTransaction = false;
			TransactionManager tm = null;

			try
			{
				// Read before ValidateOrCreateTransaction, because that call may open a
				// transaction. Read afterwards, it would always look as if one existed and the
				// commit below would be skipped.
				previousHasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				returnResult = dataProvider.SaContractAfterSaleProvider.Insert(tm, entity);

				// Commit only when this call opened the transaction. If the caller already held
				// one, the caller owns it and decides when to commit, so several service calls can
				// form one unit of work.
				if (!previousHasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
            catch(Exception ex)
            {
				// Rollback also runs when the transaction came from the caller, so a failure here
				// undoes the caller's earlier work in the same scope.
				if (tm != null && tm.IsOpen) tm.Rollback();
                // When the policy returns false, the exception is swallowed and the method returns
                // false, so callers must check the result rather than rely on an exception.
                if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

			return returnResult;
		}
		
		/// <summary>
		/// 	Inserts a <see cref="SaContractAfterSale"/> instance into the persistence store. 
		/// </summary>
		/// <param name="entityCollection"> <see cref="TList{SaContractAfterSale}"/> instance instance.</param>
		/// <returns>Returns same collection parameter as <see cref="TList{SaContractAfterSale}"/>.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaContractAfterSale> Insert(TList<SaContractAfterSale> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");

			// The whole collection is validated before anything is written, so one invalid entity
			// stops the batch before a transaction is opened.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection) );
			}

			bool previousHasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				previousHasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
					// All entities are inserted through the same transaction. When this call
					// opened it, the commit below makes the batch land together, and any error
					// rolls all of it back.
					dataProvider.SaContractAfterSaleProvider.Insert(tm, entityCollection);
				
				if (!previousHasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
            catch(Exception ex)
            {
				if (tm != null && tm.IsOpen) tm.Rollback();
                if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

			// Returns the same list instance the caller passed in. Whatever the provider set on
			// its entities during the insert is visible through it.
			return entityCollection;
		}
		#endregion
		
		#region Update

		/// <summary>
		/// 	Updates an existing <see cref="SaContractAfterSale"/> instance into the persistence store. 
		/// </summary>
		/// <param name="entity">An <see cref="QuariDex.Entities.SaContractAfterSale"/> instance.</param>
		/// <returns>Returns true if operation is successful otherwise false.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaContractAfterSale entity)
		{
			SecurityContext.IsAuthorized("Update");
			
			if(!entity.IsValid) throw new EntityNotValidException(entity, "Update", entity.Error);


			bool returnResult = false;
			bool previousHasTransaction = false;
			TransactionManager tm = null;

			try
			{
				previousHasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				returnResult = dataProvider.SaContractAfterSaleProvider.Update(tm, entity);

				if (!previousHasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
            catch(Exception ex)
            {
				if (tm != null && tm.IsOpen) tm.Rollback();
                if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

			return returnResult;
		}
		
		/// <summary>
		/// 	Updates <see cref="SaContractAfterSale"/> instances in the persistence store. 
		/// </summary>
		/// <param name="entityCollection"> <see cref="TList{SaContractAfterSale}"/> instance instance.</param>
		/// <returns>Returns same collection parameter as <see cref="TList{SaContractAfterSale}"/>.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaContractAfterSale> Update(TList<SaContractAfterSale> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");

			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection) );
			}

			bool previousHasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				previousHasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
					dataProvider.SaContractAfterSaleProvider.Update(tm, entityCollection);
				
				if (!previousHasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
            catch(Exception ex)
            {
				if (tm != null && tm.IsOpen) tm.Rollback();
                if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

			return entityCollection;
		}
		#endregion
		
		#region Save
		
        /// <summary>
		/// 	Saves the <see cref="SaContractAfterSale"/> instance into the persistence store. 
		/// </summary>
		/// <param name="entity">An <see cref="QuariDex.Entities.SaContractAfterSale"/> instance.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaContractAfterSale Save(SaContractAfterSale entity)
		{
			SecurityContext.IsAuthorized("Save");
			
			if(!entity.IsValid) throw new EntityNotValidException(entity, "Save", entity.Error);

			bool previousHasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				previousHasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaContractAfterSaleProvider.Save(tm, entity);

				if (!previousHasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
            catch(Exception ex)
            {
				if (tm != null && tm.IsOpen) tm.Rollback();
                if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
			
			// Returns the same instance it was given. It is returned even when an error was
			// swallowed, so a non-null result does not prove the save succeeded.
			return entity;
		}
		
		/// <summary>
		/// 	Saves <see cref="SaContractAfterSale"/> instances into the persistence store. 
		/// </summary>
		/// <param name="entityCollection"> <see cref="TList{SaContractAfterSale}"/> instance.</param>
		/// <returns>Returns same collection parameter as <see cref="TList{SaContractAfterSale}"/>.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaContractAfterSale> Save(TList<SaContractAfterSale> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection) );
			}

			bool previousHasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				previousHasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaContractAfterSaleProvider.Save(tm, entityCollection);
				
				if (!previousHasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
            catch(Exception ex)
            {
				if (tm != null && tm.IsOpen) tm.Rollback();
                if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
			// Returned even when an error was swallowed, so the result alone does not show
			// success.
			return entityCollection;
		}
		#endregion
		#region Delete
	
		/// <summary>
		/// 	Deletes an existing <see cref="SaContractAfterSale"/> instance from the persistence store.
		/// </summary>
		/// <param name="entity"> An <see cref="QuariDex.Entities.SaContractAfterSale"/> instance.</param>
		/// <returns>Returns true if operation is successful otherwise false.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaContractAfterSale entity)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// Even a delete requires the entity to pass validation. An entity that fails its rules
			// cannot be deleted through this overload, though it can still be deleted by key.
			if(!entity.IsValid) throw new EntityNotValidException(entity, "Delete", entity.Error);

			bool returnResult = false;
			bool previousHasTransaction = false;
			TransactionManager tm = null;

			try
			{
				previousHasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				returnResult = dataProvider.SaContractAfterSaleProvider.Delete(tm, entity);

				if (!previousHasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
            catch(Exception ex)
            {
				if (tm != null && tm.IsOpen) tm.Rollback();
                if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

			return returnResult;
		}

		/// <summary>
		/// 	Deletes a <see cref="SaContractAfterSale"/> instance from the persistence store.
		/// </summary>
		/// <param name="entityCollection"> <see cref="TList{SaContractAfterSale}"/> instance.</param>
		/// <returns>Returns same collection parameter as <see cref="TList{SaContractAfterSale}"/>.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaContractAfterSale> Delete(TList<SaContractAfterSale> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection) );
			}

			bool previousHasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				previousHasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
					dataProvider.SaContractAfterSaleProvider.Delete(tm, entityCollection);
				
				if (!previousHasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
            catch(Exception ex)
            {
				if (tm != null && tm.IsOpen) tm.Rollback();
                if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

			return entityCollection;
		}

		/// <summary>
		/// 	Deletes a <see cref="SaContractAfterSale"/> instance from the persistence store.
		/// </summary>
		/// <param name="key">An <c>SaContractAfterSaleKey</c> instance that uniquely identifies the <see cref="SaContractAfterSale"/> instance.</param>
		/// <returns>Returns true if operation is successful otherwise false.</returns>
		public bool Delete(SaContractAfterSaleKey key)
		{
			// key must not be null. Only CasId is used to find the row to delete.
			return Delete(key.CasId);
		}

		/// <summary>
		/// 	Deletes a <see cref="SaContractAfterSale"/> instance from the persistence store.
		/// </summary>
		/// <param name="_casId">. Primary Key.</param>
		/// <returns>Returns true if operation is successful otherwise false.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Int32 _casId)
		{
			SecurityContext.IsAuthorized("Delete");

			bool returnResult = false;
			bool previousHasTransaction = false;
			TransactionManager tm = null;

			try
			{
				previousHasTransaction = ConnectionScope.Current.HasTransaction;
				// Uses the parameterless overload, unlike the entity-based Delete, so the
				// transaction choice here does not follow noTranByDefault.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				returnResult = dataProvider.SaContractAfterSaleProvider.Delete(tm, _casId);

				if (!previousHasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
            catch(Exception ex)
            {
				if (tm != null && tm.IsOpen) tm.Rollback();
                if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
				
			return returnResult;
		}
		#endregion
	
		#region DeepLoad By Index Functions
		
		/// <summary> 
		///     Deep Loads a <see cref="SaContractAfterSale"/> instance from the persistence store. 
		/// </summary>
		/// <param name="_casId"><see cref="SaContractAfterSale"/> instances whose <c>CasId</c> is equal to this value to be fetched. May be <c>null</c> to grab all items.</param>
		/// <remarks>Deep loads the <see cref="SaContractAfterSale"/> instance.</remarks>
		/// <returns>A <see cref="SaContractAfterSale"/> instance from the persistence store.</returns> 
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.SaContractAfterSale DeepLoadByCasId(System.Int32 _casId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByCasId");
			
			bool previousHasTransaction = ConnectionScope.Current.HasTransaction;
			// Loads through GetByCasId, which does its own authorization check and transaction
			// handling, so two separate authorizations apply: DeepLoadByCasId and GetByCasId.
			SaContractAfterSale item = GetByCasId(_casId);
			
			// A missing row returns null without calling DeepLoad, so callers get null rather than
			// an exception.
			if (item != null)
				DeepLoad(item, deep, deepLoadType, childTypes);

			return item;
		}
		
		/// <summary> 
		///  Deep Loads <see cref="SaContractAfterSale"/> instances from the persistence store. 
		/// </summary>
		/// <param name="_afterSaleId"><see cref="SaContractAfterSale"/> instances whose <c>AfterSaleId</c> is equal to this value to be fetched. May be <c>null</c> to grab all items.</param>
        /// <remarks>Deep Loads the <see cref="SaContractAfterSale"/> instance.</remarks>
		/// <returns>A <see cref="SaContractAfterSale"/> instance from the persistence store.</returns> 
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaContractAfterSale> DeepLoadByAfterSaleId(System.Int32 _afterSaleId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByAfterSaleId");
			
			bool previousHasTransaction = ConnectionScope.Current.HasTransaction;
			// GetByAfterSaleId returns null only if an error was swallowed. The null check keeps
			// DeepLoad from receiving a null list.
			TList<SaContractAfterSale> list = GetByAfterSaleId(_afterSaleId);
			if (list != null)
				this.DeepLoad(list, deep, deepLoadType, childTypes);
			
			return list;
		}
		
		/// <summary> 
		///  Deep Loads <see cref="SaContractAfterSale"/> instances from the persistence store. 
		/// </summary>
		/// <param name="_contractId"><see cref="SaContractAfterSale"/> instances whose <c>ContractId</c> is equal to this value to be fetched. May be <c>null</c> to grab all items.</param>
        /// <remarks>Deep Loads the <see cref="SaContractAfterSale"/> instance.</remarks>
		/// <returns>A <see cref="SaContractAfterSale"/> instance from the persistence store.</returns> 
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaContractAfterSale> DeepLoadByContractId(System.Int32 _contractId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByContractId");
			
			bool previousHasTransaction = ConnectionScope.Current.HasTransaction;
			// GetByContractId returns null only if an error was swallowed. The null check keeps
			// DeepLoad from receiving a null list.
			TList<SaContractAfterSale> list = GetByContractId(_contractId);
			if (list != null)
				this.DeepLoad(list, deep, deepLoadType, childTypes);
			
			return list;
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="SaContractAfterSale"/> object.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaContractAfterSale entity)
		{
			// Defaults are a shallow load (deep false) of the children, with no child types given.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="SaContractAfterSale"/> object.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaContractAfterSale entity, bool deep)
		{
			// Leaves the load type as IncludeChildren with no child types; only the depth is
			// chosen by the caller.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="SaContractAfterSale"/> object.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaContractAfterSale entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// The related objects are filled into the given entity in place, and nothing is
				// returned. If the policy swallows an error, the entity may be only partly loaded.
				dataProvider.SaContractAfterSaleProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
            }
            catch(Exception ex)
            {
				if (tm != null && tm.IsOpen) tm.Rollback();
                if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
			
		}

		/// <summary>
		/// 	Deep Loads the <see cref="SaContractAfterSale"/> object.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaContractAfterSale> entityCollection)
		{
		    // Same defaults as the single-entity overload: shallow, IncludeChildren, no child
		    // types.
		    this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="SaContractAfterSale"/> object.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaContractAfterSale> entityCollection, bool deep)
		{
		    this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="SaContractAfterSale"/> object.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaContractAfterSale> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes) 
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// Fills the related objects into the given list's entities in place. If an error
				// is swallowed, some entities may be left unloaded.
				dataProvider.SaContractAfterSaleProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
            }
            catch(Exception ex)
            {
				if (tm != null && tm.IsOpen) tm.Rollback();
                if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
			
		}
		#endregion
		/// <summary> 
		/// 	Deep Save the entire object graph of the <see cref="SaContractAfterSale"/> object with criteria based of a <c>EntityKeyBase</c> key. 
		/// 	<see cref="SaContractAfterSale"/> instance.
		/// </summary>
		/// <returns>Returns true if operation is successful otherwise false.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaContractAfterSale entity)
		{
			// Defaults to IncludeChildren with no child types.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes); 
		}
		
		/// <summary>
		/// 	Deep Save the entire object graph of the <see cref="SaContractAfterSale"/> object with criteria based of a <c>EntityKeyBase</c> key.
		/// </summary>
		/// <param name="DeepSaveType">Type of deep save method to use.</param>
/// <param name="childTypes">Integrated (Generated by NetTiers) Composite property names that need to be saved.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaContractAfterSale entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{	
			SecurityContext.IsAuthorized("DeepSave");
			
			if(!entity.IsValid)
			{
				// Unlike Insert, Update and Save, no error text is passed here, so the exception
				// carries only the entity and the operation name.
				throw  new EntityNotValidException(entity, "DeepSave");
			}
		
			bool returnResult = false;
			bool previousHasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				previousHasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;
				// The entity and the related objects chosen by deepSaveType and childTypes are
				// written in one transaction. When this call opened the transaction, an error
				// rolls back the whole graph together.
				returnResult = dataProvider.SaContractAfterSaleProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				
				if (!previousHasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
            catch(Exception ex)
            {
				if (tm != null && tm.IsOpen) tm.Rollback();
                if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
			
			return returnResult;
		}
		
		/// <summary> 
		/// 	Deep Save the entire object graphs of a collection of <see cref="SaContractAfterSale"/> instances with criteria based of a <c>EntityKeyBase</c> key.
		/// 	<param name="entityCollection"> <see cref="TList{SaContractAfterSale}"/> instance.</param>
		/// </summary>
		/// <returns>Returns true if operation is successful otherwise false.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaContractAfterSale> entityCollection)
		{
			// Defaults to IncludeChildren with no child types.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Save the entire object graphs of a collection of <see cref="SaContractAfterSale"/> instances with criteria based of a <c>EntityKeyBase</c> key.
		/// </summary>
		/// <param name="entityCollection"> <see cref="TList{SaContractAfterSale}"/> instance.</param>
		/// <param name="DeepSaveType">Type of deep save method to use.</param>
/// <param name="childTypes">Integrated (Generated by NetTiers) Composite property names that need to be saved.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaContractAfterSale> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			
			bool returnResult = false;
			bool previousHasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				previousHasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;
				// Every graph in the collection shares one transaction, so a failure in one entity
				// rolls back the others when this call owns the transaction.
				returnResult = dataProvider.SaContractAfterSaleProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				
				if (!previousHasTransaction && tm != null && tm.IsOpen) tm.Commit();
			}
            catch(Exception ex)
            {
				if (tm != null && tm.IsOpen) tm.Rollback();
                if (QuariDex.Services.DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
			
			return returnResult;
		}
		#endregion
		
		#region Custom Methods
		
		#endregion
		
		#region GetByDynamicSelect
		
        #endregion
		
		#region Private Members

		// A reference to the security context
		private static SecurityContext<SaContractAfterSale> securityContext = new SecurityContext<SaContractAfterSale>();
		/// <summary>
		/// Policy name handed to DomainUtil.HandleException by every method. Its return value
		/// decides whether an error is rethrown or swallowed, so the configuration behind this name
		/// shapes what every caller sees on failure.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// Passed to ConnectionScope.ValidateOrCreateTransaction by most methods. Delete by key and
		/// both DeepSave overloads call the parameterless overload instead, so changing this value
		/// does not reach them.
		/// </summary>
		private static readonly bool noTranByDefault = false;

		#endregion
	}
} // end namespace
