using System;
using System.Xml.Xsl;
using System.Xml.Serialization;
using System.Collections;
using System.ComponentModel;

using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;

namespace QuariDex.Services
{
	///<summary>
	/// Business service base of domain logic layer for <c>SaSalesFeeDetail</c> objects.
	///</summary>
	[DataObject, CLSCompliant(true)]
	public class SaSalesFeeDetailServiceBase : ServiceBase<SaSalesFeeDetail, SaSalesFeeDetailKey>
	{		
		#region SaSalesFeeDetailServiceBase Factory Methods
		
	 	///<summary>
		/// <para> Creates a new <c>SaSalesFeeDetail</c> instance.</para>
		///</summary>
		public static SaSalesFeeDetail CreateSaSalesFeeDetail(Int32 _feeId, Int32 _contractId, Int32 _feeRuleId, Int32 _feeRuleDetailId, Int32 _salesId, Decimal _fdfee, Decimal _fdFactPrice, Int32 _fenzi, Int32 _fenmu)
		{	
			// FdId is left unset; only the nine values given here are assigned, and nothing is
			// written to the database.
			SaSalesFeeDetail entity = new SaSalesFeeDetail();
			entity.FeeId = _feeId;
			entity.ContractId = _contractId;
			entity.FeeRuleId = _feeRuleId;
			entity.FeeRuleDetailId = _feeRuleDetailId;
			entity.SalesId = _salesId;
			entity.Fdfee = _fdfee;
			entity.FdFactPrice = _fdFactPrice;
			entity.Fenzi = _fenzi;
			entity.Fenmu = _fenmu;
			return entity;
		}	
		
		#endregion SaSalesFeeDetailServiceBase Factory Methods

		#region Security Members
		
		/// <summary>
		/// The SecurityContext for processing PrincipalInfo objects.
        /// </summary>	
        public static SecurityContext<SaSalesFeeDetail> SecurityContext
        {
            get { return securityContext; }
        }
        
        /// <summary>
        /// One static context is shared by every service instance and every thread, so
        /// authorization rules set on it apply process-wide.
        /// </summary>
        private static SecurityContext<SaSalesFeeDetail> securityContext = new SecurityContext<SaSalesFeeDetail>();
       
		#endregion Security Members
		
		#region Exception handling
		
		// The name of the exception policy defined in application configuration 
		// that specifies how to handle exceptions that occur in the service layer.
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		
		/// <summary>
		/// Passed to ValidateOrCreateTransaction by most calls here; Delete by id and DeepSave call
		/// the overload without it.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		
		#endregion Exception handling

		#region SaSalesFeeDetailServiceBase

		#region GetByFeeRuleId

		/// <summary>
        /// <para> Gets a collection of <see cref="QuariDex.Entities.SaSalesFeeDetail"/> instances passing in parameters from the 
		/// <c>GetByFeeRuleId</c> stored procedure.</para>
        /// </summary>	
		/// <param name="_feeRuleId"></param>
		/// <returns>Returns a <see cref="QuariDex.Entities.TList&lt;SaSalesFeeDetail&gt;"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.TList<SaSalesFeeDetail> GetByFeeRuleId(Int32 _feeRuleId)
		{
		    // Authorization runs before the try, so a refusal is thrown directly and is not routed
		    // through the exception policy.
		    SecurityContext.IsAuthorized("GetByFeeRuleId");
		
            QuariDex.Entities.TList<SaSalesFeeDetail> returnValue = null;
		    QuariDex.Data.TransactionManager tm = null;
		    NetTiersProvider currentProvider = null;
		
		    try
            {
                // Validate or create the transaction
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                    
                currentProvider = ConnectionScope.Current.DataProvider;
                // This overload wraps the provider result in a new TList; the other key lookups
                // return the provider's list directly.
                returnValue = new QuariDex.Entities.TList<SaSalesFeeDetail>(currentProvider.SaSalesFeeDetailProvider.GetByFeeRuleId(tm, _feeRuleId));
                return returnValue;
            }
            catch(Exception ex)
            {
                // Read calls never commit. A transaction is ended here only by rolling back after
                // a failure, and that rollback also hits a transaction the caller opened.
                if (tm != null && tm.IsOpen)
                {
                    tm.Rollback();
                }
                				
                // exception logging and handling policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
                // Reached only when the policy swallows the exception, so callers must treat null
                // as a possible failure and not only as "no rows".
                return null; // keep the compiler happy
            }
		}
		

		#endregion
		
		#region GetByFeeRuleId - with paging
		
		/// <summary>
        /// <para> Gets a collection of <see cref="QuariDex.Entities.SaSalesFeeDetail"/> instances passing in parameters from the 
		/// <c>GetByFeeRuleId</c> stored procedure.</para>
        /// </summary>	
		/// <param name="_feeRuleId"></param>
	    /// <param name="start">Row number at which to start reading.</param>
	    /// <param name="pageLength">Number of rows to return.</param>
	    /// <param name="totalCount">Out. Total number of rows in the DataSource.</param>
		/// <returns>Returns a <see cref="QuariDex.Entities.TList&lt;SaSalesFeeDetail&gt;"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.TList<SaSalesFeeDetail> GetByFeeRuleId(Int32 _feeRuleId, int start, int pageLength, out int totalCount)
		{
		    SecurityContext.IsAuthorized("GetByFeeRuleId");
		    
		    // An out parameter must be assigned on every path. The value stays -1 when a failure
		    // is swallowed, which tells the caller the count is unknown.
		    totalCount = -1;
			QuariDex.Entities.TList<SaSalesFeeDetail> returnValue = null;
		    QuariDex.Data.TransactionManager tm = null;
		    NetTiersProvider currentProvider = null;
		
		    try
            {
                // Validate or create the transaction
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                    
                currentProvider = ConnectionScope.Current.DataProvider;

				// totalCount is overwritten by the provider only on success; paging arguments are
				// passed through without range checks here.
				returnValue = new QuariDex.Entities.TList<SaSalesFeeDetail>(currentProvider.SaSalesFeeDetailProvider.GetByFeeRuleId(tm, _feeRuleId, start, pageLength, out totalCount));
				return returnValue;
            }
            catch(Exception ex)
            {
                if (tm != null && tm.IsOpen)
                {
                    tm.Rollback();
                }
                				
                // exception logging and handling policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
                return null; // keep the compiler happy
            }
		}
		
		#endregion

		#region Get

		/// <summary>
		/// Gets an instance of the <see cref="QuariDex.Entities.SaSalesFeeDetail"/> class that matches  
		/// the primary key found in the passed instance.
		/// </summary>
		/// <param name="key">A <see cref="QuariDex.Entities.SaSalesFeeDetail"/> instance that contains the primary key values to search on.</param>
		/// <returns>An instance of the <see cref="SaSalesFeeDetail"/> class, or a null reference if no match is found.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaSalesFeeDetail Get(SaSalesFeeDetailKey key)
		{
			// A null key throws NullReferenceException here, before GetByFdId authorizes or
			// applies the policy.
			return GetByFdId(key.FdId);
		}

		#endregion
		
		#region GetByFdId

		/// <summary>
        /// <para> Gets a collection of <see cref="QuariDex.Entities.SaSalesFeeDetail"/> instances passing in parameters from the 
		/// <c>GetByFdId</c> stored procedure.</para>
        /// </summary>	
		/// <param name="_fdId"></param>
		/// <returns>Returns a <see cref="QuariDex.Entities.SaSalesFeeDetail"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.SaSalesFeeDetail GetByFdId(Int32 _fdId)
		{
		    SecurityContext.IsAuthorized("GetByFdId");
		
            QuariDex.Entities.SaSalesFeeDetail returnValue = null;
		    QuariDex.Data.TransactionManager tm = null;
		    NetTiersProvider currentProvider = null;
		
		    try
            {
                // Validate or create the transaction
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                    
                currentProvider = ConnectionScope.Current.DataProvider;
                // The result is null when no row matches and also when the policy swallowed a
                // failure.
                returnValue = currentProvider.SaSalesFeeDetailProvider.GetByFdId(tm, _fdId);
                return returnValue;
            }
            catch(Exception ex)
            {
                if (tm != null && tm.IsOpen)
                {
                    tm.Rollback();
                }
                				
                // exception logging and handling policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
                return null; // keep the compiler happy
            }
		}
		

		#endregion
		
		#region GetByFdId - with paging
		
		/// <summary>
        /// <para> Gets a collection of <see cref="QuariDex.Entities.SaSalesFeeDetail"/> instances passing in parameters from the 
		/// <c>GetByFdId</c> stored procedure.</para>
        /// </summary>	
		/// <param name="_fdId"></param>
	    /// <param name="start">Row number at which to start reading.</param>
	    /// <param name="pageLength">Number of rows to return.</param>
	    /// <param name="totalCount">Out. Total number of rows in the DataSource.</param>
		/// <returns>Returns a <see cref="QuariDex.Entities.SaSalesFeeDetail"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.SaSalesFeeDetail GetByFdId(Int32 _fdId, int start, int pageLength, out int totalCount)
		{
		    SecurityContext.IsAuthorized("GetByFdId");
		    
		    // Stays -1 if a failure is swallowed, so the caller can tell the count was never
		    // filled in.
		    totalCount = -1;
			QuariDex.Entities.SaSalesFeeDetail returnValue = null;
		    QuariDex.Data.TransactionManager tm = null;
		    NetTiersProvider currentProvider = null;
		
		    try
            {
                // Validate or create the transaction
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                    
                currentProvider = ConnectionScope.Current.DataProvider;

				// The primary key selects at most one row, so this returns a single entity even
				// though it is paged.
				returnValue = currentProvider.SaSalesFeeDetailProvider.GetByFdId(tm, _fdId, start, pageLength, out totalCount);
				return returnValue;
            }
            catch(Exception ex)
            {
                if (tm != null && tm.IsOpen)
                {
                    tm.Rollback();
                }
                				
                // exception logging and handling policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
                return null; // keep the compiler happy
            }
		}
		
		#endregion

		#region GetByContractId

		/// <summary>
        /// <para> Gets a collection of <see cref="QuariDex.Entities.SaSalesFeeDetail"/> instances passing in parameters from the 
		/// <c>GetByContractId</c> stored procedure.</para>
        /// </summary>	
		/// <param name="_contractId"></param>
		/// <returns>Returns a <see cref="QuariDex.Entities.TList&lt;SaSalesFeeDetail&gt;"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.TList<SaSalesFeeDetail> GetByContractId(Int32 _contractId)
		{
		    SecurityContext.IsAuthorized("GetByContractId");
		
            QuariDex.Entities.TList<SaSalesFeeDetail> returnValue = null;
		    QuariDex.Data.TransactionManager tm = null;
		    NetTiersProvider currentProvider = null;
		
		    try
            {
                // Validate or create the transaction
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                    
                currentProvider = ConnectionScope.Current.DataProvider;
                // The provider result is returned directly, without the copy into a new TList made
                // in GetByFeeRuleId.
                returnValue = currentProvider.SaSalesFeeDetailProvider.GetByContractId(tm, _contractId);
                return returnValue;
            }
            catch(Exception ex)
            {
                if (tm != null && tm.IsOpen)
                {
                    tm.Rollback();
                }
                				
                // exception logging and handling policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
                return null; // keep the compiler happy
            }
		}
		

		#endregion
		
		#region GetByContractId - with paging
		
		/// <summary>
        /// <para> Gets a collection of <see cref="QuariDex.Entities.SaSalesFeeDetail"/> instances passing in parameters from the 
		/// <c>GetByContractId</c> stored procedure.</para>
        /// </summary>	
		/// <param name="_contractId"></param>
	    /// <param name="start">Row number at which to start reading.</param>
	    /// <param name="pageLength">Number of rows to return.</param>
	    /// <param name="totalCount">Out. Total number of rows in the DataSource.</param>
		/// <returns>Returns a <see cref="QuariDex.Entities.TList&lt;SaSalesFeeDetail&gt;"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.TList<SaSalesFeeDetail> GetByContractId(Int32 _contractId, int start, int pageLength, out int totalCount)
		{
		    SecurityContext.IsAuthorized("GetByContractId");
		    
		    // Assigned up front because out parameters must be set on every path; it stays -1 when
		    // a failure is swallowed.
		    totalCount = -1;
			QuariDex.Entities.TList<SaSalesFeeDetail> returnValue = null;
		    QuariDex.Data.TransactionManager tm = null;
		    NetTiersProvider currentProvider = null;
		
		    try
            {
                // Validate or create the transaction
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                    
                currentProvider = ConnectionScope.Current.DataProvider;

				returnValue = currentProvider.SaSalesFeeDetailProvider.GetByContractId(tm, _contractId, start, pageLength, out totalCount);
				return returnValue;
            }
            catch(Exception ex)
            {
                if (tm != null && tm.IsOpen)
                {
                    tm.Rollback();
                }
                				
                // exception logging and handling policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
                return null; // keep the compiler happy
            }
		}
		
		#endregion

		#region GetByFeeId

		/// <summary>
        /// <para> Gets a collection of <see cref="QuariDex.Entities.SaSalesFeeDetail"/> instances passing in parameters from the 
		/// <c>GetByFeeId</c> stored procedure.</para>
        /// </summary>	
		/// <param name="_feeId"></param>
		/// <returns>Returns a <see cref="QuariDex.Entities.TList&lt;SaSalesFeeDetail&gt;"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.TList<SaSalesFeeDetail> GetByFeeId(Int32 _feeId)
		{
		    SecurityContext.IsAuthorized("GetByFeeId");
		
            QuariDex.Entities.TList<SaSalesFeeDetail> returnValue = null;
		    QuariDex.Data.TransactionManager tm = null;
		    NetTiersProvider currentProvider = null;
		
		    try
            {
                // Validate or create the transaction
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                    
                currentProvider = ConnectionScope.Current.DataProvider;
                // The provider list is returned without copying.
                returnValue = currentProvider.SaSalesFeeDetailProvider.GetByFeeId(tm, _feeId);
                return returnValue;
            }
            catch(Exception ex)
            {
                if (tm != null && tm.IsOpen)
                {
                    tm.Rollback();
                }
                				
                // exception logging and handling policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
                return null; // keep the compiler happy
            }
		}
		

		#endregion
		
		#region GetByFeeId - with paging
		
		/// <summary>
        /// <para> Gets a collection of <see cref="QuariDex.Entities.SaSalesFeeDetail"/> instances passing in parameters from the 
		/// <c>GetByFeeId</c> stored procedure.</para>
        /// </summary>	
		/// <param name="_feeId"></param>
	    /// <param name="start">Row number at which to start reading.</param>
	    /// <param name="pageLength">Number of rows to return.</param>
	    /// <param name="totalCount">Out. Total number of rows in the DataSource.</param>
		/// <returns>Returns a <see cref="QuariDex.Entities.TList&lt;SaSalesFeeDetail&gt;"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.TList<SaSalesFeeDetail> GetByFeeId(Int32 _feeId, int start, int pageLength, out int totalCount)
		{
		    SecurityContext.IsAuthorized("GetByFeeId");
		    
		    // Stays -1 on a swallowed failure.
		    totalCount = -1;
			QuariDex.Entities.TList<SaSalesFeeDetail> returnValue = null;
		    QuariDex.Data.TransactionManager tm = null;
		    NetTiersProvider currentProvider = null;
		
		    try
            {
                // Validate or create the transaction
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                    
                currentProvider = ConnectionScope.Current.DataProvider;

				returnValue = currentProvider.SaSalesFeeDetailProvider.GetByFeeId(tm, _feeId, start, pageLength, out totalCount);
				return returnValue;
            }
            catch(Exception ex)
            {
                if (tm != null && tm.IsOpen)
                {
                    tm.Rollback();
                }
                				
                // exception logging and handling policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
                return null; // keep the compiler happy
            }
		}
		
		#endregion

		#region GetByFeeRuleDetailId

		/// <summary>
        /// <para> Gets a collection of <see cref="QuariDex.Entities.SaSalesFeeDetail"/> instances passing in parameters from the 
		/// <c>GetByFeeRuleDetailId</c> stored procedure.</para>
        /// </summary>	
		/// <param name="_feeRuleDetailId"></param>
		/// <returns>Returns a <see cref="QuariDex.Entities.TList&lt;SaSalesFeeDetail&gt;"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.TList<SaSalesFeeDetail> GetByFeeRuleDetailId(Int32 _feeRuleDetailId)
		{
		    SecurityContext.IsAuthorized("GetByFeeRuleDetailId");
		
            QuariDex.Entities.TList<SaSalesFeeDetail> returnValue = null;
		    QuariDex.Data.TransactionManager tm = null;
		    NetTiersProvider currentProvider = null;
		
		    try
            {
                // Validate or create the transaction
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                    
                currentProvider = ConnectionScope.Current.DataProvider;
                // The provider list is returned without copying.
                returnValue = currentProvider.SaSalesFeeDetailProvider.GetByFeeRuleDetailId(tm, _feeRuleDetailId);
                return returnValue;
            }
            catch(Exception ex)
            {
                if (tm != null && tm.IsOpen)
                {
                    tm.Rollback();
                }
                				
                // exception logging and handling policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
                return null; // keep the compiler happy
            }
		}
		

		#endregion
		
		#region GetByFeeRuleDetailId - with paging
		
		/// <summary>
        /// <para> Gets a collection of <see cref="QuariDex.Entities.SaSalesFeeDetail"/> instances passing in parameters from the 
		/// <c>GetByFeeRuleDetailId</c> stored procedure.</para>
        /// </summary>	
		/// <param name="_feeRuleDetailId"></param>
	    /// <param name="start">Row number at which to start reading.</param>
	    /// <param name="pageLength">Number of rows to return.</param>
	    /// <param name="totalCount">Out. Total number of rows in the DataSource.</param>
		/// <returns>Returns a <see cref="QuariDex.Entities.TList&lt;SaSalesFeeDetail&gt;"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.TList<SaSalesFeeDetail> GetByFeeRuleDetailId(Int32 _feeRuleDetailId, int start, int pageLength, out int totalCount)
		{
		    SecurityContext.IsAuthorized("GetByFeeRuleDetailId");
		    
		    // Stays -1 on a swallowed failure.
		    totalCount = -1;
			QuariDex.Entities.TList<SaSalesFeeDetail> returnValue = null;
		    QuariDex.Data.TransactionManager tm = null;
		    NetTiersProvider currentProvider = null;
		
		    try
            {
                // Validate or create the transaction
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                    
                currentProvider = ConnectionScope.Current.DataProvider;

				returnValue = currentProvider.SaSalesFeeDetailProvider.GetByFeeRuleDetailId(tm, _feeRuleDetailId, start, pageLength, out totalCount);
				return returnValue;
            }
            catch(Exception ex)
            {
                if (tm != null && tm.IsOpen)
                {
                    tm.Rollback();
                }
                				
                // exception logging and handling policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
                return null; // keep the compiler happy
            }
		}
		
		#endregion
		
		#region Custom - GetAll
		
		/// <summary>
		/// Gets all rows from the data source.
		/// </summary>
		/// <remarks>Gets all rows from the data source.</remarks>
		/// <returns>An instance of SaSalesFeeDetail class.</returns>
		public override QuariDex.Entities.TList<SaSalesFeeDetail> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
			QuariDex.Entities.TList<SaSalesFeeDetail> returnValue = null;
		    QuariDex.Data.TransactionManager tm = null;
		    NetTiersProvider currentProvider = null;
		
		    try
            {
                // Validate or create the transaction
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);    
                currentProvider = ConnectionScope.Current.DataProvider;

				// Reads every row in one call; the paged overload below limits the size of the
				// result.
				returnValue = currentProvider.SaSalesFeeDetailProvider.GetAll(tm);
                return returnValue;
            }
            catch(Exception ex)
            {
                if (tm != null && tm.IsOpen)
                {
                    tm.Rollback();
                }
                				
                // exception logging and handling policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
                return null; // keep the compiler happy
            }
		}
		
		#endregion Custom - GetAll
		
		#region Custom - GetAll - with paging
		
		/// <summary>
		/// Gets all rows from the data source.
		/// </summary>
		/// <remarks>Gets all rows from the data source.</remarks>
	    /// <param name="start">Row number at which to start reading.</param>
	    /// <param name="pageLength">Number of rows to return.</param>
	    /// <param name="totalCount">Out. Total number of rows in the DataSource.</param>
		/// <returns>An instance of SaSalesFeeDetail class.</returns>
		public virtual QuariDex.Entities.TList<SaSalesFeeDetail> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
		    
		    // Stays -1 on a swallowed failure.
		    totalCount = -1;
			QuariDex.Entities.TList<SaSalesFeeDetail> returnValue = null;
		    QuariDex.Data.TransactionManager tm = null;
		    NetTiersProvider currentProvider = null;
		
		    try
            {
                // Validate or create the transaction
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                    
                currentProvider = ConnectionScope.Current.DataProvider;

				returnValue = currentProvider.SaSalesFeeDetailProvider.GetAll(tm, start, pageLength, out totalCount);
				return returnValue;
            }
            catch(Exception ex)
            {
                if (tm != null && tm.IsOpen)
                {
                    tm.Rollback();
                }
                				
                // exception logging and handling policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
                return null; // keep the compiler happy
            }
		}
		
		#endregion Custom - GetAll - with paging
		
		#region GetPaged
		
		/// <summary>
		/// Gets a page of rows from the data source.
		/// </summary>
	    /// <param name="totalCount">Out. Total number of rows in the DataSource.</param>
		/// <returns>A collection of <see cref="QuariDex.Entities.SaSalesFeeDetail"/> objects.</returns>
		public virtual QuariDex.Entities.TList<SaSalesFeeDetail> GetPaged(out int totalCount)
		{
		    // Start 0 with Int32.MaxValue as page length makes a single page that holds every row,
		    // with no filter and no ordering.
		    return GetPaged(null, null, 0, System.Int32.MaxValue, out totalCount);
		}
		
		/// <summary>
		/// Gets a page of rows from the data source.
		/// </summary>
	    /// <param name="start">Row number at which to start reading.</param>
	    /// <param name="pageLength">Number of rows to return.</param>
	    /// <param name="totalCount">Out. Total number of rows in the DataSource.</param>
		/// <returns>A collection of <see cref="QuariDex.Entities.SaSalesFeeDetail"/> objects.</returns>
		public virtual QuariDex.Entities.TList<SaSalesFeeDetail> GetPaged(int start, int pageLength, out int totalCount)
		{
		    // A null filter and a null order mean every row in the order the data source chooses.
		    return GetPaged(null, null, start, pageLength, out totalCount);
		}

		/// <summary>
		/// Gets a page of rows from the data source.
		/// </summary>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query (Name='John Doe', Name='John Doe' AND Id='1'). Must start with WHERE (without the '[' and ']').</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the remote data source without the 'ORDER BY' keywords, e.g: Name ASC, Id DESC.</param>
	    /// <param name="start">Row number at which to start reading.</param>
	    /// <param name="pageLength">Number of rows to return.</param>
	    /// <param name="totalCount">Out. Total number of rows in the DataSource.</param>
		/// <returns>A collection of <see cref="QuariDex.Entities.SaSalesFeeDetail"/> objects.</returns>
		public override QuariDex.Entities.TList<SaSalesFeeDetail> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
		    SecurityContext.IsAuthorized("GetPaged");
		    
		    // Stays -1 when the policy swallows a failure; GetTotalItems then reports -1 as well.
		    totalCount = -1;
			QuariDex.Entities.TList<SaSalesFeeDetail> returnValue = null;
		    QuariDex.Data.TransactionManager tm = null;
		    NetTiersProvider currentProvider = null;
		
		    try
            {
                // Validate or create the transaction
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                    
                currentProvider = ConnectionScope.Current.DataProvider;

				// The where and order strings go to the provider as they are; nothing here checks
				// or escapes them.
				returnValue = currentProvider.SaSalesFeeDetailProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
				return returnValue;
            }
            catch(Exception ex)
            {
                if (tm != null && tm.IsOpen)
                {
                    tm.Rollback();
                }
                				
                // exception logging and handling policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
                return null; // keep the compiler happy
            }
		}
		
		/// <summary>
		/// Gets total number of rows in the data source satisfying a specified condition.
		/// </summary>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query (Name='John Doe', Name='John Doe' AND Id='1'). Must start with WHERE (without the '[' and ']').</param>
	    /// <param name="totalCount">Out. Total number of rows in the DataSource.</param>
        /// <returns>Number of rows in the DataSource.</returns>
        public int GetTotalItems(string whereClause, out int totalCount)
        {
			// The count comes from a full-range page query, so every matching row is fetched just
			// to learn the total. For example, 10,000 matches means 10,000 rows are loaded and
			// then discarded.
			GetPaged(whereClause, null, 0, System.Int32.MaxValue, out totalCount);
			return totalCount;
		}				
		
		#endregion GetPaged
		
		#region Find Methods

		/// <summary>
		/// <para>Gets a collection of rows from the data source.</para>
		/// <para>The results of a search based on a search criteria can be obtained through parameters like a string, a DataTable, a DataReader, a FilterParameterCollection, a SortCollection.</para>	
		/// <para> Search using the logical operator AND between each FilterParameter in the collection, to specify the operator OR use the method that takes an array of FilterParameterCollection. Ex.: (FilterParameter1 and FilterParameter2 and FilterParameter3)</para>
		/// <para>To build a FilterParameterCollection array with the OR operator, use the method CreateOrFilter</para> 
		/// <para> Ex.: (FilterParameter1 and FilterParameter2) or (FilterParameter3 and FilterParameter4) or (FilterParameter5 and FilterParameter6 and FilterParameter7)</para>
		/// </summary>
		/// <param name="whereClause">A string that contains the filter parameters similar to the WHERE SQL clause</param>
		/// <returns>A collection of <see cref="QuariDex.Entities.SaSalesFeeDetail"/> objects.</returns>/// 
		public virtual QuariDex.Entities.TList<SaSalesFeeDetail> Find(string whereClause)
		{
		    SecurityContext.IsAuthorized("Find");
		
            QuariDex.Entities.TList<SaSalesFeeDetail> returnValue = null;
		    QuariDex.Data.TransactionManager tm = null;
		    NetTiersProvider currentProvider = null;
		
		    try
            {
                // Validate or create the transaction
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;

                // The cast "as string" has no effect on a value that is already a string; the
                // filter text passes through unchanged.
                returnValue = currentProvider.SaSalesFeeDetailProvider.Find(tm, whereClause as string);
				return returnValue;
            }
            catch(Exception ex)
            {
                if (tm != null && tm.IsOpen)
                {
                    tm.Rollback();
                }
                				
                // exception logging and handling policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
                return null; // keep the compiler happy
            }
		}
		
		/// <summary>
		/// <para>Gets a page collection of rows from the data source.</para>
		/// <para>The results of a search based on a search criteria can be obtained through parameters like a string, a DataTable, a DataReader, a FilterParameterCollection, a SortCollection.</para>	
		/// <para> Search using the logical operator AND between each FilterParameter in the collection, to specify the operator OR use the method that takes an array of FilterParameterCollection. Ex.: (FilterParameter1 and FilterParameter2 and FilterParameter3)</para>
		/// <para>To build a FilterParameterCollection array with the OR operator, use the method CreateOrFilter</para> 
		/// <para> Ex.: (FilterParameter1 and FilterParameter2) or (FilterParameter3 and FilterParameter4) or (FilterParameter5 and FilterParameter6 and FilterParameter7)</para>
		/// </summary>
		/// <param name="whereClause">A string that contains the filter parameters similar to the WHERE SQL clause</param>
	    /// <param name="start">Row number at which to start reading.</param>
	    /// <param name="pageLength">Number of rows to return.</param>
	    /// <param name="totalCount">Out. Total number of rows in the DataSource.</param>
		/// <returns>A collection of <see cref="QuariDex.Entities.SaSalesFeeDetail"/> objects.</returns>/// 
		public override QuariDex.Entities.TList<SaSalesFeeDetail> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
		    SecurityContext.IsAuthorized("Find");
		    
		    // Stays -1 on a swallowed failure.
		    totalCount = -1;
			QuariDex.Entities.TList<SaSalesFeeDetail> returnValue = null;
		    QuariDex.Data.TransactionManager tm = null;
		    NetTiersProvider currentProvider = null;
		
		    try
            {
                // Validate or create the transaction
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;

                returnValue = currentProvider.SaSalesFeeDetailProvider.Find(tm, whereClause as string, start, pageLength, out totalCount);
				return returnValue;
            }
            catch(Exception ex)
            {
                if (tm != null && tm.IsOpen)
                {
                    tm.Rollback();
                }
                				
                // exception logging and handling policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
                return null; // keep the compiler happy
            }
		}
		
		/// <summary>
		/// <para>Gets a collection of rows from the data source.</para>
		/// <para>The results of a search based on a search criteria can be obtained through parameters like a string, a DataTable, a DataReader, a FilterParameterCollection, a SortCollection.</para>	
		/// <para> Search using the logical operator AND between each FilterParameter in the collection, to specify the operator OR use the method that takes an array of FilterParameterCollection. Ex.: (FilterParameter1 and FilterParameter2 and FilterParameter3)</para>
		/// <para>To build a FilterParameterCollection array with the OR operator, use the method CreateOrFilter</para> 
		/// <para> Ex.: (FilterParameter1 and FilterParameter2) or (FilterParameter3 and FilterParameter4) or (FilterParameter5 and FilterParameter6 and FilterParameter7)</para>
		/// </summary>
		/// <param name="parameters">An <see cref="QuariDex.Data.FilterParameterCollection"/> instance that contains {WhereParameter parameters}.</param>
		/// <returns>A collection of <see cref="QuariDex.Entities.SaSalesFeeDetail"/> objects.</returns>/// 
		public virtual QuariDex.Entities.TList<SaSalesFeeDetail> Find(IFilterParameterCollection parameters)
		{
			// The cast picks the string overload for the null order, which would otherwise be
			// ambiguous with the ISortColumnCollection overload.
			return Find(parameters, (string) null);
		}
		
		/// <summary>
		/// <para>Gets a collection of rows from the data source.</para>
		/// <para>The results of a search based on a search criteria can be obtained through parameters like a string, a DataTable, a DataReader, a FilterParameterCollection, a SortCollection.</para>	
		/// <para> Search using the logical operator AND between each FilterParameter in the collection, to specify the operator OR use the method that takes an array of FilterParameterCollection. Ex.: (FilterParameter1 and FilterParameter2 and FilterParameter3)</para>
		/// <para>To build a FilterParameterCollection array with the OR operator, use the method CreateOrFilter</para> 
		/// <para> Ex.: (FilterParameter1 and FilterParameter2) or (FilterParameter3 and FilterParameter4) or (FilterParameter5 and FilterParameter6 and FilterParameter7)</para>
		/// </summary>
		/// <param name="parameters">An <see cref="QuariDex.Data.FilterParameterCollection"/> instance that contains {WhereParameter parameters}.</param>
		/// <param name="sortColumns">An <see cref="QuariDex.Data.SortColumnCollection"/> instance that contains {SortColumn columns} for sorting.</param>
		/// <returns>A collection of <see cref="QuariDex.Entities.SaSalesFeeDetail"/> objects.</returns>/// 
		public virtual QuariDex.Entities.TList<SaSalesFeeDetail> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// A null sortColumns throws here, before authorization and outside the exception
			// policy.
			return Find(parameters, sortColumns.ToString());
		}
		
		/// <summary>
		/// <para>Gets a collection of rows from the data source.</para>
		/// <para>The results of a search based on a search criteria can be obtained through parameters like a string, a DataTable, a DataReader, a FilterParameterCollection, a SortCollection.</para>	
		/// <para> Search using the logical operator AND between each FilterParameter in the collection, to specify the operator OR use the method that takes an array of FilterParameterCollection. Ex.: (FilterParameter1 and FilterParameter2 and FilterParameter3)</para>
		/// <para>To build a FilterParameterCollection array with the OR operator, use the method CreateOrFilter</para> 
		/// <para> Ex.: (FilterParameter1 and FilterParameter2) or (FilterParameter3 and FilterParameter4) or (FilterParameter5 and FilterParameter6 and FilterParameter7)</para>
		/// </summary>
		/// <param name="parameters">An <see cref="QuariDex.Data.FilterParameterCollection"/> instance that contains {WhereParameter parameters}.</param>
		/// <param name="orderBy">DynamicSQL OrderBy (without the 'ORDER BY' keywords) clause that defines the sorting for resultset.</param>
		/// <returns>A collection of <see cref="QuariDex.Entities.SaSalesFeeDetail"/> objects.</returns>/// 
		public virtual QuariDex.Entities.TList<SaSalesFeeDetail> Find(IFilterParameterCollection parameters, string orderBy)
		{
		    SecurityContext.IsAuthorized("Find");
		
		    QuariDex.Data.TransactionManager tm = null;
		    QuariDex.Entities.TList<SaSalesFeeDetail> returnValue = null;
		    NetTiersProvider currentProvider = null;
		
		    try
            {
                // Validate or create the transaction
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;
              
                returnValue = currentProvider.SaSalesFeeDetailProvider.Find(tm, parameters, orderBy);
                return returnValue;
            }
            catch(Exception ex)
            {
                if (tm != null && tm.IsOpen)
                {
                    tm.Rollback();
                }
                				
                // exception logging and handling policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
                return null; // keep the compiler happy
            }
		}
		
		/// <summary>
		/// <para>Gets a collection of rows from the data source.</para>
		/// <para>The results of a search based on a search criteria can be obtained through parameters like a string, a DataTable, a DataReader, a FilterParameterCollection, a SortCollection.</para>	
		/// <para> Search using the logical operator AND between each FilterParameter in the collection, to specify the operator OR use the method that takes an array of FilterParameterCollection. Ex.: (FilterParameter1 and FilterParameter2 and FilterParameter3)</para>
		/// <para>To build a FilterParameterCollection array with the OR operator, use the method CreateOrFilter</para> 
		/// <para> Ex.: (FilterParameter1 and FilterParameter2) or (FilterParameter3 and FilterParameter4) or (FilterParameter5 and FilterParameter6 and FilterParameter7)</para>
		/// </summary>
		/// <param name="parameters">An <see cref="QuariDex.Data.FilterParameterCollection"/> instance that contains {WhereParameter parameters}.</param>
		/// <param name="sortColumns">An <see cref="QuariDex.Data.SortColumnCollection"/> instance that contains Sort Columns for defining the sorting for resultset.</param>
	    /// <param name="start">Row number at which to start reading.</param>
	    /// <param name="pageLength">Number of rows to return.</param>
	    /// <param name="count">Out. Total number of rows in the DataSource.</param>
		/// <returns>A collection of <see cref="QuariDex.Entities.SaSalesFeeDetail"/> objects.</returns>/// 
		public virtual QuariDex.Entities.TList<SaSalesFeeDetail> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// A null sortColumns throws here, before the paged Find runs its own authorization
			// check.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>
		/// <para>Gets a collection of rows from the data source.</para>
		/// <para>The results of a search based on a search criteria can be obtained through parameters like a string, a DataTable, a DataReader, a FilterParameterCollection, a SortCollection.</para>	
		/// <para> Search using the logical operator AND between each FilterParameter in the collection, to specify the operator OR use the method that takes an array of FilterParameterCollection. Ex.: (FilterParameter1 and FilterParameter2 and FilterParameter3)</para>
		/// <para>To build a FilterParameterCollection array with the OR operator, use the method CreateOrFilter</para> 
		/// <para> Ex.: (FilterParameter1 and FilterParameter2) or (FilterParameter3 and FilterParameter4) or (FilterParameter5 and FilterParameter6 and FilterParameter7)</para>
		/// </summary>
		/// <param name="parameters">An <see cref="QuariDex.Data.FilterParameterCollection"/> instance that contains {WhereParameter parameters}.</param>
		/// <param name="orderBy">DynamicSQL OrderBy (without the 'ORDER BY' keywords) clause that defines the sorting for resultset.</param>
	    /// <param name="start">Row number at which to start reading.</param>
	    /// <param name="pageLength">Number of rows to return.</param>
	    /// <param name="count">Out. Total number of rows in the DataSource.</param>
		/// <returns>A collection of <see cref="QuariDex.Entities.SaSalesFeeDetail"/> objects.</returns>/// 
		public virtual QuariDex.Entities.TList<SaSalesFeeDetail> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
		    SecurityContext.IsAuthorized("Find");
		    
		    // Stays -1 when a failure is swallowed.
		    count = -1;
            QuariDex.Data.TransactionManager tm = null;
		    QuariDex.Entities.TList<SaSalesFeeDetail> returnValue = null;
		    NetTiersProvider currentProvider = null;
		
		    try
            {
                // Validate or create the transaction
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                currentProvider = ConnectionScope.Current.DataProvider;
              
                returnValue = currentProvider.SaSalesFeeDetailProvider.Find(tm, parameters, orderBy, start, pageLength, out count);
                return returnValue;
            }
            catch(Exception ex)
            {
                if (tm != null && tm.IsOpen)
                {
                    tm.Rollback();
                }
                				
                // exception logging and handling policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
                return null; // keep the compiler happy
            }
		}
		
		#endregion Find

		#region Insert
		
		/// <summary>
		/// Inserts an instance of the <see cref="SaSalesFeeDetail"/> class
		/// into the persistence layer using a managed transaction.
		/// </summary>
		/// <param name="entity">An instance of <c>SaSalesFeeDetail</c> class to be saved.</param>
		/// <returns>true if the operation succeed, false otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaSalesFeeDetail entity)
		{	
			// Authorization runs before validation and outside the try, so a refused caller never
			// opens a transaction and the refusal does not pass through the exception policy.
			SecurityContext.IsAuthorized("Insert");
			
			// An invalid entity is rejected before any transaction is opened; this exception is
			// thrown outside the try, so the configured exception policy never sees it.
			if (!entity.IsValid)
			{
			    throw new EntityNotValidException(entity, "Insert", entity.Error);
			}
		
			bool returnValue = false;
			bool bvin = false;
		    QuariDex.Data.TransactionManager tm = null;
			
            try
            {
        	    // This is read before ValidateOrCreateTransaction on purpose. Once that call
        	    // returns there is always a transaction in scope, so reading it afterwards would
        	    // always give true and the commit below would never run.
        	    bvin = ConnectionScope.Current.HasTransaction;
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                        
                // Encapsulate necessary data in an object.
		        NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				returnValue = currentProvider.SaSalesFeeDetailProvider.Insert(tm, entity);
                     			       
                                              
                // The commit happens only when this call created the transaction. If a caller
                // already had one open, that caller owns the commit, and several service calls can
                // share one unit of work.
                if (!bvin && tm != null && tm.IsOpen) tm.Commit();
            }
            catch(Exception ex)
            {
                // The rollback ignores bvin. A failure here also rolls back a transaction the
                // caller opened, which discards the caller's earlier work in that scope.
                if (tm != null && tm.IsOpen) tm.Rollback();
                				
                // exception logging and handling policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return returnValue;
		}
		
		/// <summary>
		/// Inserts a collection of instancess of the <see cref="QuariDex.Entities.SaSalesFeeDetail"/> class
		/// into the persistence layer in a transactional manner.
		/// </summary>
		/// <param name="entityCollection">An instance of <see cref="QuariDex.Entities.SaSalesFeeDetail"/> class to be saved.</param>
		/// <returns>The list of inserted entities saved successfully</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual QuariDex.Entities.TList<SaSalesFeeDetail> Insert(QuariDex.Entities.TList<SaSalesFeeDetail> entityCollection)
		{	
			SecurityContext.IsAuthorized("Insert");
			
		    if (!entityCollection.IsValid)
		    {
		        throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaSalesFeeDetail>(entityCollection));
		    }			
			bool bvin = false;
		    QuariDex.Data.TransactionManager tm = null;
		
            try
            {
        		// Captured before the transaction is validated or created, for the same reason as
        		// in the single-entity Insert. Only a transaction created by this call is
        		// committed here.
        		bvin = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// The whole collection goes through one transaction, so one failing row rolls back
				// every row inserted in this call.
				currentProvider.SaSalesFeeDetailProvider.Insert(tm, entityCollection);

		        if (!bvin && tm != null && tm.IsOpen) tm.Commit();
            }
            catch(Exception ex)
            {
                if (tm != null && tm.IsOpen) tm.Rollback();
                				
                // exception logging and handling policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            	
            }
            // The same collection is returned whether or not a failure was swallowed by the
            // policy, so the return value does not show success.
            return entityCollection;
		}
				
		#endregion
		
        #region Update
        /// <summary>
		/// Updates an instance of the <see cref="SaSalesFeeDetail"/> class
        /// in the persistence layer using a managed transaction.
        /// </summary>
		/// <param name="entity">An instance of <c>SaSalesFeeDetail</c> class to be saved.</param>
		/// <returns>true if the operation succeed, false otherwise.</returns>
        [DataObjectMethod(DataObjectMethodType.Update)]
        public override bool Update(QuariDex.Entities.SaSalesFeeDetail entity)
        {
			SecurityContext.IsAuthorized("Update");
			
			if (!entity.IsValid)
			{
			    throw new EntityNotValidException(entity, "Update", entity.Error);
			}
			
			bool returnValue = false;
        	bool bvin = false;
	        QuariDex.Data.TransactionManager tm = null;
	        
            try
            {
         		// Must be read before the next line so that a caller's open transaction is left
         		// for that caller to commit.
         		bvin = ConnectionScope.Current.HasTransaction;
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

                
                NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;   
				returnValue = currentProvider.SaSalesFeeDetailProvider.Update(tm, entity);
                        
                // Commits only a transaction this call started. In an outer scope the update stays
                // pending until the owner commits.
                if (!bvin && tm != null && tm.IsOpen) tm.Commit();				
                
            }
            catch(Exception ex)
            {
                // Rolls back even a transaction the caller owns, which undoes the caller's earlier
                // work as well.
                if (tm != null && tm.IsOpen)  tm.Rollback();
                				
                // exception logging and handling policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
        	
            // This is false both when the provider reports no update and when a failure was
            // swallowed by the policy.
            return returnValue;
        }
        
        /// <summary>
		/// Updates a list of instancess of the <see cref="QuariDex.Entities.SaSalesFeeDetail"/> class
		/// into the persistence layer in a transactional manner.
		/// </summary>
		/// <param name="entityCollection">An instance of <see cref="QuariDex.Entities.SaSalesFeeDetail"/> class to be saved.</param>
		/// <returns>The list of effectively updated entities</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual QuariDex.Entities.TList<SaSalesFeeDetail> Update(QuariDex.Entities.TList<SaSalesFeeDetail> entityCollection)
		{	
			SecurityContext.IsAuthorized("Update");
			
		    if (!entityCollection.IsValid)
		    {
		        throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<SaSalesFeeDetail>(entityCollection));
		    }
			bool bvin = false;
		    QuariDex.Data.TransactionManager tm = null;
		    
            try
            {
        		// Read before the transaction is ensured, so that commit ownership stays with
        		// whoever opened it.
        		bvin = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.SaSalesFeeDetailProvider.Update(tm, entityCollection);
                		       
                if (!bvin && tm != null && tm.IsOpen) tm.Commit();
            }
            catch(Exception ex)
            {
                if (tm != null && tm.IsOpen) tm.Rollback();
                				
                // exception logging and handling policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            	
            }
            // The input collection is returned unchanged in reference, even when the policy
            // swallowed a failure.
            return entityCollection;
		}
        #endregion
        
        #region Save
        
        /// <summary>
		/// Save an instance of the <see cref="SaSalesFeeDetail"/> class
        /// into the persistence layer using a managed transaction.
        /// This method performs either insert or update operation based on
        /// length of the primary key.
        /// </summary>
		/// <param name="entity">An instance of <c>SaSalesFeeDetail</c> class to be saved.</param>
		/// <returns>true if the operation succeed, false otherwise.</returns>
        [DataObjectMethod(DataObjectMethodType.Update)]
        public override QuariDex.Entities.SaSalesFeeDetail Save(QuariDex.Entities.SaSalesFeeDetail entity)
        {
			SecurityContext.IsAuthorized("Save");
			
			if (!entity.IsValid)
			{
			    throw new EntityNotValidException(entity, "Save", entity.Error);
			}
			bool bvin = false;
	        QuariDex.Data.TransactionManager tm = null;
	        
            try
            {
         		// Read before ValidateOrCreateTransaction so that only a transaction created here
         		// gets committed here.
         		bvin = ConnectionScope.Current.HasTransaction;
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                
                NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
                // The provider decides between insert and update. The entity passed in is the one
                // returned, and no fresh copy is loaded.
                currentProvider.SaSalesFeeDetailProvider.Save(tm, entity);
                    	
                if (!bvin && tm != null && tm.IsOpen) tm.Commit();
            }
            catch(Exception ex)
            {
                if (tm != null && tm.IsOpen)  tm.Rollback();
                				
                // exception logging and handling policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            
            // The same instance is returned even if the save failed and the policy swallowed the
            // exception.
            return entity;
        }
        
        /// <summary>
		/// Updates or Insert a collection of instancess of the <see cref="QuariDex.Entities.SaSalesFeeDetail"/> class.
		/// into the persistence layer in a transactional manner.
		/// This method performs either insert or update operation based on
        /// length of the primary key.
		/// </summary>
		/// <param name="entityCollection">An instance of <c>SaSalesFeeDetail</c> class to be saved.</param>
		/// <returns>The list of saved entities.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual QuariDex.Entities.TList<SaSalesFeeDetail> Save(QuariDex.Entities.TList<SaSalesFeeDetail> entityCollection)
		{	
			SecurityContext.IsAuthorized("Save");
			
		    if (!entityCollection.IsValid)
		    {
		        throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<SaSalesFeeDetail>(entityCollection));
		    }
		    
			// Save the collection in a Transaction.
			bool bvin = false;
		    QuariDex.Data.TransactionManager tm = null;
		
            try
            {
        		// Read before the transaction is ensured; an outer transaction keeps ownership of
        		// the commit.
        		bvin = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				
				// Every entity in the list is saved inside one transaction, so a single failure
				// rolls back the whole batch.
				currentProvider.SaSalesFeeDetailProvider.Save(tm, entityCollection);

		        if (!bvin && tm != null && tm.IsOpen) tm.Commit();
            }
            catch(Exception ex)
            {
                if (tm != null && tm.IsOpen) tm.Rollback();
                				
                // exception logging and handling policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            // The same collection reference is returned on success and on a swallowed failure.
            return entityCollection;
		}
        #endregion
        
        #region Delete
        /// <summary>
		/// Deletes an instance of the <see cref="SaSalesFeeDetail"/> class
        /// from the persistence layer using a managed transaction.
        /// </summary>
		/// <param name="entity">An instance of <c>SaSalesFeeDetail</c> class to be deleted.</param>
		/// <returns>true if the operation succeed, false otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
        public override bool Delete(QuariDex.Entities.SaSalesFeeDetail entity)
        {
			SecurityContext.IsAuthorized("Delete");
			
			// Validation also applies to deletes, so an entity that fails its own rules cannot be
			// deleted through this overload.
			if (!entity.IsValid)
			{
			    throw new EntityNotValidException(entity, "Delete", entity.Error);
			}
			bool returnValue = false;
        	bool bvin = false;
	        QuariDex.Data.TransactionManager tm = null;
	        
            try
            {
         		// Read before the transaction is ensured so that a caller's transaction is not
         		// committed here.
         		bvin = ConnectionScope.Current.HasTransaction;
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
                NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;                		
				returnValue = currentProvider.SaSalesFeeDetailProvider.Delete(tm, entity);
                        
                // Commits only if this call opened the transaction.
                if (!bvin && tm != null && tm.IsOpen) tm.Commit();
            }
            catch(Exception ex)
            {
                if (tm != null && tm.IsOpen)  tm.Rollback();
                				
                // exception logging and handling policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }	
			
			// This is false both when no row was deleted and when a failure was swallowed by the
			// policy.
			return returnValue;
        }
        
        /// <summary>
		/// Deletes a list of instancess of the <see cref="QuariDex.Entities.SaSalesFeeDetail"/> class.
		/// into the persistence layer in a transactional manner.
		/// </summary>
		/// <param name="entityCollection">An instance of <c>SaSalesFeeDetail</c> class to be deleted.</param>
		/// <returns>The list of effectively deleted entities</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual QuariDex.Entities.TList<SaSalesFeeDetail> Delete(QuariDex.Entities.TList<SaSalesFeeDetail> entityCollection)
		{	
			SecurityContext.IsAuthorized("Delete");
			
		    if (!entityCollection.IsValid)
		    {
		        throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaSalesFeeDetail>(entityCollection));
		    }
			bool bvin = false;
		    QuariDex.Data.TransactionManager tm = null;
		    
            try
            {
        		// Read before ValidateOrCreateTransaction so that commit ownership stays with an
        		// outer scope.
        		bvin = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// All deletes in the list share one transaction, so either all take effect at
				// commit or a failure rolls all of them back.
				currentProvider.SaSalesFeeDetailProvider.Delete(tm, entityCollection);

		        if (!bvin && tm != null && tm.IsOpen) tm.Commit();
            }
            catch(Exception ex)
            {
                if (tm != null && tm.IsOpen) tm.Rollback();
                				
                // exception logging and handling policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            	
            }
            // The input list is returned as-is, so callers cannot tell from it which rows were
            // actually deleted.
            return entityCollection;
		}
		
		/// <summary>
		/// Deletes an instance of the <see cref="QuariDex.Entities.SaSalesFeeDetail"/> class matches the list of primary key referenced in the supplied  
		/// <see cref="SaSalesFeeDetailKey"/>.
		/// </summary>
		/// <param name="key">A <see cref="SaSalesFeeDetailKey"/> instance that contains the list of primary key values to delete on.</param>
		/// <returns>true if the operation succeed, false otherwise.</returns>
		public bool Delete(SaSalesFeeDetailKey key)
		{
			// A null key throws NullReferenceException here, before authorization and outside any
			// exception policy.
			return Delete(key.FdId);
		}
        
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_fdId"></param>
		/// <returns>Returns a Boolean value.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Int32 _fdId)
		{
	        // This overload skips entity validation because only the key value is known.
	        SecurityContext.IsAuthorized("Delete");
	    	
			bool returnValue = false;
		    bool bvin = false;
            QuariDex.Data.TransactionManager tm = null;
            try
            {
                // Read before the transaction is ensured so that only a transaction created here
                // is committed.
                bvin = ConnectionScope.Current.HasTransaction;
                // Unlike the other writes, this overload calls ValidateOrCreateTransaction with no
                // argument rather than noTranByDefault.
                tm = ConnectionScope.ValidateOrCreateTransaction();
                NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
                returnValue = currentProvider.SaSalesFeeDetailProvider.Delete(tm, _fdId);
                if (!bvin && tm != null && tm.IsOpen) tm.Commit();
            }
            catch(Exception ex)
            {
                if (tm != null && tm.IsOpen) tm.Rollback();
                				
                // exception logging and handling policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            
            return returnValue;
		}
		#endregion
		
	    #region Custom Methods

	    #region DeepLoad

		#region DeepLoadByFdId

		/// <summary>
		/// <para>Deep Loads an instance of the <c>SaSalesFeeDetail</c> class that matches the supplied  
        /// <see cref="SaSalesFeeDetailKey"/> with the related <see cref="QuariDex.Entities.SaSalesFeeDetail"/> object.</para> 
		/// </summary> 
		/// <param name="_fdId"></param>
		/// <param name="deep">This parameter is used internally, using it would strictly be unnecessary.</param>
		/// <param name="deepLoadType">Type of deepload method that determines to exclude or include  collection property types in the deep load.</param>
		/// <param name="childTypes">Types of the child objects to include in the the excluded list  when used as deepLoadType parameter accepts only the EntityCollection property type, in the other case it determines the included list.</param>		
		/// <returns>Returns the current <see cref="QuariDex.Entities.SaSalesFeeDetail"/> instance if the match is successfor operation fails, null otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.SaSalesFeeDetail DeepLoadByFdId(Int32 _fdId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
		    SecurityContext.IsAuthorized("DeepLoadByFdId");
		    
            bool bvin = ConnectionScope.Current.HasTransaction;
            
			// GetByFdId runs its own authorization check and exception policy, so a swallowed
			// failure arrives here as null.
			QuariDex.Entities.SaSalesFeeDetail entity = GetByFdId(_fdId);
			// The null check covers both "no such row" and "lookup failed but the policy swallowed
			// it"; in both cases nothing is deep loaded.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;
		}

		#endregion

		#region DeepLoadByContractId

		/// <summary>
		/// <para>Deep Loads an instance of the <c>TList&lt;SaSalesFeeDetail&gt;</c> class that matches the supplied  
        /// <see cref="SaSalesFeeDetailKey"/> with the related <see cref="QuariDex.Entities.SaSalesFeeDetail"/> object.</para> 
		/// </summary> 
		/// <param name="_contractId"></param>
		/// <param name="deep">This parameter is used internally, using it would strictly be unnecessary.</param>
		/// <param name="deepLoadType">Type of deepload method that determines to exclude or include  collection property types in the deep load.</param>
		/// <param name="childTypes">Types of the child objects to include in the the excluded list  when used as deepLoadType parameter accepts only the EntityCollection property type, in the other case it determines the included list.</param>		
		/// <returns>Returns the current <see cref="QuariDex.Entities.SaSalesFeeDetail"/> instance if the match is successfor operation fails, null otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.TList<SaSalesFeeDetail> DeepLoadByContractId(Int32 _contractId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
		    SecurityContext.IsAuthorized("DeepLoadByContractId");
		    
            bool bvin = ConnectionScope.Current.HasTransaction;
            
			// This goes through GetByContractId, which applies its own authorization and policy. A
			// swallowed failure gives null, and the deep load is skipped.
			QuariDex.Entities.TList<SaSalesFeeDetail> entity = GetByContractId(_contractId);
			if (entity != null)
                DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}

		#endregion

		#region DeepLoadByFeeId

		/// <summary>
		/// <para>Deep Loads an instance of the <c>TList&lt;SaSalesFeeDetail&gt;</c> class that matches the supplied  
        /// <see cref="SaSalesFeeDetailKey"/> with the related <see cref="QuariDex.Entities.SaSalesFeeDetail"/> object.</para> 
		/// </summary> 
		/// <param name="_feeId"></param>
		/// <param name="deep">This parameter is used internally, using it would strictly be unnecessary.</param>
		/// <param name="deepLoadType">Type of deepload method that determines to exclude or include  collection property types in the deep load.</param>
		/// <param name="childTypes">Types of the child objects to include in the the excluded list  when used as deepLoadType parameter accepts only the EntityCollection property type, in the other case it determines the included list.</param>		
		/// <returns>Returns the current <see cref="QuariDex.Entities.SaSalesFeeDetail"/> instance if the match is successfor operation fails, null otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.TList<SaSalesFeeDetail> DeepLoadByFeeId(Int32 _feeId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
		    SecurityContext.IsAuthorized("DeepLoadByFeeId");
		    
            bool bvin = ConnectionScope.Current.HasTransaction;
            
			// This goes through GetByFeeId, which applies its own authorization and policy. Null
			// means the lookup returned nothing usable.
			QuariDex.Entities.TList<SaSalesFeeDetail> entity = GetByFeeId(_feeId);
			if (entity != null)
                DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}

		#endregion

		#region DeepLoadByFeeRuleDetailId

		/// <summary>
		/// <para>Deep Loads an instance of the <c>TList&lt;SaSalesFeeDetail&gt;</c> class that matches the supplied  
        /// <see cref="SaSalesFeeDetailKey"/> with the related <see cref="QuariDex.Entities.SaSalesFeeDetail"/> object.</para> 
		/// </summary> 
		/// <param name="_feeRuleDetailId"></param>
		/// <param name="deep">This parameter is used internally, using it would strictly be unnecessary.</param>
		/// <param name="deepLoadType">Type of deepload method that determines to exclude or include  collection property types in the deep load.</param>
		/// <param name="childTypes">Types of the child objects to include in the the excluded list  when used as deepLoadType parameter accepts only the EntityCollection property type, in the other case it determines the included list.</param>		
		/// <returns>Returns the current <see cref="QuariDex.Entities.SaSalesFeeDetail"/> instance if the match is successfor operation fails, null otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.TList<SaSalesFeeDetail> DeepLoadByFeeRuleDetailId(Int32 _feeRuleDetailId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
		    SecurityContext.IsAuthorized("DeepLoadByFeeRuleDetailId");
		    
            bool bvin = ConnectionScope.Current.HasTransaction;
            
			// This goes through GetByFeeRuleDetailId, which applies its own authorization and
			// policy. Null skips the deep load.
			QuariDex.Entities.TList<SaSalesFeeDetail> entity = GetByFeeRuleDetailId(_feeRuleDetailId);
			if (entity != null)
                DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}

		#endregion

		#region DeepLoad by entity and DeepLoadType

		/// <summary>
		/// Deep Loads the <c>IEntity</c> object with criteria based of the child 
		/// Property collection only N Level Deep based on DeepLoadType.
		/// The <c>IEntity</c> instance passed in will also be used to load the 
		/// property collections.
		/// </summary>
        /// <param name="entity"><see cref="SaSalesFeeDetail"/> instance.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaSalesFeeDetail entity)
		{
			// This is a shallow load with no child types, so nothing is included in or excluded
			// from the graph.
			DeepLoad(entity, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
        /// <summary>
		/// Deep Loads the <c>IEntity</c> object with criteria based of the child 
        /// Property collection only N Level Deep based on DeepLoadType.
		/// The <c>IEntity</c> instance passed in will also be used to load the 
        /// property collections.
        /// </summary>
        /// <param name="entity">The <see cref="QuariDex.Entities.SaSalesFeeDetail"/> instance to load.</param>
		/// <param name="deep">Whether we should recursively deep load nested collections.
		/// If True, then we continue to recurse "down" an object graph until every applicable 
		/// collection has been loaded (Where "down" is defined in terms of the "ICollection" interface).
		/// If False, then we only load one-to-many and many-to-many collections on "this" instance.
		/// Where "this" instance has a foreign-key to another object (a many-to-one relationship), 
		/// we only load that singular reference IF indeed it hasn't already been loaded.
		/// Another word for False might be "Shallow" or "FirstLevel"...
		/// </param>		
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaSalesFeeDetail entity, bool deep)
		{
			// Keeps the caller's depth but excludes no child types, because the list of types is
			// empty.
			DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// <para>Deep Loads the <c>IEntity</c> object with criteria based of the child 
		/// Property collection only N Level Deep based on DeepLoadType.</para>
		/// <para>
		/// The <c>IEntity</c> instance passed in will also be used to load the 
		/// property collections.
		/// </para>
		/// </summary>
        /// <param name="entity">The <see cref="QuariDex.Entities.SaSalesFeeDetail"/> instance to load.</param>
		/// <param name="deep">Whether we should recursively deep load nested collections.
		/// If True, then we continue to recurse "down" an object graph until every applicable 
		/// collection has been loaded (Where "down" is defined in terms of the "ICollection" interface).
		/// If False, then we only load one-to-many and many-to-many collections on "this" instance.
		/// Where "this" instance has a foreign-key to another object (a many-to-one relationship), 
		/// we only load that singular reference IF indeed it hasn't already been loaded.
		/// Another word for False might be "Shallow" or "FirstLevel"...
		/// </param>		
		/// <param name="deepLoadType">Type of deepload method to use.</param> 
		/// <param name="childTypes">ChildTypes is used in conjunction with the DeepLoadType 
		/// to indicate which types to include in/or exclude from the load operation.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaSalesFeeDetail entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
		    SecurityContext.IsAuthorized("DeepLoad");
		    QuariDex.Data.TransactionManager tm = null;

            try
            {
				// Validate or create the transaction
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

		        NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
 				// Loads into the instance passed in; the caller's object is filled in place and no
 				// new one is returned.
 				currentProvider.SaSalesFeeDetailProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
            }
            catch(Exception ex)
            {
                // There is no commit on the success path, so this method only ends a transaction
                // when it rolls back after a failure.
                if (tm != null && tm.IsOpen)
                {
                    tm.Rollback();
                }
                				
                // exception logging and handling policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
		}

		/// <summary>
		/// <para>Deep Loads the <c>IEntity</c> object with criteria based of the child 
		/// Property collection only N Level Deep</para>
		/// <para>The <c>TList&lt;SaSalesFeeDetail&gt;</c> instance passed in will also be used 
		/// to load the property collections.</para>
		/// </summary>
        /// <param name="entityCollection">The <see cref="SaSalesFeeDetail"/> instance to load.</param>		
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaSalesFeeDetail> entityCollection)
		{
			// This is a shallow load of every entity in the list with no child-type filter.
			DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
        /// <summary>
		/// <para>Deep Loads the <c>IEntity</c> object with criteria based of the child 
		/// Property collection only N Level Deep</para>
		/// <para>The <c>TList&lt;SaSalesFeeDetail&gt;</c> instance passed in will also be used 
		/// to load the property collections.</para>
		/// </summary>
        /// <param name="entityCollection">The <see cref="QuariDex.Entities.SaSalesFeeDetail"/> instance to load.</param>
		/// <param name="deep">Whether we should recursively deep load nested collections.
		/// If True, then we continue to recurse "down" an object graph until every applicable 
		/// collection has been loaded (Where "down" is defined in terms of the "ICollection" interface).
		/// If False, then we only load one-to-many and many-to-many collections on "this" instance.
		/// Where "this" instance has a foreign-key to another object (a many-to-one relationship), 
		/// we only load that singular reference IF indeed it hasn't already been loaded.
		/// Another word for False might be "Shallow" or "FirstLevel"...
		/// </param>		
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaSalesFeeDetail> entityCollection, bool deep)
		{
			// Keeps the caller's depth with an empty child-type filter.
			DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// <para>Deep Loads the <c>TList&lt;SaSalesFeeDetail&gt;</c> object with criteria based of the child 
		/// Property collection only N Level Deep based on DeepLoadType.</para>
		/// <para>
		/// The <c>TList&lt;SaSalesFeeDetail&gt;</c> instance passed in will also be used to load the 
		/// property collections.
		/// </para>
		/// </summary>
        /// <param name="entityCollection">The <see cref="QuariDex.Entities.SaSalesFeeDetail"/> instance to load.</param>
		/// <param name="deep">Whether we should recursively deep load nested collections.
		/// If True, then we continue to recurse "down" an object graph until every applicable 
		/// collection has been loaded (Where "down" is defined in terms of the "ICollection" interface).
		/// If False, then we only load one-to-many and many-to-many collections on "this" instance.
		/// Where "this" instance has a foreign-key to another object (a many-to-one relationship), 
		/// we only load that singular reference IF indeed it hasn't already been loaded.
		/// Another word for False might be "Shallow" or "FirstLevel"...
		/// </param>		
		/// <param name="deepLoadType">Type of deepload method to use.</param> 
		/// <param name="childTypes">ChildTypes is used in conjunction with the DeepLoadType 
		/// to indicate which types to include in/or exclude from the load operation.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaSalesFeeDetail> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
		    SecurityContext.IsAuthorized("DeepLoad");
		    QuariDex.Data.TransactionManager tm = null;
            try
            {				
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
		        NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
 				// Every entity in the collection is loaded in place, under the same transaction.
 				currentProvider.SaSalesFeeDetailProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
            }
            catch(Exception ex)
            {
                if (tm != null && tm.IsOpen)
                {
                    tm.Rollback();
                }
                				
                // exception logging and handling policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
		}	
		#endregion
		#endregion DeepLoad
		
		#region DeepSave

		/// <summary>
		/// <para>Deep Save the entire object graph of the SaSalesFeeDetail object with criteria based of the child 
		/// Property collection only N Level Deep ONLY using "INSERT_UPDATE" functionality .</para>
		/// </summary>
		/// <param name="entity">Saves a <c>SaSalesFeeDetail</c> instance.</param>
		/// <returns>Returns true if save operation was succesfull or false otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaSalesFeeDetail entity)
		{
			// Defaults to ExcludeChildren with no types, so no child type is filtered out of the
			// save.
			return DeepSave(entity, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// <para>Deep Save the entire object graph of the SaSalesFeeDetail object with criteria based of the child 
		/// Property collection only N Level Deep based on DeepSaveType.</para>
		/// </summary>
		/// <param name="entity">Saves a <c>SaSalesFeeDetail</c> instance.</param>
		/// <param name="deepSaveType">Type of deepsave method to use.</param>
		/// <param name="childTypes">ChildTypes is used in conjunction with the DeepSaveType to indicate which types to include in/or exclude from the operation.</param>
		/// <returns>Returns true if save operation was succesfull or false otherwise.</returns>		
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaSalesFeeDetail entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			// Validation happens before any transaction, so an invalid graph root never touches
			// the database.
			if (!entity.IsValid)
			{
				// Unlike Save, this exception carries no error text, only the entity and the
				// operation name.
				throw new EntityNotValidException(entity, "DeepSave");
			}
		
			bool returnValue = false;
		    bool bvin = false;
		    QuariDex.Data.TransactionManager tm = null;
		    NetTiersProvider currentProvider = null;
		
            try
            {
        	    // Read before the transaction is ensured, so that nested DeepSave calls commit
        	    // only at the outermost owner.
        	    bvin = ConnectionScope.Current.HasTransaction;
                // This uses ValidateOrCreateTransaction without noTranByDefault, like Delete by
                // id.
                tm = ConnectionScope.ValidateOrCreateTransaction();

				currentProvider = ConnectionScope.Current.DataProvider;
				returnValue = currentProvider.SaSalesFeeDetailProvider.DeepSave(tm, entity, deepSaveType, childTypes);
                     
                // The whole graph is committed at once, and only when this call created the
                // transaction.
                if (!bvin && tm != null && tm.IsOpen) tm.Commit();
            }
            catch(Exception ex)
            {
                // A failure anywhere in the graph rolls back the whole transaction, including work
                // from an outer caller.
                if (tm != null && tm.IsOpen) tm.Rollback();
                				
                // exception logging and handling policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            // This is false both when the provider reports failure and when a failure was
            // swallowed by the policy.
            return returnValue;
		}
		
		/// <summary>
		/// <para>Deep Save the <c>TList&lt;SaSalesFeeDetail&gt;</c> object with criteria based of the child 
		/// Property collection only N Level Deep ONLY using "INSERT_UPDATE" functionality .</para>
		/// <para>
		/// Only supports two levels of deep.
		/// </para>
		/// </summary>
		/// <param name="entityCollection">Saves a list of <see cref="QuariDex.Entities.SaSalesFeeDetail"/> instances.</param>
		/// <returns>Returns true if save operation was succesfull or false otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaSalesFeeDetail> entityCollection)
		{
			// Defaults to ExcludeChildren with an empty type list for the whole collection.
			return DeepSave(entityCollection, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// <para>Deep Save the <c>TList&lt;SaSalesFeeDetail&gt;</c> object with criteria based of the child 
		/// Property collection only N Level Deep based on DeepSaveType.</para>
		/// </summary>
		/// <param name="entityCollection">List of Entities to save.</param>
		/// <param name="deepSaveType">Type of deepsave method to use.</param>
		/// <param name="childTypes">ChildTypes is used in conjunction with the DeepSaveType to indicate which types to include in/or exclude from the operation.</param>
		/// <returns>Returns true if save operation was succesfull or false otherwise.</returns>		
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaSalesFeeDetail> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
        {
			SecurityContext.IsAuthorized("DeepSave");
			
			// The whole list must be valid; a single invalid entity rejects the batch before any
			// write.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			
		    bool returnValue = false;
		    bool bvin = false;
		    QuariDex.Data.TransactionManager tm = null;
		    NetTiersProvider currentProvider = null;
		
            try
            {
        	    // Read before the transaction is ensured so that commit ownership stays with an
        	    // outer scope.
        	    bvin = ConnectionScope.Current.HasTransaction;
                tm = ConnectionScope.ValidateOrCreateTransaction();

				currentProvider = ConnectionScope.Current.DataProvider;
				returnValue = currentProvider.SaSalesFeeDetailProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
                     
                // The whole collection graph commits together, and only when this call opened the
                // transaction.
                if (!bvin && tm != null && tm.IsOpen) tm.Commit();
            }
            catch(Exception ex)
            {
                if (tm != null && tm.IsOpen) tm.Rollback();
                				
                // exception logging and handling policy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            // This is false when the provider reports failure or when the policy swallowed an
            // exception.
            return returnValue;
		}
		
		#endregion
		#endregion
		#endregion
		
    }  // End of Class
} // End of namespace
