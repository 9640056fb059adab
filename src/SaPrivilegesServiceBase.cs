using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Data.Common;

using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;

namespace QuariDex.Services
{
	/// <summary>
	///  This class is the base class for any service that works on the <see cref="QuariDex.Data.SaPrivilegesProvider"/>.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SaPrivilegesServiceBase : ServiceBase<SaPrivileges, SaPrivilegesKey>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SaPrivilegesServiceBase"/> class.
		/// </summary>
		public SaPrivilegesServiceBase()
		{
		}

		#endregion Constructors
		#region Helper Methods

		/// <summary>
		/// Creates a new <see cref="SaPrivileges"/> instance.
		/// </summary>		
		public static SaPrivileges CreateSaPrivileges(int _clientId, string _pContent, int _state, string _pPowerMan, int _pOperator, DateTime _pDate)
		{
			// Only the listed fields are set. PId, TimeStamp and any other members keep whatever
			// the SaPrivileges constructor gives them.
			SaPrivileges _saPrivileges = new SaPrivileges();
			_saPrivileges.ClientId = _clientId;
			_saPrivileges.PContent = _pContent;
			_saPrivileges.State = _state;
			_saPrivileges.PPowerMan = _pPowerMan;
			_saPrivileges.POperator = _pOperator;
			// No validation is done here; IsValid is checked only when the entity reaches Insert,
			// Update, Save, Delete or DeepSave.
			_saPrivileges.PDate = _pDate;
			return _saPrivileges;
		}

		#endregion Helper Methods
		
		#region SecurityContext
		/// <summary>
		/// A single static instance shared by every service instance and thread. All methods here
		/// check authorization through it by operation name.
		/// </summary>
		private static SecurityContext<SaPrivileges> securityContext = new SecurityContext<SaPrivileges>();

		///<summary>
		/// The <see cref="SecurityContext{SaPrivileges}"/> for this service.
		///</summary>
		public static SecurityContext<SaPrivileges> SecurityContext
		{
			get {return securityContext;}
		}

		#endregion	
		
		#region DataSource Methods

		/// <summary>
		/// Gets rows from the datasource based on the ClientId value passed in.
		/// </summary>
		/// <param name="_clientId"></param>
		/// <returns>Returns a typesafe <see cref="TList&lt;SaPrivileges&gt;"/> instance.</returns>
		/// <remarks>
		/// An exception will be automatically raised if your SQL statement does not match your datasource layout.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPrivileges> GetByClientId(int _clientId)
		{
			// The check runs before any connection or transaction is touched, so a refused caller
			// causes no datasource work.
			SecurityContext.IsAuthorized("GetByClientId");
			TList<SaPrivileges> returnValue = null;

			TransactionManager transactionManager = null; 
			NetTiersProvider currentProvider = null;
			try
			{
				// Read methods never commit. Any transaction made here is left open on
				// ConnectionScope after a successful read.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// get current provider instance
				currentProvider = ConnectionScope.Current.DataProvider;
				
				// The provider result is wrapped in a new TList, so the caller gets a distinct
				// list object from the one the provider returned.
				returnValue = new TList<SaPrivileges>(currentProvider.SaPrivilegesProvider.GetByClientId(transactionManager, _clientId)); 
			}
			 catch(Exception ex)
			{
				// roll back transaction
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
			
				// If HandleException returns false the exception is swallowed. The method then
				// returns null, so callers must treat null as either "no rows" or "failed and
				// handled by policy".
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the ClientId value passed in.
		/// </summary>
		/// <param name="_clientId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out. Number of total items in the datasource, useful for interfaces which require paging.</param>
		/// <returns>Returns a typesafe <see cref="TList&lt;SaPrivileges&gt;"/> instance.</returns>
		/// <remarks>
		/// An exception will be automatically raised if your SQL statement does not match your datasource layout.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPrivileges> GetByClientId(int _clientId, int start, int pageLength, out int totalCount)
		{	
			SecurityContext.IsAuthorized("GetByClientId");
			// Pre-set so the out parameter is definitely assigned on the catch path. The compiler
			// requires this, and a caller whose exception was swallowed by policy sees -1 rather
			// than a real count.
			totalCount = -1;
			
			TList<SaPrivileges> returnValue = null;

			TransactionManager transactionManager = null; 
			NetTiersProvider currentProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// get current provider instance
				currentProvider = ConnectionScope.Current.DataProvider;
							
				// The provider assigns totalCount through this call; on success the -1 set above
				// is overwritten.
				returnValue = new TList<SaPrivileges>(currentProvider.SaPrivilegesProvider.GetByClientId(transactionManager, _clientId, start, pageLength, out totalCount)); 	 
			}
			 catch(Exception ex)
			{
				// roll back transaction
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}

		/// <summary>
		/// Only PId from the key is used; any other key state is ignored for lookup.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaPrivileges Get(SaPrivilegesKey key)
		{
			// Goes through GetByPId, so the authorization name checked is "GetByPId", not a
			// separate Get name.
			return GetByPId(key.PId);
		}
		
		/// <summary>
		/// Gets a row from the datasource based on the PId value passed in.
		/// </summary>
		/// <param name="_pId"></param>
		/// <returns>Returns an instance of the entity.</returns>
		/// <remarks>
		/// An exception will be automatically raised if your SQL statement does not match your datasource layout.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaPrivileges GetByPId(int _pId)
		{
			SecurityContext.IsAuthorized("GetByPId");
			SaPrivileges returnValue = null;

			TransactionManager transactionManager = null; 
			NetTiersProvider currentProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// get current provider instance
				currentProvider = ConnectionScope.Current.DataProvider;
				
				returnValue = currentProvider.SaPrivilegesProvider.GetByPId(transactionManager, _pId); 
				
			}
			 catch(Exception ex)
			{
				// roll back transaction
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		
		/// <summary>
		/// Gets a row from the datasource based on the PId value passed in.
		/// </summary>
		/// <param name="_pId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out. Number of total items in the datasource, useful for interfaces which require paging.</param>
		/// <returns>Returns an instance of the entity.</returns>
		/// <remarks>
		/// An exception will be automatically raised if your SQL statement does not match your datasource layout.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaPrivileges GetByPId(int _pId, int start, int pageLength, out int totalCount)
		{	
			SecurityContext.IsAuthorized("GetByPId");
			// Pre-set for definite assignment of the out parameter on the catch path, as in the
			// other paged reads.
			totalCount = -1;
			
			SaPrivileges returnValue = null;

			TransactionManager transactionManager = null; 
			NetTiersProvider currentProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// get current provider instance
				currentProvider = ConnectionScope.Current.DataProvider;
							
				returnValue = currentProvider.SaPrivilegesProvider.GetByPId(transactionManager, _pId, start, pageLength, out totalCount); 	 
			}
			 catch(Exception ex)
			{
				// roll back transaction
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
			
		/// <summary>
		/// Gets All rows from the datasource.
		/// </summary>
		/// <returns>Returns a typesafe <see cref="TList&lt;SaPrivileges&gt;"/> instance.</returns>
		public override TList<SaPrivileges> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
			TList<SaPrivileges> returnValue = null;

			TransactionManager transactionManager = null; 
			NetTiersProvider currentProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// get current provider instance
				currentProvider = ConnectionScope.Current.DataProvider;
				
				// Unlike GetByClientId, the provider list is returned as is, without wrapping in a
				// new TList.
				returnValue = currentProvider.SaPrivilegesProvider.GetAll(transactionManager); 
			}
			 catch(Exception ex)
			{
				// roll back transaction
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		
		/// <summary>
		/// Gets All rows from the datasource.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out. Number of total items in the datasource, useful for interfaces which require paging.</param>
		/// <returns>Returns a typesafe <see cref="TList&lt;SaPrivileges&gt;"/> instance.</returns>
		public virtual TList<SaPrivileges> GetAll(int start, int pageLength, out int totalCount)
		{		
			SecurityContext.IsAuthorized("GetAll");
			// Pre-set so the out value is defined when an exception is swallowed by policy.
			totalCount = -1;
			
			TList<SaPrivileges> returnValue = null;

			TransactionManager transactionManager = null; 
			NetTiersProvider currentProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// get current provider instance
				currentProvider = ConnectionScope.Current.DataProvider;
						
				returnValue = currentProvider.SaPrivilegesProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			 catch(Exception ex)
			{
				// roll back transaction
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		/// <summary>
		/// Gets rows from the datasource.
		/// </summary>
		/// <param name="totalCount">Out parameter to get total records for query</param>
		/// <returns>Returns a typesafe <see cref="TList&lt;SaPrivileges&gt;"/> instance.</returns>
		public virtual TList<SaPrivileges> GetPaged(out int totalCount)
		{
			// Start 0 with page length Int32.MaxValue requests every row as one page, with no
			// filter and no ordering.
			return GetPaged(null, null, 0, System.Int32.MaxValue, out totalCount );
		}
		
		/// <summary>
		/// Gets a page of rows from the datasource.
		/// </summary>
		/// <param name="totalCount">Out parameter to get total records for query</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typesafe <see cref="TList&lt;SaPrivileges&gt;"/> instance.</returns>
		public virtual TList<SaPrivileges> GetPaged(int start, int pageLength, out int totalCount)
		{
			// Null where and order clauses mean the page is taken from the unfiltered set in
			// provider order.
			return GetPaged(null, null, start, pageLength, out totalCount );
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="whereClause">Contains the WHERE clause to apply to this query.</param>
		/// <param name="orderBy">Contains the ORDER BY clause to apply to this query.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out. Number of total items in the datasource, useful for interfaces which require paging.</param>
		/// <returns>Returns a typesafe <see cref="TList&lt;SaPrivileges&gt;"/> instance.</returns>
		public override TList<SaPrivileges> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			// Pre-set so a swallowed exception leaves totalCount at -1.
			totalCount = -1;
			TList<SaPrivileges> returnValue = null;

			TransactionManager transactionManager = null; 
			NetTiersProvider currentProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// get current provider instance
				currentProvider = ConnectionScope.Current.DataProvider;
				
				returnValue = currentProvider.SaPrivilegesProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			 catch(Exception ex)
			{
				// roll back transaction
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}

		/// <summary>
		/// Get an item count based on the whereClause filter.
		/// </summary>
		/// <param name="whereClause">Whereclause to use, for counting.</param>
		/// <returns>Item count based on whereClause.</returns>
		/// <remarks>Uses GetPaged to get the total item count.</remarks>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// Fetches every matching row in one page only to obtain the count; the returned list
			// is discarded. The return value always equals the out parameter.
			this.GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			
			return totalCount;
		}
 
		/// <summary>
		/// Gets rows from the DataSource based on the WHERE clause and returns a <see cref="QuariDex.Entities.TList&lt;SaPrivileges&gt;"/> class instance.
		/// </summary>
		/// <param name="whereClause"></param>
		/// <returns></returns>
		public virtual TList<SaPrivileges> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			TList<SaPrivileges> returnValue = null;

			TransactionManager transactionManager = null; 
			NetTiersProvider currentProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// get current provider instance
				currentProvider = ConnectionScope.Current.DataProvider;
				
				returnValue = currentProvider.SaPrivilegesProvider.Find(transactionManager, whereClause); 
			}
			 catch(Exception ex)
			{
				// roll back transaction
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;

		}
		/// <summary>
		/// Gets rows from the DataSource based on the WHERE clause and returns a <see cref="QuariDex.Entities.TList&lt;SaPrivileges&gt;"/> class instance.
		/// </summary>
		/// <param name="whereClause"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out. Number of total items in the datasource, useful for interfaces which require paging.</param>
		/// <returns></returns>
		public override TList<SaPrivileges> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			// Pre-set to -1 so the out value is assigned if the provider call throws and policy
			// swallows it.
			totalCount = -1;
			TList<SaPrivileges> returnValue = null;

			TransactionManager transactionManager = null; 
			NetTiersProvider currentProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// get current provider instance
				currentProvider = ConnectionScope.Current.DataProvider;
				
				returnValue = currentProvider.SaPrivilegesProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount); 
			}
			 catch(Exception ex)
			{
				// roll back transaction
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;

		}
		

		/// <summary>
		/// Find rows in the datasource using the <see cref="QuariDex.Data.IFilterParameterCollection"/> passed in.
		/// PLEASE ENSURE YOUR PARAMETER COLLECTION MATCHES THE FINDER USED ON THE <see cref="SaPrivilegesProvider"/>.
		/// </summary>
		/// <param name="parameters">Filter parameters to use to find matching rows.</param>
		/// <returns>Returns a typesafe <see cref="TList&lt;SaPrivileges&gt;"/> instance.</returns>
		/// <remarks>
		/// An exception will be raised if your parameter collection is invalid, or does not match your datasource layout.
		/// </remarks>
		public virtual TList<SaPrivileges> Find(IFilterParameterCollection parameters)
		{
			// The cast picks the string overload; a bare null would be ambiguous between the
			// string and ISortColumnCollection overloads and would not compile.
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		/// Find rows in the datasource using the <see cref="QuariDex.Data.IFilterParameterCollection"/> passed in.
		/// PLEASE ENSURE YOUR PARAMETER COLLECTION MATCHES THE FINDER USED ON THE <see cref="SaPrivilegesProvider"/>.
		/// </summary>
		/// <param name="parameters">Filter parameters to use to find matching rows.</param>
		/// <param name="sortColumns">The sort columns.</param>
		/// <returns>Returns a typesafe <see cref="TList&lt;SaPrivileges&gt;"/> instance.</returns>
		/// <remarks>
		/// An exception will be raised if your parameter collection is invalid, or does not match your datasource layout.
		/// </remarks>
		public virtual TList<SaPrivileges> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns is dereferenced here, before any authorization check runs, so it must
			// not be null.
			return Find(parameters, sortColumns.ToString());
		}
		
		/// <summary>
		/// Find rows in the datasource using the <see cref="QuariDex.Data.IFilterParameterCollection"/> passed in.
		/// PLEASE ENSURE YOUR PARAMETER COLLECTION MATCHES THE FINDER USED ON THE <see cref="SaPrivilegesProvider"/>.
		/// </summary>
		/// <param name="parameters">Filter parameters to use to find matching rows.</param>
		/// <param name="orderBy">The order by.</param>
		/// <returns>Returns a typesafe <see cref="TList&lt;SaPrivileges&gt;"/> instance.</returns>
		/// <remarks>
		/// An exception will be raised if your parameter collection is invalid, or does not match your datasource layout.
		/// </remarks>
		public virtual TList<SaPrivileges> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");

			TransactionManager transactionManager = null;		
			TList<SaPrivileges> returnValue = null;
			NetTiersProvider currentProvider = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// get current provider instance
				currentProvider = ConnectionScope.Current.DataProvider;
				
				// Get from the underlying layer
				returnValue = currentProvider.SaPrivilegesProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				// roll back transaction
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		/// <summary>
		/// Find rows in the datasource using the <see cref="QuariDex.Data.IFilterParameterCollection"/> passed in.
		/// PLEASE ENSURE YOUR PARAMETER COLLECTION MATCHES THE FINDER USED ON THE <see cref="SaPrivilegesProvider"/>.
		/// </summary>
		/// <param name="parameters">Filter parameters to use to find matching rows.</param>
		/// <param name="sortColumns">The sort columns.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. Number of total items in the datasource, useful for interfaces which require paging.</param>
		/// <returns>Returns a typesafe <see cref="TList&lt;SaPrivileges&gt;"/> instance.</returns>
		/// <remarks>
		/// An exception will be raised if your parameter collection is invalid, or does not match your datasource layout.
		/// </remarks>
		public virtual TList<SaPrivileges> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// sortColumns must not be null. ToString() is called before the delegated method
			// performs its authorization check.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}

		/// <summary>
		/// Find rows in the datasource using the <see cref="QuariDex.Data.IFilterParameterCollection"/> passed in.
		/// PLEASE ENSURE YOUR PARAMETER COLLECTION MATCHES THE FINDER USED ON THE <see cref="SaPrivilegesProvider"/>.
		/// </summary>
		/// <param name="parameters">Filter parameters to use to find matching rows.</param>
		/// <param name="orderBy">The order by.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. Number of total items in the datasource, useful for interfaces which require paging.</param>
		/// <returns>Returns a typesafe <see cref="TList&lt;SaPrivileges&gt;"/> instance.</returns>
		/// <remarks>
		/// An exception will be raised if your parameter collection is invalid, or does not match your datasource layout.
		/// </remarks>
		public virtual TList<SaPrivileges> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");

			TransactionManager transactionManager = null;		
			TList<SaPrivileges> returnValue = null;
			NetTiersProvider currentProvider = null;

			// Pre-set before the try so the out parameter is assigned even when the provider call
			// fails and policy swallows the exception.
			count = -1;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// get current provider instance
				currentProvider = ConnectionScope.Current.DataProvider;
				
				// Get from the underlying layer
				returnValue = currentProvider.SaPrivilegesProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception ex)
			{
				// roll back transaction
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		#endregion	
			
		#region Insert Methods
			
		/// <summary>
		/// Inserts a <see cref="QuariDex.Entities.SaPrivileges"/> object into the datasource using a transaction. 
		/// </summary>
		/// <remarks>After inserting into the datasource, the <see cref="QuariDex.Entities.SaPrivileges"/> object will be updated with any datasource generated
		/// values such as Primary Keys or RowStamp columns.  If the <see cref="QuariDex.Entities.SaPrivileges"/> object is invalid no operation will be performed
		/// against the datasource and an exception is thrown.
		/// </remarks>
		/// <param name="entity">The <see cref="QuariDex.Entities.SaPrivileges"/> object to insert. The object is updated after successful completion of this method.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <exception cref="QuariDex.Entities.EntityNotValidException"> thrown if the object being
		/// inserted is not valid. Check the <see cref="QuariDex.Entities.EntityBase.IsValid"/> property and the
		/// <see cref="QuariDex.Entities.EntityBase.EntityError"/> property of the object passed in for more information.</exception>
		/// <exception cref="ApplicationException"> thrown if the object could not be
		/// inserted. If a transaction is not being used, the object may be in an inconsistent state.</exception>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaPrivileges entity)
		{
			SecurityContext.IsAuthorized("Insert");
			// Validation runs before any transaction is opened and outside the try block. An
			// invalid entity therefore never reaches the datasource, and the
			// EntityNotValidException bypasses both the rollback and the exception policy.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			}
			
			// Stays false if the provider call throws and the policy swallows it, so false can
			// mean either "not inserted" or "failed and handled".
			bool returnValue = false;
			bool isTransactionOwner = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{
			    // Captured before ValidateOrCreateTransaction runs, so it records whether a
			    // transaction already existed on the scope. The commit below runs only when it was
			    // false, meaning this call started the transaction. An enclosing caller's
			    // transaction is left for that caller to commit.
			    isTransactionOwner = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				// get current provider instance
				currentProvider = ConnectionScope.Current.DataProvider;
				// Per the documented contract, the provider writes datasource-generated values
				// back into this same entity object.
				returnValue = currentProvider.SaPrivilegesProvider.Insert(transactionManager, entity);
				
				// This will commit the transaction because it owns it.			
				if (!isTransactionOwner && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			
			 catch(Exception ex)
			{
				// roll back transaction
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		
		/// <summary>
		/// 	Inserts a <see cref="SaPrivileges"/> object into the datasource using a <see cref="TList&lt;SaPrivileges&gt;"/>.
		///		Validation is performed on the collection using its IsValid property. <br/> If it
		///		is not valid, no operation is performed against the datasource.  Supports transactions.
		/// </summary>
		/// <param name="entityCollection">The <see cref="QuariDex.Entities.SaPrivileges"/> objects to insert.</param>
		/// <returns>Returns the inserted collection.</returns>
		/// <exception cref="QuariDex.Entities.EntityNotValidException"> thrown if the object being
		/// inserted is not valid. Check the <see cref="QuariDex.Entities.SaPrivileges.IsValid"/> property and the
		/// <see cref="QuariDex.Entities.SaPrivileges.EntityError"/> property of the object passed in for more information.</exception>
		/// <exception cref="ApplicationException"> thrown if the object could not be
		/// inserted. If a transaction is not being used, the object may be in an inconsistent state.</exception>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaPrivileges> Insert(TList<SaPrivileges> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			// The whole collection is validated up front, so one invalid entity prevents every
			// insert in the batch.
			if (!entityCollection.IsValid)
			{
				// The error text gathers errors from all entities in the list, not only the first
				// invalid one.
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<QuariDex.Entities.SaPrivileges>(entityCollection));
			}
			
			bool isTransactionOwner = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{
			    isTransactionOwner = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			
				// get current provider instance
				currentProvider = ConnectionScope.Current.DataProvider;
				
				// The provider's return value is ignored; the method reports through the
				// collection it was given.
				currentProvider.SaPrivilegesProvider.Insert(transactionManager, entityCollection);
				
				// This will commit the transaction because it owns it.			
				if (!isTransactionOwner && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			 catch(Exception ex)
			{
				// roll back transaction
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The same collection instance passed in is returned, also when an exception was
			// swallowed by policy. A returned collection does not by itself prove the insert
			// succeeded.
			return entityCollection;
		}
						
		#endregion
		
		#region Update Methods

		/// <summary>
		/// Update an existing <see cref="QuariDex.Entities.SaPrivileges"/> object in the database.
		/// If the object is invalid an exception is thrown.
		/// </summary>
		/// <param name="entity">The <see cref="QuariDex.Entities.SaPrivileges"/> object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <exception cref="QuariDex.Entities.EntityNotValidException"> thrown if the
		/// object is not valid. Check the <see cref="QuariDex.Entities.EntityNotValidException.IsValid"/> property and the
		/// <see cref="QuariDex.Entities.EntityNotValidException.EntityError"/> property of the object passed in for more information.</exception>
		/// <exception cref="ApplicationException"> thrown if the object could not be
		/// updated. If a transaction is not being used, the object may be in an inconsistent state.</exception>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaPrivileges entity)
		{
			SecurityContext.IsAuthorized("Update");
			// An invalid entity is rejected before any transaction starts; the exception is not
			// routed through the policy.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Update", entity.Error);
			}
			bool returnValue = false;
			bool isTransactionOwner = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
			    isTransactionOwner = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			
				// get current provider instance
				currentProvider = ConnectionScope.Current.DataProvider;
				
				// A false result with no exception comes straight from the provider; this method
				// adds no check of its own.
				returnValue = currentProvider.SaPrivilegesProvider.Update(transactionManager, entity);
				
				// This will commit the transaction because it owns it.			
				if (!isTransactionOwner && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			
			 catch(Exception ex)
			{
				// roll back transaction
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}

		/// <summary>
		/// 	Updates a list of <see cref="SaPrivileges"/> objects in the datasource using a <see cref="TList&lt;SaPrivileges&gt;"/>.
		///		If the collection is invalid an exception is thrown. Supports transactions.
		/// </summary>
		/// <param name="entityCollection">The <see cref="QuariDex.Entities.SaPrivileges"/> objects to update.</param>
		/// <returns>Returns the updated collection.</returns>
		/// <exception cref="QuariDex.Entities.EntityNotValidException"> thrown if the object being
		/// updated is not valid. Check the <see cref="QuariDex.Entities.SaPrivileges.IsValid"/> and the
		/// <see cref="QuariDex.Entities.SaPrivileges.EntityError"/> property for more information.</exception>
		/// <exception cref="ApplicationException"> thrown if the object could not be
		/// updated. If a transaction is not being used, the object may be in an inconsistent state.</exception>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaPrivileges> Update(TList<SaPrivileges> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			// Validation covers the whole batch, so either no update is attempted or all entities
			// are passed to the provider together.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<QuariDex.Entities.SaPrivileges>(entityCollection));
			}
			
			bool isTransactionOwner = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{	
			    isTransactionOwner = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			
				// get current provider instance
				currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.SaPrivilegesProvider.Update(transactionManager, entityCollection);
				
				// This will commit the transaction because it owns it.			
				if (!isTransactionOwner && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			
			 catch(Exception ex)
			{
				// roll back transaction
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// Returns the caller's own collection instance regardless of outcome.
			return entityCollection;
		}
		#endregion
		#region Save Methods
		/// <summary>
		/// 	Saves an <see cref="QuariDex.Entities.SaPrivileges"/> object into the datasource using a transaction.
		/// </summary>
		/// <remarks>This method performs an insert or update based on the primary key value of the entity object.  
		/// After inserting into the datasource, the <see cref="QuariDex.Entities.SaPrivileges"/> object will be updated with any datasource generated
		/// values such as Primary Keys or RowStamp columns.  If the <see cref="QuariDex.Entities.SaPrivileges"/> object is invalid no operation will be performed
		/// against the datasource and an exception is thrown.</remarks>
		/// <exception cref="ApplicationException"> thrown if the object could not be
		/// saved. If a transaction is not being used, the object may be in an inconsistent state.</exception>
		/// <param name="entity">The <see cref="QuariDex.Entities.SaPrivileges"/> object to save. The object is updated after successful completion of this method.</param>
		/// <returns>Returns the saved entity.</returns>
		/// <exception cref="QuariDex.Entities.EntityNotValidException"> thrown if the object being
		/// saved is not valid. Check the <see cref="QuariDex.Entities.SaPrivileges.IsValid"/> property and the
		/// <see cref="QuariDex.Entities.SaPrivileges.EntityError"/> property of the object passed in for more information.</exception>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaPrivileges Save(SaPrivileges entity)
		{
			SecurityContext.IsAuthorized("Save");
			// Save validates the entity itself; per the remarks, the provider chooses insert or
			// update from the primary key value.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Save", entity.Error);
			}
			
			bool isTransactionOwner = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{	
			    isTransactionOwner = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			
				// get current provider instance
				currentProvider = ConnectionScope.Current.DataProvider;
				// The provider's result is not captured; the entity object passed in is what gets
				// returned.
				currentProvider.SaPrivilegesProvider.Save(transactionManager, entity);
				
				// This will commit the transaction because it owns it.			
				if (!isTransactionOwner && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			
			 catch(Exception ex)
			{
				// roll back transaction
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// Returned even when a handled exception was swallowed, so the entity may not reflect
			// a completed save.
			return entity;
		}
		
		/// <summary>
		/// 	Saves <see cref="QuariDex.Entities.SaPrivileges"/> objects into the datasource using a <see cref="TList&lt;SaPrivileges&gt;"/> of entities.
		/// </summary>
		/// <remarks>Validation is performed on the collection using its IsValid property.
		/// If the collection is invalid, no operation is performed against the datasource and an exception is thrown.
		/// Supports transactions.</remarks>
		/// <param name="entityCollection">A collection of <see cref="QuariDex.Entities.SaPrivileges"/> objects to save.</param>
		/// <returns>Returns <see cref="TList&lt;SaPrivileges&gt;"/>.</returns>
		/// <exception cref="QuariDex.Entities.EntityNotValidException"> thrown if the object being
		/// saved is not valid. Check the <see cref="QuariDex.Entities.SaPrivileges.IsValid"/> property and the
		/// <see cref="QuariDex.Entities.SaPrivileges.EntityError"/> property of the object passed in for more information.</exception>
		/// <exception cref="ApplicationException"> thrown if the object could not be
		/// saved. If a transaction is not being used, the object may be in an inconsistent state.</exception>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaPrivileges> Save(TList<SaPrivileges> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			// The whole collection must be valid before any save is attempted.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<QuariDex.Entities.SaPrivileges>(entityCollection));
			}
			
			bool isTransactionOwner = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{	
			    isTransactionOwner = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			
				// get current provider instance
				currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.SaPrivilegesProvider.Save(transactionManager, entityCollection);
				
				// This will commit the transaction because it owns it.			
				if (!isTransactionOwner && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			
			 catch(Exception ex)
			{
				// roll back transaction
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The same instance passed in is returned in all cases.
			return entityCollection;
		}
		#endregion
		
		#region Delete Methods


		/// <summary>
		/// Deletes an <see cref="QuariDex.Entities.SaPrivileges"/> object from the datasource using a transaction.
		/// </summary>
		/// <param name="entity">The <see cref="QuariDex.Entities.SaPrivileges"/> object to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <exception cref="QuariDex.Entities.EntityNotValidException"> thrown if the object being
		/// deleted is not valid. Check the <see cref="QuariDex.Entities.SaPrivileges.IsValid"/> property and the
		/// <see cref="QuariDex.Entities.SaPrivileges.EntityError"/> property of the object passed in for more information.</exception>
		/// <exception cref="ApplicationException"> thrown if the object could not be
		/// deleted. If a transaction is not being used, the object may be in an inconsistent state.</exception>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaPrivileges entity)
		{
		    SecurityContext.IsAuthorized("Delete");
			// Delete still requires the entity to pass validation, so an entity failing its own
			// rules cannot be deleted through this overload.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			}
			bool returnValue = false;
			bool isTransactionOwner = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			
			try
			{
			    isTransactionOwner = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				// get current provider instance
				currentProvider = ConnectionScope.Current.DataProvider;
				
				// A false result without an exception is passed back unchanged.
				returnValue = currentProvider.SaPrivilegesProvider.Delete(transactionManager, entity);
				
				// This will commit the transaction because it owns it.
				if (!isTransactionOwner && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			
			 catch(Exception ex)
			{
				// roll back transaction
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}

		/// <summary>
		/// 	Deletes a list of <see cref="QuariDex.Entities.SaPrivileges"/> objects from the datasource using a <see cref="TList&lt;SaPrivileges&gt;"/> of entities.</summary>
		/// <remarks>
		/// accepts a collection of <see cref="QuariDex.Entities.SaPrivileges"/> to be deleted.  The collection is checked
		/// to see if it is valid.  If it is valid then all entities are deleted.  If
		/// it is invalid then no records are deleted and an exception is thrown.  
		/// Supports transactions.
		/// </remarks>
		/// <param name="entityCollection">The <see cref="QuariDex.Entities.SaPrivileges"/> objects to delete.</param>
		/// <returns>Returns the deleted collection.</returns>
		/// <exception cref="QuariDex.Entities.EntityNotValidException"> thrown if the object being
		/// deleted is not valid. Check the <see cref="QuariDex.Entities.SaPrivileges.IsValid"/> property and the
		/// <see cref="QuariDex.Entities.SaPrivileges.EntityError"/> property of the object passed in for more information.</exception>
		/// <exception cref="ApplicationException"> thrown if the object could not be
		/// deleted. If a transaction is not being used, the object may be in an inconsistent state.</exception>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaPrivileges> Delete(TList<SaPrivileges> entityCollection)
		{
		    SecurityContext.IsAuthorized("Delete");
			// One invalid entity blocks the deletion of the whole collection.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<QuariDex.Entities.SaPrivileges>(entityCollection));
			}
			
			bool isTransactionOwner = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{
			    isTransactionOwner = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			
				// get current provider instance
				currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.SaPrivilegesProvider.Delete(transactionManager, entityCollection);
				
				// This will commit the transaction because it owns it.
				if (!isTransactionOwner && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			
			 catch(Exception ex)
			{
				// roll back transaction
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The deleted entities are returned in the caller's collection instance.
			return entityCollection;
		}

		#region By Primary Key

		/// <summary>
		/// Delegates to the PId and timestamp overload and shares its "Delete" authorization check.
		/// </summary>
		public bool Delete(SaPrivilegesKey key)
		{
			// When the key carries an entity, that entity's TimeStamp is passed along with PId to
			// the provider.
			return Delete(key.PId, key.Entity != null ? key.Entity.TimeStamp : new byte[0]);
		}

		/// <summary>
		/// 	Deletes a record from the datasource by its primary key and timestamp.
		/// </summary>
		/// <param name="_pId">The primary key of the record to delete.</param>
		/// <param name="_timeStamp">The timestamp of the record to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <exception cref="ApplicationException"> thrown if the object could not be
		/// deleted. If a transaction is not being used, the object may be in an inconsistent state.</exception>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(int _pId, byte[] _timeStamp)
		{
		    SecurityContext.IsAuthorized("Delete");
			bool returnValue = false;
			bool isTransactionOwner = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{
			    isTransactionOwner = ConnectionScope.Current.HasTransaction;
				// Uses the overload without the noTranByDefault argument, unlike the entity-based
				// Delete methods.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();

				// get current provider instance
				currentProvider = ConnectionScope.Current.DataProvider;
				
				// Both PId and the timestamp go to the provider, which decides how the timestamp
				// affects the delete.
				returnValue = currentProvider.SaPrivilegesProvider.Delete(transactionManager, _pId, _timeStamp);
				
				// This will commit the transaction because it owns it.
				if (!isTransactionOwner && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			
			 catch(Exception ex)
			{
				// roll back transaction
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		#endregion
		
		#endregion		
		
		#region Custom Load Methods
		/// <summary>
		/// Gets a row from the datasource using the primary key values passed in and can load the related child rows.
		/// </summary>
		/// <param name="_pId"></param>
		/// <param name="deep">Boolean. True if all levels down the chain are to be deep loaded.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Type array of Child Types that should be loaded. Do not pass in any parameters to load all child objects.</param>
		/// <returns>Returns an instance of the Entity class, or null if no row is found.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaPrivileges DeepLoadByPId(int _pId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// GetByPId below runs its own "GetByPId" check and DeepLoad runs a "DeepLoad" check,
			// so this path checks three operation names in all.
			SecurityContext.IsAuthorized("DeepLoadByPId");
			bool isTransactionOwner = ConnectionScope.Current.HasTransaction;
			// A missing row yields null, and the deep load is then skipped entirely.
			SaPrivileges entity = GetByPId(_pId);
            if (entity != null)
                DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}

		/// <summary>
		/// Deep Loads the Entity using <see cref="QuariDex.Entities.SaPrivileges"/>.
		/// </summary>
		/// <param name="entity">The <see cref="QuariDex.Entities.SaPrivileges"/> object to load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaPrivileges entity)
		{
			// Type.EmptyTypes means no child types are named, which per the documented contract
			// loads all child objects.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the Entity using <see cref="QuariDex.Entities.SaPrivileges"/>.
		/// </summary>
		/// <param name="entity">The <see cref="QuariDex.Entities.SaPrivileges"/> object to load.</param>
		/// <param name="deep">Boolean. True if all levels down the chain are to be deep loaded (used for cloning). False if only the types long passed in array are to be loaded (used for hierarchy).</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaPrivileges entity, bool deep)
		{
		    // Passes EmptyTypes for the same reason: no named child types means all children are
		    // loaded.
		    DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
			
		/// <summary>
		/// Deep Loads the Entity based on the DeepLoadType using <see cref="QuariDex.Entities.SaPrivileges"/>.
		/// </summary>
		/// <param name="entity">The <see cref="QuariDex.Entities.SaPrivileges"/> object to load.</param>
		/// <param name="deep">Boolean. True if all levels down the chain are to be deep loaded (used for cloning). False if only the types long passed in array are to be loaded (used for hierarchy).</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Type array of Child Types that should be loaded. Do not pass in any parameters to load all child objects.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaPrivileges entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{
					// Deep loading performs no commit; a transaction created here stays on
					// ConnectionScope.
					transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// get current provider instance
				currentProvider = ConnectionScope.Current.DataProvider;
			
				// Deep load the entity through the NetTiersProvider.
				currentProvider.SaPrivilegesProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
				
			}
			catch(Exception ex)
			{
				// roll back transaction
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
		
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
				
		/// <summary>
		/// Deep Loads the Entities using TList&lt;SaPrivileges&gt;.
		/// </summary>
		/// <param name="entityCollection">The <see cref="QuariDex.Entities.TList&lt;SaPrivileges&gt;"/> object to load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaPrivileges> entityCollection)
		{
			// Defaults to a shallow load with all child types included.
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the Entities using TList&lt;SaPrivileges&gt;.
		/// </summary>
		/// <param name="entityCollection">The <see cref="QuariDex.Entities.TList&lt;SaPrivileges&gt;"/> object to load.</param>
		/// <param name="deep">Boolean. True if all levels down the chain are to be deep loaded (used for cloning). False if only the types long passed in array are to be loaded (used for hierarchy).</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaPrivileges> entityCollection, bool deep)
		{
		    this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the Entities based on the DeepLoadType using TList&lt;SaPrivileges&gt;.
		/// </summary>
		/// <param name="entityCollection">The <see cref="QuariDex.Entities.TList&lt;SaPrivileges&gt;"/> object to load.</param>
		/// <param name="deep">Boolean. True if all levels down the chain are to be deep loaded (used for cloning). False if only the types long passed in array are to be loaded (used for hierarchy).</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Type array of Child Types that should be loaded. Do not pass in any parameters to load all child objects.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaPrivileges> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{
					transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// get current provider instance
				currentProvider = ConnectionScope.Current.DataProvider;
				// Each entity in the caller's collection is loaded in place through one provider
				// call sharing one transaction.
				currentProvider.SaPrivilegesProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				// roll back transaction
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
		
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		#endregion	
			
		#region DeepSave Methods

		/// <summary>
		/// Deep Saves the Entity using <see cref="QuariDex.Entities.SaPrivileges"/>.
		/// </summary>
		/// <remarks>The insert or update (save) operation is determined based on whether the primary key values are non-zero.</remarks>
		/// <exception cref="EntityNotValidException"> thrown if the object is not valid.
		/// Check the <see cref="EntityNotValidException.IsValid"/> property and the
		/// <see cref="EntityNotValidException.EntityError"/> property of the object passed in for more information.</exception>		
		/// <exception cref="ApplicationException"> thrown if the object could not be
		/// inserted or updated.</exception>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaPrivileges entity)
		{
			// EmptyTypes with IncludeChildren saves all child objects, per the documented
			// contract.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Saves the Entity based on the DeepSaveType using <see cref="QuariDex.Entities.SaPrivileges"/>.
		/// </summary>
		/// <remarks>The insert or update (save) operation is determined based on whether the primary key values are non-zero.</remarks>
		/// <exception cref="EntityNotValidException"> thrown if the object is not valid.
		/// Check the <see cref="EntityNotValidException.IsValid"/> property and the
		/// <see cref="EntityNotValidException.EntityError"/> property of the object passed in for more information.</exception>	
		/// <exception cref="ApplicationException"> thrown if the object could not be
		/// inserted or updated.</exception>
		/// <param name="entity">The <see cref="QuariDex.Entities.SaPrivileges"/> object to save.</param>
		/// <param name="deepSaveType">Specifies the <see cref="QuariDex.Entities.SaPrivileges"/> and child types that should be deep saved.</param>		
		/// <param name="childTypes">Type array of Child Types that should be saved. Do not pass in any parameters to save all child objects.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaPrivileges entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			// Unlike Save, the thrown exception carries no error text from entity.Error.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "DeepSave");
			}

			bool returnValue = false;
			bool isTransactionOwner = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{
				isTransactionOwner = ConnectionScope.Current.HasTransaction;
				// Uses the overload without the noTranByDefault argument, as the key-based Delete
				// does.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				currentProvider = ConnectionScope.Current.DataProvider;
				// Parent and children are saved under one transaction. When this call created it,
				// a failure anywhere rolls back the whole graph.
				returnValue = currentProvider.SaPrivilegesProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// Commit transaction
				if (!isTransactionOwner && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception ex)
			{
				// roll back transaction
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// False here covers both a provider-reported failure and an exception swallowed by
			// policy.
			return returnValue;
		}
		
		/// <summary>
		/// Deep Saves the Entities using <see cref="TList&lt;SaPrivileges&gt;"/> class.
		/// </summary>
		/// <remarks>The insert or update (save) operation is determined based on whether the primary key values are non-zero.</remarks>
		/// <exception cref="EntityNotValidException"> thrown if the object is not valid.
		/// Check the <see cref="EntityNotValidException.IsValid"/> property and the
		/// <see cref="EntityNotValidException.EntityError"/> property of the object passed in for more information.</exception>		
		/// <exception cref="ApplicationException"> thrown if the object could not be
		/// inserted or updated.</exception>
		/// <param name="entityCollection">The <see cref="QuariDex.Entities.SaPrivileges"/> objects to save.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaPrivileges> entityCollection)
		{
			// Saves all child types for every entity in the collection.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Saves the Entities based on the DeepSaveType using <see cref="TList&lt;SaPrivileges&gt;"/>.
		/// </summary>
		/// <remarks>The insert or update (save) operation is determined based on whether the primary key values are non-zero.</remarks>
		/// <exception cref="EntityNotValidException"> thrown if the object is not valid.
		/// Check the <see cref="EntityNotValidException.IsValid"/> property and the
		/// <see cref="EntityNotValidException.EntityError"/> property of the object passed in for more information.</exception>	
		/// <exception cref="ApplicationException"> thrown if the object could not be
		/// inserted or updated.</exception>
		/// <param name="entityCollection">The <see cref="QuariDex.Entities.SaPrivileges"/> objects to save.</param>
		/// <param name="deepSaveType">Specifies the <see cref="QuariDex.Entities.SaPrivileges"/> and child types that should be deep saved.</param>		
		/// <param name="childTypes">Type array of Child Types that should be saved. Do not pass in any parameters to save all child objects.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaPrivileges> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			// The collection is validated as a whole before any entity or child is written.
			if (!entityCollection.IsValid)
			{
				// The exception carries no per-entity error list, unlike the non-deep collection
				// methods.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}

			bool returnValue = false;
			bool isTransactionOwner = false;
			TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
			try
			{
				isTransactionOwner = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				currentProvider = ConnectionScope.Current.DataProvider;
				// The whole collection and its children share one transaction, so a rollback here
				// undoes every entity in the batch.
				returnValue = currentProvider.SaPrivilegesProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				// Commit transaction
				if (!isTransactionOwner && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception ex)
			{
				// roll back transaction
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		#endregion

		#region Helper Methods
		
		/// <summary>
		/// Passed to DomainUtil.HandleException as the exception policy name, so it must match a
		/// policy name the exception handling configuration defines. Every catch block in this
		/// class uses it, and renaming it changes how all of them behave.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		
		/// <summary>
		/// Passed to every ValidateOrCreateTransaction call that takes an argument, so changing it
		/// affects reads, writes and deep loads together. Methods calling the parameterless
		/// overload are not affected.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		
		#endregion
		

		
	} // end class
} // end namespace
