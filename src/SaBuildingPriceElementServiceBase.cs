using System;
using System.Data;
using System.ComponentModel;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using QuariDex.Entities;
using QuariDex.Services;
using QuariDex.Data;
using QuariDex.Data.Bases;

namespace QuariDex.Services
{
	/// <summary>
	/// This class is the base class for any <see cref="SaBuildingPriceElementService"/> implementation.
	/// It exposes methods to retrieve, searching or verify existence for any record in the "dbo.Sa_BuildingPriceElement" table.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SaBuildingPriceElementServiceBase : ServiceBase<SaBuildingPriceElement, SaBuildingPriceElementKey>
	{
		#region Variable Declarations
		
		/// <summary>
		/// SecurityContext instance used to set security settings for all methods
		/// </summary>
		private static SecurityContext<QuariDex.Entities.SaBuildingPriceElement> securityContext = new SecurityContext<QuariDex.Entities.SaBuildingPriceElement>();

	    /// <summary>
	    /// Name of the Enterprise Library exception policy passed to DomainUtil.HandleException in
	    /// every catch block; renaming it here without renaming the configured policy changes how
	    /// every failure in this service is handled.
	    /// </summary>
	    private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
	    /// <summary>
	    /// Passed to ValidateOrCreateTransaction by almost every method; as false it does not ask
	    /// to skip the transaction, so each call runs inside the ambient transaction or inside a
	    /// new one it creates.
	    /// </summary>
	    private static readonly bool noTranByDefault = false;

		#endregion Variable Declarations
		
		#region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
		public SaBuildingPriceElementServiceBase()
		{
        }
						
		#endregion Constructors

		#region Convenience Method
		
		/// <summary>
		/// Necessary parameters for creating new entities (no associations)
		/// were set, then an entity will be returned to client for furture use.
		/// The required parameters were defined by SQL database schema.
		/// </summary>
		/// <param name="_roomId">The data of column 'RoomID'. </param>
		/// <param name="_bpeElementName">The data of column 'BPE_ELEMENT_NAME'. </param>
		/// <param name="_bpeElement">The data of column 'BPE_ELEMENT'. </param>
		/// <returns>An instance of <see cref="SaBuildingPriceElement"/> class.</returns>
        public static QuariDex.Entities.SaBuildingPriceElement CreateSaBuildingPriceElement(
            int _roomId, 
            string _bpeElementName, 
            decimal _bpeElement)
        {
		    // Only the three required columns are set; BpeId and the other fields keep their
		    // defaults until the entity is saved.
		    QuariDex.Entities.SaBuildingPriceElement entity = new QuariDex.Entities.SaBuildingPriceElement();
			entity.RoomId = _roomId;
			entity.BpeElementName = _bpeElementName;
			entity.BpeElement = _bpeElement;
			return entity;
        }

		/// <summary>
		/// The SecurityContext object is used to check any operation on any instance of <see cref="SaBuildingPriceElement"/> class based on
		/// user credentials and operation performed.
		/// </summary>
		public static SecurityContext<QuariDex.Entities.SaBuildingPriceElement> SecurityContext
		{
			get {return securityContext;}
		}

		#endregion

		#region Get By Index Functions

		/// <summary>
		/// Gets an instance of <see cref="SaBuildingPriceElement">SaBuildingPriceElement</see> class
		/// from the datasource using the provided Unique Identifier.
		/// </summary>		
		/// <param name="key">An instance of <see cref="SaBuildingPriceElementKey">SaBuildingPriceElementKey</see> class
		/// that provides properties to uniquely identify the requested entity.</param>
		/// <returns>An instance of <see cref="SaBuildingPriceElement">SaBuildingPriceElement</see>.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public override QuariDex.Entities.SaBuildingPriceElement Get(QuariDex.Entities.SaBuildingPriceElementKey key)
		{
			// Only BpeId is read from the key, so a null key throws NullReferenceException before
			// the authorization check.
			return GetByBpeId(key.BpeId);
		}
		

        /// <summary>
        /// Gets rows from the datasource based on the BPE_ID primary key column.
        /// </summary>
        /// <param name="_bpeId">Id</param>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual QuariDex.Entities.SaBuildingPriceElement GetByBpeId(int _bpeId)
        {
            // The authorization check runs before any connection or transaction is touched, and
            // its name must match the right configured for "GetByBpeId".
            SecurityContext.IsAuthorized("GetByBpeId");
            QuariDex.Entities.SaBuildingPriceElement retVal = null;
            QuariDex.Data.TransactionManager transactionManager = null;
            QuariDex.Data.Bases.NetTiersProvider DataProvider = null;
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                DataProvider = ConnectionScope.Current.DataProvider;
                retVal = DataProvider.SaBuildingPriceElementProvider.GetByBpeId(transactionManager, _bpeId);
            }
            catch (System.Exception ex)
            {
                // Reads open no transaction of their own to commit, so the only clean-up here is a
                // rollback. A failure reported by HandleException without a rethrow leaves retVal
                // null, and callers cannot tell it from "no row".
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                // When the policy swallows the exception the method falls through and returns
                // null.
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return retVal;
        }
        
        /// <summary>
        /// Gets rows from the datasource based on the BPE_ID primary key column.
        /// Paged results.
        /// </summary>
        /// <param name="_bpeId">Id</param>
        /// <param name="start">Row number at which to start reading.</param>
        /// <param name="pageLength">Number of rows to return.</param>
        /// <param name="totalCount">Total number of rows.</param>
        /// <returns>Returns an instance of <see cref="SaBuildingPriceElement"/>.</returns>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual QuariDex.Entities.SaBuildingPriceElement GetByBpeId(int _bpeId, int start, int pageLength, out int totalCount)
        {
			SecurityContext.IsAuthorized("GetByBpeId");
			
			// totalCount starts at -1 so that a failure swallowed by the exception policy shows as
			// -1 rather than as a real count of zero.
			totalCount = -1;
            QuariDex.Entities.SaBuildingPriceElement retVal = null;
            QuariDex.Data.TransactionManager transactionManager = null;
            QuariDex.Data.Bases.NetTiersProvider DataProvider = null;
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                DataProvider = ConnectionScope.Current.DataProvider;
                // The provider sets totalCount; it stays -1 only if the call fails.
                retVal = DataProvider.SaBuildingPriceElementProvider.GetByBpeId(transactionManager, _bpeId, start, pageLength, out totalCount);
            }
            catch (System.Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return retVal;
        }
				
        /// <summary>
        /// Gets rows from the datasource based on the ROOM_ID index.
        /// </summary>
        /// <param name="_roomId">Id.</param>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual QuariDex.Entities.TList<SaBuildingPriceElement> GetByRoomId(int _roomId)
        {
            SecurityContext.IsAuthorized("GetByRoomId");
            QuariDex.Entities.TList<SaBuildingPriceElement> retVal = null;
            QuariDex.Data.TransactionManager transactionManager = null;
            QuariDex.Data.Bases.NetTiersProvider DataProvider = null;
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                DataProvider = ConnectionScope.Current.DataProvider;
                retVal = DataProvider.SaBuildingPriceElementProvider.GetByRoomId(transactionManager, _roomId);
            }
            catch (System.Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return retVal;
        }
        
        /// <summary>
        /// Gets rows from the datasource based on the ROOM_ID index.
        /// Paged results.
        /// </summary>
        /// <param name="_roomId">Id.</param>
        /// <param name="start">Row number at which to start reading.</param>
        /// <param name="pageLength">Number of rows to return.</param>
        /// <param name="totalCount">Total number of rows.</param>
        /// <returns>Returns a typed collection of <see cref="SaBuildingPriceElement"/> instances.</returns>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual QuariDex.Entities.TList<SaBuildingPriceElement> GetByRoomId(int _roomId, int start, int pageLength, out int totalCount)
        {
			SecurityContext.IsAuthorized("GetByRoomId");
			
			totalCount = -1;
            QuariDex.Entities.TList<SaBuildingPriceElement> retVal = null;
            QuariDex.Data.TransactionManager transactionManager = null;
            QuariDex.Data.Bases.NetTiersProvider DataProvider = null;
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                DataProvider = ConnectionScope.Current.DataProvider;
                // The paging arguments pass straight to the provider; start is a row offset, not a
                // page number.
                retVal = DataProvider.SaBuildingPriceElementProvider.GetByRoomId(transactionManager, _roomId, start, pageLength, out totalCount);
            }
            catch (System.Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return retVal;
        }		
		
		#endregion
		
		#region Get Methods
		
		/// <summary>
		/// Gets All rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="SaBuildingPriceElement"/> instances.</returns>
		public override QuariDex.Entities.TList<QuariDex.Entities.SaBuildingPriceElement> GetAll()
		{		
			SecurityContext.IsAuthorized("GetAll");
		
            QuariDex.Entities.TList<QuariDex.Entities.SaBuildingPriceElement> retVal = null;
            QuariDex.Data.TransactionManager transactionManager = null;
            QuariDex.Data.Bases.NetTiersProvider DataProvider = null;
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                DataProvider = ConnectionScope.Current.DataProvider;
                retVal = DataProvider.SaBuildingPriceElementProvider.GetAll(transactionManager);
            }
            catch (System.Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
			return retVal;
		}

		/// <summary>
		/// Gets All rows from the datasource.
		/// Paged results.
		/// </summary>
        /// <param name="start">Row number at which to start reading.</param>
        /// <param name="pageLength">Number of rows to return.</param>
        /// <param name="totalCount">Total number of rows in query.</param>
		/// <returns>Returns a typed collection of <see cref="SaBuildingPriceElement"/> instances.</returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaBuildingPriceElement> GetAll(int start, int pageLength, out int totalCount)
		{						
			SecurityContext.IsAuthorized("GetAll");
			
			totalCount = -1;
            QuariDex.Entities.TList<QuariDex.Entities.SaBuildingPriceElement> retVal = null;
            QuariDex.Data.TransactionManager transactionManager = null;
            QuariDex.Data.Bases.NetTiersProvider DataProvider = null;
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                DataProvider = ConnectionScope.Current.DataProvider;
                retVal = DataProvider.SaBuildingPriceElementProvider.GetAll(transactionManager, start, pageLength, out totalCount);
            }
            catch (System.Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
			return retVal;
		}

        /// <summary>
        /// Gets a page of rows from the datasource.
        /// </summary>
        /// <param name="totalCount">Total number of rows in query.</param>
        /// <returns>Returns a typed collection of <see cref="SaBuildingPriceElement"/> instances.</returns>
        public virtual QuariDex.Entities.TList<QuariDex.Entities.SaBuildingPriceElement> GetPaged(out int totalCount)
        {
            // Asks for the first page from row 0 with int.MaxValue as the page length, so it
            // returns every row without filter or sort. totalCount still reports the full row
            // count.
            return GetPaged(null, null, 0, int.MaxValue, out totalCount);
        }

        /// <summary>
        /// Gets a page of rows from the datasource.
        /// </summary>
        /// <param name="start">Row number at which to start reading.</param>
        /// <param name="pageLength">Number of rows to return.</param>
        /// <param name="totalCount">Total number of rows in query.</param>
        /// <returns>Returns a typed collection of <see cref="SaBuildingPriceElement"/> instances.</returns>
        public virtual QuariDex.Entities.TList<QuariDex.Entities.SaBuildingPriceElement> GetPaged(int start, int pageLength, out int totalCount)
        {
            return GetPaged(null, null, start, pageLength, out totalCount);
        }

        /// <summary>
		/// Gets rows from the datasource.
		/// Paged results. Filtered and sorted.
		/// </summary>
		/// <param name="whereClause">A SQL formmated filter expression.</param>
		/// <param name="orderBy">A SQL formmated sort expression.</param>
        /// <param name="start">Row number at which to start reading.</param>
        /// <param name="pageLength">Number of rows to return.</param>
        /// <param name="totalCount">Total number of rows in query.</param>
		/// <returns>Returns a typed collection of <see cref="SaBuildingPriceElement"/> instances.</returns>
		public override QuariDex.Entities.TList<QuariDex.Entities.SaBuildingPriceElement> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{						
			SecurityContext.IsAuthorized("GetPaged");
			
			totalCount = -1;
            QuariDex.Entities.TList<QuariDex.Entities.SaBuildingPriceElement> retVal = null;
            QuariDex.Data.TransactionManager transactionManager = null;
            QuariDex.Data.Bases.NetTiersProvider DataProvider = null;
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                DataProvider = ConnectionScope.Current.DataProvider;
                // whereClause and orderBy go to the provider as raw SQL fragments, and null means
                // no filter or no sort.
                retVal = DataProvider.SaBuildingPriceElementProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
            }
            catch (System.Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
			return retVal;
		}

        /// <summary>
        /// Gets the total number of items in the <see cref="SaBuildingPriceElement"/> table.        
        /// </summary>
        /// <param name="whereClause">A SQL formmated filter expression.</param>
        /// <param name="totalCount">Total number of rows in query.</param>		
        public int GetTotalItems(string whereClause, out int totalCount)
        {
			// Counts by running the full paged query with an int.MaxValue page length, so every
			// matching row is read only to get totalCount. The same value goes out through the out
			// parameter and is returned.
			GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			return totalCount;
		}
		
		#endregion
	
		#region Find Methods
		
		/// <summary>
		/// Find rows in the datasource.
		/// </summary>
		/// <param name="whereClause">A SQL formmated filter expression.</param>
		/// <returns>Returns a typed collection of <see cref="SaBuildingPriceElement"/> instances.</returns>
		public virtual QuariDex.Entities.TList<SaBuildingPriceElement> Find(string whereClause)
		{						
		    SecurityContext.IsAuthorized("Find");
		    
            QuariDex.Entities.TList<QuariDex.Entities.SaBuildingPriceElement> retVal = null;
            QuariDex.Data.TransactionManager transactionManager = null;
            QuariDex.Data.Bases.NetTiersProvider DataProvider = null;
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                DataProvider = ConnectionScope.Current.DataProvider;
                // whereClause is passed as SQL text; Find(IFilterParameterCollection, ...) takes
                // its filter as parameters instead.
                retVal = DataProvider.SaBuildingPriceElementProvider.Find(transactionManager, whereClause);
            }
            catch (System.Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
			return retVal;		
		}
		
		/// <summary>
		/// Finds rows in the datasource.
		/// Paged results. Filtered and sorted.
		/// </summary>
		/// <param name="whereClause">A SQL formmated filter expression.</param>
        /// <param name="start">Row number at which to start reading.</param>
        /// <param name="pageLength">Number of rows to return.</param>
        /// <param name="totalCount">Total number of rows in query.</param>
		/// <returns>Returns a typed collection of <see cref="SaBuildingPriceElement"/> instances.</returns>
		public override QuariDex.Entities.TList<QuariDex.Entities.SaBuildingPriceElement> Find(string whereClause, int start, int pageLength, out int totalCount)
		{						
			SecurityContext.IsAuthorized("Find");
			
			totalCount = -1;
            QuariDex.Entities.TList<QuariDex.Entities.SaBuildingPriceElement> retVal = null;
            QuariDex.Data.TransactionManager transactionManager = null;
            QuariDex.Data.Bases.NetTiersProvider DataProvider = null;
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                DataProvider = ConnectionScope.Current.DataProvider;
                retVal = DataProvider.SaBuildingPriceElementProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
            }
            catch (System.Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
			return retVal;
		}
		
		/// <summary>
		/// Find rows in the datasource using a parameterized expression filter.
		/// </summary>
		/// <param name="parameters">A collection of <see cref="QuariDex.Data.FilterParameter"/> objects.</param>
		/// <returns>Returns a typed collection of <see cref="SaBuildingPriceElement"/> instances.</returns>
		public virtual QuariDex.Entities.TList<SaBuildingPriceElement> Find(QuariDex.Data.IFilterParameterCollection parameters)
		{
            // The cast picks the string overload, because a bare null would be ambiguous against
            // the ISortColumnCollection overload.
            return Find(parameters, (string)null);
        }
		
		/// <summary>
		/// Find rows in the datasource using a parameterized expression filter and a SortParameterCollection class.
		/// </summary>
		/// <param name="parameters">A collection of <see cref="FilterParameter"/> objects.</param>
		/// <param name="sortColumns">A collection of <see cref="SortParameter"/> objects.</param>
		/// <returns>Returns a typed collection of <see cref="SaBuildingPriceElement"/> instances.</returns>
		public virtual QuariDex.Entities.TList<SaBuildingPriceElement> Find(QuariDex.Data.IFilterParameterCollection parameters, QuariDex.Data.ISortColumnCollection sortColumns)
		{
            // sortColumns is turned into an ORDER BY text with ToString, so a null collection
            // throws NullReferenceException here before any security check or transaction.
            return Find(parameters, sortColumns.ToString());
		}

		/// <summary>
		///	Returns a typed collection of <see cref="SaBuildingPriceElement"/> instances 
		///		based on a list of <see cref="QuariDex.Data.FilterParameter"/> objects.
		/// </summary>
		/// <param name="parameters">A collection of <see cref="SqlFilterParameters"/> objects.</param>
        /// <param name="orderBy">A SQL formmated Order By expression. Specifies the sort criteria for the rows in the result set..</param>
		/// <returns>Returns a typed collection of <see cref="SaBuildingPriceElement"/> instances.</returns>
		public virtual QuariDex.Entities.TList<SaBuildingPriceElement> Find(QuariDex.Data.IFilterParameterCollection parameters, string orderBy)
		{			
			SecurityContext.IsAuthorized("Find");
			
            QuariDex.Data.TransactionManager transactionManager = null;
            QuariDex.Entities.TList<QuariDex.Entities.SaBuildingPriceElement> retVal = null;
            QuariDex.Data.Bases.NetTiersProvider DataProvider = null;
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                DataProvider = ConnectionScope.Current.DataProvider;
                retVal = DataProvider.SaBuildingPriceElementProvider.Find(transactionManager, parameters, orderBy);
            }
            catch (System.Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
			return retVal;		
		}

		/// <summary>
		/// Find rows in the datasource using a parameterized expression filter and a SortParameterCollection class.
		/// </summary>
		/// <param name="parameters">A collection of <see cref="FilterParameter"/> objects.</param>
		/// <param name="sortColumns">A collection of <see cref="SortParameter"/> objects.</param>
        /// <param name="start">Row number at which to start reading.</param>
        /// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">Total number of rows in query.</param>
        /// <returns>Returns a typed collection of <see cref="SaBuildingPriceElement"/> instances.</returns>
        public virtual QuariDex.Entities.TList<SaBuildingPriceElement> Find(QuariDex.Data.IFilterParameterCollection parameters, QuariDex.Data.ISortColumnCollection sortColumns, int start, int pageLength, out int count)
        {
            // As in the unpaged overload, a null sortColumns throws here before the authorization
            // check runs.
            return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
        }

		/// <summary>
		///	Returns a typed collection of <see cref="SaBuildingPriceElement"/> instances 
		///		based on a list of <c>FilterParameter</c> objects.
		/// </summary>
		/// <param name="parameters">A collection of <see cref="SqlFilterParameters"/> objects.</param>
        /// <param name="orderBy">A SQL formmated Order By expression. Specifies the sort criteria for the rows in the result set..</param>
        /// <param name="start">Row number at which to start reading.</param>
        /// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">Total number of rows in query.</param>
		/// <returns>Returns a typed collection of <see cref="SaBuildingPriceElement"/> instances.</returns>
		public virtual QuariDex.Entities.TList<SaBuildingPriceElement> Find(QuariDex.Data.IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{			
		    SecurityContext.IsAuthorized("Find");
		    
		    // Starts at -1 for the same reason as totalCount in the other paged reads.
		    count = -1;
            QuariDex.Data.TransactionManager transactionManager = null;
            QuariDex.Entities.TList<QuariDex.Entities.SaBuildingPriceElement> retVal = null;
            QuariDex.Data.Bases.NetTiersProvider DataProvider = null;
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                DataProvider = ConnectionScope.Current.DataProvider;
                retVal = DataProvider.SaBuildingPriceElementProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
            }
            catch (System.Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return retVal;
        }
				
		#endregion
		
		#region Insert Methods

		/// <summary>
		/// Inserts an instance of <see cref="SaBuildingPriceElement"/> class into the datasource.
		/// </summary>
		/// <param name="entity">The instance of <see cref="SaBuildingPriceElement"/> to be inserted </param>	
		/// <returns>Returns true if operation suceeded.</returns>
		/// <exception cref="QuariDex.Entities.EntityNotValidException">If any required fields are without value.</exception>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert, false)]
		public override bool Insert(QuariDex.Entities.SaBuildingPriceElement entity)
		{			
		    SecurityContext.IsAuthorized("Insert");
			
			// Validation runs after the authorization check and before any transaction exists, so
			// an invalid entity never touches the connection scope. entity.Error carries the
			// reason into the exception.
			if  (!entity.IsValid)
				throw new QuariDex.Entities.EntityNotValidException(entity, "Insert", entity.Error);
				
            bool retVal = false;
            bool alreadyHasTransaction = false;
            QuariDex.Data.TransactionManager transactionManager = null;
            try
            {
                // Read HasTransaction before ValidateOrCreateTransaction, because that call may
                // create a transaction and the flag would then always be true, so this method
                // would never commit its own work.
                alreadyHasTransaction = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                QuariDex.Data.Bases.NetTiersProvider DataProvider = ConnectionScope.Current.DataProvider;
                retVal = DataProvider.SaBuildingPriceElementProvider.Insert(transactionManager, entity);
                // Commit only when this call opened the transaction. If the caller already had
                // one, the caller owns it and must commit it, so the insert stays part of the
                // caller's larger unit of work.
                if (!alreadyHasTransaction && transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Commit();
            }
            catch (System.Exception ex)
            {
                // Any failure rolls back the open transaction, even one the caller started, so a
                // failed insert inside a larger unit of work undoes the whole unit.
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                // HandleException applies the configured policy; the exception is rethrown only
                // when the policy asks for it. Otherwise the method returns false and the failure
                // is seen only through the policy's handling.
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return retVal;
		}
		
	    /// <summary>
		/// Inserts a collection of <see cref="SaBuildingPriceElement"/> instances into the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="SaBuildingPriceElement"/> instances to be inserted.</param>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert, false)]
		public virtual QuariDex.Entities.TList<SaBuildingPriceElement> Insert(QuariDex.Entities.TList<QuariDex.Entities.SaBuildingPriceElement> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			
		    // validate item
		    if (!entityCollection.IsValid)
		    {
		        // The whole collection is rejected if any item is invalid; no item is written in
		        // that case.
		        throw new QuariDex.Entities.EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
		    }

            bool alreadyHasTransaction = false;
            QuariDex.Data.TransactionManager transactionManager = null;
            QuariDex.Data.Bases.NetTiersProvider DataProvider = null;
            try
            {
                alreadyHasTransaction = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                DataProvider = ConnectionScope.Current.DataProvider;
                // The provider's return value is ignored; success shows only by the absence of an
                // exception.
                DataProvider.SaBuildingPriceElementProvider.Insert(transactionManager, entityCollection);
                if (!alreadyHasTransaction && transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Commit();
            }
            catch (System.Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            // The same collection instance is returned whether the write succeeded or a swallowed
            // exception rolled it back, so the return value is no sign of success.
            return entityCollection;
		}
		
		#endregion

		#region Update Methods
		
		/// <summary>
		/// Updates an instance of <see cref="SaBuildingPriceElement"/> class within the datasource.
		/// </summary>
		/// <param name="entity">The instance of <see cref="SaBuildingPriceElement"/> to be updated.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <exception cref="QuariDex.Entities.EntityNotValidException">If any required fields are without value.</exception>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override bool Update(QuariDex.Entities.SaBuildingPriceElement entity)
		{
			SecurityContext.IsAuthorized("Update");
			
			if (!entity.IsValid)
				throw new QuariDex.Entities.EntityNotValidException(entity, "Update", entity.Error);

            bool retVal = false;
            bool alreadyHasTransaction = false;
            QuariDex.Data.TransactionManager transactionManager = null;
            try
            {
                // Captured before the transaction is created so that only a transaction begun here
                // gets committed below.
                alreadyHasTransaction = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                QuariDex.Data.Bases.NetTiersProvider DataProvider = ConnectionScope.Current.DataProvider;
                // Save Changes
                retVal = DataProvider.SaBuildingPriceElementProvider.Update(transactionManager, entity);
                if (!alreadyHasTransaction && transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Commit();
            }
            catch (System.Exception ex)
            {
                // Rolls back any open transaction, including one the caller owns.
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return retVal;
		}
		
	    /// <summary>
		/// Save changes to a collection of <see cref="SaBuildingPriceElement"/> instances in the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="SaBuildingPriceElement"/> instances to be updated.</param>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, false)]
		public virtual QuariDex.Entities.TList<SaBuildingPriceElement> Update(QuariDex.Entities.TList<QuariDex.Entities.SaBuildingPriceElement> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			
		    // validate item
		    if (!entityCollection.IsValid)
		    {
		        throw new QuariDex.Entities.EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
		    }

            bool alreadyHasTransaction = false;
            QuariDex.Data.TransactionManager transactionManager = null;
            QuariDex.Data.Bases.NetTiersProvider DataProvider = null;
            try
            {
                alreadyHasTransaction = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                DataProvider = ConnectionScope.Current.DataProvider;
                // The provider result is discarded, as in the collection insert.
                DataProvider.SaBuildingPriceElementProvider.Update(transactionManager, entityCollection);
                if (!alreadyHasTransaction && transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Commit();
            }
            catch (System.Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            // The input collection is returned unchanged in identity, even after a failure the
            // policy swallowed.
            return entityCollection;
		}
		
		#endregion
		
		#region Update, Insert, and Save Methods

		/// <summary>
		/// Saves an instance of <see cref="SaBuildingPriceElement"/> class to the datasource.
		/// </summary>
		/// <param name="entity">The instance of <see cref="SaBuildingPriceElement"/> to be inserted or updated.</param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override QuariDex.Entities.SaBuildingPriceElement Save(QuariDex.Entities.SaBuildingPriceElement entity)
		{
		    // Save needs the "Save" right; it is checked separately from the Insert and Update
		    // rights even though Save may insert or update.
		    SecurityContext.IsAuthorized("Save");
			
			if (!entity.IsValid)
				throw new QuariDex.Entities.EntityNotValidException(entity, "Save", entity.Error);

            bool alreadyHasTransaction = false;
            QuariDex.Data.TransactionManager transactionManager = null;
            try
            {
                alreadyHasTransaction = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                QuariDex.Data.Bases.NetTiersProvider DataProvider = ConnectionScope.Current.DataProvider;
                DataProvider.SaBuildingPriceElementProvider.Save(transactionManager, entity);
                if (!alreadyHasTransaction && transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Commit();
            }
            catch (System.Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            // The same instance passed in is returned; changes the provider makes to it during
            // Save, such as keys, are visible through it.
            return entity;
		}
		
	    /// <summary>
		/// Saves a collection of <see cref="SaBuildingPriceElement"/> instances to the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="SaBuildingPriceElement"/> instances to be inserted or updated.</param>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, false)]
		public virtual QuariDex.Entities.TList<SaBuildingPriceElement> Save(QuariDex.Entities.TList<QuariDex.Entities.SaBuildingPriceElement> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
		    // validate item
		    if (!entityCollection.IsValid)
		    {
		        throw new QuariDex.Entities.EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
		    }

            bool alreadyHasTransaction = false;
            QuariDex.Data.TransactionManager transactionManager = null;
            QuariDex.Data.Bases.NetTiersProvider DataProvider = null;
            try
            {
                alreadyHasTransaction = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                DataProvider = ConnectionScope.Current.DataProvider;
                // Each item is inserted or updated by the provider within the one transaction.
                DataProvider.SaBuildingPriceElementProvider.Save(transactionManager, entityCollection);
                if (!alreadyHasTransaction && transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Commit();
            }
            catch (System.Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            // Returns the input collection whether or not the save succeeded.
            return entityCollection;
		}
		
		#endregion
	
		#region Delete Methods

		/// <summary>
		/// Deletes an instance of <see cref="SaBuildingPriceElement"/> from the datasource.
		/// </summary>
		/// <param name="entity">The instance of <see cref="SaBuildingPriceElement"/> to be deleted.</param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete, false)]
		public override bool Delete(QuariDex.Entities.SaBuildingPriceElement entity)
		{
		    SecurityContext.IsAuthorized("Delete");
			
			// Even a delete requires the entity to pass validation, so a record with invalid
			// fields cannot be removed through this overload; Delete(int) has no such check.
			if (!entity.IsValid)
				throw new QuariDex.Entities.EntityNotValidException(entity, "Delete", entity.Error);

            bool retVal = false;
            bool alreadyHasTransaction = false;
            QuariDex.Data.TransactionManager transactionManager = null;
            try
            {
                alreadyHasTransaction = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                QuariDex.Data.Bases.NetTiersProvider DataProvider = ConnectionScope.Current.DataProvider;
                retVal = DataProvider.SaBuildingPriceElementProvider.Delete(transactionManager, entity);
                if (!alreadyHasTransaction && transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Commit();
            }
            catch (System.Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return retVal;
		}
		
	    /// <summary>
		/// Deletes a collection of <see cref="SaBuildingPriceElement"/> instances from the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="SaBuildingPriceElement"/> instances to be deleted.</param>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete, false)]
		public virtual QuariDex.Entities.TList<SaBuildingPriceElement> Delete(QuariDex.Entities.TList<QuariDex.Entities.SaBuildingPriceElement> entityCollection)
		{
		    SecurityContext.IsAuthorized("Delete");
			
		    // validate item
		    if (!entityCollection.IsValid)
		    {
		        // One invalid item blocks the delete of the whole collection.
		        throw new QuariDex.Entities.EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
		    }

            bool alreadyHasTransaction = false;
            QuariDex.Data.TransactionManager transactionManager = null;
            QuariDex.Data.Bases.NetTiersProvider DataProvider = null;
            try
            {
                alreadyHasTransaction = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                DataProvider = ConnectionScope.Current.DataProvider;
                // All deletions share one transaction, so a failure undoes those already done
                // here.
                DataProvider.SaBuildingPriceElementProvider.Delete(transactionManager, entityCollection);
                if (!alreadyHasTransaction && transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Commit();
            }
            catch (System.Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return entityCollection;
		}		
		
		/// <summary>
		/// Deletes a row from the datasource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(QuariDex.Entities.SaBuildingPriceElementKey key)
		{
			// Forwards only the BpeId; the key-based delete skips entity validation.
			return Delete(key.BpeId);
		}
		
		/// <summary>
		/// Deletes a row from the datasource.
		/// </summary>
		/// <param name="_bpeId">Id</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete, false)]
		public virtual bool Delete(int _bpeId)
		{
            // No validation step here, only the key is needed.
            SecurityContext.IsAuthorized("Delete");
            bool retVal = false;
            bool alreadyHasTransaction = false;
            QuariDex.Data.TransactionManager transactionManager = null;
            try
            {
                alreadyHasTransaction = ConnectionScope.Current.HasTransaction;
                // Uses the parameterless ValidateOrCreateTransaction overload rather than passing
                // noTranByDefault like the other write methods.
                transactionManager = ConnectionScope.ValidateOrCreateTransaction();
                QuariDex.Data.Bases.NetTiersProvider DataProvider = ConnectionScope.Current.DataProvider;
                // retVal comes from the provider; false after a swallowed exception as well.
                retVal =  DataProvider.SaBuildingPriceElementProvider.Delete(transactionManager, _bpeId);
                if (!alreadyHasTransaction && transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Commit();
            }
            catch (System.Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
			return retVal;
		}		
		
		#endregion Delete Methods
		
		#region DeepLoad By Index Methods
		
		#region DeepLoadByBpeId

		/// <summary>
		/// Gets rows from the datasource based on the BPE_ID primary key column.
		/// </summary>
		/// <param name="_bpeId">Id</param>
		/// <param name="deep">A Flag to indicate if deep loading should be used.</param>
		/// <param name="deepLoadType">The <see cref="QuariDex.Data.DeepLoadType">DeepLoadType</see> used when navigating the object graph.</param>
		/// <param name="childTypes">The types of child or property objects to deep load.</param>
		/// <returns>Returns an instance of <see cref="SaBuildingPriceElement"/>.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual QuariDex.Entities.SaBuildingPriceElement DeepLoadByBpeId(int _bpeId, bool deep, QuariDex.Data.DeepLoadType deepLoadType, params Type[] childTypes)				
		{
		    SecurityContext.IsAuthorized("DeepLoadByBpeId");

			// This flag is read and never used; the transaction handling is left to GetByBpeId and
			// DeepLoad.
			bool alreadyHasTransaction = ConnectionScope.Current.HasTransaction;
            // GetByBpeId makes its own authorization check, so this method needs both the
            // "DeepLoadByBpeId" and the "GetByBpeId" rights, and DeepLoad below adds the
            // "DeepLoad" right.
            QuariDex.Entities.SaBuildingPriceElement entity = GetByBpeId(_bpeId);
			
            // A missing row, or a failure swallowed by the policy in GetByBpeId, gives null, and
            // the child loading is skipped.
            if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		#endregion
		

		#region DeepLoadByRoomId

		/// <summary>
		/// Gets rows from the datasource based on the ROOM_ID index.
		/// </summary>
		/// <param name="_roomId">Id.</param>
		/// <param name="deep">A Flag to indicate if deep loading should be used.</param>
		/// <param name="deepLoadType">The <see cref="QuariDex.Data.DeepLoadType">DeepLoadType</see> used when navigating the object graph.</param>
		/// <param name="childTypes">The types of child or property objects to deep load.</param>
		/// <returns>Returns a typed collection of <see cref="SaBuildingPriceElement"/> instances.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual QuariDex.Entities.TList<SaBuildingPriceElement> DeepLoadByRoomId(int _roomId, bool deep, QuariDex.Data.DeepLoadType deepLoadType, params Type[] childTypes)				
		{
		    SecurityContext.IsAuthorized("DeepLoadByRoomId");

			// Read and not used afterwards.
			bool alreadyHasTransaction = ConnectionScope.Current.HasTransaction;
            // Requires the "GetByRoomId" right as well as "DeepLoadByRoomId", and the DeepLoad
            // call below checks "DeepLoad".
            QuariDex.Entities.TList<SaBuildingPriceElement> entity = GetByRoomId(_roomId);
			
            // A room with no rows yields whatever GetByRoomId returns; only null skips the child
            // load.
            if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		#endregion
		
		#endregion DeepLoad By Index Methods

		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="ISaBuildingPriceElement"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="SaBuildingPriceElement"/> object to load.</param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(QuariDex.Entities.SaBuildingPriceElement entity)
		{
             // deep is false with no child types, so only the first level of children is loaded,
             // under the IncludeChildren rule.
             DeepLoad(entity, false, QuariDex.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="ISaBuildingPriceElement"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="SaBuildingPriceElement"/> object to load.</param>
		/// <param name="deep">A flag indicating if deep loading should be used.</param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(QuariDex.Entities.SaBuildingPriceElement entity, bool deep)
		{
             DeepLoad(entity, deep, QuariDex.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="ISaBuildingPriceElement"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="SaBuildingPriceElement"/> object to load.</param>
		/// <param name="deep">A flag indicating if deep loading should be used.</param>
		/// <param name="deepLoadType">The <see cref="QuariDex.Data.DeepLoadType">DeepLoadType</see> used when navigating the object graph.</param>
		/// <param name="childTypes">The types of child or property objects to deep load.</param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(QuariDex.Entities.SaBuildingPriceElement entity, bool deep, QuariDex.Data.DeepLoadType deepLoadType, params Type[] childTypes)				
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
            QuariDex.Data.TransactionManager transactionManager = null;
            QuariDex.Data.Bases.NetTiersProvider DataProvider = null;
            try
            {
                // Deep loads only read, so nothing is committed here; rollback happens only on
                // failure.
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                DataProvider = ConnectionScope.Current.DataProvider;
                DataProvider.SaBuildingPriceElementProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
            }
            catch (System.Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
		}
		
		
		/// <summary>
		/// Deep Loads a collection of <see cref="ISaBuildingPriceElement"/> objects.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="SaBuildingPriceElement"/> objects to load.</param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(QuariDex.Entities.TList<SaBuildingPriceElement> entityCollection)
		{
             // Same defaults as the single-entity overload: not deep, all first-level children, no
             // type filter.
             DeepLoad(entityCollection, false, QuariDex.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		/// <summary>
		/// Deep Loads a collection of <see cref="ISaBuildingPriceElement"/> objects.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="SaBuildingPriceElement"/> objects to load.</param>
		/// <param name="deep">A flag indicating if deep loading should be used.</param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(QuariDex.Entities.TList<SaBuildingPriceElement> entityCollection, bool deep)
		{
             DeepLoad(entityCollection, deep, QuariDex.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}		
		/// <summary>
		/// Deep Loads a collection of <see cref="ISaBuildingPriceElement"/> objects.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="SaBuildingPriceElement"/> objects to load.</param>
		/// <param name="deep">A flag indicating if deep loading should be used.</param>
		/// <param name="deepLoadType">The <see cref="QuariDex.Data.DeepLoadType">DeepLoadType</see> used when navigating the object graph.</param>
		/// <param name="childTypes">The types of child or property objects to deep load.</param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public override void DeepLoad(QuariDex.Entities.TList<SaBuildingPriceElement> entityCollection, bool deep, QuariDex.Data.DeepLoadType deepLoadType, params Type[] childTypes)				
		{
			SecurityContext.IsAuthorized("DeepLoad");

            QuariDex.Data.TransactionManager transactionManager = null;
            QuariDex.Data.Bases.NetTiersProvider DataProvider = null;
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                DataProvider = ConnectionScope.Current.DataProvider;
                // Child loading for all items runs in the same connection scope.
                DataProvider.SaBuildingPriceElementProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
            }
            catch (System.Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                 // A swallowed failure leaves the collection partly loaded, with no signal to the
                 // caller.
                 if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
		}		

		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the SaBuildingPriceElement object with criteria based of a child
		/// Type submitted into the method.
		/// </summary>
		/// <remarks>This overload of the DeepSave method will save this instance and *all* of it's children.
		/// If you want to save Only this instance, or this instance and just one child type, then this
		/// can be done so by setting the DeepSaveType enum.</remarks>
		/// <param name="entity">The SaBuildingPriceElement instance to save.</param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override bool DeepSave(QuariDex.Entities.SaBuildingPriceElement entity)
		{
			// With IncludeChildren and no listed types the whole child graph is saved, as the
			// remarks describe.
			return DeepSave(entity, QuariDex.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the SaBuildingPriceElement object with criteria based of a child
		/// Type submitted into the method.
		/// </summary>
		/// <remarks>This overload of the DeepSave method will save this instance and *all* of it's children.
		/// If you want to save Only this instance, or this instance and just one child type, then this
		/// can be done so by setting the DeepSaveType enum.</remarks>
		/// <param name="entity">The SaBuildingPriceElement instance to save.</param>
		/// <param name="deepSaveType">The <see cref="QuariDex.Data.DeepSaveType">DeepSaveType</see> used when navigating the object graph.</param>
        /// <param name="childTypes">The types of child or property objects to deep save.</param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override bool DeepSave(QuariDex.Entities.SaBuildingPriceElement entity, QuariDex.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{			
    		SecurityContext.IsAuthorized("DeepSave");
		
            // Validation covers only this entity's own IsValid; no error text is passed to the
            // exception, unlike Insert, Update and Save.
            if (!entity.IsValid)
            {
                throw new QuariDex.Entities.EntityNotValidException(entity, "DeepSave");
            }

            bool retVal = false;
            bool alreadyHasTransaction = false;
            QuariDex.Data.TransactionManager transactionManager = null;
            QuariDex.Data.Bases.NetTiersProvider DataProvider = null;
            try
            {
                alreadyHasTransaction = ConnectionScope.Current.HasTransaction;
                // Uses the parameterless overload, the same as Delete(int), instead of passing
                // noTranByDefault.
                transactionManager = ConnectionScope.ValidateOrCreateTransaction();
                DataProvider = ConnectionScope.Current.DataProvider;
                retVal = DataProvider.SaBuildingPriceElementProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
                // The parent and all saved children are committed together, and only when this
                // call opened the transaction.
                if (!alreadyHasTransaction && transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Commit();
            }
            catch (System.Exception ex)
            {
                // A failure at any depth rolls back the whole graph save.
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return retVal;			
		}

        /// <summary>
        /// Deep Save the entire object graph of the SaBuildingPriceElement object with criteria based of a child
        /// Type submitted into the method.
        /// </summary>
        /// <remarks>This overload of the DeepSave method will save this instance and *all* of it's children.
        /// If you want to save Only this instance, or this instance and just one child type, then this
        /// can be done so by setting the DeepSaveType enum.</remarks>
		/// <param name="entityCollection">The collection of SaBuildingPriceElement instances to save.</param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, false)]
		public virtual bool DeepSave(QuariDex.Entities.TList<QuariDex.Entities.SaBuildingPriceElement> entityCollection)
		{			
            // Saves every item with all children through one transaction in the overload below.
            return DeepSave(entityCollection, QuariDex.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph of the SaBuildingPriceElement object with criteria based of a child
		/// Type submitted into the method.
		/// </summary>
		/// <remarks>This overload of the DeepSave method will save this instance and *all* of it's children.
		/// If you want to save Only this instance, or this instance and just one child type, then this
		/// can be done so by setting the DeepSaveType enum.</remarks>
		/// <param name="entityCollection">The collection of SaBuildingPriceElement instances to save.</param>
		/// <param name="deepSaveType">The <see cref="QuariDex.Data.DeepSaveType">DeepSaveType</see> used when navigating the object graph.</param>
        /// <param name="childTypes">The types of child or property objects to deep save.</param>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override bool DeepSave(QuariDex.Entities.TList<QuariDex.Entities.SaBuildingPriceElement> entityCollection, QuariDex.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{			
			SecurityContext.IsAuthorized("DeepSave");
			
            // One invalid item rejects the whole collection before any write. The exception
            // carries no error list here, unlike the Insert, Update and Save overloads.
            if (!entityCollection.IsValid)
            {
                throw new QuariDex.Entities.EntityNotValidException(entityCollection, "DeepSave");
            }

            bool retVal = false;
            bool alreadyHasTransaction = false;
            QuariDex.Data.TransactionManager transactionManager = null;
            QuariDex.Data.Bases.NetTiersProvider DataProvider = null;
            try
            {
                alreadyHasTransaction = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction();
                DataProvider = ConnectionScope.Current.DataProvider;
                // All items and their children are written in the same transaction, so a failure
                // in one item rolls back the others.
                retVal = DataProvider.SaBuildingPriceElementProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
                if (!alreadyHasTransaction && transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Commit();
            }
            catch (System.Exception ex)
            {
                if (transactionManager != null && transactionManager.IsOpen)
                    transactionManager.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return retVal;
        }

		#endregion

    }
}
