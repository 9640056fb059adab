using System;
using System.Data;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Xml.Serialization;

// Enterprise Library References
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;

#region QuariDex Namespaces

using QuariDex.Entities;
using QuariDex.Entities.Validation;

using QuariDex.Data;
using QuariDex.Data.Bases;

#endregion QuariDex Namespaces

namespace QuariDex.Services{
	/// <summary>
	///		This class is the base service layer for the <see cref="QuariDex.Entities.SaFitmentPackage"/> object.
	/// </summary>
	/// <remark>
	///     Every method checks authorization through the SecurityContext object before it runs.
	/// </remark>	
	[DataObject, CLSCompliant(true)]
	public class SaFitmentPackageServiceBase : ServiceBase<SaFitmentPackage, SaFitmentPackageKey>
	{
		/// <summary>
		///     This class provides the default security rules for every method in <see cref="SaFitmentPackageService"/>
		///     If a method needs to be restricted to a different set of users or roles, then 
		///     create a new class that extends the <see cref="SaFitmentPackageService"/>.
		/// </summary>
		public SaFitmentPackageServiceBase():base(){}
		

		#region Properties and Factory methods
		/// <summary>
		///		Static create method which also takes the required properties
		/// </summary>
		public static SaFitmentPackage CreateSaFitmentPackage(int _fitmentTypeId , int _projectId , string _fName , string _fRemark)
		{
			SaFitmentPackage _saFitmentPackage = new SaFitmentPackage();
			_saFitmentPackage.FitmentTypeId = _fitmentTypeId;
			_saFitmentPackage.ProjectId = _projectId;
			_saFitmentPackage.FName = _fName;
			_saFitmentPackage.FRemark = _fRemark;
			return _saFitmentPackage;
		}

		/// <summary>
		///		Access to the current security context used to authorize the calls
		/// </summary>
		
		public static SecurityContext<SaFitmentPackage> SecurityContext
		{
            get{return securityContext;}
		}
		 #endregion Properties and Factory methods
		#region GetByProjectId
        /// <summary>
		///		Gets the <see cref="QuariDex.Entities.SaFitmentPackage"/> object using the _projectId column value as a lookup.
		/// </summary>
		/// <remarks>This method will always query the underlying provider for data, not the <see cref="QuariDex.DataAccessLayer.DataRepository"/></remarks>		
		/// <param name="_projectId"></param>
		/// <returns>A <see cref="QuariDex.Entities.TList&lt;SaFitmentPackage&gt;"/> containing zero or more objects if successful, null otherwise.</returns>		
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaFitmentPackage> GetByProjectId(System.Int32 _projectId){
			SecurityContext.IsAuthorized("GetByProjectId");			
			TList<SaFitmentPackage> returnValue = null;			
			TransactionManager tm = null;
			NetTiersProvider provider = null;
		
			try
			{
				// Reads still run inside ValidateOrCreateTransaction so they join any transaction
				// the caller has open and see its uncommitted changes.
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);	
						
				provider = ConnectionScope.Current.DataProvider;	
        		      				
				// The provider result is copied into a new TList; changing the returned list does
				// not change the list the provider built.
				returnValue = new TList<SaFitmentPackage>(provider.SaFitmentPackageProvider.GetByProjectId(tm, _projectId));
			}
			catch(Exception exc)
			{
				// A read that fails in an outer caller's transaction rolls that whole transaction
				// back, not just this query.
				if(tm != null && tm.IsOpen)
					tm.Rollback();	
					
				// If the policy swallows the exception, the method returns null rather than an
				// empty list, so callers must test for null.
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;					
			}
									
			return returnValue;					
		}
		#endregion

		#region GetByProjectId - with paging
        /// <summary>
		///		Gets the <see cref="QuariDex.Entities.SaFitmentPackage"/> object using the _projectId column value as a lookup.
		/// </summary>
		/// <remarks>This method will always query the underlying provider for data, not the <see cref="QuariDex.DataAccessLayer.DataRepository"/></remarks>		
		/// <param name="_projectId"></param>
		/// <returns>A <see cref="QuariDex.Entities.TList&lt;SaFitmentPackage&gt;"/> containing zero or more objects if successful, null otherwise.</returns>		
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaFitmentPackage> GetByProjectId(System.Int32 _projectId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByProjectId");			
			// Set before the try so the out parameter is -1 if the query fails and the policy
			// swallows the exception; a -1 means no count, not zero rows.
			totalCount = -1;
			TList<SaFitmentPackage> returnValue = null;			
			TransactionManager tm = null;
			NetTiersProvider provider = null;
		
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
							
				// get an instance of the proper provider based on the search criteria
				provider = ConnectionScope.Current.DataProvider;

				// start and pageLength go to the provider unchanged; this layer does no range
				// check on them.
				returnValue = new TList<SaFitmentPackage>(provider.SaFitmentPackageProvider.GetByProjectId(tm, _projectId, start, pageLength, out totalCount));
			}
			catch(Exception exc)
			{
                if (tm != null && tm.IsOpen)
					tm.Rollback();	
					
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
									
			return returnValue;					
		}
		#endregion

		#region GetByFitmentTypeId
        /// <summary>
		///		Gets the <see cref="QuariDex.Entities.SaFitmentPackage"/> object using the _fitmentTypeId column value as a lookup.
		/// </summary>
		/// <remarks>This method will always query the underlying provider for data, not the <see cref="QuariDex.DataAccessLayer.DataRepository"/></remarks>		
		/// <param name="_fitmentTypeId"></param>
		/// <returns>A <see cref="QuariDex.Entities.TList&lt;SaFitmentPackage&gt;"/> containing zero or more objects if successful, null otherwise.</returns>		
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaFitmentPackage> GetByFitmentTypeId(System.Int32 _fitmentTypeId){
			SecurityContext.IsAuthorized("GetByFitmentTypeId");			
			TList<SaFitmentPackage> returnValue = null;			
			TransactionManager tm = null;
			NetTiersProvider provider = null;
		
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);	
						
				provider = ConnectionScope.Current.DataProvider;	
        		      				
				returnValue = new TList<SaFitmentPackage>(provider.SaFitmentPackageProvider.GetByFitmentTypeId(tm, _fitmentTypeId));
			}
			catch(Exception exc)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();	
					
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;					
			}
									
			return returnValue;					
		}
		#endregion

		#region GetByFitmentTypeId - with paging
        /// <summary>
		///		Gets the <see cref="QuariDex.Entities.SaFitmentPackage"/> object using the _fitmentTypeId column value as a lookup.
		/// </summary>
		/// <remarks>This method will always query the underlying provider for data, not the <see cref="QuariDex.DataAccessLayer.DataRepository"/></remarks>		
		/// <param name="_fitmentTypeId"></param>
		/// <returns>A <see cref="QuariDex.Entities.TList&lt;SaFitmentPackage&gt;"/> containing zero or more objects if successful, null otherwise.</returns>		
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaFitmentPackage> GetByFitmentTypeId(System.Int32 _fitmentTypeId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByFitmentTypeId");			
			totalCount = -1;
			TList<SaFitmentPackage> returnValue = null;			
			TransactionManager tm = null;
			NetTiersProvider provider = null;
		
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
							
				// get an instance of the proper provider based on the search criteria
				provider = ConnectionScope.Current.DataProvider;

				returnValue = new TList<SaFitmentPackage>(provider.SaFitmentPackageProvider.GetByFitmentTypeId(tm, _fitmentTypeId, start, pageLength, out totalCount));
			}
			catch(Exception exc)
			{
                if (tm != null && tm.IsOpen)
					tm.Rollback();	
					
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
									
			return returnValue;					
		}
		#endregion

		#region Get By Index Functions
		/// <summary>
		///		Gets the <see cref="QuariDex.Entities.SaFitmentPackage"/> object using the primary key lookup
		/// </summary>
		/// <param name="key"><see cref="QuariDex.Entities.SaFitmentPackageKey"/> key used to retrieve this object.</param>
		/// <returns>A <see cref="QuariDex.Entities.SaFitmentPackage"/> if successful, null otherwise.</returns>		
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaFitmentPackage Get(SaFitmentPackageKey key)
		{
			// Primary key lookup reduces to the single FId column; a null key throws
			// NullReferenceException before the security check in GetByFId runs.
			return GetByFId(key.FId);
		}
		
		#endregion

		#region GetByFId
	
		/// <summary>
		///		Gets the <see cref="QuariDex.Entities.SaFitmentPackage"/> object using the _fId column value as a lookup.
		/// </summary>
		/// <remarks>This method will always query the underlying provider for data, not the <see cref="QuariDex.DataAccessLayer.DataRepository"/></remarks>		
		/// <param name="_fId"></param>
		/// <returns>A <see cref="QuariDex.Entities.SaFitmentPackage"/> containing zero or one objects if successful, null otherwise.</returns>		
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaFitmentPackage GetByFId(System.Int32 _fId){
			SecurityContext.IsAuthorized("GetByFId");			
				
			
			SaFitmentPackage returnValue = null;			
			TransactionManager tm = null;
			NetTiersProvider provider = null;
		
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);	
						
				provider = ConnectionScope.Current.DataProvider;	
        	
				// Returns null when no row has this FId, as well as when the exception policy
				// swallows a failure.
				returnValue = provider.SaFitmentPackageProvider.GetByFId(tm, _fId);	
			}
			catch(Exception exc)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();	
					
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;					
			}
									
			return returnValue;					
		}
		
		/// <summary>
		///		Gets the <see cref="QuariDex.Entities.SaFitmentPackage"/> object using the _fId column value as a lookup.
		/// </summary>
		/// <remarks>This method will always query the underlying provider for data, not the <see cref="QuariDex.DataAccessLayer.DataRepository"/></remarks>		
		/// <param name="_fId"></param>
		/// <returns>A <see cref="QuariDex.Entities.SaFitmentPackage"/> containing zero or one objects if successful, null otherwise.</returns>		
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaFitmentPackage GetByFId(System.Int32 _fId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByFId");			
			totalCount = -1;
			
			SaFitmentPackage returnValue = null;			
			TransactionManager tm = null;
			NetTiersProvider provider = null;
		
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
							
				// get an instance of the proper provider based on the search criteria
				provider = ConnectionScope.Current.DataProvider;

				// The paging arguments are passed through even though at most one row matches the
				// key.
				returnValue = provider.SaFitmentPackageProvider.GetByFId(tm, _fId, start, pageLength, out totalCount);
			}
			catch(Exception exc)
			{
                if (tm != null && tm.IsOpen)
					tm.Rollback();	
					
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
									
			return returnValue;					
		}
		#endregion

		#region Get All Paged with SecurityContext
		/// <summary>
		///	Gets All SaFitmentPackage objects
		/// </summary>
		/// <returns>A <see cref="TList&lt;SaFitmentPackage&gt;"/> class that contains all the current SaFitmentPackage objects</returns>		
		public override TList<SaFitmentPackage> GetAll()	
		{
			SecurityContext.IsAuthorized("GetAll");
			
			TList<SaFitmentPackage> _saFitmentPackageList  = null;
			TransactionManager tm = null;
			NetTiersProvider provider = null;
		
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				// get an instance of the proper provider based on the search criteria
				provider = ConnectionScope.Current.DataProvider;
				
				_saFitmentPackageList = provider.SaFitmentPackageProvider.GetAll(tm);
			}
			catch(Exception exc)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();	
					
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;		
			}
				
			return _saFitmentPackageList;		
		}		
	
		/// <summary>
		///	Gets All SaFitmentPackage objects
		/// </summary>
		/// <returns>A <see cref="TList&lt;SaFitmentPackage&gt;"/> class that contains all the current SaFitmentPackage objects</returns>		
		public virtual TList<SaFitmentPackage> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			
			totalCount = -1;
			

			TList<SaFitmentPackage> _saFitmentPackageList  = null;
			TransactionManager tm = null;
			NetTiersProvider provider = null;
		
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
							
				// get an instance of the proper provider based on the search criteria
				provider = ConnectionScope.Current.DataProvider;
				
				_saFitmentPackageList = provider.SaFitmentPackageProvider.GetAll(tm, start, pageLength, out totalCount);
			}
			catch(Exception exc)
			{
                if (tm != null && tm.IsOpen)
					tm.Rollback();	
					
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
				
			return _saFitmentPackageList;		
		}
		#endregion
		
		#region GetPaged with SecurityContext
		/// <summary>
		///	Gets a page of SaFitmentPackage objects
		/// </summary>
		/// <returns>A <see cref="TList&lt;SaFitmentPackage&gt;"/> class that contains all the current SaFitmentPackage objects for a specified page</returns>		
		public virtual TList<SaFitmentPackage> GetPaged(out int totalCount)
		{
			// Start 0 with Int32.MaxValue as page length asks for every row in one page, with no
			// filter and no ordering.
			return this.GetPaged(null,null, 0, System.Int32.MaxValue, out totalCount);
		}

		/// <summary>
		///	Gets a page of SaFitmentPackage objects
		/// </summary>
		/// <returns>A <see cref="TList&lt;SaFitmentPackage&gt;"/> class that contains all the current SaFitmentPackage objects for a specified page</returns>		
		public virtual TList<SaFitmentPackage> GetPaged(int start, int pageLength, out int totalCount)
		{
			return this.GetPaged(null, null, start, pageLength, out totalCount);
		}

		/// <summary>
		///	Gets a page of SaFitmentPackage objects
		/// </summary>
		/// <returns>A <see cref="TList&lt;SaFitmentPackage&gt;"/> class that contains all the current SaFitmentPackage objects for a specified page</returns>		
		public override TList<SaFitmentPackage> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)	
		{
			SecurityContext.IsAuthorized("GetPaged");
			
			totalCount = -1;
			

            TList<SaFitmentPackage> _saFitmentPackageList = null;
			TransactionManager tm = null;
			NetTiersProvider provider = null;
		
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
							
				// get an instance of the proper provider based on the search criteria
				provider = ConnectionScope.Current.DataProvider;
				
				// whereClause and orderBy are handed to the provider as text; either may be null,
				// meaning no filter or default order.
				_saFitmentPackageList = provider.SaFitmentPackageProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception exc)
			{
                if (tm != null && tm.IsOpen)
					tm.Rollback();	
					
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
				
			return _saFitmentPackageList;		
		}
		
		/// <summary>
		///	Gets a count of SaFitmentPackage objects
		/// </summary>
		/// <returns>An int that contains a count of all the current SaFitmentPackage objects</returns>		
		public int GetTotalItems(string whereClause, out int totalCount)
		{
		    // Fetches every matching row only to read totalCount, so the cost grows with the
		    // number of matches, not just a count query.
		    this.GetPaged(whereClause, null, 0, System.Int32.MaxValue, out totalCount);
			// Returns -1 if the query failed and the exception policy swallowed it.
			return totalCount;
		}
		#endregion
		
		#region EntityFinder
		/// <summary>
		///	Finds SaFitmentPackage objects
		/// </summary>
		/// <returns>A <see cref="TList&lt;SaFitmentPackage&gt;"/> class that contains the SaFitmentPackage objects that matche the supplied where clause</returns>		
	    public virtual TList<SaFitmentPackage> Find(string whereClause)
	    {       
			SecurityContext.IsAuthorized("Find");
			
			TList<SaFitmentPackage> list  = null;
			TransactionManager tm = null;
			NetTiersProvider provider = null;
		
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
							
				// get an instance of the proper provider based on the search criteria
				provider = ConnectionScope.Current.DataProvider;
				
				// whereClause is passed to the provider as text; how it is parsed or bound is
				// decided by the provider.
				list = provider.SaFitmentPackageProvider.Find(tm, whereClause);
			}
			catch(Exception exc)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();	
					
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
				
			return list;		
	    }
	    
		/// <summary>
		///	Finds SaFitmentPackage objects
		/// </summary>
		/// <returns>A <see cref="TList&lt;SaFitmentPackage&gt;"/> class that contains the SaFitmentPackage objects that matche the supplied where clause</returns>		
	    public override TList<SaFitmentPackage> Find(string whereClause, int start, int pageLength, out int totalCount)
	    {       
			SecurityContext.IsAuthorized("Find");
			
			totalCount = -1;
			

			TList<SaFitmentPackage> list  = null;
			TransactionManager tm = null;
			NetTiersProvider provider = null;
		
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
							
				// get an instance of the proper provider based on the search criteria
				provider = ConnectionScope.Current.DataProvider;
				
				list = provider.SaFitmentPackageProvider.Find(tm, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception exc)
			{
                if (tm != null && tm.IsOpen)
					tm.Rollback();	
					
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
				
			return list;		
	    }	    
	    
	    /// <summary>
		///	Finds SaFitmentPackage objects
		/// </summary>
		/// <returns>A <see cref="TList&lt;SaFitmentPackage&gt;"/> class that contains the SaFitmentPackage objects that matche the supplied parameters</returns>		
		public virtual TList<SaFitmentPackage> Find(QuariDex.Data.IFilterParameterCollection parameters)
		{
			// The string cast picks the orderBy overload over the ISortColumnCollection one, which
			// would be ambiguous with a bare null.
			return Find(parameters, (string)null);
		}
        /// <summary>
		///	Finds SaFitmentPackage objects
		/// </summary>
		/// <returns>A <see cref="TList&lt;SaFitmentPackage&gt;"/> class that contains the SaFitmentPackage objects that matche the supplied parameters</returns>		
		public virtual TList<SaFitmentPackage> Find(QuariDex.Data.IFilterParameterCollection parameters, QuariDex.Data.ISortColumnCollection sortColumns)
		{
			// sortColumns must not be null; its ToString result is used as the order-by text.
			return Find(parameters, sortColumns.ToString());
        }
        
		/// <summary>
		///	Finds SaFitmentPackage objects
		/// </summary>
		/// <returns>A <see cref="TList&lt;SaFitmentPackage&gt;"/> class that contains the SaFitmentPackage objects that matche the supplied parameters</returns>		
		public virtual TList<SaFitmentPackage> Find(QuariDex.Data.IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			
			TransactionManager tm = null;
			
			TList<SaFitmentPackage> list  = null;
			NetTiersProvider provider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
						
				// get an instance of the proper provider based on the search criteria
				provider = ConnectionScope.Current.DataProvider;
				
				list = provider.SaFitmentPackageProvider.Find(tm, parameters, orderBy);
			}
			catch(Exception exc)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();	
					
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
				
			return list;	
		}

		/// <summary>
		///	Finds SaFitmentPackage objects
		/// </summary>
		/// <returns>A <see cref="TList&lt;SaFitmentPackage&gt;"/> class that contains the SaFitmentPackage objects that matche the supplied parameters</returns>		
		public virtual TList<SaFitmentPackage> Find(QuariDex.Data.IFilterParameterCollection parameters, QuariDex.Data.ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// Same null rule as the unpaged overload: sortColumns is turned into order-by text
			// before the security check runs.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
        }

		/// <summary>
		///	Finds SaFitmentPackage objects
		/// </summary>
		/// <returns>A <see cref="TList&lt;SaFitmentPackage&gt;"/> class that contains the SaFitmentPackage objects that matche the supplied parameters</returns>		
		public virtual TList<SaFitmentPackage> Find(QuariDex.Data.IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			
			// Stays -1 when the find fails and the exception is swallowed.
			count = -1;
			

			TransactionManager tm = null;
			
			TList<SaFitmentPackage> list  = null;
			NetTiersProvider provider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
							
				// get an instance of the proper provider based on the search criteria
				provider = ConnectionScope.Current.DataProvider;
				
				list = provider.SaFitmentPackageProvider.Find(tm, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception exc)
			{
                if (tm != null && tm.IsOpen)
					tm.Rollback();	
					
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
				
			return list;	
		}
		#endregion

		#region Insert methods with SecurityContext
		
		#region Insert Methods with SecurityContext
				
		/// <summary>
		///	Inserts a SaFitmentPackage object into the database using a transaction and returns the status.
		/// </summary>
		/// <param name="entity">The <see cref="SaFitmentPackage"/> class to insert.</param>
		/// <returns>True if the insert succeeded, false otherwise.</returns>		
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaFitmentPackage entity)	
		{
			SecurityContext.IsAuthorized("Insert");
			
			// Validation happens before any transaction is opened, so an invalid entity throws
			// EntityNotValidException without a rollback and without going through the exception
			// policy.
			if(!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Insert", entity.Error); }
				
			bool result = false;
			bool hasTransaction = false;
			
			TransactionManager tm = null;
		
			try
			{
				// Read before ValidateOrCreateTransaction so the method knows whether a caller
				// already owns an open transaction; only when it did not does this method commit,
				// leaving the outer scope to commit or roll back its own work.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
							
				// get an instance of the proper provider based on the search criteria
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
					
				result = provider.SaFitmentPackageProvider.Insert(tm, entity);
					
				// Commit only a transaction this call started. An outer transaction stays open so
				// several service calls can succeed or fail together.
				if(!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();	
			}
			catch(Exception exc)
			{
				// Rollback runs even when the transaction belongs to an outer caller, so a failure
				// here undoes the caller's earlier work in the same scope too.
				if(tm != null && tm.IsOpen)
					tm.Rollback();	
					
				// HandleException decides from the policy whether to rethrow; when it returns
				// false the exception is swallowed and result keeps its default false.
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
				
			return result;
		}

        #endregion Insert Methods with SecurityContext
		
		#region InsertCollection
		/// <summary>
		///	Inserts a collection of IEntity objects as one transaction.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList{SaFitmentPackage}"/> to insert.</param>
		/// <returns>A new <see cref="TList{SaFitmentPackage}"/> that has been inserted into the database.</returns>		
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaFitmentPackage> Insert(TList<SaFitmentPackage> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// The collection is checked as a whole; one invalid item rejects the entire batch
			// before any row is written.
			if(!entityCollection.IsValid)
			{
				// GetErrorsFromList gathers the messages of each invalid item into the exception.
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaFitmentPackage>(entityCollection));
			}

			bool hasTransaction = false;
						
			TransactionManager tm = null;
			NetTiersProvider provider = null;
		
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
							
				// get an instance of the proper provider based on the search criteria
				provider = ConnectionScope.Current.DataProvider;

				// The provider's return value is ignored; the caller gets back the same list it
				// passed in, whatever the provider changed on its items.
				provider.SaFitmentPackageProvider.Insert(tm, entityCollection);
					
				if(!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();	
			}
			catch(Exception exc)
			{
                if (tm != null && tm.IsOpen)
					tm.Rollback();	
					
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
						
			// Returned even when the insert failed and the policy swallowed the exception, so a
			// returned list does not prove the rows were written.
			return entityCollection;
		}
		#endregion
		
		#endregion insert methods with SecurityContext

		#region Update methods with SecurityContext
		#region Update Methods with SecurityContext

		/// <summary>
		///	Updates an existing SaFitmentPackage object into the database using a transaction and returns status.
		/// </summary>
		/// <param name="entity">The <see cref="SaFitmentPackage"/> class to update.</param>		
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaFitmentPackage entity)	
		{
			SecurityContext.IsAuthorized("Update");
			
			if(!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Update", entity.Error); }
			
			bool result = false;
			
			bool hasTransaction = false;
			
			TransactionManager tm = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
							
				// get an instance of the proper provider based on the search criteria
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
						
				// result is false when the provider reports no update, as well as when a swallowed
				// exception skipped this line.
				result = provider.SaFitmentPackageProvider.Update(tm, entity);
					
				if(!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();					
			}
			catch(Exception exc)
			{
                if (tm != null && tm.IsOpen)
					tm.Rollback();	
					
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
						
			return result;
		}

        #endregion Update Methods with SecurityContext

		#region UpdateCollection
		/// <summary>
		///	Updates a list of SaFitmentPackage objects into the database using one transaction
		/// </summary>
		/// <param name="entityCollection">The list of SaFitmentPackage objects to update</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaFitmentPackage> Update(TList<SaFitmentPackage> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<SaFitmentPackage>(entityCollection));
			}
			
			bool hasTransaction = false;
						
			TransactionManager tm = null;
			NetTiersProvider provider = null;
		
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
							
				// get an instance of the proper provider based on the search criteria
				provider = ConnectionScope.Current.DataProvider;

				// All items are updated in one transaction; with no outer transaction, a failure
				// on any item rolls back the whole batch.
				provider.SaFitmentPackageProvider.Update(tm, entityCollection);
					
				if(!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();	
			}
			catch(Exception exc)
			{
                if (tm != null && tm.IsOpen)
					tm.Rollback();	
					
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
						
			return entityCollection;
		}
		#endregion
		
		#endregion update methods with SecurityContext
		
		#region Save methods with SecurityContext
		/// <summary>
		///	Saves a SaFitmentPackage into the database using transaction
		///	and exposes a Save method, which can also be called directly from a strongly typed datasource object.
		/// </summary>
		/// <param name="entity">The <see cref="SaFitmentPackage"/> class to Save.</param>		
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaFitmentPackage Save(SaFitmentPackage entity)
		{
			SecurityContext.IsAuthorized("Save");
			if(!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Save", entity.Error); }
			
			bool hasTransaction = false;
									
			TransactionManager tm = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
								
				// get an instance of the proper provider based on the search criteria
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
						
				// The provider decides between insert, update and delete from the entity state;
				// this method returns the same entity object it was given.
				provider.SaFitmentPackageProvider.Save(tm, entity);
					
				if(!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();				
			}
			catch(Exception exc)
			{
                if (tm != null && tm.IsOpen)
					tm.Rollback();	
					
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
						
			return entity;
		}
		
		/// <summary>
		///	Saves a list of SaFitmentPackage objects into the database using one transaction
		///	and exposes a Save method, which can also be called directly from a strongly typed datasource object.
		/// </summary>
		/// <param name="entityCollection">The list of SaFitmentPackage objects to Save</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaFitmentPackage> Save(TList<SaFitmentPackage> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<SaFitmentPackage>(entityCollection));
			}
			
			bool hasTransaction = false;
						
			TransactionManager tm = null;
			NetTiersProvider provider = null;
		
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
							
				// get an instance of the proper provider based on the search criteria
				provider = ConnectionScope.Current.DataProvider;

				// Every item in the list is saved inside one transaction, so a failure rolls back
				// the ones before it when this call owns the transaction.
				provider.SaFitmentPackageProvider.Save(tm, entityCollection);
					
				if(!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();

			}
			catch(Exception exc)
			{
                if (tm != null && tm.IsOpen)
					tm.Rollback();	
					
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}

						
			return entityCollection;
		}
		#endregion Save methods with SecurityContext

		#region Delete methods with SecurityContext
		#region Delete Methods with SecurityContext
		
		/// <summary>
		///	Deletes a SaFitmentPackage object from the database using a transaction
		/// </summary>
		/// <param name="entity">The <see cref="SaFitmentPackage"/> class to delete.</param>		
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaFitmentPackage entity)
		{
			SecurityContext.IsAuthorized("Delete");
			// The entity must pass validation even to be deleted, so an entity that fails its
			// rules cannot be removed by this overload; Delete by FId has no such check.
			if(!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Delete", entity.Error); }
			
			bool result = false;
			bool hasTransaction = false;
			
			TransactionManager tm = null;
		
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
							
				// get an instance of the proper provider based on the search criteria
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
					
				result = provider.SaFitmentPackageProvider.Delete(tm, entity);
					
				if(!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();			
			}
			catch(Exception exc)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();	
					
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
										
			return result;
		}
		#endregion Delete Methods with SecurityContext
											
		
		#region DeleteCollection
		/// <summary>
		///	Deletes a list of SaFitmentPackage objects into the database using one transaction
		/// </summary>
		/// <param name="entityCollection">The list of SaFitmentPackage objects to Delete</param>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaFitmentPackage> Delete(TList<SaFitmentPackage> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaFitmentPackage>(entityCollection));
			}
			
			bool hasTransaction = false;
						
			TransactionManager tm = null;
			NetTiersProvider provider = null;
		
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
							
				// get an instance of the proper provider based on the search criteria
				provider = ConnectionScope.Current.DataProvider;

				// With no outer transaction, either every item is deleted or none is.
				provider.SaFitmentPackageProvider.Delete(tm, entityCollection);
					
				if(!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();				
			}
			catch(Exception exc)
			{
                if (tm != null && tm.IsOpen)
					tm.Rollback();	
					
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
						
			return entityCollection;
		}
		#endregion

		#region Delete using Key methods with SecurityContext
		
		/// <summary>
		///	Deletes a SaFitmentPackage object from the database using a transaction.
		/// </summary>
		/// <param name="key">The unique, primary key identifier of the SaFitmentPackage object to delete</param>
		public bool Delete(SaFitmentPackageKey key)
		{
			// A null key throws NullReferenceException before any security check.
			return Delete(key.FId);
		}
		
		/// <summary>
		///	Deletes a SaFitmentPackage object from the database using a transaction.
		/// </summary>
		/// <param name="_fId">The unique, primary key identifier of the SaFitmentPackage object to delete</param>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Int32 _fId)
		{
			SecurityContext.IsAuthorized("Delete");
		
			
			bool result = false;
			bool hasTransaction = false;
			
			TransactionManager tm = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// Uses the parameterless ValidateOrCreateTransaction rather than passing
				// noTranByDefault like most methods.
				tm = ConnectionScope.ValidateOrCreateTransaction();
						
				// get an instance of the proper provider based on the search criteria
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
					
				// Needs no loaded entity and no validation; only the key is sent to the provider.
				result = provider.SaFitmentPackageProvider.Delete(tm, _fId);
					
				if(!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();			
			}
			catch(Exception exc)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();	
					
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
										
			return result;
		}
		#endregion Delete using Key methods with SecurityContext
		#endregion	Delete methods with SecurityContext
		
        #region Custom Methods - DeepLoad, DeepSave
        /// <summary>
		///	Deep Loads the <see cref="IEntity"/> object with criteria based on the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///     Use this method in place of the non-generated 'GetAll' methods to ensure deep loading 
		///     of child objects.
		/// </summary>
		/// <param name="_fId">The unique, primary key identifier of the SaFitmentPackage object</param>
		/// <param name="deep">Boolean.  True to deep load, false to shallow load.</param>
		/// <param name="deepLoadType">Type of Deep Load</param>
		/// <param name="childTypes">Type array of Child Types (that are allowed to deep load) to add to the DeepLoad</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaFitmentPackage DeepLoadByFId(System.Int32 _fId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByFId");
			
		    // hasTransaction is read here but never used; GetByFId and DeepLoad each open or join
		    // the transaction themselves.
		    bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// Authorization is checked three times on this path: here, in GetByFId and in
			// DeepLoad, so a caller needs all three permissions.
			SaFitmentPackage entity = this.GetByFId(_fId);
			// When no row matches, null is returned and no deep load is tried.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
				
			return entity;
		}
        
		/// <summary>
		///	Deep Loads the <see cref="IEntity"/> object with criteria based on the child property collections 1 Level Deep.
		///		Use this method in place of the non-generated 'GetAll' methods to ensure deep loading 
		///     of child objects.
		/// </summary>
		/// <param name="entity">The <see cref="SaFitmentPackage"/> object to deep load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaFitmentPackage entity)
		{
			// deep false limits loading to one level of children.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		///	Deep Loads the <see cref="IEntity"/> object with criteria based on the child 
		///		Property collections N Levels Deep.  Use this method in place of the non-generated 'GetAll' 
		///		methods to ensure deep loading of child objects.
		/// </summary>
		/// <param name="entity">The <see cref="SaFitmentPackage"/> object to deep load.</param>
		/// <param name="deep">Boolean.  True to deep load, false to shallow load.</param>
		/// <remarks>You must use the deep boolean switch for deeper then 1 level loads.</remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaFitmentPackage entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		///	Deep Loads the <see cref="IEntity"/> object with criteria based on the child 
		///		Property collections N Levels Deep.  Use this method in place of the non-generated 'GetAll' 
		///		methods to ensure deep loading of child objects.
		/// </summary>
		/// <param name="entity">The <see cref="SaFitmentPackage"/> object to deep load.</param>
		/// <param name="deep">Boolean.  True to deep load, false to shallow load.</param>
		/// <param name="deepLoadType">Type of Deep Load</param>
		/// <param name="childTypes">Type array of Child Types (that are allowed to deep load) to add to the DeepLoad</param>
		/// <remarks>You must use the deep boolean switch for deeper then 1 level loads.</remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]		
		public virtual void DeepLoad(SaFitmentPackage entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;			
        	
			try
			{
				// The deep load never commits; a transaction it opens is left for the connection
				// scope to close, and only a failure rolls it back.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
						
				// get an instance of the proper provider based on the search criteria
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;

				// The entity passed in is filled in place; nothing is returned.
				provider.SaFitmentPackageProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();

				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
		}
		
		/// <summary>
		///	Deep Loads the <see cref="IEntity"/> object with criteria based on the child property collections 1 Level Deep.  
		///		Use this method in place of the non-generated 'GetAll' methods to ensure deep loading of child objects.
		/// </summary>
		/// <param name="entityCollection">The list of <see cref="SaFitmentPackage"/> objects to deep load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaFitmentPackage> entityCollection)
		{
			// Calls the overloaded version:
			base.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren);
		}
			
		/// <summary>
		///	Deep Loads the <see cref="IEntity"/> object with criteria based on the child 
		///		Property collections N Levels Deep.  Use this method in place of the non-generated 'GetAll' 
		///		methods to ensure deep loading of child objects.
		/// </summary>
		/// <param name="entityCollection">The list of <see cref="SaFitmentPackage"/> objects to deep load.</param>
		/// <param name="deep">Boolean.  True to deep load, false to shallow load.</param>
		/// <remarks>You must use the deep boolean switch for deeper then 1 level loads.</remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaFitmentPackage> entityCollection, bool deep)
		{
			// Calls the overloaded version:
			base.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		///	Deep Loads the <see cref="IEntity"/> object with criteria based on the child 
		///		Property collections N Levels Deep.  Use this method in place of the non-generated 'GetAll' 
		///		methods to ensure deep loading of child objects.
		/// </summary>
		/// <param name="entityCollection">The list of <see cref="SaFitmentPackage"/> objects to deep load.</param>
		/// <param name="deep">Boolean.  True to deep load, false to shallow load.</param>
		/// <param name="deepLoadType">Type of Deep Load</param>
		/// <param name="childTypes">Type array of Child Types (that are allowed to deep load) to add to the DeepLoad</param>
		/// <remarks>You must use the deep boolean switch for deeper then 1 level loads.</remarks>
		[DataObjectMethod(DataObjectMethodType.Select, false)]		
		public override void DeepLoad(TList<SaFitmentPackage> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;			
			
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
						
				// get an instance of the proper provider based on the search criteria
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;

				// Loads children for every item in the list under one transaction, filling the
				// items in place.
				provider.SaFitmentPackageProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();

				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
		}
				

		/// <summary>
		///	Saves the <see cref="SaFitmentPackage"/> object using a TransactionManager and Repository pattern, with all 
		///		child objects deep saved as well.  Use this method to insert, update, or delete.
		///		by setting the corresponding values of Insert/Update/Delete to True.
		/// </summary>
		/// <param name="entity">The <see cref="SaFitmentPackage"/> object to deep save.</param>
		/// <remarks>This method allows the transaction manager to commit/rollback based on all child object saves, not just this object.
		/// <para>The deep versions of the save methods are 'smart', meaning that they automatically call 'Save' for items not 
		///		marked for insert, update or delete, and call 'Insert/Update/Delete' for items that are. 
		///		Use the <see cref="SaFitmentPackage">object's</see> different delete properties to indicate which objects to delete.
		///		</para></remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaFitmentPackage entity)
		{
			// DeepSaveType.IncludeChildren with no child types passed; which children are saved
			// then depends on the provider.
			return DeepSave(entity, DeepSaveType.IncludeChildren);
		}
		
		/// <summary>
		///	Saves the <see cref="SaFitmentPackage"/> object using a TransactionManager and Repository pattern, with all
		///		child objects deep saved as well.  Use this method to insert, update, or delete.
		///		by setting the corresponding values of Insert/Update/Delete to True.
		/// </summary>
		/// <param name="entity">The <see cref="SaFitmentPackage"/> object to deep save.</param>
		/// <param name="deepSaveType">Type of Deep Save</param>
		/// <param name="childTypes">Type array of Child Types (that are allowed to deep save) to add to the DeepSave</param>
		/// <remarks>This method allows the transaction manager to commit/rollback based on all child object saves, not just this object.
		/// <para>The deep versions of the save methods are 'smart', meaning that they automatically call 'Save' for items not 
		///		marked for insert, update or delete, and call 'Insert/Update/Delete' for items that are. 
		///		Use the <see cref="SaFitmentPackage">object's</see> different delete properties to indicate which objects to delete.
		///		</para></remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaFitmentPackage entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			if(!entity.IsValid)
			{
				// Unlike Save, no error text is passed to the exception; only the entity and the
				// operation name.
				throw new EntityNotValidException(entity, "DeepSave");
			}
			
			bool result = false;
				
			bool hasTransaction = false;
			
			TransactionManager tm = null;
			NetTiersProvider provider = null;
		
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// Deep saves use the parameterless ValidateOrCreateTransaction so parent and child
				// writes share one transaction; with no outer transaction they commit or roll back
				// together.
				tm = ConnectionScope.ValidateOrCreateTransaction();	
							
				// get an instance of the proper provider based on the search criteria
				provider = ConnectionScope.Current.DataProvider;

				// result is the provider's outcome for the whole graph; false may also mean a
				// swallowed exception.
				result = provider.SaFitmentPackageProvider.DeepSave(tm, entity, deepSaveType, childTypes);
					
				if(!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();			
			}
			catch(Exception exc)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();	
					
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
				
			return result;
		}
		
		/// <summary>
		///	Saves the <see cref="SaFitmentPackage"/> object using a TransactionManager and Repository pattern, with all 
		///		child objects deep saved as well.
		///		Use this method to insert, update, or delete. by setting the corresponding values of Insert/Update/Delete to True.
		///	</summary>
		///	<param name="entityCollection">A <see cref="SaFitmentPackage"/> list to deep save</param>
		/// <remarks>This method allows the transaction manager to commit/rollback based on all child object saves, not just this object.
		/// <para>The deep versions of the save methods are 'smart', meaning that they automatically call 'Save' for items not marked for insert, update or delete, 
		///			and call 'Insert/Update/Delete' for items that are. Use the objects different delete properties to indicate
		///			which objects to delete.</para></remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaFitmentPackage> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren);
		}
			
		/// <summary>
		///	Saves the <see cref="SaFitmentPackage"/> object using a TransactionManager and Repository pattern, with all 
		///		child objects deep saved as well.
		///		Use this method to insert, update, or delete. by setting the corresponding values of Insert/Update/Delete to True.
		///	</summary>
		///	<param name="entityCollection">A <see cref="SaFitmentPackage"/> list to deep save</param>
		///	<param name="deepSaveType">Type of Deep Save</param>
		///	<param name="childTypes">Type array of Child Types (that are allowed to deep save) to add to the DeepSave</param>
		/// <remarks>This method allows the transaction manager to commit/rollback based on all child object saves, not just this object.
		/// <para>The deep versions of the save methods are 'smart', meaning that they automatically call 'Save' for items not marked for insert, update or delete, 
		///			and call 'Insert/Update/Delete' for items that are. Use the objects different delete properties to indicate
		///			which objects to delete.</para></remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaFitmentPackage> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			if(!entityCollection.IsValid)
			{
				// One invalid item stops the whole deep save before any transaction is opened.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			
			bool result = false;
	
			bool hasTransaction = false;
			
			TransactionManager tm = null;
			NetTiersProvider provider = null;
		
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();	
							
				// get an instance of the proper provider based on the search criteria
				provider = ConnectionScope.Current.DataProvider;

				// The whole list and its children are saved inside one transaction.
				result = provider.SaFitmentPackageProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
					
				// Commit only happens when this call created the transaction; inside an outer one,
				// the caller still has to commit.
				if(!hasTransaction && tm != null && tm.IsOpen)
					tm.Commit();			
			}
			catch(Exception exc)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();	
					
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
				
			return result;
		}
		
		
		#endregion

		#region Fields
		/// <summary>
		/// One SecurityContext shared by every instance and thread; every public entry point asks
		/// it about the method name before touching the database.
		/// </summary>
		private static SecurityContext<SaFitmentPackage> securityContext = new SecurityContext<SaFitmentPackage>();
		/// <summary>
		/// Name of the Enterprise Library exception policy every catch block passes to
		/// DomainUtil.HandleException; renaming it here must match the policy name in
		/// configuration.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// Passed to ValidateOrCreateTransaction by most methods; DeepSave and Delete by id call
		/// the overload without it.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		#endregion Fields
	}
}
