using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Data.SqlTypes;

using System.Xml.Serialization;
using System.ComponentModel;
using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;

namespace QuariDex.Services
{
	///<summary>
	///An object representation of the 'cf_Client_Firm' table. [No description found]
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SaClientFirmServiceBase : ServiceBase<SaClientFirm, SaClientFirmKey>
	{
		#region Convenience Methods
		
		/// <summary>
		/// Creates a new <see cref="SaClientFirm"/> instance.
		/// </summary>
		public static QuariDex.Entities.SaClientFirm CreateSaClientFirm(System.Int32 _cfClientId, System.String _cfClientName, System.String _cfClientShortName, System.String _cfCorporate, System.String _cfOrgCode, System.String _cfTradeCode, System.String _cfLicenseTaxCode, System.String _cfTaxCode, System.String _cfBusinessScope, System.String _cfTaxControl, System.String _cfRegAddress, System.String _cfRegCapital, System.String _cfProAddress, System.String _cfProPeriod, System.String _cfOtherAddress, System.String _cfFirstAddress, System.String _cfPost, System.String _cfFax, System.String _cfEmail, System.String _cfPhone)
		{
			// Sets only the listed columns; every other property keeps the entity's default, and
			// the new object is not saved.
			QuariDex.Entities.SaClientFirm newInstance = new QuariDex.Entities.SaClientFirm();
			newInstance.CfClientId = _cfClientId;
			newInstance.CfClientName = _cfClientName;
			newInstance.CfClientShortName = _cfClientShortName;
			newInstance.CfCorporate = _cfCorporate;
			newInstance.CfOrgCode = _cfOrgCode;
			newInstance.CfTradeCode = _cfTradeCode;
			newInstance.CfLicenseTaxCode = _cfLicenseTaxCode;
			newInstance.CfTaxCode = _cfTaxCode;
			newInstance.CfBusinessScope = _cfBusinessScope;
			newInstance.CfTaxControl = _cfTaxControl;
			newInstance.CfRegAddress = _cfRegAddress;
			newInstance.CfRegCapital = _cfRegCapital;
			newInstance.CfProAddress = _cfProAddress;
			newInstance.CfProPeriod = _cfProPeriod;
			newInstance.CfOtherAddress = _cfOtherAddress;
			newInstance.CfFirstAddress = _cfFirstAddress;
			newInstance.CfPost = _cfPost;
			newInstance.CfFax = _cfFax;
			newInstance.CfEmail = _cfEmail;
			newInstance.CfPhone = _cfPhone;

			return newInstance;
		}
		
		#endregion Convenience Methods

		#region Service Security

		/// <summary>
		/// Provides the <see cref="SecurityContext"/> for authorizing method calls.
		/// </summary>
		public static new SecurityContext<QuariDex.Entities.SaClientFirm> SecurityContext
		{
			get
			{
				// One context is shared by every instance of this service because the field is
				// static.
				return _SecurityContext;
			}
		}
		
		#endregion

		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the datasource based on the primary key.
		/// </summary>
		/// <param name="key"></param>
		/// <returns>Returns an instance of <see cref="SaClientFirm"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override QuariDex.Entities.SaClientFirm Get(QuariDex.Entities.SaClientFirmKey key)
		{
			// The composite key type carries only CfClientId, so lookup by key and lookup by id
			// are the same query.
			return GetByCfClientId(key.CfClientId);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <see cref="SaClientFirmColumn.CfClientId"/> column.
		/// </summary>
		/// <param name="_cfClientId"></param>
		/// <returns>Returns an instance of <see cref="SaClientFirm"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaClientFirm GetByCfClientId(System.Int32 _cfClientId)
		{
			// The authorisation result is ignored here, so only an exception thrown from
			// IsAuthorized stops the call.
			SecurityContext.IsAuthorized("GetByCfClientId");
			
			SaClientFirm retValue = null;
			
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				// Read paths never commit: they only join or open a scope. On failure the
				// transaction is rolled back even when it belongs to an outer caller, so an error
				// here can undo the caller's earlier work.
				tm = ConnectionScope.ValidateOrCreateTransaction(NoTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				retValue = dataProvider.SaClientFirmProvider.GetByCfClientId(tm, _cfClientId);
			}
			catch(Exception ex)
			{
				// Rollback runs before the exception policy so the transaction is closed even when
				// the policy swallows the error and null is returned.
				if(tm!= null && tm.IsOpen)
					tm.Rollback();
					
				// If the policy swallows the exception, the caller gets null instead of an error,
				// which is indistinguishable from a missing row.
				if ( DomainUtil.HandleException(ex, LayerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retValue;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <see cref="SaClientFirmColumn.CfClientId"/> column.
		/// </summary>
		/// <param name="_cfClientId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out. Total row count.</param>
		/// <returns>Returns an instance of <see cref="SaClientFirm"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaClientFirm GetByCfClientId(System.Int32 _cfClientId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByCfClientId");
			
			// Set to -1 first so that callers can tell "no count obtained" from a real zero when
			// the provider throws and the policy swallows the error.
			totalCount = -1;
			
			SaClientFirm retValue = null;
			
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(NoTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// The paging arguments pass through unchanged; totalCount is set by the provider.
				retValue = dataProvider.SaClientFirmProvider.GetByCfClientId(tm, _cfClientId, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if(tm!= null && tm.IsOpen)
					tm.Rollback();
					
				if ( DomainUtil.HandleException(ex, LayerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retValue;
		}
		#endregion

		#region Get All Methods

		/// <summary>
		/// 	Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="SaClientFirm"/> objects.</returns>		
		public override TList<SaClientFirm> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
			
			TList<SaClientFirm> retValue = null;
			
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(NoTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				retValue = dataProvider.SaClientFirmProvider.GetAll(tm);
			}
			catch(Exception ex)
			{
				if(tm!= null && tm.IsOpen)
					tm.Rollback();
					
				if ( DomainUtil.HandleException(ex, LayerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retValue;
		}
		
		/// <summary>
		/// 	Gets a page of all rows from the datasource.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out. Total row count.</param>
		/// <returns>Returns a typed collection of <see cref="SaClientFirm"/> objects.</returns>		
		public virtual TList<SaClientFirm> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			
			totalCount = -1;
			
			TList<SaClientFirm> retValue = null;
			
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(NoTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// Whether start counts rows or pages, and its lower bound, are decided by the
				// provider.
				retValue = dataProvider.SaClientFirmProvider.GetAll(tm, start, pageLength,out totalCount);
			}
			catch(Exception ex)
			{
				if(tm!= null && tm.IsOpen)
					tm.Rollback();
					
				if ( DomainUtil.HandleException(ex, LayerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retValue;
		}
		#endregion
		
		#region GetPaged Methods	
		
		/// <summary>
		///   GetPaged (enumerate) all the data.
		/// </summary>
		/// <returns>Returns a<see cref="SaClientFirm"/> collection for the given page.</returns>
		public virtual TList<SaClientFirm> GetPaged(out int totalCount)
		{
			// Start 0 with int.MaxValue as the page length asks for every row in a single page;
			// null where and order clauses mean no filter and the provider's default order.
			return GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}

		/// <summary>
		///   GetPaged (enumerate) the data for the given row range.
		/// </summary>
        /// <param name="start">Row number at which to start reading.</param>
        /// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out. Total row count.</param>
		/// <returns>Returns a<see cref="SaClientFirm"/> collection for the given page.</returns>
		public virtual TList<SaClientFirm> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary>
		///		Gets a page of data filtered by the given clause and returns a typed collection.
		/// </summary>
		/// <param name="whereClause">Filter criteria.</param>
		/// <param name="orderBy">Order by clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out. Total row count.</param>
		/// <returns>A typed collection of <see cref="SaClientFirm"/> objects.</returns>
		public override TList<SaClientFirm> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			
			totalCount = -1;
			
			TList<SaClientFirm> retValue = null;
			
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(NoTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				retValue = dataProvider.SaClientFirmProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if(tm!= null && tm.IsOpen)
					tm.Rollback();
					
				if ( DomainUtil.HandleException(ex, LayerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retValue;
		}
		
		/// <summary>
		/// 	Gets the total from the given WHERE clause.
		/// </summary>
		/// <param name="whereClause">Extra filter criteria.</param>
		/// <param name="totalCount">out. Total row count.</param>
		/// <returns>The total of the filtered results.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// Runs a full unfiltered-length page query only to obtain the count; the rows
			// themselves are discarded. The out value and the return value are the same number,
			// and -1 means the query failed and the error was swallowed.
			GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			
			return totalCount;
		}
		
		#endregion
		
		#region Find Methods		
				
		/// <summary>
		///  Gets the rows matching the given filter.
		/// </summary>
		/// <param name="whereClause">SQL WHERE clause to use (Do not prefix this filter expression with the WHERE keyword).</param>
		/// <returns>Returns a filtered <see cref="SaClientFirm"/> collection.</returns>
		public virtual TList<SaClientFirm> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			
			TList<SaClientFirm> retValue = null;
			
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(NoTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// whereClause is passed to the provider as a raw SQL fragment without the WHERE
				// keyword; the filter text reaches the database as written.
				retValue = dataProvider.SaClientFirmProvider.Find(tm, whereClause);
			}
			catch(Exception ex)
			{
				if(tm!= null && tm.IsOpen)
					tm.Rollback();
					
				if ( DomainUtil.HandleException(ex, LayerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retValue;
		}
				
		/// <summary>
		///  	Gets a page of data from the table using the find command and SQL filter syntax.
		/// </summary>
		/// <param name="whereClause">SQL WHERE clause to use (Do not prefix this filter expression with the WHERE keyword).</param>
        /// <param name="start">Row number at which to start reading.</param>
        /// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out. Total row count.</param>
		/// <returns>Returns a filtered <see cref="SaClientFirm"/> collection for the given page.</returns>
		/// <remarks>Operates on rows specified by the data source and row range.</remarks>
		public override TList<SaClientFirm> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			
			totalCount = -1;
			
			TList<SaClientFirm> retValue = null;
			
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(NoTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				retValue = dataProvider.SaClientFirmProvider.Find(tm, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if(tm!= null && tm.IsOpen)
					tm.Rollback();
					
				if ( DomainUtil.HandleException(ex, LayerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retValue;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the specified <see cref="IFilterParameterCollection"/> instance containing the filter parameters.
		/// </summary>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> instance containing the filter parameters passing to the storedprocedure.</param>
		/// <returns>Returns a collection of <see cref="SaClientFirm"/> objects.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaClientFirm> Find(IFilterParameterCollection parameters)
		{
			// An empty order string means the provider applies its default row order.
			return Find(parameters, string.Empty);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the specified <see cref="IFilterParameterCollection"/> instance containing the filter parameters.
		/// </summary>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> instance containing the filter parameters passing to the storedprocedure.</param>
		/// <param name="sortColumns"><see cref="ISortColumnCollection"/> instance containing the columns to sort by.</param>
		/// <returns>Returns a collection of <see cref="SaClientFirm"/> objects.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaClientFirm> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns is turned into the ORDER BY text through ToString; a null collection
			// throws NullReferenceException before authorisation is checked.
			return Find(parameters, sortColumns.ToString());		
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the specified <see cref="IFilterParameterCollection"/> instance containing the filter parameters.
		/// </summary>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> instance containing the filter parameters passing to the storedprocedure.</param>
		/// <param name="orderBy">Dynamic SQL ORDER BY clause.</param>
		/// <returns>Returns a collection of <see cref="SaClientFirm"/> objects.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaClientFirm> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");

	
			TransactionManager tm = null;
			TList<SaClientFirm> retValue = null;
			
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(NoTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				retValue = dataProvider.SaClientFirmProvider.Find(tm, parameters, orderBy);
			}
			catch(Exception ex)
			{
				if(tm!= null && tm.IsOpen)
					tm.Rollback();
					
				if ( DomainUtil.HandleException(ex, LayerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retValue; 
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the specified <see cref="IFilterParameterCollection"/> instance containing the filter parameters.
		/// </summary>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> instance containing the filter parameters passing to the storedprocedure.</param>
		/// <param name="sortColumns"><see cref="ISortColumnCollection"/> instance containing the columns to sort by.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. Total row count.</param>
		/// <returns>Returns a collection of <see cref="SaClientFirm"/> objects.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaClientFirm> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);		
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the specified <see cref="IFilterParameterCollection"/> instance containing the filter parameters.
		/// </summary>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> instance containing the filter parameters passing to the storedprocedure.</param>
		/// <param name="orderBy">Dynamic SQL ORDER BY clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. Total row count.</param>
		/// <returns>Returns a collection of <see cref="SaClientFirm"/> objects.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaClientFirm> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			
			count = -1;
			
			TransactionManager tm = null;
			TList<SaClientFirm> retValue = null;
			
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(NoTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				retValue = dataProvider.SaClientFirmProvider.Find(tm, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception ex)
			{
				if(tm!= null && tm.IsOpen)
					tm.Rollback();
					
				if ( DomainUtil.HandleException(ex, LayerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retValue; 
		}
		#endregion
		
		#region Insert Methods

		/// <summary>
		///		Inserts a <see cref="SaClientFirm"/> object.
		/// </summary>
		/// <remarks>
		///		Performs a standard insert based on all properties set on the object.
		/// </remarks>
		/// <returns>Returns Boolean, true if successful.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(QuariDex.Entities.SaClientFirm entity)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// Validation runs before any transaction is opened, so an invalid entity throws
			// EntityNotValidException straight to the caller and never passes through the
			// exception policy.
			if(!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			}
			
			bool returnValue = false;
			
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				// HasTransaction must be read before ValidateOrCreateTransaction; afterwards a
				// transaction always exists, and this flag is what decides whether this method
				// owns it.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(NoTranByDefault);
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				returnValue = dataProvider.SaClientFirmProvider.Insert(tm, entity);
				
				// Commit only when this call created the transaction. When an outer caller already
				// had one open, committing is left to that caller so several service calls can
				// succeed or fail together.
				if(!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception ex)
			{
				// Rolls back even a transaction the caller opened, so a failed insert inside an
				// outer unit of work discards everything done in it so far.
				if(tm!= null && tm.IsOpen)
					tm.Rollback();
					
				if ( DomainUtil.HandleException(ex, LayerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnValue;
		}
		
		/// <summary>
		/// 	Inserts a <see cref="SaClientFirm"/> collection.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaClientFirm> Insert(TList<SaClientFirm> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			
			#region Parameter Validation
			// The whole list is checked up front; one invalid item rejects the batch and nothing
			// is written. A null list throws NullReferenceException here, outside the try block.
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
			#endregion
			
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(NoTranByDefault);
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaClientFirmProvider.Insert(tm, entityCollection);

				if(!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception ex)
			{
				if(tm!= null && tm.IsOpen)
					tm.Rollback();
					
				if ( DomainUtil.HandleException(ex, LayerExceptionPolicy))
				{
					throw;
				}
			}
			
			// Returns the same list that was passed in, not a reloaded copy; if the policy
			// swallowed an error, the list is returned as though the insert had succeeded.
			return entityCollection;
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	Updates a <see cref="SaClientFirm"/> object.
		/// </summary>
		/// <remarks>
		///		Performs a standard update based on all properties set on the object.
		/// </remarks>
		/// <returns>Returns Boolean, true if successful.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(QuariDex.Entities.SaClientFirm entity)
		{
			SecurityContext.IsAuthorized("Update");
			
			if(!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Update", entity.Error);
			}
			
			bool returnValue = false;
			
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(NoTranByDefault);
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				returnValue = dataProvider.SaClientFirmProvider.Update(tm, entity);
				
				if(!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception ex)
			{
				if(tm!= null && tm.IsOpen)
					tm.Rollback();
					
				if ( DomainUtil.HandleException(ex, LayerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnValue;
		}
		
		/// <summary>
		/// 	Updates the specified entity collection.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaClientFirm> Update(TList<SaClientFirm> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			
			#region Parameter Validation
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}
			#endregion
			
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(NoTranByDefault);
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaClientFirmProvider.Update(tm, entityCollection);
			
				if(!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception ex)
			{
				if(tm!= null && tm.IsOpen)
					tm.Rollback();
					
				if ( DomainUtil.HandleException(ex, LayerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		#endregion
		
		#region Save Methods
		/// <summary>
		/// 	Saves a <see cref="SaClientFirm"/> object.
		/// </summary>
		/// <remarks>
		///		If the primary key is uninitialized, this function calls Insert(entity), otherwise
		///		it calls Update(entity).
		///		If the operation is successful, the input is returned and the proper Entity's IsNew flag
		/// is set accordingly.
		/// </remarks>
		/// <param name="entity">Object to insert or update.</param>
		/// <returns>Returns the input entity.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override QuariDex.Entities.SaClientFirm Save(QuariDex.Entities.SaClientFirm entity)		
		{
			SecurityContext.IsAuthorized("Save");
			
			if(!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Save", entity.Error);
			}
			
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(NoTranByDefault);
			
				// save the data
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
			
				dataProvider.SaClientFirmProvider.Save(tm, entity);

				if(!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception ex)
			{
				if(tm!= null && tm.IsOpen)
					tm.Rollback();
					
				if ( DomainUtil.HandleException(ex, LayerExceptionPolicy))
				{
					throw;
				}
			}
			// Returns the input entity even when the save failed and the policy swallowed the
			// error, so callers cannot use the return value to detect failure.
			return entity;
		}
		
		/// <summary>
		/// 	Saves the specified entity collection.
		/// </summary>
		/// <remarks>
		///		If the primary key is set, call Update method, otherwise it calls Insert method.
		/// </remarks>
		/// <returns>TList&lt;TEntity&gt;.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaClientFirm> Save(TList<SaClientFirm> entityCollection) 
		{	
			SecurityContext.IsAuthorized("Save");
			
			#region Parameter Validation
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}
			#endregion
			
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(NoTranByDefault);
					
				// save the data
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;			
				dataProvider.SaClientFirmProvider.Save(tm, entityCollection);
				
				if(!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception ex)
			{
				if(tm!= null && tm.IsOpen)
					tm.Rollback();
					
				if ( DomainUtil.HandleException(ex, LayerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}
	
		#endregion
	
		#region Delete Methods
		
		/// <summary>
		/// 	Deletes a <see cref="SaClientFirm"/> object.
		/// </summary>
		/// <remarks>
		///		Deletes the <see cref="SaClientFirm"/> object from the database using a  <see cref="SaClientFirm"/> object.
		/// </remarks>
		/// <returns>Returns true if operation is successful.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(QuariDex.Entities.SaClientFirm entity)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// Delete validates the entity like insert and update, so an entity whose fields fail
			// validation cannot be deleted through this overload; Delete by key or id skips that
			// check.
			if(!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			}
			
			bool returnValue = false;
			
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(NoTranByDefault);
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				returnValue = dataProvider.SaClientFirmProvider.Delete(tm, entity);

				if(!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception ex)
			{
				if(tm!= null && tm.IsOpen)
					tm.Rollback();
					
				if ( DomainUtil.HandleException(ex, LayerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnValue;
		}
		
		/// <summary>
		/// 	Deletes the specified entity collection.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaClientFirm> Delete(TList<SaClientFirm> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			
			#region Parameter Validation
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
			#endregion
			
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(NoTranByDefault);
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaClientFirmProvider.Delete(tm, entityCollection);

				if(!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception ex)
			{
				if(tm!= null && tm.IsOpen)
					tm.Rollback();
					
				if ( DomainUtil.HandleException(ex, LayerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		
		public bool Delete(QuariDex.Entities.SaClientFirmKey key)
		{
			// Deletes by primary key alone, with no entity validation.
			return Delete(key.CfClientId);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_cfClientId"></param>
		/// <returns>Returns true if operation is successful.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Int32 _cfClientId)
		{
			SecurityContext.IsAuthorized("Delete");
			
			bool returnValue = false;
			
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// Called without NoTranByDefault, unlike the entity overloads.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				returnValue = dataProvider.SaClientFirmProvider.Delete(tm, _cfClientId);

				if(!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception ex)
			{
				if(tm!= null && tm.IsOpen)
					tm.Rollback();
					
				if ( DomainUtil.HandleException(ex, LayerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnValue;
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <returns>Returns the loaded entity, or null if not found.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaClientFirm DeepLoadByCfClientId(System.Int32 _cfClientId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
		
			SecurityContext.IsAuthorized("DeepLoadByCfClientId");

			// This flag is read but not used; GetByCfClientId and DeepLoad each join or open their
			// own scope.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// Authorisation is checked again inside GetByCfClientId and DeepLoad, so the caller
			// needs rights for DeepLoadByCfClientId, GetByCfClientId and DeepLoad.
			SaClientFirm entity = GetByCfClientId(_cfClientId);
			
			
			// A missing row skips the deep load and returns null rather than throwing.
			if(entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType.IncludeChildren"/>.
		/// </summary>
		/// <remarks>
		///		Deep Loads with no Paging Implemented and <see cref="DeepLoadType.IncludeChildren"/> as default
		/// </remarks>
		/// <returns>Returns Nothing.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(QuariDex.Entities.SaClientFirm entity)
		{
			// An empty child type list with IncludeChildren and deep set to false loads only the
			// entity's immediate related data, not further levels.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections N Levels Deep based on the <see cref="DeepLoadType.IncludeChildren"/>.
		/// </summary>
		/// <returns>Returns Nothing.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(QuariDex.Entities.SaClientFirm entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <returns>Returns Nothing.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(QuariDex.Entities.SaClientFirm entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(NoTranByDefault);
			
				dataProvider = ConnectionScope.Current.DataProvider;
				// Related data is loaded into the entity object passed in; nothing new is
				// returned.
				dataProvider.SaClientFirmProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				if(tm!= null && tm.IsOpen)
					tm.Rollback();
					
				if ( DomainUtil.HandleException(ex, LayerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="IList"/> collection of <see cref="SaClientFirm"/> object  with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType.IncludeChildren"/>.
		/// </summary>
		/// <remarks>
		///		Deep Loads with no Paging Implemented and <see cref="DeepLoadType.IncludeChildren"/> as default
		/// </remarks>
		/// <returns>Returns Nothing.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaClientFirm> entityCollection)
		{
			// Each item in the list gets the same load options as the single-entity overload.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="IList"/> collection of <see cref="SaClientFirm"/> object  with criteria based of the child 
		///		property collections N Levels Deep based on the <see cref="DeepLoadType.IncludeChildren"/>.
		/// </summary>
		/// <returns>Returns Nothing.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaClientFirm> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="IList"/> collection of <see cref="SaClientFirm"/> object  with criteria based of the child 
		///		property collections N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <returns>Returns Nothing.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaClientFirm> entityCollection, bool deep, QuariDex.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(NoTranByDefault);
										
				dataProvider = ConnectionScope.Current.DataProvider;
					
				dataProvider.SaClientFirmProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				if(tm!= null && tm.IsOpen)
					tm.Rollback();
					
				if ( DomainUtil.HandleException(ex, LayerExceptionPolicy))
				{
					throw;
				}
			}
		}

		#endregion 
		
		#region DeepSave Methods
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(QuariDex.Entities.SaClientFirm entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(QuariDex.Entities.SaClientFirm entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			#region Parameter Validation
			if(!entity.IsValid)
			{
				// Unlike the other write methods, no error text is passed to the exception, so the
				// message carries no validation details.
				throw new EntityNotValidException(entity, "DeepSave");
			}
			#endregion

			bool retVal = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// A deep save writes the entity and its related rows; they share one transaction
				// so a failure part way rolls back every level together.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				
				dataProvider = ConnectionScope.Current.DataProvider;
				
				retVal = dataProvider.SaClientFirmProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				
				// As with the other writes, commit happens only when this call opened the
				// transaction.
				if(!hasTransaction && tm != null && tm.IsOpen)	
					tm.Commit();
			}
			catch(Exception ex)
			{
				if(tm!= null && tm.IsOpen)
					tm.Rollback();
					
				if ( DomainUtil.HandleException(ex, LayerExceptionPolicy))
				{
					throw;
				}
			}
			// False means either the provider reported no save or an exception was swallowed by
			// the policy.
			return retVal;
		}
		
		/// <summary>
		/// 	Saves the specified entity list.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaClientFirm> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaClientFirm> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			#region Parameter Validation
			if(!entityCollection.IsValid)
			{
				// An invalid item anywhere in the list stops the whole deep save before any row is
				// written.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			#endregion

			bool retVal = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				
				dataProvider = ConnectionScope.Current.DataProvider;

				retVal = dataProvider.SaClientFirmProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);

				if(!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception ex)
			{
				if(tm!= null && tm.IsOpen)
					tm.Rollback();
					
				if ( DomainUtil.HandleException(ex, LayerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retVal;
		}
		#endregion

		#region Private Members

		/// <summary>
		/// The SecurityContext for authorizing methods for this service.
		/// </summary>
		private static SecurityContext<QuariDex.Entities.SaClientFirm> _SecurityContext
			= new SecurityContext<QuariDex.Entities.SaClientFirm>();
		
		/// <summary>
		/// Name of the exception policy handed to DomainUtil.HandleException in every catch block;
		/// when HandleException returns true the original exception is rethrown unchanged,
		/// otherwise it is swallowed and the method returns its default value.
		/// </summary>
		private static readonly string LayerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// Passed to ValidateOrCreateTransaction by most methods here; Delete by id and both
		/// DeepSave overloads call it with no argument instead, so their transaction behaviour
		/// follows that overload's own default.
		/// </summary>
		private static readonly bool NoTranByDefault = false;
		#endregion
	} // End Class
	
} // End namespace
