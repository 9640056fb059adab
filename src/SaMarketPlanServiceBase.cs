#region Third Party Library
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
#endregion Third Party Library

#region UFIDA Library
using QuariDex.Entities;
using QuariDex.Data;
using QuariDex.Data.Bases;




#endregion UFIDA Library

namespace QuariDex.Services
{
	///<summary>
	/// Service for SaMarketPlanService 
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SaMarketPlanServiceBase : ServiceBase<SaMarketPlan, SaMarketPlanKey>
	{

		/// <summary>
		/// One security context is shared by all instances and threads. Each method checks it under
		/// its own action name before touching data.
		/// </summary>
		static private SecurityContext<SaMarketPlan> securityContext = new SecurityContext<SaMarketPlan>();

		/// <summary>
		/// This names the exception-handling policy in the application configuration. Every catch
		/// block here routes its exception through it.
		/// </summary>
		static private readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// This flag is passed to ValidateOrCreateTransaction by most methods here. A few calls
		/// omit it and use the scope's default instead.
		/// </summary>
		static private readonly bool noTranByDefault = false;

		///<summary>
		/// Create and return a new SaMarketPlan object,
		/// Set the value of the public properties from the given SaMarketPlan object
		///</summary>
		///<param name="_projectId">System.Int32</param>
		///<param name="_mpName">System.String</param>
		///<param name="_mpType">System.Int32</param>
		///<param name="_mpAttribute">System.String</param>
		///<param name="_mpBudgetMoney">System.Decimal</param>
		///<param name="_mpPlanDate">System.DateTime</param>
		///<param name="_mpComment">System.String</param>
		///<param name="_mpState">System.Int32</param>
		///<param name="_mpAuditDate">System.DateTime</param>
		public static SaMarketPlan CreateSaMarketPlan(int _projectId, string _mpName, int? _mpType, string _mpAttribute, decimal _mpBudgetMoney, System.DateTime _mpPlanDate, string _mpComment, int _mpState, DateTime? _mpAuditDate)
		{
			// This only builds the object in memory. Nothing is written until Insert or Save is
			// called, and no validation happens here.
			SaMarketPlan entity = new SaMarketPlan();
			entity.ProjectId = _projectId;
			entity.MpName = _mpName;
			entity.MpType = _mpType;
			entity.MpAttribute = _mpAttribute;
			entity.MpBudgetMoney = _mpBudgetMoney;
			entity.MpPlanDate = _mpPlanDate;
			entity.MpComment = _mpComment;
			entity.MpState = _mpState;
			entity.MpAuditDate = _mpAuditDate;
			return entity;
		}

		/// <summary>
		/// Security Context
		/// </summary>
		public static SecurityContext<SaMarketPlan> SecurityContext
		{
			get { return securityContext; }
		}

		#region Standard Methods

		#region Get Methods

		///<summary>
		///  Gets an instance of SaMarketPlan class from the underlying data source using the provided Static Key fields. .
		///</summary>
		///<remark>
		///Based on the value of the <see cref="TransactionRequired" /> property a new <see cref="ITransactionManager">Transaction</see> may be created.
		///</remark>
		///<param name="key">The unique, table Primary Key type.</param>
		///<returns>Returns an instance of SaMarketPlan class. If there is no SaMarketPlan found for the given id(s), null reference will be returned.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaMarketPlan Get(SaMarketPlanKey key)
		{
			// Only MpId from the key is used. Any other state on the key is ignored.
			return GetByMpId(key.MpId);
		}

		/// <summary>
		///  Returns an instance of SaMarketPlan class from the underlying data source using the provided Static Key fields.
		///  Gets an instance of SaMarketPlan class from the underlying data source using the provided Static key fields..
		///</summary>
		///<remark>Based on the value of the TransactionRequired property a new writable Transaction may be created.</remark>
		///<param name="_mpId">System.Int32</param>
		///<returns>Returns an instance of SaMarketPlan class. If there is no SaMarketPlan found for the given id(s), null reference will be returned.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaMarketPlan GetByMpId(System.Int32 _mpId)
		{
            // The authorization check comes before any transaction is opened, so an unauthorized
            // call leaves the connection scope untouched.
            SecurityContext.IsAuthorized("GetByMpId");

            SaMarketPlan retObj = null;
            TransactionManager tmgr = null;

            try
            {
                // Read methods never commit. They use the caller's transaction if one exists, and
                // roll back only when the provider call throws.
                tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider prov = ConnectionScope.Current.DataProvider;
                retObj = prov.SaMarketPlanProvider.GetByMpId(tmgr, _mpId);
                return retObj;

            }
            catch (Exception exc)
            {
                // Rolling back on a read failure also discards uncommitted work in a transaction
                // shared with the caller.
                if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
                // If the policy swallows the exception, execution falls through and the method
                // returns null.
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                    throw;
            }
            // This line is reached only after a swallowed exception, so the result is null.
            return retObj;
        }

		/// <summary>
		///  Returns an instance of SaMarketPlan class from the underlying data source using the provided Static Key fields.
		///  Gets an instance of SaMarketPlan class from the underlying data source using the provided Static key fields..
		///</summary>
		///<remark>Based on the value of the TransactionRequired property a new writable Transaction may be created.</remark>
		///<param name="_mpId">System.Int32</param>
		///<param name="start">Start record index.</param>
		///<param name="pageLength">Page Length</param>
		///<param name="totalCount">Returns total items count.</param>
		///<returns>Returns an instance of SaMarketPlan class. If there is no SaMarketPlan found for the given id(s), null reference will be returned.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaMarketPlan GetByMpId(System.Int32 _mpId, int start, int pageLength, out int totalCount)
		{
            SecurityContext.IsAuthorized("GetByMpId");
            // The count is set to -1 first because an out parameter must be assigned before any
            // return. If the provider throws before assigning it, the caller sees -1.
            totalCount = -1;

            SaMarketPlan retObj = null;
            TransactionManager tmgr = null;

            try
            {
                tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider prov = ConnectionScope.Current.DataProvider;
                retObj = prov.SaMarketPlanProvider.GetByMpId(tmgr, _mpId, start, pageLength, out totalCount);
                return retObj;

            }
            catch (Exception exc)
            {
                if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                    throw;
            }
            // This line is reached only after a swallowed exception. The result is null, and the
            // count is -1 unless the provider had already set it.
            return retObj;
        }

		///<summary>
		/// Gets a TList of SaMarketPlan class from the underlying data source using the provided Static key fields.
		/// 
		/// Using this overload, a developer can pass in a TransactionManager instance from an external transaction.
		///</summary>
		///<param name="_projectId">System.Int32</param>
		/// <returns>Returns a typed collection of SaMarketPlan objects.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaMarketPlan> GetByProjectId(System.Int32 _projectId)
		{
            SecurityContext.IsAuthorized("GetByProjectId");

            TList<SaMarketPlan> retObj = null;
            TransactionManager tmgr = null;

            try
            {
                tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider prov = ConnectionScope.Current.DataProvider;
                retObj = prov.SaMarketPlanProvider.GetByProjectId(tmgr, _projectId);
                return retObj;

            }
            catch (Exception exc)
            {
                if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                    throw;
            }
            return retObj;
		}

		///<summary>
		/// Gets a TList of SaMarketPlan class from the underlying data source using the provided Static key fields.
		/// 
		/// Using this overload, a developer can pass in a TransactionManager instance from an external transaction.
		///</summary>
		///<param name="_projectId">System.Int32</param>
		///<param name="start">Start record index.</param>
		///<param name="pageLength">Page Length</param>
		///<param name="totalCount">Returns total items count.</param>
		/// <returns>Returns a typed collection of SaMarketPlan objects.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaMarketPlan> GetByProjectId(System.Int32 _projectId, int start, int pageLength, out int totalCount)
		{
            SecurityContext.IsAuthorized("GetByProjectId");
            // A count of -1 means the provider never supplied a total, for example after a
            // swallowed exception.
            totalCount = -1;

            TList<SaMarketPlan> retObj = null;
            TransactionManager tmgr = null;

            try
            {
                tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider prov = ConnectionScope.Current.DataProvider;
                retObj = prov.SaMarketPlanProvider.GetByProjectId(tmgr, _projectId, start, pageLength, out totalCount);
                return retObj;

            }
            catch (Exception exc)
            {
                if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                    throw;
            }
            return retObj;
        }

		///<summary>
		/// Gets all rows from the data source.
		///</summary>
		/// <returns>Returns a typed collection of SaMarketPlan objects.</returns>
		public override TList<SaMarketPlan> GetAll()
		{
            SecurityContext.IsAuthorized("GetAll");

            TList<SaMarketPlan> retObj = null;
            TransactionManager tmgr = null;

            try
            {
                tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider prov = ConnectionScope.Current.DataProvider;
                retObj = prov.SaMarketPlanProvider.GetAll(tmgr);
                return retObj;

            }
            catch (Exception exc)
            {
                if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                    throw;
            }
            return retObj;
		}

		///<summary>
		/// Gets all rows from the data source.
		///</summary>
		///<param name="start">Start record index.</param>
		///<param name="pageLength">Page Length</param>
		///<param name="totalCount">Returns total items count.</param>
		/// <returns>Returns a typed collection of SaMarketPlan objects.</returns>
		public virtual TList<SaMarketPlan> GetAll(int start, int pageLength, out int totalCount)
		{
            SecurityContext.IsAuthorized("GetAll");
            // A count of -1 means the provider never supplied a total, for example after a
            // swallowed exception.
            totalCount = -1;

            TList<SaMarketPlan> retObj = null;
            TransactionManager tmgr = null;

            try
            {
                tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider prov = ConnectionScope.Current.DataProvider;
                retObj = prov.SaMarketPlanProvider.GetAll(tmgr, start, pageLength, out totalCount);
                return retObj;

            }
            catch (Exception exc)
            {
                if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                    throw;
            }
            return retObj;
        }

		///<summary>
		/// Gets a page of rows.
		///</summary>
		///<param name="totalCount">Returns total items count in the whole collection.</param>
		///<returns>Returns a typed collection of SaMarketPlan objects.</returns>
		public virtual TList<SaMarketPlan> GetPaged(out int totalCount)
		{
            // Start 0 with int.MaxValue as the page length requests every row as a single page,
            // with no filter and no ordering.
            return GetPaged(null, null, 0, int.MaxValue, out totalCount);
        }

		///<summary>
		/// Gets a page of rows.
		///</summary>
		///<param name="start">Start record index.</param>
		///<param name="pageLength">Page Length</param>
		///<param name="totalCount">Returns total items count in the whole collection.</param>
		///<returns>Returns a typed collection of SaMarketPlan objects.</returns>
		public virtual TList<SaMarketPlan> GetPaged(int start, int pageLength, out int totalCount)
		{
            // Passing null for both filter and ordering leaves the provider's defaults in place.
            return GetPaged(null, null, start, pageLength, out totalCount);
        }

		///<summary>
		/// Gets a page of rows.
		///</summary>
		///<param name="whereClause">Custom filter.</param>
		///<param name="start">Start record index.</param>
		///<param name="pageLength">Page Length</param>
		///<param name="totalCount">Returns total items count.</param>
		/// <returns>Returns a typed collection of SaMarketPlan objects.</returns>
		public override TList<SaMarketPlan> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
            SecurityContext.IsAuthorized("GetPaged");
            // A count of -1 means the provider never supplied a total, for example after a
            // swallowed exception.
            totalCount = -1;

            TList<SaMarketPlan> retObj = null;
            TransactionManager tmgr = null;

            try
            {
                tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider prov = ConnectionScope.Current.DataProvider;
                // The whereClause and orderBy strings go to the provider unchanged, so the caller
                // must supply them in the form the provider expects.
                retObj = prov.SaMarketPlanProvider.GetPaged(tmgr, whereClause, orderBy, start, pageLength, out totalCount);
                return retObj;

            }
            catch (Exception exc)
            {
                if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                    throw;
            }
            return retObj;
        }

		///<summary>
		///  Gets the row count in the data source.
		///</summary>
		///<param name="whereClause">Custom filter.</param>
		///<param name="totalCount">Returns total items count.</param>
		///<returns>Total items count.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// The rows are fetched only to obtain the count and are then discarded. Since the page
			// length is int.MaxValue, every matching row is read.
			TList<SaMarketPlan> entityCollection = GetPaged(whereClause, null, 0, Int32.MaxValue, out totalCount);
			// The return value and the out parameter carry the same number.
			return totalCount;
		}

		#endregion

		#region Find Methods

		///<summary>
		/// Finds rows in the datasource that satisfy the specified WHERE clause.
		///</summary>
		///<param name="whereClause">Specifies the conditions that columns must meet to be included in the results.</param>
		/// <returns>Returns a typed collection of SaMarketPlan objects.</returns>
		public virtual TList<SaMarketPlan> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");

			TList<SaMarketPlan> retObj = null;
			TransactionManager tmgr = null;

			try
			{
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider prov = ConnectionScope.Current.DataProvider;
				retObj = prov.SaMarketPlanProvider.Find(tmgr, whereClause);
				return retObj;

			}
			catch (Exception exc)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return retObj;
		}

		///<summary>
		/// Finds rows in the datasource that satisfy the specified WHERE clause.
		///</summary>
		///<param name="whereClause">Specifies the conditions that columns must meet to be included in the results.</param>
		///<param name="start">Start record index.</param>
		///<param name="pageLength">Page Length</param>
		///<param name="totalCount">Returns total items count.</param>
		/// <returns>Returns a typed collection of SaMarketPlan objects.</returns>
		public override TList<SaMarketPlan> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
            // A count of -1 means the provider never supplied a total.
            totalCount = -1;

            TList<SaMarketPlan> retObj = null;
            TransactionManager tmgr = null;

            try
            {
                tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider prov = ConnectionScope.Current.DataProvider;
                retObj = prov.SaMarketPlanProvider.Find(tmgr, whereClause, start, pageLength, out totalCount);
                return retObj;

            }
            catch (Exception exc)
            {
                if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                    throw;
            }
            return retObj;
        }

		///<summary>
		/// Gets rows from the datasource that satisfy the specified parameters.
		///</summary>
		///<param name="parameters">Search parameters</param>
		/// <returns>Returns a typed collection of SaMarketPlan objects.</returns>
		/// <remarks>This overload allows using either logicOperator per filter item or the default between all filters.<br />
		///  Example:
		///      Pass in two FilterParameters (ColumnX Like 'MyValue1', 'Or') and (ColumnY like '%MyValue2%', '').
		///      This will be converted to SQL as such - "WHERE ([ColumnX] LIKE 'MyValue1' OR [ColumnY] LIKE '%MyValue2%')
		///      Notice that the last item's logicalOperator '' is ignored - it is because we have two filters, 
		///      there is no need to specify the relationship between last and non-existing filter.
		/// </remarks>
		public virtual TList<SaMarketPlan> Find(IFilterParameterCollection parameters)
		{
            // The cast to string selects the orderBy overload over the ISortColumnCollection one.
            // Without it, a bare null argument is ambiguous between the two overloads.
            return Find(parameters, (string)null);
		}

		///<summary>
		/// Gets rows from the datasource that satisfy the specified parameters.
		///</summary>
		///<param name="parameters">Search parameters</param>
		///<param name="sortColumns">Sort criteria for results.</param>
		/// <returns>Returns a typed collection of SaMarketPlan objects.</returns>
		/// <remarks>This overload allows using either logicOperator per filter item or the default between all filters.<br />
		///  Example:
		///      Pass in two FilterParameters (ColumnX Like 'MyValue1', 'Or') and (ColumnY like '%MyValue2%', '').
		///      This will be converted to SQL as such - "WHERE ([ColumnX] LIKE 'MyValue1' OR [ColumnY] LIKE '%MyValue2%')
		///      Notice that the last item's logicalOperator '' is ignored - it is because we have two filters, 
		///      there is no need to specify the relationship between last and non-existing filter.
		/// </remarks>
		public virtual TList<SaMarketPlan> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
            // A null sort collection becomes a null orderBy, leaving the provider's default
            // ordering.
            return Find(parameters, sortColumns != null ? sortColumns.ToString() : null);
		}

		///<summary>
		/// Gets rows from the datasource that satisfy the specified parameters.
		///</summary>
		///<param name="parameters">Search parameters</param>
		///<param name="orderBy">Sorting options.</param>
		/// <returns>Returns a typed collection of SaMarketPlan objects.</returns>
		public virtual TList<SaMarketPlan> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");

			TransactionManager tmgr = null;
			TList<SaMarketPlan> retObj = null;

			try
			{
				tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider prov = ConnectionScope.Current.DataProvider;
				retObj = prov.SaMarketPlanProvider.Find(tmgr, parameters, orderBy);
				return retObj;

			}
			catch (Exception exc)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return retObj;
		}

		///<summary>
		/// Gets rows from the datasource that satisfy the specified parameters.
		///</summary>
		///<param name="parameters">Search parameters</param>
		///<param name="sortColumns">Sort criteria for results.</param>
		///<param name="start">Start record index.</param>
		///<param name="pageLength">Page Length</param>
		///<param name="count">Returns row count.</param>
		/// <returns>Returns a typed collection of SaMarketPlan objects.</returns>
		/// <remarks>This overload allows using either logicOperator per filter item or the default between all filters.<br />
		///  Example:
		///      Pass in two FilterParameters (ColumnX Like 'MyValue1', 'Or') and (ColumnY like '%MyValue2%', '').
		///      This will be converted to SQL as such - "WHERE ([ColumnX] LIKE 'MyValue1' OR [ColumnY] LIKE '%MyValue2%')
		///      Notice that the last item's logicalOperator '' is ignored - it is because we have two filters, 
		///      there is no need to specify the relationship between last and non-existing filter.
		/// </remarks>
		public virtual TList<SaMarketPlan> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
            // A null sort collection becomes a null orderBy before the paged search runs.
            return Find(parameters, sortColumns != null ? sortColumns.ToString() : null, start, pageLength, out count);
		}

		///<summary>
		/// Gets rows from the datasource that satisfy the specified parameters.
		///</summary>
		///<param name="parameters">Search parameters</param>
		///<param name="orderBy">Sorting options.</param>
		///<param name="start">Start record index.</param>
		///<param name="pageLength">Page Length</param>
		///<param name="count">Returns row count.</param>
		/// <returns>Returns a typed collection of SaMarketPlan objects.</returns>
		/// <remarks>This overload allows using either logicOperator per filter item or the default between all filters.<br />
		///  Example:
		///      Pass in two FilterParameters (ColumnX Like 'MyValue1', 'Or') and (ColumnY like '%MyValue2%', '').
		///      This will be converted to SQL as such - "WHERE ([ColumnX] LIKE 'MyValue1' OR [ColumnY] LIKE '%MyValue2%')
		///      Notice that the last item's logicalOperator '' is ignored - it is because we have two filters, 
		///      there is no need to specify the relationship between last and non-existing filter.
		/// </remarks>
		public virtual TList<SaMarketPlan> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
            // A count of -1 means the provider never supplied a total.
            count = -1;

            TransactionManager tmgr = null;
            TList<SaMarketPlan> retObj = null;

            try
            {
                tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider prov = ConnectionScope.Current.DataProvider;
                retObj = prov.SaMarketPlanProvider.Find(tmgr, parameters, orderBy, start, pageLength, out count);
                return retObj;

            }
            catch (Exception exc)
            {
                if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                    throw;
            }
            return retObj;
        }
		#endregion

		#region Insert Methods

		///<summary>
		/// Inserts a QuariDex.Entities.SaMarketPlan object into the datasource.
		///</summary>
		///<remarks>
		/// After the object is successfully inserted into the datasource, the
		/// property of the provided <see cref="QuariDex.Entities.SaMarketPlan"/> instance will contain the values for the
		/// record newly created in the datasource for newly added columns, for example: Autonumber and Timestamp columns.
		///</remarks>
		///<param name="entity">QuariDex.Entities.SaMarketPlan object to insert.</param>
		///<returns>true if operation is successful, otherwise false.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaMarketPlan entity)
		{
			SecurityContext.IsAuthorized("Insert");
			// Validation runs before the try block. An invalid entity therefore throws
			// EntityNotValidException directly: it never passes through the exception policy and
			// never opens a transaction.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			}

			bool retVal = false;
            bool isNewTran = false;

			TransactionManager tmgr = null;

			try
			{
                // The transaction flag must be read before ValidateOrCreateTransaction runs. Read
                // afterwards, it would also report any transaction this call had just created. A
                // true value means the caller already owns an open transaction, so this method
                // must leave committing to that caller.
                isNewTran = ConnectionScope.Current.HasTransaction;
                tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider prov = ConnectionScope.Current.DataProvider;
                retVal = prov.SaMarketPlanProvider.Insert(tmgr, entity);
                // Commit happens only when no transaction existed before the call. When the
                // caller's transaction is in use, the insert stays uncommitted until the caller
                // commits it.
                if (!isNewTran) if (tmgr != null && tmgr.IsOpen) tmgr.Commit();
			}
			catch (Exception exc)
			{
				// Rollback is skipped when the transaction manager was never obtained or is
				// already closed. This keeps a failure inside ValidateOrCreateTransaction from
				// raising a second exception here.
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				// Only when the shared policy asks for a rethrow does the exception reach the
				// caller. Otherwise it is swallowed and the method returns false.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return retVal;

		}

		///<summary>
		/// Inserts a TList&lt;SaMarketPlan&gt; object into the datasource
		///</summary>
		///<remarks>
		/// After the object is successfully inserted into the datasource, the
		/// property of the provided <see cref="QuariDex.Entities.SaMarketPlan"/> instance will contain the values for the
		/// record newly created in the datasource for newly added columns, for example: Autonumber and Timestamp columns.
		///</remarks>
		/// <param name="entityCollection">QuariDex.Entities.SaMarketPlan collection to insert.</param>
		///<returns>The inserted collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaMarketPlan> Insert(TList<SaMarketPlan> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			// Validity is checked on the collection as a whole. An invalid list throws with the
			// errors gathered from every entity, and nothing is inserted.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}

			bool isNewTran = false;
            TransactionManager tmgr = null;

            try
            {
                isNewTran = ConnectionScope.Current.HasTransaction;
                tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider prov = ConnectionScope.Current.DataProvider;
                prov.SaMarketPlanProvider.Insert(tmgr, entityCollection);
                // All inserts in the list are committed together, and only when this call opened
                // the transaction.
                if (!isNewTran) if (tmgr != null && tmgr.IsOpen) tmgr.Commit();
            }
            catch (Exception exc)
            {
                if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                    throw;
            }

			// The same collection instance is returned. If the policy swallowed a failure, it is
			// returned even though the inserts were rolled back.
			return entityCollection;
		}
		#endregion

		#region Update Methods

		///<summary>
		/// Updates changes in a QuariDex.Entities.SaMarketPlan object to the datasource.
		///</summary>
		///<remarks>
		/// After the object is successfully updated into the datasource, the
		/// property of the provided <see cref="QuariDex.Entities.SaMarketPlan"/> instance will contain the values for the
		/// record updated in the datasource for newly modified columns, for example: Autonumber and Timestamp columns.
		///</remarks>
		///<param name="entity">QuariDex.Entities.SaMarketPlan object to update.</param>
		///<returns>true if operation is successful, otherwise false.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaMarketPlan entity)
		{
			SecurityContext.IsAuthorized("Update");
			// Validation runs outside the try block, so an invalid entity never reaches the
			// exception policy.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Update", entity.Error);
			}

			bool retVal = false;
            bool isNewTran = false;

			TransactionManager tmgr = null;

			try
			{
                isNewTran = ConnectionScope.Current.HasTransaction;
                tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider prov = ConnectionScope.Current.DataProvider;
                retVal = prov.SaMarketPlanProvider.Update(tmgr, entity);
                // Commit happens only when no caller-owned transaction existed before this call.
                if (!isNewTran) if (tmgr != null && tmgr.IsOpen) tmgr.Commit();
			}
			catch (Exception exc)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			// The result is false if the policy swallowed a failure.
			return retVal;
		}

		///<summary>
		/// Updates a list of QuariDex.Entities.SaMarketPlan objects into the datasource
		///</summary>
		///<remarks>
		/// After the list of objects are successfully updated into the datasource, the
		/// property of the provided <see cref="QuariDex.Entities.SaMarketPlan"/> instances will contain the values for the
		/// records updated in the datasource for newly modified columns, for example: Autonumber and Timestamp columns.
		///</remarks>
		/// <param name="entityCollection">QuariDex.Entities.SaMarketPlan list of objects to update.</param>
		///<returns>The updated collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaMarketPlan> Update(TList<SaMarketPlan> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			// An invalid list throws with the errors gathered from every entity, and nothing is
			// updated.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}

			bool isNewTran = false;

            TransactionManager tmgr = null;

            try
            {
                isNewTran = ConnectionScope.Current.HasTransaction;
                tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider prov = ConnectionScope.Current.DataProvider;
                prov.SaMarketPlanProvider.Update(tmgr, entityCollection);
                // All updates in the list are committed together, and only when this call opened
                // the transaction.
                if (!isNewTran) if (tmgr != null && tmgr.IsOpen) tmgr.Commit();
            }
            catch (Exception exc)
            {
                if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                    throw;
            }
			// The same collection is returned even when the policy swallowed a failure and the
			// updates were rolled back.
			return entityCollection;
		}
		#endregion

		#region Save Methods
		///<summary>
		/// Saves a QuariDex.Entities.SaMarketPlan object into the datasource.
		///</summary>
		///<remarks>
		/// Depending on whether this is a new record or an existing record, the
		/// datasource your implementation is interfaced with will determine
		/// whether to call on Insert() or Update() methods internally.
		///</remarks>
		///<param name="entity">Entity object to save.</param>
		///<returns>The saved entity.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaMarketPlan Save(SaMarketPlan entity)
		{
			SecurityContext.IsAuthorized("Save");
			// Validation runs outside the try block, so an invalid entity never reaches the
			// exception policy.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Save", entity.Error);
			}

			bool isNewTran = false;
            TransactionManager tmgr = null;

            try
            {
                isNewTran = ConnectionScope.Current.HasTransaction;
                tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider prov = ConnectionScope.Current.DataProvider;
                // The provider decides between insert and update. The return value is ignored, and
                // the passed entity is returned instead.
                prov.SaMarketPlanProvider.Save(tmgr, entity);
                // Commit happens only when no caller-owned transaction existed before this call.
                if (!isNewTran) if (tmgr != null && tmgr.IsOpen) tmgr.Commit();
            }
            catch (Exception exc)
            {
                if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                    throw;
            }
			// The entity is returned even when the policy swallowed a failure, so a returned
			// entity does not prove the save happened.
			return entity;
		}

		///<summary>
		/// Saves a list of QuariDex.Entities.SaMarketPlan objects into the datasource.
		///</summary>
		///<remarks>
		/// Depending on whether this is a new record or an existing record, the
		/// datasource your implementation is interfaced with will determine
		/// whether to call on Insert() or Update() methods internally.
		///</remarks>
		///<returns>The saved collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaMarketPlan> Save(TList<SaMarketPlan> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			// An invalid list throws with the errors gathered from every entity, and nothing is
			// saved.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}

			bool isNewTran = false;
			TransactionManager tmgr = null;

			try
			{
                isNewTran = ConnectionScope.Current.HasTransaction;
                tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider prov = ConnectionScope.Current.DataProvider;
                prov.SaMarketPlanProvider.Save(tmgr, entityCollection);
                // Commit happens only when this call opened the transaction.
                if (!isNewTran) if (tmgr != null && tmgr.IsOpen) tmgr.Commit();
			}
			catch (Exception exc)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			// The collection is returned whether or not the save succeeded, if the policy
			// swallowed a failure.
			return entityCollection;
		}
		#endregion

		#region Delete Methods

		///<summary>
		/// Deletes a QuariDex.Entities.SaMarketPlan object from the datasource.
		///</summary>
		/// <param name="entity">QuariDex.Entities.SaMarketPlan object to delete.</param>
		/// <returns>True if operation is successful else False.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaMarketPlan entity)
		{
			SecurityContext.IsAuthorized("Delete");
			// Deleting by entity also requires the entity to pass validation. An invalid entity
			// throws before any transaction exists.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			}

			bool retVal = false;
            bool isNewTran = false;

			TransactionManager tmgr = null;

			try
			{
                isNewTran = ConnectionScope.Current.HasTransaction;
                tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider prov = ConnectionScope.Current.DataProvider;
                retVal = prov.SaMarketPlanProvider.Delete(tmgr, entity);
                // Commit happens only when no caller-owned transaction existed before this call.
                if (!isNewTran) if (tmgr != null && tmgr.IsOpen) tmgr.Commit();
			}
			catch (Exception exc)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			// The result is false if the policy swallowed a failure.
			return retVal;
		}

		///<summary>
		/// Deletes a list of QuariDex.Entities.SaMarketPlan objects from the datasource.
		///</summary>
		/// <param name="entityCollection">QuariDex.Entities.SaMarketPlan List to delete.</param>
		/// <returns>The deleted collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaMarketPlan> Delete(TList<SaMarketPlan> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			// An invalid list throws with the errors gathered from every entity, and nothing is
			// deleted.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}

			bool isNewTran = false;
            TransactionManager tmgr = null;

            try
            {
                isNewTran = ConnectionScope.Current.HasTransaction;
                tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider prov = ConnectionScope.Current.DataProvider;
                prov.SaMarketPlanProvider.Delete(tmgr, entityCollection);
                // All deletes in the list are committed together, and only when this call opened
                // the transaction.
                if (!isNewTran) if (tmgr != null && tmgr.IsOpen) tmgr.Commit();
            }
            catch (Exception exc)
            {
                if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                    throw;
            }
            // The same collection is returned whether or not the deletes succeeded, if the policy
            // swallowed a failure.
            return entityCollection;
        }

		///<summary>
		/// Deletes a QuariDex.Entities.SaMarketPlan object from the datasource
		///</summary>
		/// <returns>True if operation is successful else False.</returns>
		public bool Delete(SaMarketPlanKey key)
		{
			// When the key carries no loaded entity, an empty byte array is passed as the
			// timestamp instead of null. Only the id then comes from the key.
			return Delete(key.MpId, key.Entity == null ? new byte[ 0 ] : ( key.Entity.TimeStamp ));
		}

		/// <summary>
		///  Deletes a row from the DataSource.
		///</summary>
		///<remark>
		/// Based on the value of the <see cref="TransactionRequired" /> property a new <see cref="ITransactionManager">Transaction</see> may be created.
		///</remark>
		///<param name="_mpId">System.Int32</param>
		///<param name="_timeStamp">Record timestamp</param>
		///<returns>Returns true if operation is successful.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Int32 _mpId, byte[] _timeStamp)
		{
			SecurityContext.IsAuthorized("Delete");

			bool retVal = false;
            bool isNewTran = false;

			TransactionManager tmgr = null;

			try
			{
                // Read before the transaction is obtained, so a true value means the caller owns
                // the transaction and must commit it.
                isNewTran = ConnectionScope.Current.HasTransaction;
                // Unlike most methods here, this call omits the noTranByDefault flag, so the
                // scope's own default decides whether a transaction is created.
                tmgr = ConnectionScope.ValidateOrCreateTransaction();
                NetTiersProvider prov = ConnectionScope.Current.DataProvider;
                retVal = prov.SaMarketPlanProvider.Delete(tmgr, _mpId, _timeStamp);
                // Commit happens only when this call opened the transaction.
                if (!isNewTran) if (tmgr != null && tmgr.IsOpen) tmgr.Commit();
			}
			catch (Exception exc)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return retVal;
		}
		#endregion

		#endregion Standard Methods

		#region Custom Methods

		#region DeepLoad Methods

		///<summary>
		///  Gets an instance of SaMarketPlan class from the underlying data source using the provided unique key,
		///  and recursively loads all its first level children in the hierarchy based on
		///  <see cref="DeepLoadType">parameters.</see>
		///</summary>
		///<remarks>Based on the value of the TransactionRequired property a new writable Transaction may be created.</remarks>
		///
		/// <param name="_mpId">System.Int32</param>
		/// <param name="deep">Indication for retrieving child properties of type nettier</param>
		/// <param name="deepLoadType">Recursively Load entire Hierarchy or Only First Level Children.</param>
		/// <param name="childTypes">Types of the first level children that should be deep loaded.
		///  Only valid only for Custom DeepLoad version.</param>
		///<returns>Returns an instance of SaMarketPlan class. If there is no SaMarketPlan found for the given id(s), null reference will be returned.</returns>
		///
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaMarketPlan DeepLoadByMpId(System.Int32 _mpId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByMpId");

			bool isNewTran = ConnectionScope.Current.HasTransaction;
			// GetByMpId runs its own authorization check and transaction handling, and DeepLoad
			// then runs a second check under its own action name.
			SaMarketPlan retObj = GetByMpId(_mpId);
			// A missing plan returns null before DeepLoad is called, so DeepLoad never receives a
			// null entity from here.
			if (retObj == null) return null;
			DeepLoad(retObj, deep, deepLoadType, childTypes);
            return retObj;
		}

		/// <summary>
		///  Gets a TList of SaMarketPlan class from the underlying data source using the provided Static key fields.
		///  Recursively loads all its first level children in the hierarchy based on
		///  <see cref="DeepLoadType">parameters.</see>
		///</summary>
		///<remarks>Based on the value of the TransactionRequired property a new writable Transaction may be created.</remarks>
		///<param name="_projectId">System.Int32</param>
		///<param name="deep">Indication for retrieving child properties of type nettier</param>
		///<param name="deepLoadType">Recursively Load entire Hierarchy or Only First Level Children.</param>
		///<param name="childTypes">Types of the first level children that should be deep loaded.
		///  Only valid only for Custom DeepLoad version.</param>
		/// <returns>Returns a typed collection of SaMarketPlan objects.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaMarketPlan> DeepLoadByProjectId(System.Int32 _projectId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByProjectId");

			bool isNewTran = ConnectionScope.Current.HasTransaction;
			// GetByProjectId returns null only if the policy swallowed a failure. In that case
			// DeepLoad is skipped.
			TList<SaMarketPlan> retObj = GetByProjectId(_projectId);
			if (retObj == null) return null;
			DeepLoad(retObj, deep, deepLoadType, childTypes);
            return retObj;
		}

		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based on the child
		///  Property collections and sub-collections available in the entity.
		///</summary>
		///<remarks>Deep Load will not retrieve any PropertyCollections - use with caution.</remarks>
		///<remarks>Based on the value of the TransactionRequired property a new writable Transaction may be created.</remarks>
		///<remarks>Using this method will help in performance, as all deep loading is done in 1 transaction.</remarks>
		/// 
		///<param name="entity">QuariDex.Entities.SaMarketPlan object to load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaMarketPlan entity)
		{
			// Passing false and no child types loads only child keys, with no types to narrow
			// which children load.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based on the child
		///  Property collections and sub-collections available in the entity.
		///</summary>
		///<remarks>Deep Load will not retrieve any PropertyCollections - use with caution.</remarks>
		///<remarks>Based on the value of the TransactionRequired property a new writable Transaction may be created.</remarks>
		///<remarks>Using this method will help in performance, as all deep loading is done in 1 transaction.</remarks><br />
		///<param name="entity">QuariDex.Entities.SaMarketPlan object to load.</param>
		///<param name="deep">If true, all the composite properties that are instances of IEntityKey, also get updated.
		///If false, only their keys are updated.
		///</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaMarketPlan entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Deeply loads the <see cref="IEntity"/> object with criteria based on the child
		///  Property collections and sub-collections available in the entity.
		///</summary>
		///<remarks>Deep Load will not retrieve any PropertyCollections - use with caution.</remarks>
		///<remarks>Use this method to walk up or down the 1-* hierarchies, to load parents or children.</remarks>
		///<remarks>Based on the value of the TransactionRequired property a new writable Transaction may be created.</remarks>
		///<remarks>Using this method will help in performance, as all deep loading is done in 1 transaction.</remarks><br />
		/// <param name="entity">QuariDex.Entities.SaMarketPlan object to load.</param>
		/// <param name="deep">If true, all the composite properties that are instances of IEntityKey, also get updated.
		/// If false, only their keys are updated.
		/// </param>
		///<param name="deepLoadType">Use the <see cref="DeepLoadType"/> enumeration to load child or parents in hierarchy.</param>
		///<param name="childTypes">An array of types, specifying which child-collections should be deep-loaded, applicable only for the custom DeepLoad.
		///</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaMarketPlan entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager tmgr = null;

			try
			{
                // Deep loads never commit. All child reads share the one transaction from the
                // scope.
                tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider prov = ConnectionScope.Current.DataProvider;
                prov.SaMarketPlanProvider.DeepLoad(tmgr, entity, deep, deepLoadType, childTypes);

			}
			catch (Exception exc)
			{
				// A failed deep load rolls back the shared transaction. Children loaded before the
				// failure may already be attached to the entity.
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

		}

		///<summary>
		///  Deeply loads a TList of type <see cref="SaMarketPlan"/> with criteria based on the child
		///  Property collections and sub-collections available in each entity in the list.
		///</summary>
		///<remarks>
		///<para>
		/// <para>Deep Load will not retrieve any PropertyCollections - use with caution.</para>
		/// <para>
		/// Use this method to walk up or down the 1-* hierarchies, to load parents or children.</para>
		/// <para>
		/// Based on the value of the TransactionRequired property a new writable Transaction may be created.</para>
		/// <para>
		/// Using this method will help in performance, as all deep loading is done in 1 transaction.</para>
		///</para>
		///</remarks>
		/// <param name="entityCollection"> List of <c>QuariDex.Entities.SaMarketPlan</c> instances.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaMarketPlan> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		///  Deeply loads a TList of type <see cref="SaMarketPlan"/> with criteria based on the child
		///  Property collections and sub-collections available in each entity in the list.
		///</summary>
		///<remarks>
		///<para>
		/// <para>Deep Load will not retrieve any PropertyCollections - use with caution.</para>
		/// <para>
		/// Use this method to walk up or down the 1-* hierarchies, to load parents or children.</para>
		/// <para>
		/// Based on the value of the TransactionRequired property a new writable Transaction may be created.</para>
		/// <para>
		/// Using this method will help in performance, as all deep loading is done in 1 transaction.</para>
		///</para>
		///</remarks>
		/// <param name="entityCollection">List of <c>QuariDex.Entities.SaMarketPlan</c> instances.</param>
		/// <param name="deep">If true, all the composite properties that are instances of IEntityKey, also get updated.
		/// If false, only their keys are updated.</param>
		///
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaMarketPlan> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		///  Deeply loads a TList of type <see cref="SaMarketPlan"/> with criteria based on the child
		///  Property collections and sub-collections available in each entity in the list.
		///</summary>
		///<remarks>
		///<para>
		/// <para>Deep Load will not retrieve any PropertyCollections - use with caution.</para>
		/// <para>
		/// Use this method to walk up or down the 1-* hierarchies, to load parents or children.</para>
		/// <para>
		/// Based on the value of the TransactionRequired property a new writable Transaction may be created.</para>
		/// <para>
		/// Using this method will help in performance, as all deep loading is done in 1 transaction.</para>
		///</para>
		///</remarks>
		/// <param name="entityCollection">List of <c>QuariDex.Entities.SaMarketPlan</c> instances.</param>
		/// <param name="deep">If true, all the composite properties that are instances of IEntityKey, also get updated.
		/// If false, only their keys are updated.</param>
		/// <param name="deepLoadType">Use the <see cref="DeepLoadType"/> enumeration to load child or parents in hierarchy.</param>
		/// <param name="childTypes">An array of types, specifying which child-collections should be deep-loaded, applicable only for the custom DeepLoad.
		/// </param>
		///
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaMarketPlan> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager tmgr = null;

			try
			{
                // Every entity in the list is loaded within the same transaction and is never
                // committed here.
                tmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider prov = ConnectionScope.Current.DataProvider;
                prov.SaMarketPlanProvider.DeepLoad(tmgr, entityCollection, deep, deepLoadType, childTypes);

			}
			catch (Exception exc)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

		}
		#endregion DeepLoad Methods

		#region Save Methods

		///<summary>
		/// Saves an <see cref="QuariDex.Entities.SaMarketPlan" /> instance into the underlying data source.
		///</summary>
		///<remarks>
		/// This method will save any children, as well as child collections.
		///</remarks>
		///<remarks>
		/// Based on the value of the TransactionRequired property a new writable Transaction may be created.
		///</remarks>
		///
		/// <param name="entity">The <see cref="QuariDex.Entities.SaMarketPlan" /> instance to save into the underlying data source.</param>
		///<returns>true if the object was saved, false otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaMarketPlan entity)
		{
			// With IncludeChildren and no child types, the choice of which children to save is
			// left to the provider.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Saves an <see cref="QuariDex.Entities.SaMarketPlan" /> instance into the underlying data source.
		///</summary>
		///<remarks>
		/// This method will save only those children based on the <see cref="DeepSaveType"/> flags passed in. 
		///</remarks>
		///<remarks>
		/// Based on the value of the TransactionRequired property a new writable Transaction may be created.
		///</remarks>
		/// <param name="entity">The <see cref="QuariDex.Entities.SaMarketPlan" /> to save into the underlying data source.</param>
		/// <param name="deepSaveType">Use the <see cref="DeepSaveType"/> enumeration to Save child or parents in hierarchy.</param>
		/// <param name="childTypes">An array of types specifying which child-collections should be Saved, applicable only for the custom DeepSave.</param>
		///<returns>true if the object was saved, false otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaMarketPlan entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");

			if (!entity.IsValid)
			{
				// Unlike the plain Save, this exception carries no error text from the entity.
				throw new EntityNotValidException(entity, "DeepSave");
			}

			bool isNewTran = false;

			TransactionManager tmgr = null;
			NetTiersProvider prov = null;
            bool retVal = false;

			try
			{
                isNewTran = ConnectionScope.Current.HasTransaction;
                // This call also omits the noTranByDefault flag, so the scope's default applies to
                // the whole deep save of the plan and its children.
                tmgr = ConnectionScope.ValidateOrCreateTransaction();
                prov = ConnectionScope.Current.DataProvider;
                retVal = prov.SaMarketPlanProvider.DeepSave(tmgr, entity, deepSaveType, childTypes);
                // The plan and all saved children are committed together, and only when this call
                // opened the transaction. Any failure rolls back all of them.
                if (!isNewTran) if (tmgr != null && tmgr.IsOpen) tmgr.Commit();
			}
			catch (Exception exc)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return retVal;
		}

		///<summary>
		/// Saves a list of <see cref="QuariDex.Entities.SaMarketPlan" /> instances into the underlying data source.
		///</summary>
		///<remarks>
		/// This method will save any children, as well as child collections.
		///</remarks>
		///<remarks>
		/// Based on the value of the TransactionRequired property a new writable Transaction may be created.
		///</remarks>
		/// <param name="entityCollection">The list of <see cref="QuariDex.Entities.SaMarketPlan" /> to save into the underlying data source.</param>
		///<returns>true if the object was saved, false otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaMarketPlan> entityCollection)
		{
			// With IncludeChildren and no child types, the choice of which children to save is
			// left to the provider.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Saves a list of <see cref="QuariDex.Entities.SaMarketPlan" /> instances into the underlying data source.
		///</summary>
		///<remarks>
		/// This method will save only those children based on the <see cref="DeepSaveType"/> flags passed in. 
		///</remarks>
		///<remarks>
		/// Based on the value of the TransactionRequired property a new writable Transaction may be created.
		///</remarks>
		/// <param name="entityCollection">The list of <see cref="QuariDex.Entities.SaMarketPlan" /> to save into the underlying data source.</param>
		/// <param name="deepSaveType">Use the <see cref="DeepSaveType"/> enumeration to Save child or parents in hierarchy.</param>
		/// <param name="childTypes">An array of types specifying which child-collections should be Saved, applicable only for the custom DeepSave.</param>
		///<returns>true if the object was saved, false otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaMarketPlan> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			if (!entityCollection.IsValid)
			{
				// The list must be valid as a whole. A single invalid entity rejects the entire
				// batch before any write.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}

			bool isNewTran = false;

			TransactionManager tmgr = null;
			NetTiersProvider prov = null;
            bool retVal = false;

			try
			{
                isNewTran = ConnectionScope.Current.HasTransaction;
                // The scope's default decides the transaction here, covering every entity in the
                // list and its children.
                tmgr = ConnectionScope.ValidateOrCreateTransaction();
                prov = ConnectionScope.Current.DataProvider;
                retVal = prov.SaMarketPlanProvider.DeepSave(tmgr, entityCollection, deepSaveType, childTypes);
                // The whole list is committed at once, so one failing entity rolls back every
                // entity in the list.
                if (!isNewTran) if (tmgr != null && tmgr.IsOpen) tmgr.Commit();
			}
			catch (Exception exc)
			{
				if (tmgr != null && tmgr.IsOpen) tmgr.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return retVal;
		}
		#endregion


		#endregion Custom Methods
	} // end class
} // end namespace
