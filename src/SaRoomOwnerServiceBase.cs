using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;


#region Custom Using Statements

#endregion Custom Using Statements

namespace QuariDex.Services
{
	/// <summary>
	/// 	The base service implementation for the <see cref="SaRoomOwner"/> entity.
	/// </summary>
	[System.CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SaRoomOwnerServiceBase : ServiceBase<SaRoomOwner, SaRoomOwnerKey>
	{
		#region Fields

		/// <summary>
		/// This context is shared by all instances and threads, because it is static. Every public
		/// operation checks an operation name against it before touching data.
		/// </summary>
		private static SecurityContext<SaRoomOwner> securityContext = new SecurityContext<SaRoomOwner>();
		/// <summary>
		/// This names the exception-handling policy passed to DomainUtil.HandleException. That
		/// policy decides whether each caught exception is rethrown or swallowed.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// This is passed to ValidateOrCreateTransaction on most calls, so that those calls do not
		/// force a transaction of their own by default.
		/// </summary>
		private static readonly bool noTranByDefault = false;

		#endregion Fields

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SaRoomOwnerServiceBase"/> class.
		/// </summary>
		public SaRoomOwnerServiceBase() : base() {}

		#endregion Constructors

		#region Helper Methods

		/// <summary>
		/// Creates a new <see cref="SaRoomOwner"/> object.
		/// </summary>
		public static SaRoomOwner CreateSaRoomOwner(int _roomId, int _roOldOwner, int _roNewOwner, DateTime _roChangeTime, string _roChangeUser, int _roOwnerType)
		{
			// Every field is set from the arguments. RoId is left at its default, so the record
			// has no key until it is inserted.
			SaRoomOwner _saRoomOwner = new SaRoomOwner();
			_saRoomOwner.RoomId = _roomId;
			_saRoomOwner.RoOldOwner = _roOldOwner;
			_saRoomOwner.RoNewOwner = _roNewOwner;
			_saRoomOwner.RoChangeTime = _roChangeTime;
			_saRoomOwner.RoChangeUser = _roChangeUser;
			_saRoomOwner.RoOwnerType = _roOwnerType;
			return _saRoomOwner;
		}

		#endregion Helper Methods

		#region Security

		/// <summary>
		/// Gets the security context used to authorize the service methods.
		/// </summary>
		public static SecurityContext<SaRoomOwner> SecurityContext
		{
			get { return securityContext; }
		}

		#endregion Security

		#region Convenience Methods

		/// <summary>
		/// 	Gets a <see cref="SaRoomOwner"/> by its primary key.
		/// </summary>
		/// <param name="key">The primary key of the entity.</param>
		/// <returns>A SaRoomOwner instance.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public override SaRoomOwner Get(SaRoomOwnerKey key)
		{
			// Only RoId is used from the key, so the key is assumed to be non-null. A null key
			// throws before authorization runs.
			return GetByRoId(key.RoId);
		}

		#region Get By Index Methods

		/// <summary>
		/// 	Gets an instance of the <see cref="SaRoomOwner"/> class
		/// 	using the method <c>GetByRoId</c>.
		/// </summary>
		/// <returns>A SaRoomOwner instance.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual SaRoomOwner GetByRoId(int _roId)
		{
			// Authorization runs before any connection or transaction is opened. A denied caller
			// therefore never reaches the provider.
			SecurityContext.IsAuthorized("GetByRoId");
		
			SaRoomOwner entity = null;
			
			#region Get data using DataProvider

			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try 
			{
				// This joins the ambient ConnectionScope transaction if one exists. Read methods
				// never commit, so the owner of the scope controls its lifetime.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entity = dataProvider.SaRoomOwnerProvider.GetByRoId(transactionManager, _roId);
			}
			catch(Exception ex)
			{
				// Rollback transaction
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
			
				// HandleException decides by the named policy whether the exception is rethrown.
				// When it returns false the error is swallowed, and the method returns null as if
				// no row had been found.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			#endregion 
			
			return entity;
		}
		
		
		
		
		/// <summary>
		/// 	Gets an instance of the <see cref="SaRoomOwner"/> class
		/// 	using the method <c>GetByRoId</c>.
		/// </summary>
		/// <returns>A SaRoomOwner instance.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual SaRoomOwner GetByRoId(int _roId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByRoId");
		
			// -1 marks "not yet counted". It is what the caller sees if the provider never assigns
			// the count.
			totalCount = -1; // default value
			SaRoomOwner entity = null;
			
			#region Get data using DataProvider

			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entity = dataProvider.SaRoomOwnerProvider.GetByRoId(transactionManager, _roId, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				// Rollback transaction
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
			
				// If the policy swallows the exception, null is returned and totalCount keeps the
				// provider's value or the -1 set above, so callers cannot tell a failure from an
				// empty result by the entity alone.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			#endregion 
			
			return entity;
		}
		
		
		
		
		
		/// <summary>
		/// 	Gets a <see cref="TList&lt;SaRoomOwner&gt;"/> class
		/// 	using the method <c>GetByRoomId</c>.
		/// </summary>
		/// <returns>A TList&lt;SaRoomOwner&gt; instance.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaRoomOwner> GetByRoomId(int _roomId)
		{
			SecurityContext.IsAuthorized("GetByRoomId");
		
			TList<SaRoomOwner> entity = null;
			
			#region Get data using DataProvider

			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entity = dataProvider.SaRoomOwnerProvider.GetByRoomId(transactionManager, _roomId);
			}
			catch(Exception ex)
			{
				// Rollback transaction
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
			
				// When the policy does not rethrow, the method returns null rather than an empty
				// list. Callers must check for null.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			#endregion 
			
			return entity;
		}
		
		
		
		
		/// <summary>
		/// 	Gets a <see cref="TList&lt;SaRoomOwner&gt;"/> class
		/// 	using the method <c>GetByRoomId</c>.
		/// </summary>
		/// <returns>A TList&lt;SaRoomOwner&gt; instance.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaRoomOwner> GetByRoomId(int _roomId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByRoomId");
		
			totalCount = -1; // default value
			TList<SaRoomOwner> entity = null;
			
			#region Get data using DataProvider

			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entity = dataProvider.SaRoomOwnerProvider.GetByRoomId(transactionManager, _roomId, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				// Rollback transaction
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
			
				// A swallowed exception leaves the list null and totalCount at -1 unless the
				// provider had already assigned it.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			#endregion 
			
			return entity;
		}
		
		
		
		
		/// <summary>
		/// 	Gets a <see cref="TList&lt;SaRoomOwner&gt;"/> class
		/// 	using the method <c>GetByRoNewOwner</c>.
		/// </summary>
		/// <returns>A TList&lt;SaRoomOwner&gt; instance.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaRoomOwner> GetByRoNewOwner(int _roNewOwner)
		{
			SecurityContext.IsAuthorized("GetByRoNewOwner");
		
			TList<SaRoomOwner> entity = null;
			
			#region Get data using DataProvider

			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entity = dataProvider.SaRoomOwnerProvider.GetByRoNewOwner(transactionManager, _roNewOwner);
			}
			catch(Exception ex)
			{
				// Rollback transaction
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
			
				// If the exception policy returns false, the error ends here and the caller
				// receives null.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			#endregion 
			
			return entity;
		}
		
		
		
		
		/// <summary>
		/// 	Gets a <see cref="TList&lt;SaRoomOwner&gt;"/> class
		/// 	using the method <c>GetByRoNewOwner</c>.
		/// </summary>
		/// <returns>A TList&lt;SaRoomOwner&gt; instance.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaRoomOwner> GetByRoNewOwner(int _roNewOwner, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByRoNewOwner");
		
			totalCount = -1; // default value
			TList<SaRoomOwner> entity = null;
			
			#region Get data using DataProvider

			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entity = dataProvider.SaRoomOwnerProvider.GetByRoNewOwner(transactionManager, _roNewOwner, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				// Rollback transaction
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
			
				// On a swallowed error the caller gets null, and totalCount is -1 unless the
				// provider set it before failing.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			#endregion 
			
			return entity;
		}
		
		
		#endregion
		
		#region Get All Methods

		/// <summary>
		/// 	Returns all <see cref="SaRoomOwner"/> objects.
		/// </summary>
		/// <remarks>
		/// 	Operators and sort orders are specified at <see cref="SaRoomOwnerColumn"/>.
		/// </remarks>
		/// <returns>A <see cref="TList&lt;SaRoomOwner&gt;"/> instance.</returns>
		public override TList<SaRoomOwner> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
		
			TList<SaRoomOwner> entity = null;
			
			#region Get data using DataProvider
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;

			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entity = dataProvider.SaRoomOwnerProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				// Rollback transaction
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
			
				// A swallowed exception makes GetAll return null, not an empty list.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			#endregion
			
			return entity;
		}

		/// <summary>
		/// 	Returns all <see cref="SaRoomOwner"/> objects.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out. The total number of records in the datasource. The out parameter is useful for the UI designers when displaying total number of pages.  It must be assigned to a variable declared as an Int32.</param>
		/// <remarks>
		/// 	Operators and sort orders are specified at <see cref="SaRoomOwnerColumn"/>.
		/// </remarks>
		/// <returns>A <see cref="TList&lt;SaRoomOwner&gt;"/> instance.</returns>
		public virtual TList<SaRoomOwner> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
		
			totalCount = -1; // default value
			TList<SaRoomOwner> entity = null;
			
			#region Get data using DataProvider
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;

			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entity = dataProvider.SaRoomOwnerProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				// Rollback transaction
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
			
				// A swallowed exception returns null, with totalCount left at -1 unless the
				// provider assigned it first.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			#endregion
			
			return entity;
		}
		#endregion
		
		#region Paged Methods

		/// <summary>
		/// 	Gets the total count and enough rows to fill a page.
		/// </summary>
		/// <param name="totalCount">out. Total number of records in the datasource. The out parameter is useful for the UI designers when displaying total number of pages.  It must be assigned to a variable declared as an Int32.</param>
		/// <returns>A <see cref="TList&lt;SaRoomOwner&gt;"/> instance.</returns> 
		public virtual TList<SaRoomOwner> GetPaged(out int totalCount)
		{
			// Start 0 with Int32.MaxValue as the page length asks for every row in one page, for
			// example 137 rows with totalCount 137.
			return GetPaged(null, null, 0, Int32.MaxValue, out totalCount);
		}

		/// <summary>
		/// 	Gets the total count and enough rows to fill a page.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out. The total number of records in the datasource. The out parameter is useful for the UI designers when displaying total number of pages.  It must be assigned to a variable declared as an Int32.</param>
		/// <returns>A <see cref="TList&lt;SaRoomOwner&gt;"/> instance.</returns>
		public virtual TList<SaRoomOwner> GetPaged(int start, int pageLength, out int totalCount)
		{
			// Null where and order-by clauses mean no filter and the provider's default order.
			return GetPaged(null, null, start, pageLength, out totalCount);
		}

		/// <summary>
		/// 	Gets rows from the datasource.
		/// </summary>
		/// <param name="whereClause">
		/// 	The SQL WHERE clause for filtering expressions.  Can contain parameters with the @ sign.
		/// </param>
		/// <param name="orderBy">Order expressions for sorting.  See <see cref="SaRoomOwnerColumn"/>.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out. The total number of records in the datasource. The out parameter is useful for the UI designers when displaying total number of pages.  It must be assigned to a variable declared as an Int32.</param>
		/// <returns>A <see cref="TList&lt;SaRoomOwner&gt;"/> instance.</returns> 
		public override TList<SaRoomOwner> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
		
			// default value
			totalCount = -1;			

			TList<SaRoomOwner> entity = null;
			
			#region Get data using DataProvider

			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entity = dataProvider.SaRoomOwnerProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				// Rollback transaction
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
			
				// When the policy swallows the error, the result is null and totalCount stays -1
				// unless already set. GetTotalItems then reports that count as-is.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			#endregion 
			
			return entity;
		}

		/// <summary>
		/// 	Gets a count of rows in the datasource.
		/// </summary>
		/// <param name="whereClause">
		/// 	The SQL WHERE clause for filtering expressions.  Can contain parameters with the @ sign.
		/// </param>
		/// <param name="totalCount">out. Number of rows that would be returned for query.  The out parameter is useful for the UI designers when displaying total number of pages.  It must be assigned to a variable declared as an Int32.</param>
		/// <returns>total number of items in the query.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// The rows fetched here are discarded and only the count is kept. Because the page
			// length is Int32.MaxValue, every matching row is still read.
			GetPaged(whereClause, null, 0, Int32.MaxValue, out totalCount);
			
			return totalCount;
		}

		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// 	Finds rows in the datasource.
		/// </summary>
		/// <returns>A <see cref="TList&lt;SaRoomOwner&gt;"/> instance. Can return an empty list.</returns>
		public virtual TList<SaRoomOwner> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
		
			TList<SaRoomOwner> entity = null;
			
			#region Get data using DataProvider

			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entity = dataProvider.SaRoomOwnerProvider.Find(transactionManager, whereClause);
			}
			catch(Exception ex)
			{
				// Rollback transaction
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
			
				// If the policy swallows the error, Find returns null even though its summary says
				// it can return an empty list.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			#endregion 
			
			return entity;
		}
		
		/// <summary>
		/// 	Finds rows in the datasource.
		/// </summary>
		/// <param name="whereClause">
		/// 	The SQL WHERE clause for filtering expressions.  Can contain parameters with the @ sign.
		/// </param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out. Total number of records in the datasource. The out parameter is useful for the UI designers when displaying total number of pages.  It must be assigned to a variable declared as an Int32.</param>
		/// <returns>A <see cref="TList&lt;SaRoomOwner&gt;"/> instance.</returns>
		public override TList<SaRoomOwner> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
		
			totalCount = -1;	

			TList<SaRoomOwner> entity = null;
			
			#region Get data using DataProvider

			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entity = dataProvider.SaRoomOwnerProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				// Rollback transaction
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
			
				// A swallowed error gives null and, unless the provider had already set it, a
				// totalCount of -1.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			#endregion 
			
			return entity;
		}

		/// <summary>
		/// 	Finds rows in the datasource.
		/// </summary>
		/// <param name="parameters">
		/// 	A <see cref="IFilterParameterCollection"/> of filter parameters.
		/// </param>
		/// <remarks>
		/// 	Operators and sort orders are specified at <see cref="SaRoomOwnerColumn"/>.
		/// </remarks>
		/// <returns>A <see cref="TList&lt;SaRoomOwner&gt;"/> instance. Can return an empty list.</returns>
		public virtual TList<SaRoomOwner> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the string overload. A bare null would be ambiguous between
			// string and ISortColumnCollection.
			return Find(parameters, (string)null);
		}

		/// <summary>
		/// 	Finds rows in the datasource.
		/// </summary>
		/// <param name="parameters">
		/// 	A <see cref="IFilterParameterCollection"/> of filter parameters.
		/// </param>
		/// <param name="sortColumns">
		/// 	A object that implements the <see cref="ISortColumnCollection"/> class.
		/// </param>
		/// <remarks>
		/// 	Operators and sort orders are specified at <see cref="SaRoomOwnerColumn"/>.
		/// </remarks>
		/// <returns>A <see cref="TList&lt;SaRoomOwner&gt;"/> instance. Can return an empty list.</returns>
		public virtual TList<SaRoomOwner> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns must not be null, because ToString is called on it directly.
			return Find(parameters, sortColumns.ToString());
		}

		/// <summary>
		/// 	Finds rows in the datasource.
		/// </summary>
		/// <param name="parameters">
		/// 	A <see cref="IFilterParameterCollection"/> of filter parameters.
		/// </param>
		/// <param name="orderBy">Order expressions for sorting.  See <see cref="SaRoomOwnerColumn"/>.</param>
		/// <remarks>
		/// 	Operators and sort orders are specified at <see cref="SaRoomOwnerColumn"/>.
		/// </remarks>
		/// <returns>A <see cref="TList&lt;SaRoomOwner&gt;"/> instance. Can return an empty list.</returns>
		public virtual TList<SaRoomOwner> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
		
			TransactionManager transactionManager = null;
			TList<SaRoomOwner> entity = null;
			
			#region Get data using DataProvider

			NetTiersProvider dataProvider = null;
			
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entity = dataProvider.SaRoomOwnerProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				// Rollback transaction
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
			
				// If the exception policy returns false, the caller receives null.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			#endregion 
			
			return entity;
		}
		
		/// <summary>
		/// 	Finds rows in the datasource.
		/// </summary>
		/// <param name="parameters">
		/// 	A <see cref="IFilterParameterCollection"/> of filter parameters.
		/// </param>
		/// <param name="sortColumns">
		/// 	A object that implements the <see cref="ISortColumnCollection"/> class.
		/// </param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. Number of rows matching the query.  The out parameter is useful for the UI designers when displaying total number of pages.  It must be assigned to a variable declared as an Int32.</param>
		/// <remarks>
		/// 	Operators and sort orders are specified at <see cref="SaRoomOwnerColumn"/>.
		/// </remarks>
		/// <returns>A <see cref="TList&lt;SaRoomOwner&gt;"/> instance.</returns>
		public virtual TList<SaRoomOwner> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// sortColumns must not be null. Its ToString output becomes the order-by expression.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Finds rows in the datasource.
		/// </summary>
		/// <param name="parameters">
		/// 	A <see cref="IFilterParameterCollection"/> of filter parameters.
		/// </param>
		/// <param name="orderBy">Order expressions for sorting.  See <see cref="SaRoomOwnerColumn"/>.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. Number of rows matching the query.  The out parameter is useful for the UI designers when displaying total number of pages.  It must be assigned to a variable declared as an Int32.</param>
		/// <remarks>
		/// 	Operators and sort orders are specified at <see cref="SaRoomOwnerColumn"/>.
		/// </remarks>
		/// <returns>A <see cref="TList&lt;SaRoomOwner&gt;"/> instance.</returns>
		public virtual TList<SaRoomOwner> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
		
			count = -1;
			TransactionManager transactionManager = null;
			TList<SaRoomOwner> entity = null;
			
			#region Get data using DataProvider

			NetTiersProvider dataProvider = null;
			
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entity = dataProvider.SaRoomOwnerProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception ex)
			{
				// Rollback transaction
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
			
				// A swallowed error returns null and leaves count at -1 unless the provider set
				// it.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			#endregion 
			
			return entity;
		}
		
		#endregion

		#region Insert Methods
					
		/// <summary>
		/// 	Inserts a <see cref="SaRoomOwner"/> object.
		/// </summary>
		/// <returns>true if operation is successfull.</returns>
		/// <exception cref="EntityNotValidException">When the entity instance is not valid.</exception>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert)]
		public override bool Insert(SaRoomOwner entity)
		{
			SecurityContext.IsAuthorized("Insert");

			#region Validate Entity
			// Validation comes before any transaction is opened, so an invalid entity never causes
			// a rollback. A null entity throws NullReferenceException here.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			#endregion

			bool success = false;			

			#region Call DataProvider
			bool hasTransaction = false;
			TransactionManager transactionManager = null;

			try 
			{
				// Whether a transaction is already open is read before ValidateOrCreateTransaction
				// runs. Read afterwards, it would always report one and the commit below would
				// never run.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				success = dataProvider.SaRoomOwnerProvider.Insert(transactionManager, entity);
				
				// Commit transaction
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception ex)
			{
				// Rollback transaction
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();

				// The rollback has already run by this point. When the policy swallows the error,
				// the method returns false, so a false result may mean an error as well as a
				// failed insert.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			#endregion			
			
			return success;
		}
		
		/// <summary>
		/// 	Inserts a <see cref="SaRoomOwner"/> object.
		/// 	Returns a strongly typed <see cref="TList&lt;SaRoomOwner&gt;"/> instead of a <see cref="bool"/>.
		/// </summary>
		/// <returns>The <see cref="TList&lt;SaRoomOwner&gt;"/> inserted.</returns>
		/// <exception cref="EntityNotValidException">When some entities in the collection are not valid.</exception>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert)]
		public virtual TList<SaRoomOwner> Insert(TList<SaRoomOwner> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
		
			#region Validate Entity
			// The whole collection is rejected if any entity is invalid. In that case nothing is
			// inserted, and the errors of every entity are gathered into one message.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
			#endregion
		
			#region Call DataProvider
			bool hasTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				// This flag is read before the transaction is validated or created, so that only a
				// transaction started by this call gets committed here.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaRoomOwnerProvider.Insert(transactionManager, entityCollection);
				
				// Commit transaction
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception ex)
			{
				// Rollback transaction
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				// When the policy swallows the error, the input collection is still returned
				// unchanged in reference, although nothing was committed by this call.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			#endregion			
			
			return entityCollection;
		}
		
		#endregion
		
		
		#region Update Methods

		/// <summary>
		/// 	Updates an existing <see cref="SaRoomOwner"/> object.
		/// </summary>
		/// <returns>true if operation is successful.</returns>
		/// <exception cref="EntityNotValidException">When the entity instance is not valid.</exception>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool Update(SaRoomOwner entity)
		{
			SecurityContext.IsAuthorized("Update");

			#region Validate Entity
			// An invalid entity is rejected before any database work is done.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Update", entity.Error);
			#endregion			

			bool success = false;
			
			#region Call DataProvider
			bool hasTransaction = false;
			TransactionManager transactionManager = null;

			try 
			{
				// This flag is read first. If the caller already holds a transaction, the update
				// joins it and this method leaves the commit to the caller.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				success = dataProvider.SaRoomOwnerProvider.Update(transactionManager, entity);
				
				// Commit transaction
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception ex)
			{
				// Rollback transaction
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				// A swallowed exception makes Update return false after the rollback.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			#endregion			
			
			return success;
		}	
		
		/// <summary>
		/// 	Updates an existing <see cref="SaRoomOwner"/> object.
		/// 	Returns a strongly typed <see cref="TList&lt;SaRoomOwner&gt;"/> instead of a <see cref="bool"/>.
		/// </summary>
		/// <returns>The updated <see cref="TList&lt;SaRoomOwner&gt;"/> object.</returns>
		/// <exception cref="EntityNotValidException">When some entities in the collection are not valid.</exception>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual TList<SaRoomOwner> Update(TList<SaRoomOwner> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");

			#region Validate Entity
			// One invalid entity blocks the update of the entire collection.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}
			#endregion			
			
			#region Call DataProvider
			bool hasTransaction = false;
			TransactionManager transactionManager = null;

			try 
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaRoomOwnerProvider.Update(transactionManager, entityCollection);
				
				// Commit transaction
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception ex)
			{
				// Rollback transaction
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				// The same collection is returned whether or not the update succeeded, if the
				// policy swallows the error.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			#endregion			
			
			return entityCollection;
		}

		/// <summary>
		/// 	Saves a <see cref="SaRoomOwner"/> object.
		/// </summary>
		/// <returns>Returns the saved <see cref="SaRoomOwner"/> object.</returns>
		/// <exception cref="EntityNotValidException">When the entity instance is not valid.</exception>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public override SaRoomOwner Save(SaRoomOwner entity)
		{
			SecurityContext.IsAuthorized("Save");

			#region Validate Entity
			// Save validates the same way as Insert and Update. No transaction is opened for an
			// invalid entity.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Save", entity.Error);
			#endregion			

			#region Call DataProvider
			bool hasTransaction = false;
			TransactionManager transactionManager = null;

			try 
			{
				// This flag is read before ValidateOrCreateTransaction. An outer transaction stays
				// open after the save, and only a transaction created here is committed.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaRoomOwnerProvider.Save(transactionManager, entity);
				
				// Commit transaction
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception ex)
			{
				// Rollback transaction
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				// The entity is returned even when the save failed and the policy swallowed the
				// error. The return value alone does not show success.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			#endregion			
			
			return entity;
		}

		/// <summary>
		/// 	Saves a collection of <see cref="SaRoomOwner"/> objects.
		/// </summary>
		/// <returns>Returns the saved <see cref="TList&lt;SaRoomOwner&gt;"/> collection.</returns>
		/// <exception cref="EntityNotValidException">When some entities in the collection are not valid.</exception>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual TList<SaRoomOwner> Save(TList<SaRoomOwner> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");

			#region Validate Entity
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}
			#endregion			
			
			#region Call DataProvider
			bool hasTransaction = false;
			TransactionManager transactionManager = null;

			try 
			{
				// This flag is read first, so that a collection save inside a caller's transaction
				// is not committed halfway through the caller's work.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaRoomOwnerProvider.Save(transactionManager, entityCollection);
				
				// Commit transaction
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception ex)
			{
				// Rollback transaction
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				// The collection is returned whether or not the save succeeded, when the error is
				// swallowed.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			#endregion			
			
			return entityCollection;
		}
		#endregion

		#region Delete Methods

		/// <summary>
		/// 	Deletes a <see cref="SaRoomOwner"/> object.
		/// </summary>
		/// <param name="entity">Entity to delete.</param>
		/// <returns>true if operation is successful.</returns>
		/// <exception cref="EntityNotValidException">When the entity instance is not valid.</exception>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete)]
		public override bool Delete(SaRoomOwner entity)
		{
			SecurityContext.IsAuthorized("Delete");

			#region Validate Entity
			// Even a delete requires the entity to pass validation, so a row whose in-memory state
			// is invalid cannot be deleted this way.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			#endregion			

			bool success = false;
			
			#region Call DataProvider
			bool hasTransaction = false;
			TransactionManager transactionManager = null;

			try 
			{
				// The flag must be captured before the transaction is created. Otherwise the
				// commit check below could not tell an outer transaction from one opened here.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				success = dataProvider.SaRoomOwnerProvider.Delete(transactionManager, entity); 
				
				// Commit transaction
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception ex)
			{
				// Rollback transaction
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				// A swallowed exception yields false after the rollback.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			#endregion			
			
			return success;
		}	
		
		/// <summary>
		/// 	Deletes the collection of <see cref="SaRoomOwner"/> objects.
		/// 	You should use this version to send in a strongly typed collection.
		/// </summary>
		/// <param name="entityCollection">Collection of entities to be deleted.</param>
		/// <returns>Returns the deleted <see cref="TList&lt;SaRoomOwner&gt;"/> object.</returns>
		/// <exception cref="EntityNotValidException">When some entities in the collection are not valid.</exception>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete)]
		public virtual TList<SaRoomOwner> Delete(TList<SaRoomOwner> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			
			#region Validate Entity
			// Every entity must be valid before any of them is deleted.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
			#endregion			

			#region Call DataProvider
			bool hasTransaction = false;
			TransactionManager transactionManager = null;

			try 
			{
				// The flag is captured before any transaction is created. The commit then runs
				// only for a transaction this call opened itself.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaRoomOwnerProvider.Delete(transactionManager, entityCollection); 
				
				// Commit transaction
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception ex)
			{
				// Rollback transaction
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				// The collection comes back even when the delete failed, if the policy swallows
				// the error.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			#endregion			
			
			return entityCollection;
		}


		/// <summary>
		/// 	Deletes a <see cref="SaRoomOwner"/> object.
		/// </summary>
		public bool Delete(SaRoomOwnerKey key)
		{
			// Only RoId from the key is used. The key must be non-null.
			return Delete(key.RoId);
		}
		
		
			
		
		/// <summary>
		/// 	Deletes a <see cref="SaRoomOwner"/> object.
		/// </summary>
		/// <param name="_roId">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete)]
		public virtual bool Delete(int _roId)
		{
			SecurityContext.IsAuthorized("Delete");

			bool success = false;
			
			#region Call DataProvider
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try 
			{
				// The commit below runs only when this flag is false, so a caller's open
				// transaction is never committed here. The caller commits or rolls back its own
				// unit of work.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// This overload calls ValidateOrCreateTransaction without the noTranByDefault
				// argument, so the transaction behaviour follows that overload's default.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				success = dataProvider.SaRoomOwnerProvider.Delete(transactionManager, _roId);				
				
				// Commit transaction
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception ex)
			{
				// Rollback transaction
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();

				// A swallowed exception yields false after the rollback.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			#endregion
		
			return success;
		}
		#endregion Delete Methods

		#region Deep Load By Index Methods
		/// <summary>
		/// 	Gets an instance of the <see cref="SaRoomOwner"/> class
		/// 	using the method <c>GetByRoId</c>.
		/// </summary>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual SaRoomOwner DeepLoadByRoId(int _roId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByRoId");
		
			#region Validate Unique Key Values
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			#endregion
		
			// GetByRoId runs its own authorization check and transaction handling. A caller
			// therefore needs both the DeepLoadByRoId and the GetByRoId permissions.
			SaRoomOwner entity = GetByRoId(_roId);
			// A missing row returns null without any deep load. An error swallowed inside
			// GetByRoId also ends here as null.
			if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		
		
		
		
		/// <summary>
		/// 	Gets an instance of the <see cref="SaRoomOwner"/> class
		/// 	using the method <c>GetByRoomId</c>.
		/// </summary>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaRoomOwner> DeepLoadByRoomId(int _roomId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByRoomId");
		
			#region Validate Unique Key Values
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			#endregion
		
			// GetByRoomId is authorized separately. The deep load then runs in a second provider
			// call under its own DeepLoad check.
			TList<SaRoomOwner> entity = GetByRoomId(_roomId);
			if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		
		
		
		
		/// <summary>
		/// 	Gets an instance of the <see cref="SaRoomOwner"/> class
		/// 	using the method <c>GetByRoNewOwner</c>.
		/// </summary>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaRoomOwner> DeepLoadByRoNewOwner(int _roNewOwner, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByRoNewOwner");
		
			#region Validate Unique Key Values
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			#endregion
		
			// This also requires the GetByRoNewOwner and DeepLoad permissions. A null list skips
			// the deep load.
			TList<SaRoomOwner> entity = GetByRoNewOwner(_roNewOwner);
			if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		#endregion

		#region DeepLoad Methods
		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///</summary>
		///<remarks>
		/// Use this method to load the first level child property collections one at a time, with
		/// separate database accesses, instead of one big database access. This is useful for O/R
		/// mapper tools that want to load an object graph one level at a time. Meant for internal 
		/// and advanced users only!
		///</remarks>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaRoomOwner entity)
		{
			// A non-deep load with IncludeChildren and no child types loads only the direct
			// children.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren);
		}
		
		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///</summary>
		///<remarks>
		/// Use this method to load the first level child property collections one at a time, with
		/// separate database accesses, instead of one big database access. This is useful for O/R
		/// mapper tools that want to load an object graph one level at a time. Meant for internal 
		/// and advanced users only!
		///</remarks>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaRoomOwner entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren);
		}
		
		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///</summary>
		///<remarks>
		/// Use this method to load the first level child property collections one at a time, with
		/// separate database accesses, instead of one big database access. This is useful for O/R
		/// mapper tools that want to load an object graph one level at a time. Meant for internal 
		/// and advanced users only!
		///</remarks>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaRoomOwner entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
		
			#region Call DataProvider
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;

			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaRoomOwnerProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			#endregion			
			catch(Exception ex)
			{
				// Rollback transaction
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();

				// When the policy swallows the error, the entity is left partly loaded or unloaded
				// and no error reaches the caller.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		
		///<summary>
		/// Deep Loads the <see cref="IList{SaRoomOwner}"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///</summary>
		///<remarks>
		/// Use this method to load the first level child property collections one at a time, with
		/// separate database accesses, instead of one big database access. This is useful for O/R
		/// mapper tools that want to load an object graph one level at a time. Meant for internal 
		/// and advanced users only!
		///</remarks>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaRoomOwner> entityCollection)
		{
			// A non-deep load with IncludeChildren applies to every entity in the collection.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren);
		}
		
		///<summary>
		/// Deep Loads the <see cref="IList{SaRoomOwner}"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///</summary>
		///<remarks>
		/// Use this method to load the first level child property collections one at a time, with
		/// separate database accesses, instead of one big database access. This is useful for O/R
		/// mapper tools that want to load an object graph one level at a time. Meant for internal 
		/// and advanced users only!
		///</remarks>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaRoomOwner> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren);
		}
		
		///<summary>
		/// Deep Loads the <see cref="IList{SaRoomOwner}"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///</summary>
		///<remarks>
		/// Use this method to load the first level child property collections one at a time, with
		/// separate database accesses, instead of one big database access. This is useful for O/R
		/// mapper tools that want to load an object graph one level at a time. Meant for internal 
		/// and advanced users only!
		///</remarks>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaRoomOwner> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
		
			#region Call DataProvider
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaRoomOwnerProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			#endregion			
			catch(Exception ex)
			{
				// Rollback transaction
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();

				// A swallowed error leaves the collection partly loaded without notice to the
				// caller.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		
		#endregion 
		
		#region DeepSave Methods

		/// <summary>
		/// 	Deep Save's the <see cref="SaRoomOwner"/> object and all of its first level, child 
		/// 	property collections. Only those marked to cascade. 
		/// </summary>
		/// <param name="entity">Entity to save.</param>
		/// <returns>Returns true is save successful.</returns>
		/// <exception cref="EntityNotValidException">If the entity instance is not valid.</exception>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(SaRoomOwner entity)
		{
			// By default, deep save includes the children with no child types listed.
			return DeepSave(entity, DeepSaveType.IncludeChildren);
			
		}
		
		/// <summary>
		/// 	Deep Save's the <see cref="SaRoomOwner"/> object and all of its N level, child 
		/// 	property collections which are included in the <see cref="DeepSaveType"/> by default.
		/// </summary>
		/// <param name="entity">Entity to save.</param>
		/// <param name="deepSaveType">Enumeration of what child propertys to save.  Only those specified will be saved.</param>
		/// <param name="childTypes">Child Types that are included with the DeepSaveType when performing a DeepSave.</param>
		/// <returns></returns>
		/// <exception cref="EntityNotValidException">If the entity instance is not valid.</exception>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(SaRoomOwner entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");

			#region Check Entity State
			if (!entity.IsValid)
			{
				// Unlike Save, no error text is passed here. The exception carries only the entity
				// and the operation name.
				throw new EntityNotValidException(entity, "DeepSave");
			}
			#endregion
			
			bool success = false;
			#region Call DataProvider
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;

			try 
			{
				// The flag is captured before ValidateOrCreateTransaction. Only when no
				// transaction was open beforehand is the deep save committed here.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// This calls ValidateOrCreateTransaction without the flag, so whether a new
				// transaction is created depends on that overload's default. The parent and its
				// children are then saved in one unit.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;
				success = dataProvider.SaRoomOwnerProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// Commit transaction
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			#endregion			
			catch(Exception ex)
			{
				// Rollback transaction
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();

				// A swallowed exception returns false after the rollback.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			} 
		
	
			return success;
		}
		
			
		/// <summary>
		/// 	Deep Saves the <see cref="TList&lt;SaRoomOwner&gt;"/> object and all of its first level, child 
		/// 	collections. Only those marked to cascade.
		/// </summary>
		/// <param name="entityCollection">Collection of entities to save.</param>
		/// <returns>Returns true is save successful.</returns> 
		/// <exception cref="EntityNotValidException"> If the collection instance is not valid.</exception>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaRoomOwner> entityCollection)
		{
			// The collection is deep-saved including its children, with no child types listed.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren);
			
		}
		
		/// <summary>
		/// 	Deep Save's the <see cref="TList&lt;SaRoomOwner&gt;"/> object and all of its N level, child 
		/// 	property collections which are included in the <see cref="DeepSaveType"/> by default.
		/// </summary>
		/// <param name="entityCollection">Collection of entities to save.</param>
		/// <param name="deepSaveType">Enumeration of what child propertys to save.  Only those specified will be saved.</param>
		/// <param name="childTypes">Child Types that are included with the DeepSaveType when performing a DeepSave.</param>
		/// <returns></returns>
		/// <exception cref="EntityNotValidException">If the collection instance is not valid.</exception>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaRoomOwner> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");

			#region Check Entity State
			if (!entityCollection.IsValid)
			{
				// Every entity in the collection must be valid before any of them is deep-saved.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			#endregion
			
			bool success = false;
			
			#region Call DataProvider
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;

			try 
			{
				// The flag is read first. An enclosing transaction therefore covers the whole
				// collection deep save, and the caller commits it.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// A single transaction covers the whole collection and its children. A failure
				// rolls all of it back.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;
				success = dataProvider.SaRoomOwnerProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				// Commit transaction
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			#endregion		
			catch(Exception ex)
			{
				// Rollback transaction
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();

				// A swallowed exception returns false after the rollback.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		
			return success;
		}
		#endregion 
		#endregion
		
		#region Custom Methods
		
		#endregion

		#region Custom Find Methods

		#endregion Custom Find Methods
		#region Helper Functions

		#endregion
	} // end class
} // end namespace
