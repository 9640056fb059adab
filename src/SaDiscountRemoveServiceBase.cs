#region Using Directives
using System;
using System.Data;
using System.ComponentModel;

using QuariDex.Data;
using QuariDex.Data.Bases;

using QuariDex.Entities;
#endregion

// declare namespace - do not remove this comment
namespace QuariDex.Services
{	
	/// <summary>
	/// Represents the base service class for operating with <see cref="SaDiscountRemove"/> objects.
	/// </summary>
	[System.CLSCompliant(true)]
	[DataObject]
	public class SaDiscountRemoveServiceBase : ServiceBase<SaDiscountRemove, SaDiscountRemoveKey>
	{
		/// <summary>
		/// Static, so every instance of this service and its subclasses shares one security
		/// context. Permission rules set through it apply process-wide.
		/// </summary>
		private static SecurityContext<SaDiscountRemove> securityContext = new SecurityContext<SaDiscountRemove>();
	
		/// <summary>
		/// Policy name handed to DomainUtil.HandleException in every catch block. Renaming it means
		/// the configuration entry with the same name must change too.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy"; 
		/// <summary>
		/// Passed to ValidateOrCreateTransaction by most methods below. Changing it changes the
		/// transaction behaviour of every call that uses it at once.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		
		/// <summary>
		/// Initializes a new instance of the class.
		/// </summary>
		public SaDiscountRemoveServiceBase()
		{
		}

		#region GetByDiscountIdp

		/// <summary>
		/// Gets a collection of <see cref="SaDiscountRemove"/> objects from the data source by DiscountIdp index.
		/// </summary>
		/// <remarks>
		/// <para>
		/// The DiscountIdp column of the SA_DiscountRemove table allows duplicate values. 
		/// This method wraps call to <see cref="QuariDex.Data.Bases.SaDiscountRemoveProviderBaseCore.GetByDiscountIdp(TransactionManager, System.Int32)"/> 
		/// method and passes <see cref="ConnectionScope.Current"/> property value as its first parameter. 
		/// </para>
		/// <para>
		/// Note: If there is a need to call more than one method that requires usage of the same transaction pass it manually to the called methods from the same service.
		/// For example: All create, update, and delete operations should pass the same previously created transaction if they need to be included in the same transaction.
		/// </para>
		/// </remarks>
		/// <param name="_discountIdp">Discount Material Idp</param>
		/// <returns>Returns a typed collection of <see cref="SaDiscountRemove"/> objects.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaDiscountRemove> GetByDiscountIdp(System.Int32 _discountIdp)
		{
			// The permission check runs before the try block. A refusal therefore never reaches
			// the rollback or the exception policy.
			SecurityContext.IsAuthorized("GetByDiscountIdp");
			
			TList<SaDiscountRemove> temp = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				// Joins the transaction already on the current connection scope when there is one.
				// A read never commits here, so the transaction stays open for whoever owns it.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// Copies the provider result into a new TList, so the caller's list is separate
				// from the one the provider returned.
				temp = new TList<SaDiscountRemove>(dataProvider.SaDiscountRemoveProvider.GetByDiscountIdp(transactionManager, _discountIdp));
				return temp;
			}
			catch (System.Exception ex)
			{
				// Rolls back whatever transaction is open, including one begun by the caller, so
				// an enclosing unit of work does not go on after a failed read.
				if (transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Rollback();
				}
				
				// When the policy says to rethrow, the original stack is kept by the bare throw.
				// Otherwise control falls through and null is returned.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;

				// Callers must handle null as well as an empty list: null means the read failed
				// and the policy swallowed it.
				return null;
			}
		}
		
		/// <summary>
		/// Gets a collection of <see cref="SaDiscountRemove"/> objects from the data source by DiscountIdp index.
		/// </summary>
		/// <remarks>
		/// <para>
		/// The DiscountIdp column of the SA_DiscountRemove table allows duplicate values. 
		/// This method wraps call to <see cref="QuariDex.Data.Bases.SaDiscountRemoveProviderBaseCore.GetByDiscountIdp(TransactionManager, System.Int32, System.Int32, System.Int32, System.Int32)"/> 
		/// method and passes <see cref="ConnectionScope.Current"/> property value as its first parameter.
		/// </para>
		/// <para>
		/// Note: If there is a need to call more than one method that requires usage of the same transaction pass it manually to the called methods from the same service.
		/// For example: All create, update, and delete operations should pass the same previously created transaction if they need to be included in the same transaction.
		/// </para>
		/// </remarks>
		/// <param name="_discountIdp">Discount Material Idp</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of <see cref="SaDiscountRemove"/> objects.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaDiscountRemove> GetByDiscountIdp(System.Int32 _discountIdp, int start, int pageLength, out int totalCount)
		{
			// The permission name matches the unpaged overload, so one permission covers both
			// forms.
			SecurityContext.IsAuthorized("GetByDiscountIdp");
			
			// Set before the try so the out parameter is assigned on every path. It stays -1 when
			// the provider throws before filling it, letting callers tell a failure from a count
			// of 0.
			totalCount = -1;
			TList<SaDiscountRemove> temp = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// start and pageLength go to the provider unchanged. For example, start 20 with
				// pageLength 10 asks for rows 20 to 29, while totalCount reports the size of the
				// whole match.
				temp = new TList<SaDiscountRemove>(dataProvider.SaDiscountRemoveProvider.GetByDiscountIdp(transactionManager, _discountIdp, start, pageLength, out totalCount));
				return temp;
			}
			catch (System.Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;

				// totalCount may still be -1 here, and the list is null.
				return null;
			}
		}
		
		#endregion
		

		
		#region GetByDiscountf

		/// <summary>
		/// Gets a collection of <see cref="SaDiscountRemove"/> objects from the data source by Discountf index.
		/// </summary>
		/// <remarks>
		/// <para>
		/// The Discountf column of the SA_DiscountRemove table allows duplicate values. 
		/// This method wraps call to <see cref="QuariDex.Data.Bases.SaDiscountRemoveProviderBaseCore.GetByDiscountf(TransactionManager, System.Int32)"/> 
		/// method and passes <see cref="ConnectionScope.Current"/> property value as its first parameter. 
		/// </para>
		/// <para>
		/// Note: If there is a need to call more than one method that requires usage of the same transaction pass it manually to the called methods from the same service.
		/// For example: All create, update, and delete operations should pass the same previously created transaction if they need to be included in the same transaction.
		/// </para>
		/// </remarks>
		/// <param name="_discountf">Discount Parameters Idp</param>
		/// <returns>Returns a typed collection of <see cref="SaDiscountRemove"/> objects.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaDiscountRemove> GetByDiscountf(System.Int32 _discountf)
		{
			// Checked before any connection work, so an unauthorised caller opens no transaction.
			SecurityContext.IsAuthorized("GetByDiscountf");
			
			TList<SaDiscountRemove> temp = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				// Reads join an existing transaction rather than starting a separate one, so they
				// see that transaction's uncommitted changes.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				temp = new TList<SaDiscountRemove>(dataProvider.SaDiscountRemoveProvider.GetByDiscountf(transactionManager, _discountf));
				return temp;
			}
			catch (System.Exception ex)
			{
				// The rollback affects the shared transaction, not just this query.
				if (transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;

				// A swallowed failure yields null, never an empty list.
				return null;
			}
		}
		
		/// <summary>
		/// Gets a collection of <see cref="SaDiscountRemove"/> objects from the data source by Discountf index.
		/// </summary>
		/// <remarks>
		/// <para>
		/// The Discountf column of the SA_DiscountRemove table allows duplicate values. 
		/// This method wraps call to <see cref="QuariDex.Data.Bases.SaDiscountRemoveProviderBaseCore.GetByDiscountf(TransactionManager, System.Int32, System.Int32, System.Int32, System.Int32)"/> 
		/// method and passes <see cref="ConnectionScope.Current"/> property value as its first parameter.
		/// </para>
		/// <para>
		/// Note: If there is a need to call more than one method that requires usage of the same transaction pass it manually to the called methods from the same service.
		/// For example: All create, update, and delete operations should pass the same previously created transaction if they need to be included in the same transaction.
		/// </para>
		/// </remarks>
		/// <param name="_discountf">Discount Parameters Idp</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of <see cref="SaDiscountRemove"/> objects.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaDiscountRemove> GetByDiscountf(System.Int32 _discountf, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByDiscountf");
			
			// Stays -1 when the call fails before the provider assigns it.
			totalCount = -1;
			TList<SaDiscountRemove> temp = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// The paged result is wrapped in a fresh TList, like the unpaged overload.
				temp = new TList<SaDiscountRemove>(dataProvider.SaDiscountRemoveProvider.GetByDiscountf(transactionManager, _discountf, start, pageLength, out totalCount));
				return temp;
			}
			catch (System.Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;

				// Null together with a totalCount of -1 marks a swallowed failure.
				return null;
			}
		}
		
		#endregion
		
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a <see cref="SaDiscountRemove"/> object from the the data source base on its primary key. <br/>
		/// </summary>
		/// <remarks>
		/// <para>
		/// The DrId column of the SA_DiscountRemove table is the primary key for this table. 
		/// This method wraps call to the <see cref="QuariDex.Data.Bases.EntityProviderBaseCore.GetByDrId"/>
		/// method and passes <see cref="ConnectionScope.Current"/> property value as its first parameter.
		/// </para>
		/// <para>
		/// Note: If there is a need to call more than one method that requires usage of the same transaction pass it manually to the called methods from the same service.
		/// For example: All create, update, and delete operations should pass the same previously created transaction if they need to be included in the same transaction.
		/// </para>
		/// </remarks>
		/// <returns>A <see cref="SaDiscountRemove"/> object.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public override QuariDex.Entities.SaDiscountRemove Get(QuariDex.Entities.SaDiscountRemoveKey key)
		{
			// A null key throws NullReferenceException here, outside any try block, so the
			// exception policy does not see it. The permission checked is the one for GetByDrId.
			return GetByDrId(key.DrId);
		}
		
		
		
		/// <summary>
		/// 	Gets a <see cref="SaDiscountRemove"/> object from the the data source by its primary key fields. <br/>
		/// </summary>
		/// <remarks>
		/// The DrId column of the SA_DiscountRemove table is the primary key for this table. 
		/// This method wraps call to <see cref="QuariDex.Data.Bases.SaDiscountRemoveProviderBaseCore.GetByDrId(TransactionManager, System.Int32)"/> 
		/// method and passes <see cref="ConnectionScope.Current"/> property value as its first parameter.
		/// <para>
		/// Note: If there is a need to call more than one method that requires usage of the same transaction pass it manually to the called methods from the same service.
		/// For example: All create, update, and delete operations should pass the same previously created transaction if they need to be included in the same transaction.
		/// </para>
		/// </remarks>
		/// <param name="_drId">Primary Key.</param>
		/// <returns>Returns a <see cref="SaDiscountRemove"/> object.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.SaDiscountRemove GetByDrId(System.Int32 _drId)
		{
			// DeepLoadByDrId calls this method, so that path needs both the DeepLoadByDrId and the
			// GetByDrId permissions.
			SecurityContext.IsAuthorized("GetByDrId");
			
			SaDiscountRemove temp = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				// The same transaction rules as the other reads: join if present, never commit.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// The provider's result is returned as is. It is null when no row has this key,
				// which callers must tell apart from the null of a swallowed failure.
				temp = dataProvider.SaDiscountRemoveProvider.GetByDrId(transactionManager, _drId);
				return temp;
			}
			catch (System.Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;

				// Null here is the same value as "not found", so a caller cannot tell the two
				// apart from the return value alone.
				return null;
			}
		}
		
		/// <summary>
		/// 	Gets a <see cref="SaDiscountRemove"/> object from the the data source by its primary key fields. <br/>
		/// </summary>
		/// <remarks>
		/// The DrId column of the SA_DiscountRemove table is the primary key for this table. 
		/// This method wraps call to <see cref="QuariDex.Data.Bases.SaDiscountRemoveProviderBaseCore.GetByDrId(TransactionManager, System.Int32, System.Int32, System.Int32, System.Int32)"/> 
		/// method and passes <see cref="ConnectionScope.Current"/> property value as its first parameter.
		/// <para>
		/// Note: If there is a need to call more than one method that requires usage of the same transaction pass it manually to the called methods from the same service.
		/// For example: All create, update, and delete operations should pass the same previously created transaction if they need to be included in the same transaction.
		/// </para>
		/// </remarks>
		/// <param name="_drId">Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of rows in the DataSource.</param>
		/// <returns>Returns a <see cref="SaDiscountRemove"/> object.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.SaDiscountRemove GetByDrId(System.Int32 _drId, int start, int pageLength, out int totalCount)
		{
			// The paged overload of a primary-key lookup still returns a single entity. start and
			// pageLength are passed through without being used here.
			SecurityContext.IsAuthorized("GetByDrId");
			
			// Keeps the out parameter assigned if the provider throws first.
			totalCount = -1;
			SaDiscountRemove temp = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// totalCount comes from the provider. This method does not check or adjust it.
				temp = dataProvider.SaDiscountRemoveProvider.GetByDrId(transactionManager, _drId, start, pageLength, out totalCount);
				return temp;
			}
			catch (System.Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;

				// Returns null, with totalCount possibly left at -1.
				return null;
			}
		}
		
		#endregion Get By Index Functions
		
		#region GetAll
		
		/// <summary>
		/// 	Gets All <see cref="SaDiscountRemove"/> objects. <br/>
		/// </summary>
		/// <remarks>
		/// 	Use this method with caution as it is capable of returning a lot of records depending on the total number of records.<br/>
		/// 	When dealing with large amounts of data, it is recommended to use the <see cref="QuariDex.Data.Bases.EntityProviderBaseCore.GetAll(TransactionManager, int, int, out int)"/> method instead. <br/>
		/// </remarks>
		/// <returns>A Typed Collection <see cref="SaDiscountRemove"/> objects.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public override QuariDex.Entities.TList<SaDiscountRemove> GetAll()
		{
			// Loads the whole table in one call. Use the paged overload for large tables.
			SecurityContext.IsAuthorized("GetAll");
			
			TList<SaDiscountRemove> temp = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				// Joins an existing transaction, so a large GetAll can hold that transaction's
				// locks for the whole read.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// The provider's list is returned directly. Unlike the index lookups, it is not
				// copied into a new TList.
				temp = dataProvider.SaDiscountRemoveProvider.GetAll(transactionManager);
				return temp;
			}
			catch (System.Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
				{
					// Also rolls back a transaction the caller owns.
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;

				// Null on a swallowed failure, and an empty list when the table simply has no
				// rows.
				return null;
			}
		}
		
		/// <summary>
		/// 	Gets All <see cref="SaDiscountRemove"/> objects. <br/>
		/// </summary>
		/// <remarks>
		///		This method wraps call to <see cref="QuariDex.Data.Bases.EntityProviderBaseCore.GetAll"/> method <br/>
		///		and passes <see cref="ConnectionScope.Current"/> property value as its first parameter.<br/>
		/// </remarks>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of rows in the DataSource.</param>
		/// <returns>Returns a Typed Collection <see cref="SaDiscountRemove"/> objects.</returns>
		public virtual TList<SaDiscountRemove> GetAll(int start, int pageLength, out int totalCount)
		{
			// Shares the GetAll permission with the unpaged overload.
			SecurityContext.IsAuthorized("GetAll");
			
			// -1 marks that the provider never reported a count.
			totalCount = -1;
			TList<SaDiscountRemove> temp = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// The paging arguments are not checked here. Negative or out-of-range values reach
				// the provider unchanged.
				temp = dataProvider.SaDiscountRemoveProvider.GetAll(transactionManager, start, pageLength, out totalCount);
				return temp;
			}
			catch (System.Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;

				// Null with totalCount possibly -1.
				return null;
			}
		}
		#endregion GetAll
		
		#region GetPaged

		/// <summary>
		/// 	Gets a page of <see cref="SaDiscountRemove"/> objects.
		/// </summary>
		/// <remarks>
		/// This method wraps call to <see cref="QuariDex.Data.Bases.EntityProviderBaseCore.GetPaged"/> method <br/>
		///	and passes <see cref="ConnectionScope.Current"/> property value as its first parameter.
		/// </remarks>
		/// <param name="totalCount">Number of rows in the DataSource.</param>
		/// <returns>Returns a Typed Collection of <see cref="SaDiscountRemove"/> objects.</returns>
		public virtual TList<SaDiscountRemove> GetPaged(out int totalCount)
		{
			// Start 0 with a page length of Int32.MaxValue makes a single page holding every row,
			// with no filter or sort.
			return GetPaged(null, null, 0, Int32.MaxValue, out totalCount);
		}
		
		/// <summary>
		/// 	Gets a page of <see cref="SaDiscountRemove"/> objects defined by the specified page number and page size.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of rows in the DataSource.</param>
		/// <returns>Returns a Typed Collection of <see cref="SaDiscountRemove"/> objects.</returns>
		public virtual TList<SaDiscountRemove> GetPaged(int start, int pageLength, out int totalCount)
		{
			// A null filter and a null order leave the rows unfiltered and in the provider's
			// default order.
			return GetPaged(null, null, start, pageLength, out totalCount);
		}

		/// <summary>
		/// Gets a page of <see cref="SaDiscountRemove"/> objects defined by the query condition, order by clause and page specific information.
		/// </summary>
		/// <remarks>
		/// This method wraps call to <see cref="QuariDex.Data.Bases.EntityProviderBaseCore.GetPaged"/> method <br/>
		/// and passes <see cref="ConnectionScope.Current"/> property value as its first parameter.
		/// </remarks>
		/// <param name="whereClause">Specifies the condition to filter the results.</param>
		/// <param name="orderBy">Specifies the sort expression.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of rows in the DataSource.</param>
		/// <returns>Returns a Typed Collection of <see cref="SaDiscountRemove"/> objects.</returns>
		public override TList<SaDiscountRemove> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			// Both shorthand overloads and GetTotalItems pass through this check, so the GetPaged
			// permission governs all of them.
			SecurityContext.IsAuthorized("GetPaged");
			
			// Assigned first so the out parameter has a value even when the provider throws.
			totalCount = -1;
			TList<SaDiscountRemove> temp = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// whereClause and orderBy are passed as raw strings. Anything put in them reaches
				// the provider unchanged, so build them only from known column names and values.
				temp = dataProvider.SaDiscountRemoveProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
				return temp;
			}
			catch (System.Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;

				// A swallowed failure gives null and may leave totalCount at -1.
				return null;
			}
		}
	
		/// <summary>
		/// 	Gets the row count of a page of <see cref="SaDiscountRemove"/> objects defined by the query condition.
		/// </summary>
		/// <remarks>
		/// This method wraps call to <see cref="QuariDex.Data.Bases.EntityProviderBaseCore.GetPaged"/> method <br/>
		/// and passes <see cref="ConnectionScope.Current"/> property value as its first parameter.
		/// </remarks>
		/// <param name="whereClause">Specifies the condition to filter the results.</param>
		/// <param name="totalCount">Number of rows in the DataSource.</param>
		/// <returns>Returns Row count.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// This fetches every matching row only to read the count, so its cost grows with the
			// number of matches. The list is thrown away.
			GetPaged(whereClause, null, 0, Int32.MaxValue, out totalCount);
			// Returns the same value as the out parameter. After a swallowed failure both are -1.
			return totalCount;
		}
		
		#endregion GetPaged
		
		#region Find

		/// <summary>
		/// 	Returns all rows from the DataSource that match the specified where clause.
		/// </summary>
		/// <remarks>
		/// Operators must be capitalized (OR, AND)
		/// Field name with mixed case must be wrapped in square brackets: [myField]
		/// <para>
		/// This method wraps call to <see cref="QuariDex.Data.Bases.EntityProviderBaseCore.Find"/> method <br/>
		/// and passes <see cref="ConnectionScope.Current"/> property value as its first parameter.
		/// </para>
		/// <para>
		/// Note: If there is a need to call more than one method that requires usage of the same transaction pass it manually to the called methods from the same service.
		/// For example: All create, update, and delete operations should pass the same previously created transaction if they need to be included in the same transaction.
		/// </para>
		/// </remarks>
		/// <param name="whereClause">Specifies the condition to filter the results.</param>
		/// <returns>Returns a typed collection of <see cref="SaDiscountRemove"/> objects.</returns>
		public virtual TList<SaDiscountRemove> Find(string whereClause)
		{
			// Find with a where-clause string needs the Find permission, the same as the
			// filter-parameter overloads.
			SecurityContext.IsAuthorized("Find");
			
			TList<SaDiscountRemove> temp = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				// Joins any ambient transaction, so the search sees its uncommitted rows.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// The raw clause goes to the provider. The rules in the remarks, such as
				// upper-case AND/OR and bracketed mixed-case names, have to be met by the caller.
				temp = dataProvider.SaDiscountRemoveProvider.Find(transactionManager, whereClause);
				return temp;
			}
			catch (System.Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
				{
					// A failed search rolls back the enclosing transaction as well.
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;

				// Null stands for a swallowed failure, and an empty list for no match.
				return null;
			}
		}

		/// <summary>
		/// 	Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <remarks>
		/// Operators must be capitalized (OR, AND)
		/// Field name with mixed case must be wrapped in square brackets: [myField]
		/// <para>
		/// This method wraps call to <see cref="QuariDex.Data.Bases.EntityProviderBaseCore.Find"/> method <br/>
		/// and passes <see cref="ConnectionScope.Current"/> property value as its first parameter.
		/// </para>
		/// <para>
		/// Note: If there is a need to call more than one method that requires usage of the same transaction pass it manually to the called methods from the same service.
		/// For example: All create, update, and delete operations should pass the same previously created transaction if they need to be included in the same transaction.
		/// </para>
		/// </remarks>
		/// <param name="whereClause">Specifies the condition to filter the results.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of <see cref="SaDiscountRemove"/> objects.</returns>
		public override TList<SaDiscountRemove> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			// The paged string form shares the Find permission.
			SecurityContext.IsAuthorized("Find");
			
			// Keeps the out parameter assigned on every path.
			totalCount = -1;
			TList<SaDiscountRemove> temp = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// Paging and total count both come from the provider, with the count covering all
				// matches, not just this page.
				temp = dataProvider.SaDiscountRemoveProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
				return temp;
			}
			catch (System.Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;

				// Null with totalCount possibly still -1.
				return null;
			}
		}
		
		/// <summary>
		/// 	Returns all rows from the DataSource that match the specified where clause.
		/// </summary>
		/// <remarks>
		/// Operators must be capitalized (OR, AND)
		/// Field name with mixed case must be wrapped in square brackets: [myField]
		/// <para>
		/// This method wraps call to <see cref="QuariDex.Data.Bases.EntityProviderBaseCore.Find"/> method <br/>
		/// and passes <see cref="ConnectionScope.Current"/> property value as its first parameter.
		/// </para>
		/// <para>
		/// Note: If there is a need to call more than one method that requires usage of the same transaction pass it manually to the called methods from the same service.
		/// For example: All create, update, and delete operations should pass the same previously created transaction if they need to be included in the same transaction.
		/// </para>
		/// </remarks>
		/// <param name="parameters">Collection of <see cref="QuariDex.Data.IFilterParameter"/> objects used to build filter clause.</param>
		/// <returns>Returns a typed collection of <see cref="SaDiscountRemove"/> objects.</returns>
		public virtual TList<SaDiscountRemove> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the string overload. A bare null would be ambiguous with
			// the ISortColumnCollection overload and would not compile.
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		///	Returns all rows from the DataSource that match the specified where clause.
		/// </summary>
		/// <remarks>
		/// Operators must be capitalized (OR, AND)
		/// Field name with mixed case must be wrapped in square brackets: [myField]
		/// <para>
		/// This method wraps call to <see cref="QuariDex.Data.Bases.EntityProviderBaseCore.Find"/> method <br/>
		/// and passes <see cref="ConnectionScope.Current"/> property value as its first parameter.
		/// </para>
		/// <para>
		/// Note: If there is a need to call more than one method that requires usage of the same transaction pass it manually to the called methods from the same service.
		/// For example: All create, update, and delete operations should pass the same previously created transaction if they need to be included in the same transaction.
		/// </para>
		/// </remarks>
		/// <param name="parameters">Collection of <see cref="QuariDex.Data.IFilterParameter"/> objects used to build filter clause.</param>
		/// <param name="sortColumns">Collection of <see cref="QuariDex.Data.SortColumn"/> objects used to build order by clause.</param>
		/// <returns>Returns a typed collection of <see cref="SaDiscountRemove"/> objects.</returns>
		public virtual TList<SaDiscountRemove> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// A null sortColumns throws NullReferenceException here, before the permission check
			// and outside the exception policy. Pass an empty collection when no sorting is
			// wanted.
			return Find(parameters, sortColumns.ToString());
		}
		
		/// <summary>
		///	Returns all rows from the DataSource that match the specified where clause.
		/// </summary>
		/// <remarks>
		/// Operators must be capitalized (OR, AND)
		/// Field name with mixed case must be wrapped in square brackets: [myField]
		/// <para>
		/// This method wraps call to <see cref="QuariDex.Data.Bases.EntityProviderBaseCore.Find"/> method <br/>
		/// and passes <see cref="ConnectionScope.Current"/> property value as its first parameter.
		/// </para>
		/// <para>
		/// Note: If there is a need to call more than one method that requires usage of the same transaction pass it manually to the called methods from the same service.
		/// For example: All create, update, and delete operations should pass the same previously created transaction if they need to be included in the same transaction.
		/// </para>
		/// </remarks>
		/// <param name="parameters">Collection of <see cref="QuariDex.Data.IFilterParameter"/> objects used to build filter clause.</param>
		/// <param name="orderBy">Specifies the sort expression.</param>
		/// <returns>Returns a typed collection of <see cref="SaDiscountRemove"/> objects.</returns>
		public virtual TList<SaDiscountRemove> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// Every filter-parameter overload reaches this check, either directly or through a
			// wrapper.
			SecurityContext.IsAuthorized("Find");
			
			TransactionManager transactionManager = null;
			TList<SaDiscountRemove> temp = null;
			NetTiersProvider dataProvider = null;
			try
			{
				// Joins an existing transaction if one is open.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// The parameters collection is passed to the provider unchanged. A null orderBy
				// leaves ordering to the provider.
				temp = dataProvider.SaDiscountRemoveProvider.Find(transactionManager, parameters, orderBy);
				return temp;
			}
			catch (System.Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
				{
					// Rolls back the shared transaction on failure.
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;

				// Null on a swallowed failure.
				return null;
			}
		}
		
		/// <summary>
		///	Returns all rows from the DataSource that match the specified where clause.
		/// </summary>
		/// <remarks>
		/// Operators must be capitalized (OR, AND)
		/// Field name with mixed case must be wrapped in square brackets: [myField]
		/// <para>
		/// This method wraps call to <see cref="QuariDex.Data.Bases.EntityProviderBaseCore.Find"/> method <br/>
		/// and passes <see cref="ConnectionScope.Current"/> property value as its first parameter.
		/// </para>
		/// <para>
		/// Note: If there is a need to call more than one method that requires usage of the same transaction pass it manually to the called methods from the same service.
		/// For example: All create, update, and delete operations should pass the same previously created transaction if they need to be included in the same transaction.
		/// </para>
		/// </remarks>
		/// <param name="parameters">Collection of <see cref="QuariDex.Data.IFilterParameter"/> objects used to build filter clause.</param>
		/// <param name="sortColumns">Collection of <see cref="QuariDex.Data.SortColumn"/> objects used to build order by clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of <see cref="SaDiscountRemove"/> objects.</returns>
		public virtual TList<SaDiscountRemove> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// The same null rule as the unpaged form: sortColumns must not be null, or ToString
			// throws before anything else runs.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>
		///	Returns all rows from the DataSource that match the specified where clause.
		/// </summary>
		/// <remarks>
		/// Operators must be capitalized (OR, AND)
		/// Field name with mixed case must be wrapped in square brackets: [myField]
		/// <para>
		/// This method wraps call to <see cref="QuariDex.Data.Bases.EntityProviderBaseCore.Find"/> method <br/>
		/// and passes <see cref="ConnectionScope.Current"/> property value as its first parameter.
		/// </para>
		/// <para>
		/// Note: If there is a need to call more than one method that requires usage of the same transaction pass it manually to the called methods from the same service.
		/// For example: All create, update, and delete operations should pass the same previously created transaction if they need to be included in the same transaction.
		/// </para>
		/// </remarks>
		/// <param name="parameters">Collection of <see cref="QuariDex.Data.IFilterParameter"/> objects used to build filter clause.</param>
		/// <param name="orderBy">Specifies the sort expression.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of <see cref="SaDiscountRemove"/> objects.</returns>
		public virtual TList<SaDiscountRemove> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			// The Find permission covers the paged filter-parameter search.
			SecurityContext.IsAuthorized("Find");
			
			// This overload's out parameter is named count, but it follows the same -1 convention
			// as totalCount elsewhere.
			count = -1;
			TList<SaDiscountRemove> temp = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// The count covers every match, not just the page returned.
				temp = dataProvider.SaDiscountRemoveProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
				return temp;
			}
			catch (System.Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
				{
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;

				// Null, with count possibly -1.
				return null;
			}
		}
		
		#endregion Find

		#region Insert Methods

		/// <summary>
		///	Creates a new row in the data source.
		/// </summary>
		/// <remarks>
		///	In addition to inserting a new row this method performs cascading inserts for entities that are associated with 
		/// the entity that correspond to a newly created row and marked in meta data as recursive.
		/// <para>
		/// This method wraps call to <see cref="QuariDex.Data.Bases.EntityProviderBaseCore.Insert(TransactionManager, Entity)"/> method <br/>
		/// and passes <see cref="ConnectionScope.Current"/> property value as its first parameter.
		/// </para>
		/// </remarks>
		/// <param name="entity"><see cref="SaDiscountRemove"/> object to insert.</param>
		/// <returns>Returns a boolean indicating if the operation succeeded.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert)]
        public override bool Insert(QuariDex.Entities.SaDiscountRemove entity)
		{
		    // Permission is checked before validation, so an unauthorised caller gets no
		    // validation details back.
		    SecurityContext.IsAuthorized("Insert");
		
		    // Validation runs outside the try block, so an invalid entity throws
		    // EntityNotValidException directly. No transaction is opened and the exception policy
		    // is never applied.
		    if (!((EntityBase)entity).IsValid)
			    throw new EntityNotValidException(entity, "Insert", ((EntityBase)entity).Error);
		
		    bool instanceResult = false;
			bool previousHasTransactionStatus = false;
			TransactionManager transactionManager = null;
			try
			{
				// Read before ValidateOrCreateTransaction, because that call may create a
				// transaction. Afterwards there would be no telling whether the transaction
				// belongs to this call.
				previousHasTransactionStatus = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// Cascading inserts for child entities run inside this same transaction, so they
				// commit or roll back together with the row.
				instanceResult = dataProvider.SaDiscountRemoveProvider.Insert(transactionManager, entity);
                
				// Commits only a transaction this call created. A transaction the caller began is
				// left open for the caller to commit, so several writes can form one unit.
				if(!previousHasTransactionStatus && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
				{
					// Unlike the commit, the rollback applies even to a caller's transaction.
					// After a failed insert the caller's whole unit of work is undone.
					transactionManager.Rollback();
				}
				
				// If the policy does not rethrow, the method goes on to return false.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// False either when the provider reports failure or when an exception was swallowed.
			// Callers cannot tell the two apart from this value.
			return instanceResult;
		}
		
		/// <summary>
		///	Inserts multiple new rows in the data source.
		/// </summary>
		/// <remarks>
		///	In addition to inserting a new row this method performs cascading inserts for entities that are associated with 
		/// the entity that correspond to a newly created row and marked in meta data as recursive.
		/// <para>
		/// This method wraps call to <see cref="QuariDex.Data.Bases.EntityProviderBaseCore.Insert(TransactionManager, Entity)"/> method <br/>
		/// and passes <see cref="ConnectionScope.Current"/> property value as its first parameter.
		/// </para>
		/// </remarks>
		/// <param name="entityCollection"><see cref="SaDiscountRemove"/> List to insert.</param>
		/// <returns>Returns a TList of inserted <see cref="SaDiscountRemove"/> objects.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert)]
		public virtual TList<SaDiscountRemove> Insert(TList<SaDiscountRemove> entityCollection)
		{
		    // One permission check covers the whole batch.
		    SecurityContext.IsAuthorized("Insert");
		
		    // Each entity in the collection must be valid. A single invalid one rejects the batch
		    // before any row is written, and the errors from all entities are gathered into the
		    // exception.
		    if (!entityCollection.IsValid)
			{
			    throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
		
			bool previousHasTransactionStatus = false;
			TransactionManager transactionManager = null;
			try
			{
				// Captured before a transaction might be created, so that only a transaction made
				// here is committed here.
				previousHasTransactionStatus = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// The whole collection goes in under one transaction, so a failure on any entity
				// rolls back the rows already inserted when this call owns the transaction.
				dataProvider.SaDiscountRemoveProvider.Insert(transactionManager, entityCollection);
                
				// Commits only a transaction this call opened itself.
				if(!previousHasTransactionStatus && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
				{
					// Rolls back every row of the batch, and the caller's own work too if the
					// transaction was the caller's.
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// The same collection object that was passed in is returned, even after a swallowed
			// failure. Do not take it as proof that the rows were written.
			return entityCollection;
		}

		#endregion Insert Methods

		#region Update Methods
		
		/// <summary>
		///	Updates an existing row in the data source.
		/// </summary>
		/// <remarks>
		///	In addition to updating the current row this method performs cascading updates for entities that are associated with 
		/// the entity that corresponds to the row being updated and marked in meta data as recursive.
		/// <para>
		/// This method wraps call to <see cref="QuariDex.Data.Bases.EntityProviderBaseCore.Update(TransactionManager, Entity)"/> method <br/>
		/// and passes <see cref="ConnectionScope.Current"/> property value as its first parameter.
		/// </para>
		/// </remarks>
		/// <param name="entity">Instance of <see cref="SaDiscountRemove"/> to update.</param>
		/// <returns>Returns a boolean indicating if the operation succeeded.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool Update(QuariDex.Entities.SaDiscountRemove entity)
		{
			// Checked before validation and before any transaction is started.
			SecurityContext.IsAuthorized("Update");
			
            // Invalid entities throw outside the try block and skip the exception policy.
            if (!((EntityBase)entity).IsValid)
			    throw new EntityNotValidException(entity, "Update", ((EntityBase)entity).Error);

			bool instanceResult = false;
			bool previousHasTransactionStatus = false;
			TransactionManager transactionManager = null;
			try
			{
				// Must be read before the next line, which may create the transaction.
				previousHasTransactionStatus = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// Cascading updates to children share this transaction.
				instanceResult = dataProvider.SaDiscountRemoveProvider.Update(transactionManager, entity);
				
				// A caller-owned transaction is left for the caller to commit.
				if(!previousHasTransactionStatus && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
				{
					// Rolls back even a caller's transaction.
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// False covers both a provider failure and a swallowed exception.
			return instanceResult;
		}
		
		/// <summary>
		///	Updates multiple existing rows in the data source.
		/// </summary>
		/// <remarks>
		///	In addition to updating the current row this method performs cascading updates for entities that are associated with 
		/// the entity that corresponds to the row being updated and marked in meta data as recursive.
		/// <para>
		///	Because the Update methods are commonly called from an ObjectDataSource control, the method signature can't be overloaded.
		/// You'll receive following error message:
		/// <p>
		///		<b>
		///			"Update does not have a signature compatible with the specified parameterTypes array".
		///		</b>
		///	</p>
		/// To allow this method be called from an ObjectDataSource control internally we need to give different name so it doesn't overlaps with other methods that takes 
		/// different number of parameters. 
		/// You would then set the value of the UpdateMethod property to "UpdateEntities".
		/// </para>
		/// <para>
		/// This method wraps call to <see cref="QuariDex.Data.Bases.EntityProviderBaseCore.Update"/> method <br/>
		/// and passes <see cref="ConnectionScope.Current"/> property value as its first parameter.
		/// </para>
		/// </remarks>
		/// <param name="entityCollection">Instance of <see cref="SaDiscountRemove"/> to update.</param>
		/// <returns>Returns a boolean indicating if the operation succeeded.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual TList<SaDiscountRemove> Update(TList<SaDiscountRemove> entityCollection)
		{
			// One check for the whole batch.
			SecurityContext.IsAuthorized("Update");
			
			// One invalid entity rejects the whole batch before any row is touched.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}

			bool previousHasTransactionStatus = false;
			TransactionManager transactionManager = null;
			try
			{
				// Recorded before ValidateOrCreateTransaction, to decide who owns the commit.
				previousHasTransactionStatus = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// All updates share one transaction, so the batch is all or nothing when this call
				// owns it.
				dataProvider.SaDiscountRemoveProvider.Update(transactionManager, entityCollection);
				
				// Commits only when no transaction was open on entry.
				if(!previousHasTransactionStatus && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
				{
					// Undoes the batch, and the caller's earlier work if the transaction was the
					// caller's.
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// Returns the input collection whether or not the update succeeded.
			return entityCollection;
		}
		#endregion Update Methods

		#region Save Methods
		
		/// <summary>
		///	Saves all changes to the current row.
		/// </summary>
		/// <remarks>
		///	If the primary key is not set, calls the Insert method otherwise calls the Update method.
		/// <para>
		/// This method wraps call to <see cref="QuariDex.Data.Bases.EntityProviderBaseCore.Save(TransactionManager, Entity)"/> method <br/>
		/// and passes <see cref="ConnectionScope.Current"/> property value as its first parameter.
		/// </para>
		/// </remarks>
		/// <param name="entity">Instance of <see cref="SaDiscountRemove"/> to save.</param>
		/// <returns>Returns a boolean indicating if the operation succeeded.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override QuariDex.Entities.SaDiscountRemove Save(QuariDex.Entities.SaDiscountRemove entity)
		{
		    // Save needs its own permission, separate from Insert and Update, even though the
		    // provider picks one of them.
		    SecurityContext.IsAuthorized("Save");
		
			// Validated outside the try block, so this exception is not passed to the policy.
			if (!((EntityBase)entity).IsValid)
			    throw new EntityNotValidException(entity, "Save", ((EntityBase)entity).Error);
		
		    bool previousHasTransactionStatus = false;
			TransactionManager transactionManager = null;
			try
			{
				// Read before a transaction might be created here.
				previousHasTransactionStatus = ConnectionScope.Current.HasTransaction;
				
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// The provider decides between insert and update from the primary key. An entity
				// made by CreateSaDiscountRemove is inserted.
				dataProvider.SaDiscountRemoveProvider.Save(transactionManager, entity);
				
				// Commits only a transaction this call created.
				if(!previousHasTransactionStatus && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
				{
					// Also rolls back a transaction the caller owns.
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// Returns the same entity instance. After an insert it may carry values the provider
			// set, and after a swallowed failure it is returned unchanged.
			return entity;
		}
		
		/// <summary>
		///	Saves multiple rows in the data source.
		/// </summary>
		/// <remarks>
		///	If the primary key is not set, calls the Insert method otherwise calls the Update method.
		/// <para>
		///	Because the Update methods are commonly called from an ObjectDataSource control, the method signature can't be overloaded.
		/// You'll receive following error message:
		/// <p>
		///		<b>
		///			"Update does not have a signature compatible with the specified parameterTypes array".
		///		</b>
		///	</p>
		/// To allow this method to be called from an ObjectDataSource control internally we need to give different name so it doesn't overlaps with other methods that takes 
		/// different number of parameters. 
		/// You would then set the value of the UpdateMethod property to "SaveEntity".
		/// </para>
		/// <para>
		/// This method wraps call to <see cref="QuariDex.Data.Bases.EntityProviderBaseCore.Save(TransactionManager, Entity)"/> method <br/>
		/// and passes <see cref="ConnectionScope.Current"/> property value as its first parameter.
		/// </para>
		/// </remarks>
		/// <param name="entityCollection">Instance of <see cref="SaDiscountRemove"/> to save.</param>
		/// <returns>Returns a boolean indicating if the operation succeeded.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual TList<SaDiscountRemove> Save(TList<SaDiscountRemove> entityCollection)
		{
		    // A single permission check for the batch.
		    SecurityContext.IsAuthorized("Save");
		
		    // Any invalid entity stops the whole batch before a write.
		    if (!entityCollection.IsValid)
			{
			    throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}
		
		    bool previousHasTransactionStatus = false;
			TransactionManager transactionManager = null;
			try
			{
				// Recorded before ValidateOrCreateTransaction, as in the other writes.
				previousHasTransactionStatus = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// Each entity is inserted or updated according to its own key, all within one
				// transaction.
				dataProvider.SaDiscountRemoveProvider.Save(transactionManager, entityCollection);
				
				// Leaves a caller-owned transaction uncommitted.
				if(!previousHasTransactionStatus && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
				{
					// Rolls back the whole batch.
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// The input collection is returned even when the save failed and the policy swallowed
			// the error.
			return entityCollection;
		}
		#endregion Save Methods

		#region Delete Methods

		/// <summary>
		///	Deletes an existing row in the data source.
		/// </summary>
		/// <remarks>
		///	In addition to deleting the current row this method performs cascading deletes for entities that are associated with 
		/// the entity that corresponds to the row being deleted and marked in meta data as recursive.
		/// <para>
		/// This method wraps call to <see cref="QuariDex.Data.Bases.EntityProviderBaseCore.Delete(TransactionManager, Entity)"/> method <br/>
		/// and passes <see cref="ConnectionScope.Current"/> property value as its first parameter.
		/// </para>
		/// </remarks>
		/// <param name="entity">Instance of <see cref="SaDiscountRemove"/> to delete.</param>
		/// <returns>Returns a boolean indicating if the operation succeeded.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
		public override bool Delete(QuariDex.Entities.SaDiscountRemove entity)
		{
			// Permission is checked before validation.
			SecurityContext.IsAuthorized("Delete");
			
		    // Even a delete requires a valid entity. An entity that fails validation cannot be
		    // deleted through this overload, but the key overloads below do not validate.
		    if (!((EntityBase)entity).IsValid)
			    throw new EntityNotValidException(entity, "Delete", ((EntityBase)entity).Error);

		    bool instanceResult = false;
			bool previousHasTransactionStatus = false;
			TransactionManager transactionManager = null;
			try
			{
				// Read before the next line may create a transaction.
				previousHasTransactionStatus = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// Cascading deletes of children run in the same transaction.
				instanceResult = dataProvider.SaDiscountRemoveProvider.Delete(transactionManager, entity);
				
                // Commits only when this call created the transaction.
                if(!previousHasTransactionStatus && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();			
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
				{
					// Rolls back the caller's transaction too, if one was open.
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// False for a provider failure or a swallowed exception.
			return instanceResult;
		}
		
		/// <summary>
		///	Deletes multiple existing rows in the data source.
		/// </summary>
		/// <remarks>
		///	In addition to deleting the current rows this method performs cascading deletes for entities that are associated with 
		/// the entity that corresponds to the row being deleted and marked in meta data as recursive.
		/// <para>
		/// This method wraps call to <see cref="QuariDex.Data.Bases.EntityProviderBaseCore.Delete(TransactionManager,  Entity)"/> method <br/>
		/// and passes <see cref="ConnectionScope.Current"/> property value as its first parameter.
		/// </para>
		/// </remarks>
		/// <param name="entityCollection"><see cref="SaDiscountRemove"/> List to delete.</param>
		/// <returns>Returns a TList of deleted <see cref="SaDiscountRemove"/> objects.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
		public virtual TList<SaDiscountRemove> Delete(TList<SaDiscountRemove> entityCollection)
		{
		    // One permission check for the batch.
		    SecurityContext.IsAuthorized("Delete");
		
		    // One invalid entity blocks the deletion of every entity in the batch.
		    if (!entityCollection.IsValid)
			{
			    throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
		
		    bool previousHasTransactionStatus = false;
			TransactionManager transactionManager = null;
			try
			{
				// Captured before a transaction might be created.
				previousHasTransactionStatus = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// All deletions share one transaction.
				dataProvider.SaDiscountRemoveProvider.Delete(transactionManager, entityCollection);
				
				// Commit only for a transaction opened here.
				if(!previousHasTransactionStatus && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
				{
					// Undoes the whole batch.
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// Returns the input collection whatever the outcome.
			return entityCollection;
		}
		
		/// <summary>
		///	Deletes a row in the data source.
		/// </summary>
		/// <remarks>
		/// This method wraps call to <see cref="QuariDex.Data.Bases.EntityProviderBaseCore.Delete"/> method <br/>
		/// and passes <see cref="ConnectionScope.Current"/> property value as its first parameter.
		/// </remarks>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns a boolean indicating if the operation succeeded.</returns>
		public bool Delete(QuariDex.Entities.SaDiscountRemoveKey key)
		{
			// A null key throws NullReferenceException before the permission check and outside the
			// exception policy.
			return Delete(key.DrId);		
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// This method wraps call to <see cref="QuariDex.Data.Bases.SaDiscountRemoveProviderBaseCore.Delete(TransactionManager, System.Int32)"/> method <br/>
		/// and passes <see cref="ConnectionScope.Current"/> property value as its first parameter.
		/// </remarks>
		/// <param name="_drId">Primary Key.</param>
		/// <returns>Returns a boolean indicating if the operation succeeded.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Int32 _drId)
		{
			// Deleting by key runs no entity validation, because there is no entity to validate.
			SecurityContext.IsAuthorized("Delete");
			
		    bool instanceResult = false;
			bool previousHasTransactionStatus = false;
			TransactionManager transactionManager = null;
			try
			{
				// Read before a transaction might be created.
				previousHasTransactionStatus = ConnectionScope.Current.HasTransaction;
				// Called here with no argument, unlike most methods, which pass noTranByDefault. A
				// change to that field does not reach this call.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// Deletes by primary key only.
				instanceResult = dataProvider.SaDiscountRemoveProvider.Delete(transactionManager, _drId);
				
				// Commits only when this call opened the transaction.
				if(!previousHasTransactionStatus && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();		
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
				{
					// Rolls back a caller's transaction too.
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// False on provider failure or on a swallowed exception.
			return instanceResult;
		}
		#endregion Delete Methods
		
		#region DeepLoad Methods

		/// <summary>
		/// 	Gets a <see cref="SaDiscountRemove"/> object from the the data source by its primary key fields and deep loads its property collections. <br/>
		/// </summary>
		/// <remarks>
		/// The SA_DiscountRemove table DrId column is the primary key for this table.
		/// This method wraps call to <see cref="QuariDex.Data.Bases.SaDiscountRemoveProviderBaseCore.GetByDrId"/> 
		/// method and passes <see cref="ConnectionScope.Current"/> property value as its first parameter.
		/// <para>
		/// The DeepLoad method calls the DeepLoad method of <see cref="QuariDex.Services.SaDiscountRemoveService"/> class with its DeepLoadType property
		/// set to DeepLoadType.IncludeChildren and then it resets all the collection to their backup copy to avoid 
		/// loading children through deep load chain.
		/// </para>
		/// <para>
		/// Note: If there is a need to call more than one method that requires usage of the same transaction pass it manually to the called methods from the same service.
		/// For example: All create, update, and delete operations should pass the same previously created transaction if they need to be included in the same transaction.
		/// </para>
		/// </remarks>
		/// <param name="_drId">Primary Key.</param>
		/// <param name="deep">if set to true the children of the child objects are also loaded and so on.</param>
		/// <param name="deepLoadType">Type of <see cref="DeepLoadType"/> which is enumerated. This can be IncludeChildren or ExcludeChildren</param>
		/// <param name="childTypes">Types of which <see cref="SaDiscountRemove"/> which child of this type should be loaded.
		/// Possible options:
		/// null - to exclude all child <see cref="SaDiscountRemove"/> types.
		/// System.Type[0] - to include all child <see cref="SaDiscountRemove"/> types = default behavior.
		/// System.Type[n] - include only specified <see cref="SaDiscountRemove"/> types.
		///</param>
		/// <returns>Returns a <see cref="SaDiscountRemove"/> object.</returns>
		/// <exception cref="NullChildTypeException"></exception>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.SaDiscountRemove DeepLoadByDrId(System.Int32 _drId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// The nested GetByDrId and DeepLoad calls each check their own permission as well, so
			// a caller needs all three.
			SecurityContext.IsAuthorized("DeepLoadByDrId");
			
		    bool isToDoTransaction = ConnectionScope.Current.HasTransaction;
		
			// Runs in its own try block. A failed lookup that the policy swallows comes back as
			// null and skips the deep load.
			SaDiscountRemove entity = GetByDrId(_drId);
			// No row for the key, or a swallowed failure, returns null without a deep load.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			// The entity the deep load filled in place, or null.
			return entity;
		}
		

		/// <summary>
		/// 	Deep Loads the <see cref="SaDiscountRemove"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="SaDiscountRemove"/> object to load.</param>
		/// <remarks>
		/// <para>
		/// The DeepLoad method calls the DeepLoad method of <see cref="QuariDex.Services.SaDiscountRemoveService"/> class 
		/// with its DeepLoadType property set to DeepLoadType.IncludeChildren and then it resets all the collection 
		/// to their backup copy to avoid loading children through deep load chain.
		/// </para>
		/// </remarks>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(QuariDex.Entities.SaDiscountRemove entity)
		{
			// Not recursive, includes children, and an empty type array, which by the documented
			// convention means all child types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="SaDiscountRemove"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="SaDiscountRemove"/> object to load.</param>
		/// <param name="deep">if set to true the children of the child objects are also loaded and so on.</param>
		/// <remarks>
		/// <para>
		/// The DeepLoad method calls the DeepLoad method of <see cref="QuariDex.Services.SaDiscountRemoveService"/> class 
		/// with its DeepLoadType property set to DeepLoadType.IncludeChildren and then it resets all the collection 
		/// to their backup copy to avoid loading children through deep load chain.
		/// </para>
		/// </remarks>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(QuariDex.Entities.SaDiscountRemove entity, bool deep)
		{
			// The same as the one-argument form, but the caller chooses whether loading recurses.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaDiscountRemove"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="SaDiscountRemove"/> object to load.</param>
		/// <param name="deep">if set to true the child object are also loaded.</param>
		/// <param name="deepLoadType">Type of <see cref="DeepLoadType"/> which is enumerated. This can be IncludeChildren or ExcludeChildren</param>
		/// <param name="childTypes">Types of which <see cref="SaDiscountRemove"/> which child of this type should be loaded.
		/// Possible options:
		/// null - to exclude all child <see cref="SaDiscountRemove"/> types.
		/// System.Type[0] - to include all child <see cref="SaDiscountRemove"/> types = default behavior.
		/// System.Type[n] - include only specified <see cref="SaDiscountRemove"/> types.
		///</param>
		/// <remarks>
		/// <para>
		/// The DeepLoad method calls the DeepLoad method of <see cref="QuariDex.Services.SaDiscountRemoveService"/> class 
		/// with its DeepLoadType property set to DeepLoadType.IncludeChildren and then it resets all the collection 
		/// to their backup copy to avoid loading children through deep load chain.
		/// </para>
		/// </remarks>
		/// <exception cref="NullChildTypeException"></exception>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(QuariDex.Entities.SaDiscountRemove entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Checked before any transaction is touched.
			SecurityContext.IsAuthorized("DeepLoad");
			
		    TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				// Joins an existing transaction, so the deep load sees its uncommitted rows. It
				// never commits here.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// Fills the passed entity in place. Nothing is returned, so a caller learns of a
				// swallowed failure only through missing children.
				dataProvider.SaDiscountRemoveProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (System.Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
				{
					// A failed deep load rolls back the enclosing transaction.
					transactionManager.Rollback();
				}
				
				// When the policy swallows the error, the entity may be left partly loaded.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaDiscountRemove"/> object collection.
		/// </summary>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaDiscountRemove> entityCollection)
		{
			// Defaults to one level, children included, with every child type.
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaDiscountRemove"/> object collection.
		/// </summary>
		/// <param name="entityCollection">The <see cref="SaDiscountRemove"/> objects to load.</param>
		/// <param name="deep">if set to true the child object are also loaded.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaDiscountRemove> entityCollection, bool deep)
		{
			// The same defaults, but the caller chooses recursion.
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="SaDiscountRemove"/> object collection.
		/// </summary>
		/// <param name="entityCollection">The <see cref="SaDiscountRemove"/> objects to load.</param>
		/// <param name="deep">if set to true the child objects are also loaded and so on.</param>
		/// <param name="deepLoadType">Type of <see cref="DeepLoadType"/> which is enumerated. This can be IncludeChildren or ExcludeChildren</param>
		/// <param name="childTypes">Types of which <see cref="SaDiscountRemove"/> which child of this type should be loaded.<br/>
		/// Possible options:<br/>
		/// null - to exclude all child <see cref="SaDiscountRemove"/> types.<br/>
		/// System.Type[0] - to include all child <see cref="SaDiscountRemove"/> types = default behavior.<br/>
		/// System.Type[n] - include only specified <see cref="SaDiscountRemove"/> types.<br/>
		///</param>
		/// <remarks>
		/// <para>
		/// The DeepLoad method calls the DeepLoad method of <see cref="QuariDex.Services.SaDiscountRemoveService"/> class 
		/// with its DeepLoadType property set to DeepLoadType.IncludeChildren and then it resets all the collection 
		/// to their backup copy to avoid loading children through deep load chain.
		/// </para>
		/// </remarks>
		/// <exception cref="NullChildTypeException"></exception>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaDiscountRemove> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// One permission check covers the whole collection.
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				// Joins the current transaction and never commits it here.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// Every entity in the collection is filled in place.
				dataProvider.SaDiscountRemoveProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (System.Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
				{
					// Rolls back the shared transaction on failure.
					transactionManager.Rollback();
				}
				
				// A swallowed failure can leave some entities loaded and others not.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// 	Deep Save the <see cref="SaDiscountRemove"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="SaDiscountRemove"/> object to save.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(QuariDex.Entities.SaDiscountRemove entity)
		{
			// Includes children, and an empty type array selects every child type.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Save the <see cref="SaDiscountRemove"/> object and all of its Custom Hierarchy Types
		/// </summary>
		/// <param name="entity">The <see cref="SaDiscountRemove"/> Instance to save.</param>
		/// <param name="deepSaveType">Type of <see cref="DeepSaveType"/> which is enumerated. This can be IncludeChildren or ExcludeChildren.</param>
		/// <param name="childTypes">Types of which <see cref="SaDiscountRemove"/> which child of this type should be saved.
		/// Possible options:
		/// null - to exclude all child <see cref="SaDiscountRemove"/> types.
		/// System.Type[0] - to include all child <see cref="SaDiscountRemove"/> types = default behavior.
		/// System.Type[n] - include only specified <see cref="SaDiscountRemove"/> types.
		/// </param>
		/// <returns>Returns a boolean indicating if the operation succeeded.</returns>
		/// <exception cref="NullChildTypeException">If child type is Null an NullChildTypeException is thrown</exception>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(QuariDex.Entities.SaDiscountRemove entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			// Checked before validation.
			SecurityContext.IsAuthorized("DeepSave");

			// Thrown without the validation errors attached, unlike Insert, Update and Save, so
			// the message does not list which rules failed.
			if (!((EntityBase)entity).IsValid)
			{
			    throw new EntityNotValidException(entity, "DeepSave");
			}
		
			bool instanceResult = false;
			bool previousHasTransactionStatus = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				// Read before a transaction might be created, so the commit below covers only a
				// transaction opened here.
				previousHasTransactionStatus = ConnectionScope.Current.HasTransaction;
				// The no-argument overload is used here, so noTranByDefault does not affect deep
				// saves.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;
				// Parent and selected children are saved in one transaction.
				instanceResult = dataProvider.SaDiscountRemoveProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// A caller-owned transaction is left for the caller to commit.
				if (!previousHasTransactionStatus && transactionManager != null && transactionManager.IsOpen)
			    {
				    transactionManager.Commit();
				}
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
				{
					// Rolls back the parent and all children together, along with any caller work
					// in the same transaction.
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
            
			// False on a provider failure or a swallowed exception.
			return instanceResult;
		}
		
		/// <summary>
		/// 	Deep Save the <see cref="SaDiscountRemove"/> collection.
		/// </summary>
		/// <param name="entityCollection">The <see cref="SaDiscountRemove"/> collection to save.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaDiscountRemove> entityCollection)
		{
			// Saves the collection with every child type included.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Save the <see cref="SaDiscountRemove"/> collection.
		/// </summary>
		/// <param name="entityCollection">The <see cref="SaDiscountRemove"/> collection to save.</param>
		/// <param name="deepSaveType">Type of <see cref="DeepSaveType"/> which is enumerated. This can be IncludeChildren or ExcludeChildren </param>
		/// <param name="childTypes">Types of which <see cref="SaDiscountRemove"/> which child of this type should be saved.
		/// Possible options:
		/// null - to exclude all child <see cref="SaDiscountRemove"/> types.
		/// System.Type[0] - to include all child <see cref="SaDiscountRemove"/> types = default behavior.
		/// System.Type[n] - include only specified <see cref="SaDiscountRemove"/> types.
		/// </param>
		/// <returns>Returns a boolean indicating if the operation succeeded.</returns>
		/// <exception cref="NullChildTypeException">If child type is Null an NullChildTypeException is thrown</exception>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaDiscountRemove> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			// One check for the whole collection.
			SecurityContext.IsAuthorized("DeepSave");
			
			// One invalid entity stops the batch. The exception carries no error text.
			if (!entityCollection.IsValid)
			{
			    throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			
			bool instanceResult = false;
			bool previousHasTransactionStatus = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				// Recorded before ValidateOrCreateTransaction.
				previousHasTransactionStatus = ConnectionScope.Current.HasTransaction;
				// Uses the no-argument overload, like the single-entity deep save.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;
				// Every entity and its chosen children are saved in one transaction.
				instanceResult = dataProvider.SaDiscountRemoveProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				// Commits only a transaction this call created.
				if (!previousHasTransactionStatus && transactionManager != null && transactionManager.IsOpen)
			    {
				    transactionManager.Commit();
				}
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
				{
					// Rolls back the whole deep save.
					transactionManager.Rollback();
				}
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
            
			// False for a failure, including one the policy swallowed.
			return instanceResult;
		}
		#endregion		
		
		#region Custom Methods
		/// <summary>
		/// Creates a new instance of the <see cref="SaDiscountRemove"/> class
		/// and initializes its properties.
		/// </summary>
		/// <param name="_discountIdp"></param>
		/// <param name="_discountf"></param>
		/// <returns>A new <see cref="SaDiscountRemove"/> instance.</returns>
		public static QuariDex.Entities.SaDiscountRemove CreateSaDiscountRemove(int _discountIdp, int _discountf)
		{
			// Only the two indexed columns are set. The key stays at its default, so Save treats
			// the result as a new row.
			QuariDex.Entities.SaDiscountRemove SaDiscountRemove = new QuariDex.Entities.SaDiscountRemove();
			SaDiscountRemove.DiscountIdp = _discountIdp;
			SaDiscountRemove.Discountf = _discountf;
			// Nothing is written to the data source until Insert or Save is called.
			return SaDiscountRemove;
		}
		
		#endregion

        #region Properties
        
        /// <summary>
		/// 	Gets the <see cref="SecurityContext"/>
		/// </summary>
		public static SecurityContext<SaDiscountRemove> SecurityContext
		{
			// Returns the shared static context, the same for every instance.
			get {return securityContext;}
		}
		
		#endregion Properties
}
}
