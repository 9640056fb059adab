/*
 * Provides the service layer for SaResearch records, with lookup by RId, listing, paging, filtered
 * finds, insert, update, save, delete, deep load and deep save, each for one record or a TList.
 * Every operation that reaches the data provider first calls the shared static
 * SecurityContext.IsAuthorized with its operation name. It then gets a transaction from
 * ConnectionScope and hands the work to ConnectionScope.Current.DataProvider.SaResearchProvider.
 * Write methods commit only when the caller had no transaction open beforehand. On any exception
 * the open transaction is rolled back, and an exception policy decides whether to rethrow. The
 * short overloads fill in defaults and forward to the full ones.
 */
using System;
using System.Data;

using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;

using System.Collections;
using System.ComponentModel;

using QuariDex.Data;
using QuariDex.Entities;
using QuariDex.Data.Bases;
using QuariDex.Services;

namespace QuariDex.Services
{
	
	/// <summary>
	/// The DataObject and DataObjectMethod attributes come from System.ComponentModel and let
	/// data-source designers list these methods by kind. A false second argument marks a method as
	/// not the default for its kind.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SaResearchServiceBase : ServiceBase<SaResearch, SaResearchKey>
	{	
		public SaResearchServiceBase() {}

        #region Custom Methods
        /// <summary>
        /// Builds a new SaResearch from the given values, copying each argument into its property,
        /// and returns it. It calls no provider and opens no transaction, so storing the object
        /// takes a separate Insert or Save.
        /// </summary>
        public static SaResearch CreateSaResearch(int _projectId, string _rName, string _rOtherName, int _rResearchType, int _rMusted, int _rExtend, string _rRemark)
        {
            SaResearch entity = new SaResearch();
            entity.ProjectId=_projectId;
            entity.RName=_rName;
            entity.ROtherName=_rOtherName;
            entity.RResearchType=_rResearchType;
            entity.RMusted=_rMusted;
            entity.RExtend=_rExtend;
            entity.RRemark=_rRemark;
            return entity;
        }
        #endregion

		#region SecurityContext
		/// <summary>
		/// Static, so every instance of this service and every subclass shares one security
		/// context. The public SecurityContext property returns this same object.
		/// </summary>
		static SecurityContext<SaResearch> securityContext = new SecurityContext<SaResearch>();
		/// <summary>
		/// Name of the Enterprise Library exception policy applied in the catch blocks. Methods
		/// that declare a local variable with the same text use that local instead of this field.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// Passed to ValidateOrCreateTransaction by most methods. Delete(int) and both full
		/// DeepSave overloads call the parameterless form instead.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		
		/// <summary>
		/// Provides security context for this Service object.
		/// </summary>		
		public static SecurityContext<SaResearch> SecurityContext
		{
			get { return securityContext; }
		}
        #endregion          
               
        #region Get By _rId
        /// <summary>
        /// Takes the RId out of the key and forwards to GetByRId, so overriding GetByRId(int) also
        /// changes lookups made by key.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select)]
        public override SaResearch Get(SaResearchKey key)
        {
            return GetByRId(key.RId);
        }
        
		/// <summary>
		/// A read that never commits, so whatever transaction it obtains stays under the caller's
		/// or the scope's control after a successful return.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual SaResearch GetByRId(System.Int32 _rId)
		{
            // The check comes before any transaction is created, so authorization is handled
            // before the database is touched.
            SecurityContext.IsAuthorized("GetByRId");
            SaResearch entity = null;
			string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
			TransactionManager tm = null;
			QuariDex.Data.Bases.NetTiersProvider dp = null;
			try 
			{
				tm =  ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                dp = ConnectionScope.Current.DataProvider;

                entity = dp.SaResearchProvider.GetByRId(tm, _rId);
			}
			catch(Exception _ex)
			{
				// The IsOpen check avoids rolling back a transaction that is already closed. The
				// tm null check covers a failure inside ValidateOrCreateTransaction itself.
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				// HandleException returning true rethrows the original exception with its stack
				// intact. If it returns false, the error is swallowed and the method returns null,
				// just as it would when nothing is found.
				if (Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.ExceptionPolicy.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		
		/// <summary>
		/// The paged variant of the RId lookup. The provider fills totalCount along with the single
		/// entity it returns.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual SaResearch GetByRId(System.Int32 _rId, int start, int pageLength, out int totalCount)
		{
            SecurityContext.IsAuthorized("GetByRId");
            // Set before the try so the out parameter is always assigned on every return path.
            // When the provider call throws and the policy swallows it, the caller gets -1.
            totalCount = -1;
            SaResearch entity = null;
			string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
			TransactionManager tm = null;
			QuariDex.Data.Bases.NetTiersProvider dp = null;
			try 
			{
				tm =  ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                dp = ConnectionScope.Current.DataProvider;

                entity = dp.SaResearchProvider.GetByRId(tm, _rId, start, pageLength, out totalCount);
			}
			catch(Exception _ex)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				if (Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.ExceptionPolicy.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		#endregion
		
		#region Get All

		/// <summary>
		/// Returns every record in one call, with no paging and no count. When the policy swallows
		/// an exception, the result is null rather than an empty list.
		/// </summary>
		public override QuariDex.Entities.TList<SaResearch> GetAll()
		{
            SecurityContext.IsAuthorized("GetAll");
            QuariDex.Entities.TList<SaResearch> entityCollection = null;
			string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
			TransactionManager tm = null;
			QuariDex.Data.Bases.NetTiersProvider dp = null;
			try 
			{
				tm =  ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                dp = ConnectionScope.Current.DataProvider;

                entityCollection = dp.SaResearchProvider.GetAll(tm);
			}
			catch(Exception _ex)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				if (Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.ExceptionPolicy.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		
		/// <summary>
		/// Passes start and pageLength to the provider unchanged. For example, start 2 and
		/// pageLength 10 are forwarded exactly as given, and the provider sets totalCount.
		/// </summary>
		public virtual QuariDex.Entities.TList<SaResearch> GetAll(int start, int pageLength, out int totalCount)
		{
            SecurityContext.IsAuthorized("GetAll");
            totalCount = -1;
            QuariDex.Entities.TList<SaResearch> entityCollection = null;
			string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
			TransactionManager tm = null;
			QuariDex.Data.Bases.NetTiersProvider dp = null;
			try 
			{
				tm =  ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                dp = ConnectionScope.Current.DataProvider;

                entityCollection = dp.SaResearchProvider.GetAll(tm, start, pageLength, out totalCount);
			}
			catch(Exception _ex)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				if (Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.ExceptionPolicy.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		#endregion
	
		#region GetPaged

		/// <summary>
		/// Asks for the whole set as one page: no filter, no ordering, start 0 and a length of
		/// Int32.MaxValue.
		/// </summary>
		public virtual QuariDex.Entities.TList<SaResearch> GetPaged(out int totalCount)
		{
            return GetPaged(null, null, 0, System.Int32.MaxValue, out totalCount);
		}
		
		/// <summary>
		/// Forwards with a null filter and null ordering, so only the paging values differ from an
		/// unfiltered full read.
		/// </summary>
		public virtual QuariDex.Entities.TList<SaResearch> GetPaged(int start, int pageLength, out int totalCount)
		{
            return GetPaged(null, null, start, pageLength, out totalCount);
		}

		/// <summary>
		/// The where and order-by strings go to the provider as they are, and this layer does not
		/// inspect them. totalCount starts at -1 for the same reason as in the other paged reads.
		/// </summary>
		public override QuariDex.Entities.TList<SaResearch> GetPaged(string whereClause, string orderBy, int start, int  pageLength, out int totalCount)
		{
            SecurityContext.IsAuthorized("GetPaged");
            totalCount = -1;
            QuariDex.Entities.TList<SaResearch> entityCollection = null;
			string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
			TransactionManager tm = null;
			QuariDex.Data.Bases.NetTiersProvider dp = null;
			try 
			{
				tm =  ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                dp = ConnectionScope.Current.DataProvider;

                entityCollection = dp.SaResearchProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception _ex)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				if (Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.ExceptionPolicy.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}        
        
        /// <summary>
        /// Gets the count by running GetPaged with the given filter over the whole range (start 0,
        /// length int.MaxValue) and discarding the list. The return value and the out parameter
        /// hold the same number, which is -1 if the query fails and the policy swallows the error.
        /// </summary>
        public int GetTotalItems(string whereClause, out int totalCount)
        {
            GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
            return totalCount;
        }

		#endregion
		
		#region Find

		/// <summary>
		/// A filtered read with no paging and no count. A null result means the policy swallowed an
		/// exception.
		/// </summary>
		public virtual QuariDex.Entities.TList<SaResearch> Find(string whereClause)
		{
            SecurityContext.IsAuthorized("Find");
            QuariDex.Entities.TList<SaResearch> entityCollection = null;
			string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
			TransactionManager tm = null;
			QuariDex.Data.Bases.NetTiersProvider dp = null;
			try 
			{
				tm =  ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                dp = ConnectionScope.Current.DataProvider;

                entityCollection = dp.SaResearchProvider.Find(tm, whereClause);
			}
			catch(Exception _ex)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				if (Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.ExceptionPolicy.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		
		
		/// <summary>
		/// Filtered and paged. count stays -1 unless the provider call completes and assigns it.
		/// </summary>
		public override QuariDex.Entities.TList<SaResearch> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
            SecurityContext.IsAuthorized("Find");
            totalCount = -1;
            QuariDex.Entities.TList<SaResearch> entityCollection = null;
			string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
			TransactionManager tm = null;
			QuariDex.Data.Bases.NetTiersProvider dp = null;
			try 
			{
				tm =  ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                dp = ConnectionScope.Current.DataProvider;

                entityCollection = dp.SaResearchProvider.Find(tm, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception _ex)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				if (Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.ExceptionPolicy.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		
        /// <summary>
        /// The cast to string picks the string orderBy overload. A bare null literal would be
        /// ambiguous between string and ISortColumnCollection.
        /// </summary>
        public virtual TList<SaResearch> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, (string)null );
		}
		
		/// <summary>
		/// Turns the sort columns into text with ToString and reuses the string overload. A null
		/// sortColumns throws here, before the authorization check.
		/// </summary>
		public virtual TList<SaResearch> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
            return Find(parameters, sortColumns.ToString());
		}
		
		/// <summary>
		/// Unlike the string-filter Find methods, this one declares no local policy name, so the
		/// catch block uses the class field.
		/// </summary>
		public virtual TList<SaResearch> Find(IFilterParameterCollection parameters, string orderBy)
		{
            SecurityContext.IsAuthorized("Find");
            QuariDex.Data.TransactionManager tm = null;
            QuariDex.Entities.TList<SaResearch> entityCollection = null;
			QuariDex.Data.Bases.NetTiersProvider dp = null;
			
			try
			{
				tm =  ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dp = ConnectionScope.Current.DataProvider;
				entityCollection = dp.SaResearchProvider.Find(tm, parameters, orderBy);
			}
			catch(Exception _ex)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				if (Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.ExceptionPolicy.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
        /// <summary>
        /// Converts sortColumns to a string before forwarding, so a null collection fails before
        /// authorization or any transaction.
        /// </summary>
        public virtual TList<SaResearch> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{			
            return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>
		/// The paged form of the parameter-collection Find. count is preset to -1 so it is always
		/// assigned when an error is swallowed.
		/// </summary>
		public virtual TList<SaResearch> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
            SecurityContext.IsAuthorized("Find");
            count = -1;
            QuariDex.Data.TransactionManager tm = null;
            QuariDex.Entities.TList<SaResearch> entityCollection = null;
			QuariDex.Data.Bases.NetTiersProvider dp = null;
			
			try
			{
				tm =  ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dp = ConnectionScope.Current.DataProvider;
				entityCollection = dp.SaResearchProvider.Find(tm, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception _ex)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				if (Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.ExceptionPolicy.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		#endregion
					
		#region Insert Methods

		/// <summary>
		/// The validity check throws outside the try block. An invalid entity therefore never opens
		/// a transaction and never passes through the exception policy, and the exception reaches
		/// the caller directly.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Insert)]  
		public override bool Insert(SaResearch entity)
		{
            SecurityContext.IsAuthorized("Insert");
            if (!entity.IsValid)
            {
                throw new QuariDex.Entities.EntityNotValidException((QuariDex.Entities.EntityBase)entity, "Insert", entity.Error);
            }

			bool result = false;
			bool callerControlTransaction = false;
			TransactionManager tm = null;
			
			try
			{
                // Read before ValidateOrCreateTransaction so that it shows whether the caller
                // already had a transaction, not one this call may have just created.
                callerControlTransaction = ConnectionScope.Current.HasTransaction;
				tm =  ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                QuariDex.Data.Bases.NetTiersProvider dp = ConnectionScope.Current.DataProvider;

                result = dp.SaResearchProvider.Insert(tm, entity);

				// Commits only a transaction this call is responsible for. When the caller's
				// transaction is in use, committing is left to the caller, so several service
				// calls can share one unit of work.
				if (!callerControlTransaction && tm !=  null && tm.IsOpen)
					tm.Commit();

			}
			catch(Exception _ex)
			{
				// Rolls back even when the transaction belongs to the caller, so one failed insert
				// undoes all earlier work in that shared transaction.
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				// When the policy swallows the error, the method returns false instead of
				// throwing.
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
            }		
			
			return result;
		}
		
		
		/// <summary>
		/// The whole list must pass IsValid, and the errors from all items are collected into one
		/// exception. The provider's return value is not used: the method hands back the list it
		/// was given, even when an error was swallowed.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Insert, false)]
		public virtual QuariDex.Entities.TList<SaResearch> Insert(QuariDex.Entities.TList<SaResearch> entityCollection)
		{
            SecurityContext.IsAuthorized("Insert");
            if (!entityCollection.IsValid)
            {
                throw new QuariDex.Entities.EntityNotValidException((System.Collections.IList)entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaResearch>(entityCollection));
            }

			bool callerControlTransaction = false;
			TransactionManager tm = null;
			QuariDex.Data.Bases.NetTiersProvider dp = null;
			try
			{
                callerControlTransaction = ConnectionScope.Current.HasTransaction;
				tm =  ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                dp = ConnectionScope.Current.DataProvider;

                dp.SaResearchProvider.Insert(tm, entityCollection);
				// rollback or commit here
				if (!callerControlTransaction && tm != null  && tm.IsOpen)
					tm.Commit();
            }

			catch(Exception _ex)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
            }
			return entityCollection;
		}
		#endregion
	
		#region Update Methods

		/// <summary>
		/// Follows the same pattern as Insert: validate, authorize, run the provider call, then
		/// commit only when no caller transaction existed. It returns the provider's result, or
		/// false when an error is swallowed.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaResearch entity)
		{
            SecurityContext.IsAuthorized("Update");
            if (!entity.IsValid)
            {
                throw new QuariDex.Entities.EntityNotValidException((QuariDex.Entities.EntityBase)entity, "Update", entity.Error);
            }

			bool result = false;
			bool callerControlTransaction = false;
			TransactionManager tm = null;
			
			try
			{
                callerControlTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                QuariDex.Data.Bases.NetTiersProvider dp = ConnectionScope.Current.DataProvider;

                result = dp.SaResearchProvider.Update(tm, entity);
                if (!callerControlTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}

			catch(Exception _ex)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
            }			
			return result;
		}
		
		/// <summary>
		/// Returns the same list that was passed in, whatever the provider did, so callers cannot
		/// tell from the return value whether the update succeeded after a swallowed error.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public virtual QuariDex.Entities.TList<SaResearch> Update(QuariDex.Entities.TList<SaResearch> entityCollection)
		{
            SecurityContext.IsAuthorized("Update");
            if (!entityCollection.IsValid)
            {
                throw new QuariDex.Entities.EntityNotValidException((System.Collections.IList)entityCollection, "Update", DomainUtil.GetErrorsFromList<SaResearch>(entityCollection));
            }

			bool callerControlTransaction = false;
			TransactionManager tm = null;
			QuariDex.Data.Bases.NetTiersProvider dp = null;
			
			try
			{
                callerControlTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                dp = ConnectionScope.Current.DataProvider;
				dp.SaResearchProvider.Update(tm, entityCollection);

				if (!callerControlTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}

			catch(Exception _ex)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
            }
			return entityCollection;
		}
		#endregion
	
		#region Save Methods
		/// <summary>
		/// The provider's Save result is ignored, and the method returns the entity it was given.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaResearch Save(SaResearch entity)
		{
            SecurityContext.IsAuthorized("Save");
            if (!entity.IsValid)
            {
                throw new QuariDex.Entities.EntityNotValidException((QuariDex.Entities.EntityBase)entity, "Save", entity.Error);
            }

			bool callerControlTransaction = false;
			TransactionManager tm = null;
			
			try
			{
                callerControlTransaction = ConnectionScope.Current.HasTransaction;
				tm =  ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                QuariDex.Data.Bases.NetTiersProvider dp = ConnectionScope.Current.DataProvider;

                dp.SaResearchProvider.Save(tm, entity);

				if (!callerControlTransaction && tm != null && tm.IsOpen)
					tm.Commit();
            }

			catch(Exception _ex)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
            }
			return entity;
		}
		
		/// <summary>
		/// A single provider call handles the whole list inside one transaction. Since a failure
		/// rolls the whole transaction back, a partial failure undoes the entire batch.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public virtual QuariDex.Entities.TList<SaResearch> Save(QuariDex.Entities.TList<SaResearch> entityCollection)
		{
            SecurityContext.IsAuthorized("Save");
            if (!entityCollection.IsValid)
            {
                throw new QuariDex.Entities.EntityNotValidException((System.Collections.IList)entityCollection, "Save", DomainUtil.GetErrorsFromList<SaResearch>(entityCollection));
            }

			bool callerControlTransaction = false;
			TransactionManager tm = null;
			QuariDex.Data.Bases.NetTiersProvider dp = null;
			
			try
			{
                callerControlTransaction = ConnectionScope.Current.HasTransaction;
				tm =  ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                dp = ConnectionScope.Current.DataProvider;

                dp.SaResearchProvider.Save(tm, entityCollection);

				if (!callerControlTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}

			catch(Exception _ex)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
            }

			return entityCollection;
		}
		#endregion
		
        #region Delete Methods

		/// <summary>
		/// The entity must pass IsValid even to be deleted. Deleting by key through Delete(int)
		/// needs no such check.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaResearch entity)
		{
            SecurityContext.IsAuthorized("Delete");
            if (!entity.IsValid)
            {
                throw new QuariDex.Entities.EntityNotValidException((QuariDex.Entities.EntityBase)entity, "Delete", entity.Error);
            }

            bool result = false;
			bool callerControlTransaction = false;
			TransactionManager tm = null;
			try
			{
                callerControlTransaction = ConnectionScope.Current.HasTransaction;
				tm =  ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                QuariDex.Data.Bases.NetTiersProvider dp = ConnectionScope.Current.DataProvider;

                result = dp.SaResearchProvider.Delete(tm, entity);

				if (!callerControlTransaction && tm != null && tm.IsOpen)
					tm.Commit();
            }

			catch(Exception _ex)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
            }			
			return result;
		}
		
		/// <summary>
		/// The list must be valid as a whole before anything is deleted. The return value is the
		/// list that was passed in.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public virtual QuariDex.Entities.TList<SaResearch> Delete(QuariDex.Entities.TList<SaResearch> entityCollection)
		{
            SecurityContext.IsAuthorized("Delete");
            if (!entityCollection.IsValid)
            {
                throw new QuariDex.Entities.EntityNotValidException((System.Collections.IList)entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaResearch>(entityCollection));
            }

			bool callerControlTransaction = false;
			TransactionManager tm = null; 
			QuariDex.Data.Bases.NetTiersProvider dp = null;
			try
			{
                callerControlTransaction = ConnectionScope.Current.HasTransaction;
				tm =  ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                dp = ConnectionScope.Current.DataProvider;

                dp.SaResearchProvider.Delete(tm, entityCollection);
				// rollback or commit here
				if (!callerControlTransaction && tm != null  && tm.IsOpen)
					tm.Commit();
			}
			
			catch(Exception _ex)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}

        /// <summary>
        /// Not virtual and has no DataObjectMethod attribute. It only forwards the key's RId, so
        /// overriding Delete(int) also changes this method.
        /// </summary>
        public bool Delete(SaResearchKey key)
        {
            return Delete(key.RId);
        }
        
		/// <summary>
		/// Needs only the key value, so no entity validation happens before the provider deletes by
		/// RId.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public virtual bool Delete(System.Int32 _rId)
		{
            SecurityContext.IsAuthorized("Delete");
            bool result = false;
			bool callerControlTransaction = false;
			TransactionManager tm = null;
			try
			{
                callerControlTransaction = ConnectionScope.Current.HasTransaction;
				// Calls the parameterless ValidateOrCreateTransaction rather than passing
				// noTranByDefault as most other methods do.
				tm =  ConnectionScope.ValidateOrCreateTransaction();
                QuariDex.Data.Bases.NetTiersProvider dp = ConnectionScope.Current.DataProvider;

                result = dp.SaResearchProvider.Delete(tm, _rId);
				if (!callerControlTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			
			catch(Exception _ex)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		
		#endregion
			
		#region DeepLoad Methods
		
		/// <summary>
		/// Runs as two separate steps: GetByRId and then DeepLoad, each getting its own transaction
		/// and doing its own authorization check. One call therefore checks three operation names:
		/// DeepLoadByRId, GetByRId and DeepLoad. If no entity is found, the method returns null
		/// without deep loading.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual SaResearch DeepLoadByRId(System.Int32 _rId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
            SecurityContext.IsAuthorized("DeepLoadByRId");
            bool newTransaction = ConnectionScope.Current.HasTransaction;
			SaResearch entity = GetByRId(_rId);
			if(entity!=null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}

		/// <summary>
		/// Uses the defaults: not deep, IncludeChildren, and an empty array of child types.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaResearch entity)
		{
            DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
				
		/// <summary>
		/// Only the deep flag comes from the caller. The load type stays IncludeChildren and the
		/// list of child types stays empty.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaResearch entity, bool deep)
		{
            DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Returns nothing, so anything loaded can reach the caller only through the entity object
		/// passed in. Like the reads, it never commits and does no validity check.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaResearch entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
            SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager tm = null;
			QuariDex.Data.Bases.NetTiersProvider dp = null;
			try
			{
				tm =  ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                dp = ConnectionScope.Current.DataProvider;

                dp.SaResearchProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		/// The list form of the default deep load: not deep, IncludeChildren, and no child types.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaResearch> entityCollection)
		{
            this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Forwards with the caller's deep flag and the default load type and child types.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaResearch> entityCollection, bool deep)
		{
            this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// One provider call loads the whole list within a single transaction. A failure rolls that
		/// transaction back, and the policy decides whether the caller sees the exception.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]			
		public override void DeepLoad(TList<SaResearch> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
            SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager tm = null;
			QuariDex.Data.Bases.NetTiersProvider dp = null;
			try
			{
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                dp = ConnectionScope.Current.DataProvider;

                dp.SaResearchProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
		}
		
		#endregion
	
		#region DeepSave Methods				

		
		/// <summary>
		/// Uses IncludeChildren with an empty array of child types and forwards to the full
		/// overload.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaResearch entity)
		{
            return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// The validity exception here carries no error text, unlike the one in Save. The method
		/// returns the provider's result, which is false when an error is swallowed.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaResearch entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
            SecurityContext.IsAuthorized("DeepSave");
            if (!entity.IsValid)
                throw new QuariDex.Entities.EntityNotValidException((QuariDex.Entities.EntityBase)entity, "DeepSave");

			bool result = false;
			bool callerControlTransaction = false;
			TransactionManager tm = null;
			QuariDex.Data.Bases.NetTiersProvider dp = null;
			
			try
			{
                callerControlTransaction = ConnectionScope.Current.HasTransaction;
				tm =  ConnectionScope.ValidateOrCreateTransaction();
                dp = ConnectionScope.Current.DataProvider;

                result = dp.SaResearchProvider.DeepSave(tm, entity, deepSaveType, childTypes);

				if (!callerControlTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}

			catch(Exception _ex)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
            }
			return result;
		}
		
		/// <summary>
		/// The list form of the default deep save, forwarding IncludeChildren and no child types.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaResearch> entityCollection)
		{
            return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		 
		/// <summary>
		/// Validates the whole list, then deep-saves it in one provider call. It commits only when
		/// the caller had no transaction open before the call.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaResearch> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
            SecurityContext.IsAuthorized("DeepSave");
            if (!entityCollection.IsValid)
                throw new QuariDex.Entities.EntityNotValidException((System.Collections.IList)entityCollection, "DeepSave");

			bool result = false;
			bool callerControlTransaction = false;
			TransactionManager tm = null;
			QuariDex.Data.Bases.NetTiersProvider dp = null;
			try
			{
                callerControlTransaction = ConnectionScope.Current.HasTransaction;
				tm =  ConnectionScope.ValidateOrCreateTransaction();
                dp = ConnectionScope.Current.DataProvider;

                result = dp.SaResearchProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);

				if (!callerControlTransaction && tm != null && tm.IsOpen)
					tm.Commit();
            }

			catch(Exception _ex)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return result;
		}	
		#endregion
	}
}
