using System;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using QuariDex.Data;
using QuariDex.Entities;
using QuariDex.Data.Bases;
using System.ComponentModel;
using System.Collections.Generic;

namespace QuariDex.Services
{
	/// <summary>
	///		Base <see cref="SaDiscountProgram"/> service layer. 
	///		Implements the <see cref="ServiceBase{T,TKey}"/> for the <see cref="SaDiscountProgramServiceBase"/>.
	///	</summary>
	[DataObject, CLSCompliant(true)]
	public class SaDiscountProgramServiceBase : ServiceBase<SaDiscountProgram, SaDiscountProgramKey>
	{	
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="SaDiscountProgramServiceBase"/> class.
		/// </summary>
		public SaDiscountProgramServiceBase()
		{

		}
		#endregion Constructors
		
		#region CreateSaDiscountProgram Factory Methods 

		/// <summary>
		/// Creates a new <see cref="SaDiscountProgram"/> object and applies default property values. 
		/// </summary>
		/// <param name="_projectId"></param>
		/// <param name="_dpName"></param>
		/// <param name="_dpDiscountType"></param>
		/// <param name="_dpPrice"></param>
		/// <param name="_dpUnit"></param>
		/// <param name="_dpDiscount"></param>
		/// <param name="_dpStartDate"></param>
		/// <param name="_dpEndDate"></param>
		/// <param name="_dpBreakPrice"></param>
		/// <param name="_state"></param>
		public static SaDiscountProgram CreateSaDiscountProgram(Int32 _projectId, System.String _dpName, System.String _dpDiscountType, System.Decimal _dpPrice, System.String _dpUnit, System.Int32 _dpDiscount, System.DateTime _dpStartDate, System.DateTime _dpEndDate, System.Int32 _dpBreakPrice, System.Int32 _state)
		{
			// Only the passed values are set; the key DpId is left at its default, so the record
			// is new until inserted.
			SaDiscountProgram entity = new SaDiscountProgram();
			entity.ProjectId = _projectId;
			entity.DpName = _dpName;
			entity.DpDiscountType = _dpDiscountType;
			entity.DpPrice = _dpPrice;
			entity.DpUnit = _dpUnit;
			entity.DpDiscount = _dpDiscount;
			entity.DpStartDate = _dpStartDate;
			entity.DpEndDate = _dpEndDate;
			entity.DpBreakPrice = _dpBreakPrice;
			entity.State = _state;
			return entity;
		}

		#endregion CreateSaDiscountProgram Factory Methods 

		#region Security

		/// <summary>
		/// One static SecurityContext is shared by every instance and thread of this service, so
		/// authorization rules set on it apply service-wide.
		/// </summary>
		private static SecurityContext<SaDiscountProgram> securityContext = new SecurityContext<SaDiscountProgram>();

		/// <summary>
		/// Provides authorization services for the service and it's related domain.
		/// </summary>
		public static SecurityContext<SaDiscountProgram> SecurityContext
		{
		    get {return securityContext;}
		}

		#endregion Security

		#region GetByDpId

        /// <summary>
        ///		Gets a record from the SaDiscountProgram table by its primary key.
        /// </summary>
        /// <param name="key">The SaDiscountProgram composite key.</param>
		/// <returns>An <see cref="SaDiscountProgram"/> instance.</returns>
        [DataObjectMethod(DataObjectMethodType.Select)]
        public override SaDiscountProgram Get(SaDiscountProgramKey key)
        {
            return GetByDpId(key.DpId);
        }

	
		/// <summary>
		/// 	Gets a row from the SaDiscountProgram table by its primary key.
		/// </summary>
		/// <param name="_dpId">Table Primary Key as per database.</param>
		/// <returns>An <see cref="SaDiscountProgram"/> instance.</returns>
        [DataObjectMethod(DataObjectMethodType.Select)]
        public virtual SaDiscountProgram GetByDpId(int _dpId)
        {
            // Authorization runs before any data access; the result of IsAuthorized is not checked
            // here, so any denial has to come from the call itself.
            SecurityContext.IsAuthorized("GetByDpId");
            SaDiscountProgram entity = null;
            TransactionManager transactionManager = null; 
            NetTiersProvider currentProvider  = null;
            try
            {
                // With noTranByDefault false, this joins the current connection scope's
                // transaction or creates one as the policy allows; a read never commits it, so a
                // transaction created here is left to the scope.
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                //Get the instance of Data Provider that is currently being used
                currentProvider = ConnectionScope.Current.DataProvider;

                entity = currentProvider.SaDiscountProgramProvider.GetByDpId(transactionManager, _dpId);
            }
            catch (Exception ex)
            {
                // Rollback runs before the exception policy so that a failed read does not leave
                // an open transaction in the scope, and it is skipped when no transaction manager
                // was obtained.
                if(transactionManager != null)
                { if (transactionManager.IsOpen) transactionManager.Rollback();}

                // HandleException applies the ServiceLayerExceptionPolicy; only when it returns
                // true is the original exception rethrown, otherwise the method falls through and
                // returns null.
                if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return entity;
        }
		
        /// <summary>
        ///		Gets a row from the SaDiscountProgram table by its primary key.
		/// </summary>
		/// <param name="_dpId">Table Primary Key as per database.</param>
		/// <param name="start">The row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. The total number of rows that could have been returned.</param>
		/// <returns>An <see cref="SaDiscountProgram"/> instance.</returns>
        [DataObjectMethod(DataObjectMethodType.Select)]
        public virtual SaDiscountProgram GetByDpId(int _dpId, int start, int pageLength, out int totalCount)
        {
            SecurityContext.IsAuthorized("GetByDpId");
		
            // totalCount starts at -1 so that a failure swallowed by the exception policy leaves a
            // value that cannot be mistaken for a real row count.
            totalCount = -1;
            SaDiscountProgram entity = null;
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider  = null;
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                //Get the instance of Data Provider that is currently being used
                currentProvider = ConnectionScope.Current.DataProvider;

                entity = currentProvider.SaDiscountProgramProvider.GetByDpId(transactionManager, _dpId, start, pageLength, out totalCount);
            }
            catch (Exception ex)
            {
                if(transactionManager != null)
                { if (transactionManager.IsOpen) transactionManager.Rollback();}
                if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return entity;
        }
		
		
		#endregion GetByDpId
		
		#region GetByProjectId
		
        /// <summary>
        ///		Gets rows from the SaDiscountProgram table by project.
		/// </summary>
		/// <param name="_projectId">The project id.</param>
		/// <returns>Returns an <see cref="TList{T}"/> instance.</returns>
        [DataObjectMethod(DataObjectMethodType.Select)]
        public virtual TList<SaDiscountProgram> GetByProjectId(int _projectId)
        {
            SecurityContext.IsAuthorized("GetByProjectId");
            TList<SaDiscountProgram> entityCollection = null;
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider  = null;
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                //Get the instance of Data Provider that is currently being used
                currentProvider = ConnectionScope.Current.DataProvider;

                entityCollection = currentProvider.SaDiscountProgramProvider.GetByProjectId(transactionManager, _projectId);
            }
            catch (Exception ex)
            {
                if(transactionManager != null)
                { if (transactionManager.IsOpen) transactionManager.Rollback();}

                if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return entityCollection;
        }
		
        /// <summary>
        ///		Gets rows from the SaDiscountProgram table by project.
        /// </summary>
		/// <param name="_projectId">The project id.</param>
		/// <param name="start">The row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. The total number of rows that could have been returned.</param>
		/// <returns>Returns a typed collection of <see cref="SaDiscountProgram"/> instances.</returns>
        [DataObjectMethod(DataObjectMethodType.Select)]
        public virtual TList<SaDiscountProgram> GetByProjectId(int _projectId, int start, int pageLength, out int totalCount)
        {
            SecurityContext.IsAuthorized("GetByProjectId");
	        totalCount = -1;
            TList<SaDiscountProgram> entityCollection = null;
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider  = null;
		
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                //Get the instance of Data Provider that is currently being used
                currentProvider = ConnectionScope.Current.DataProvider;

                entityCollection = currentProvider.SaDiscountProgramProvider.GetByProjectId(transactionManager, _projectId, start, pageLength, out totalCount);
            }
            catch (Exception ex)
            {
                if(transactionManager != null)
                { if (transactionManager.IsOpen) transactionManager.Rollback();}
                if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return entityCollection;
        }
		
		#endregion GetByProjectId
		
		#region GetAll

		/// <summary>
		/// 	Gets All rows from the SaDiscountProgram table.
		/// </summary>
		/// <returns>An <see cref="TList{T}"/> instance containing the all the records in the database.</returns>
		public override TList<SaDiscountProgram> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
            TList<SaDiscountProgram> entityList = null;
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                //Get the instance of Data Provider that is currently being used
                currentProvider = ConnectionScope.Current.DataProvider;

                entityList = currentProvider.SaDiscountProgramProvider.GetAll(transactionManager);    
            }
            catch (Exception ex)
            {
                if(transactionManager != null)
                { if (transactionManager.IsOpen) transactionManager.Rollback();}

				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;            
            }
            return entityList;
		}
		
		/// <summary>
		/// 	Gets All rows from the SaDiscountProgram table.
		/// </summary>
		/// <returns>A <see cref="TList{T}"/> instance containing the all the records in the database.</returns>
		public virtual TList<SaDiscountProgram> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			totalCount = -1;
            TList<SaDiscountProgram> entityList = null;
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                //Get the instance of Data Provider that is currently being used
                currentProvider = ConnectionScope.Current.DataProvider;

                entityList = currentProvider.SaDiscountProgramProvider.GetAll(transactionManager, start, pageLength, out totalCount);    
            }
            catch (Exception ex)
            {
                if(transactionManager != null)
                { if (transactionManager.IsOpen) transactionManager.Rollback();}

				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;            
            }
            return entityList;
		}
		
		#endregion
		
		#region GetPaged

		/// <summary>
		/// 	Gets a page of rows from the SaDiscountProgram table.
		/// </summary>
		/// <param name="totalCount">Out. The total number of rows that could have been returned.</param>
		/// <returns>An <see cref="TList{T}"/> instance containing all the requested rows.</returns>
		public virtual TList<SaDiscountProgram> GetPaged(out int totalCount)
		{
			// Start 0 with page length Int32.MaxValue asks for every row in one page, with no
			// filter and no ordering.
			return GetPaged(null, null, 0, Int32.MaxValue, out totalCount);
		}
		
		/// <summary>
		/// 	Gets a page of rows from the SaDiscountProgram table.
		/// </summary>
		/// <param name="start">The index at which to start reading the database.</param>
		/// <param name="pageLength">Total number of rows that could be returned.</param>
		/// <returns>An <see cref="TList{T}"/> instance containing all the requested rows.</returns>
		public virtual TList<SaDiscountProgram> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary>
		/// 	Gets a page of rows from the SaDiscountProgram table.
		/// </summary>
		/// <param name="whereClause">The <see cref="SqlFilterParameter">filter</see> to be used.</param>
		/// <param name="orderBy">The column(s) to order the rows by.</param>
		/// <param name="start">The index at which to start reading the database.</param>
		/// <param name="pageLength">Total number of rows that could be returned.</param>
		/// <param name="totalCount">Out. The total number of rows that could have been returned using the supplied filter.</param>
		/// <returns>An <see cref="TList{T}"/> instance containing all the requested rows.</returns>
		public override TList<SaDiscountProgram> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			totalCount = -1;
            TList<SaDiscountProgram> entityList = null;
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
            try
            {
                transactionManager = 
                    ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                //Get the instance of Data Provider that is currently being used
                currentProvider = ConnectionScope.Current.DataProvider;
                entityList = currentProvider.SaDiscountProgramProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);    
            }
            catch (Exception ex)
            {
                if(transactionManager != null)
                { if (transactionManager.IsOpen) transactionManager.Rollback();}

				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;            
            }
            return entityList;
		}
		
		/// <summary>
		/// 	Gets the total number of SaDiscountProgram records.
		/// </summary>
		/// <param name="whereClause">The <see cref="SqlFilterParameter">filter</see> to be used.</param>
		/// <returns>The total number of SaDiscountProgram records.</returns>
        public int GetTotalItems(string whereClause, out int totalCount)
        {
            // Only the count is wanted; the fetched rows are discarded, and the count is both
            // written to the out parameter and returned, or -1 if the exception policy swallowed
            // an error.
            GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
            return totalCount;
        }
		
		#endregion
		
		#region Find

		/// <summary>
		/// Returns a page of rows from the SaDiscountProgram table
		/// using the supplied filter on child table(s) if any.
		/// Only the first table in the full INNER JOIN statement is queried against.
		/// </summary>
		/// <param name="whereClause">The filter expression.</param>
		/// <returns>An <see cref="TList{T}"/> instance containing all the results.</returns>
		public virtual TList<SaDiscountProgram> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			TList<SaDiscountProgram> entityCollection = null;
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;

            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                //Get the instance of Data Provider that is currently being used
                currentProvider = ConnectionScope.Current.DataProvider;

                // Call the same method in SqlSaDiscountProgramProvider
                entityCollection = currentProvider.SaDiscountProgramProvider.Find(transactionManager, whereClause);
            }
            catch (Exception ex)
            {
                if(transactionManager != null)
                { if (transactionManager.IsOpen) transactionManager.Rollback();}

				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return entityCollection;
        }
        
		/// <summary>
		/// Returns a page of rows from the SaDiscountProgram table
		/// using the supplied filter on child table(s) if any.
		/// Only the first table in the full INNER JOIN statement is queried against.
		/// </summary>
		/// <param name="whereClause">The filter expression.</param>
		/// <param name="start">The index at which to start reading the database.</param>
		/// <param name="pageLength">Total number of rows that could be returned.</param>
		/// <param name="totalCount">Out. The total number of rows that could have been retrieved using the supplied filter.</param>
		/// <returns>One <see cref="TList{T}"/> instance containing all the requested rows.</returns>
		public override TList<SaDiscountProgram> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");

			totalCount = -1;
			TList<SaDiscountProgram> entityCollection = null;
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;

            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                //Get the instance of Data Provider that is currently being used
                currentProvider = ConnectionScope.Current.DataProvider;
                entityCollection = currentProvider.SaDiscountProgramProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
            }
            catch (Exception ex)
            {
                if(transactionManager != null)
                { if (transactionManager.IsOpen) transactionManager.Rollback();}
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return entityCollection;
        }
		
		/// <summary>
		/// Returns a page of rows from the SaDiscountProgram table
		/// using the supplied filter on child table(s) if any.
		/// Only the first table in the full INNER JOIN statement is queried against.
		/// </summary>
		/// <param name="parameters">The filters to be used.</param>
		/// <returns>An <see cref="TList{T}"/> instance containing all the results.</returns>
		public virtual TList<SaDiscountProgram> Find(IFilterParameterCollection parameters)
		{
			// The cast picks the string orderBy overload; a bare null would be ambiguous between
			// the string and ISortColumnCollection overloads.
			return Find(parameters, (string) null);
		}
        
		/// <summary>
		/// Returns a page of rows from the SaDiscountProgram table
		/// using the supplied filter on child table(s) if any.
		/// Only the first table in the full INNER JOIN statement is queried against.
		/// This method is designed for filters of type SqlParameterCollection.
		/// </summary>
		/// <param name="parameters">The filters to be used.</param>
		/// <param name="sortColumns">The sort columns.</param>
		/// <returns>An <see cref="TList{T}"/> instance containing all the results.</returns>
		public virtual TList<SaDiscountProgram> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns must not be null, because ToString is called on it before any check.
			return Find(parameters, sortColumns.ToString());
		}
        
		/// <summary>
		/// Returns a page of rows from the SaDiscountProgram table
		/// using the supplied filter on child table(s) if any.
		/// Only the first table in the full INNER JOIN statement is queried against.
		/// This method is designed for filters of type SqlParameterCollection.
		/// </summary>
		/// <param name="parameters">The filters to be used.</param>
		/// <param name="orderBy">The sort expression.</param>
		/// <returns>An <see cref="TList{T}"/> instance containing all the results.</returns>
		public virtual TList<SaDiscountProgram> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
            TList<SaDiscountProgram> entityCollection = null;
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                //Get the instance of Data Provider that is currently being used
                currentProvider = ConnectionScope.Current.DataProvider;

                // Call the same method in SqlSaDiscountProgramProvider
                entityCollection = currentProvider.SaDiscountProgramProvider.Find(transactionManager, parameters, orderBy);    
            }
            catch (Exception ex)
            {
                if(transactionManager != null)
                { if (transactionManager.IsOpen) transactionManager.Rollback();}

				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return entityCollection;
        }
        
		/// <summary>
		/// Returns a page of rows from the SaDiscountProgram table
		/// using the supplied filter on child table(s) if any.
		/// Only the first table in the full INNER JOIN statement is queried against.
		/// This method is designed for filters of type SqlParameterCollection.
		/// </summary>
		/// <param name="parameters">The filters to be used.</param>
		/// <param name="sortColumns">The sort columns.</param>
		/// <param name="start">The index at which to start reading the database.</param>
		/// <param name="pageLength">Total number of rows that could be returned.</param>
		/// <param name="count">Out. The total number of rows that could have been returned using the supplied filter.</param>
		/// <returns>An <see cref="TList{T}"/> instance containing all the results.</returns>
		public virtual TList<SaDiscountProgram> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
        
		/// <summary>
		/// Returns a page of rows from the SaDiscountProgram table
		/// using the supplied filter on child table(s) if any.
		/// Only the first table in the full INNER JOIN statement is queried against.
		/// This method is designed for filters of type SqlParameterCollection.
		/// </summary>
		/// <param name="parameters">The filters to be used.</param>
		/// <param name="orderBy">The sort expression.</param>
		/// <param name="start">The index at which to start reading the database.</param>
		/// <param name="pageLength">Total number of rows that could be returned.</param>
		/// <param name="count">Out. The total number of rows that could have been returned using the supplied filter.</param>
		/// <returns>An <see cref="TList{T}"/> instance containing all the results.</returns>
		public virtual TList<SaDiscountProgram> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			count = -1;
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
            TList<SaDiscountProgram> entityCollection = null;
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                //Get the instance of Data Provider that is currently being used
                currentProvider = ConnectionScope.Current.DataProvider;

                // Call the same method in SqlSaDiscountProgramProvider
                entityCollection = currentProvider.SaDiscountProgramProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
            }
            catch (Exception ex)
            {
                if(transactionManager != null)
                { if (transactionManager.IsOpen) transactionManager.Rollback();}

				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return entityCollection;
		}	

		#endregion
		
		#region Insert

        /// <summary>
		/// 	Inserts a SaDiscountProgram record. 
		/// </summary>
		/// <param name="entity">SaDiscountProgram Entity</param>
		/// <exception cref="QuariDex.Entities.EntityNotValidException"> Thrown if SaDiscountProgram Entity IsValid property is false</exception>
		/// <remarks>Inserts to db according to what data access code layer you are using</remarks>		
        [DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaDiscountProgram entity)
		{
			SecurityContext.IsAuthorized("Insert");

            //Validate the entity object using default rules
            if(!entity.IsValid)
            {
                throw new EntityNotValidException(entity, "Insert", entity.Error);
            }
					
			bool retVal = false;
			bool isTransactionedInternally = false;
            TransactionManager transactionManager = null;
			try
            {
			
	            // The flag is read before ValidateOrCreateTransaction, so it records whether a
	            // caller's transaction already existed; only when none did does this method own
	            // and commit the transaction it starts.
	            isTransactionedInternally = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                //Get the instance of Data Provider that is currently being used
                NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
                
                //Call the corresponding int the Data Access Layer
				retVal = currentProvider.SaDiscountProgramProvider.Insert(transactionManager, entity);
				
                // Commit only a transaction this method started; a caller's outer transaction is
                // left open for the caller to commit or roll back.
                if(!isTransactionedInternally && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
                
            }
            catch (Exception ex)
            {
                if(transactionManager != null)
                { if (transactionManager.IsOpen) transactionManager.Rollback();}

				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
			return retVal;
		}
		
        /// <summary>
		/// 	Inserts multiple SaDiscountProgram records. 
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{SaDiscountProgram}"/> Collection to insert</param>
		/// <exception cref="QuariDex.Entities.EntityNotValidException"> Thrown if this instance SaDiscountProgram 
		/// collection IsValid property is false.</exception>
		/// <remarks>
        /// Inserts to db according to what data access code layer you are using.
		/// In case of error, no records are inserted.
		/// </remarks>
		/// <returns>The inserted collection.</returns>
        [DataObjectMethod(DataObjectMethodType.Insert, false)]
		public virtual TList<SaDiscountProgram> Insert(TList<SaDiscountProgram> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			// The whole collection is validated up front; one invalid item rejects the batch, and
			// the error text gathers the errors of all items.
			if (!entityCollection.IsValid)
            {
                throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaDiscountProgram>(entityCollection));
            }
			
            bool isTransactionedInternally = false;
            TransactionManager transactionManager = null;
            try
            {
                isTransactionedInternally = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                //Get the instance of Data Provider that is currently being used
                NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
                
                //Insert with Default SP - Insert(TransactionManager, TList<SaDiscountProgram>)
                currentProvider.SaDiscountProgramProvider.Insert(transactionManager, entityCollection);
                
                // Because every row is written under one transaction that is only committed here,
                // a failure rolls back every row written so far when this method owns the
                // transaction.
                if(!isTransactionedInternally && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
            }
            catch (Exception ex)
            {
                // When the transaction belongs to a caller, this rollback also undoes the caller's
                // earlier work in that transaction.
                if(transactionManager != null)
                { if (transactionManager.IsOpen) transactionManager.Rollback();}

				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
			return entityCollection;
		}
		
		#endregion

		#region Update

        /// <summary>
		/// 	Updates an existing SaDiscountProgram record. 
		/// </summary>
		/// <param name="entity">SaDiscountProgram entity to Update</param>
		/// <exception cref="QuariDex.Entities.EntityNotValidException"> Thrown if SaDiscountProgram Entity IsValid property is false</exception>
		/// <remarks>Updates a record in the database according to what data access code layer you are using</remarks> 
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaDiscountProgram entity)
		{
			SecurityContext.IsAuthorized("Update");

            //Validate the entity object using default rules
            if(!entity.IsValid)
            {
                throw new EntityNotValidException(entity, "Update", entity.Error);
            }
			
			bool retVal = false;
			bool isTransactionedInternally = false;
            TransactionManager transactionManager = null;
            
            try
            {
           		isTransactionedInternally = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                //Get the instance of Data Provider that is currently being used
                NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				
				retVal = currentProvider.SaDiscountProgramProvider.Update(transactionManager, entity);
				
                if(!isTransactionedInternally && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
            }
            catch (Exception ex)
            {
                if(transactionManager != null)
                { if (transactionManager.IsOpen) transactionManager.Rollback();}
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
			return retVal;
		}
		
		/// <summary>
		/// 	Updates a list of existing SaDiscountProgram records. 
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{SaDiscountProgram}"/> Collection to update</param>
		/// <exception cref="QuariDex.Entities.EntityNotValidException"> Thrown if this instance SaDiscountProgram 
		/// collection IsValid property is false</exception>
		/// <remarks>Updates a record in the database according to what data access code layer you are using</remarks>  
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaDiscountProgram> Update(TList<SaDiscountProgram> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");

			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<SaDiscountProgram>(entityCollection));
			}
			
			bool isTransactionedInternally = false;
            TransactionManager transactionManager = null;
            
            try
            {
                isTransactionedInternally = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                //Get the instance of Data Provider that is currently being used
                NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
                //Update all records
				currentProvider.SaDiscountProgramProvider.Update(transactionManager, entityCollection);
				
                if(!isTransactionedInternally && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
            }
            catch (Exception ex)
            {
				// Same rollback rule as the other methods, written as one condition.
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();

				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return entityCollection;
		}
		#endregion
		
		#region Save

        /// <summary>
        /// Save an instance of <see cref="SaDiscountProgram"/> (update if it has a valid key else do an insert).
        /// </summary>
        /// <param name="entity">SaDiscountProgram Entity</param>
        /// <exception cref="QuariDex.Entities.EntityNotValidException"> Thrown if SaDiscountProgram Entity IsValid property is false</exception>
        /// <remarks>Save with existing SP</remarks>
		/// <returns>The saved entity.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
        public override SaDiscountProgram Save(SaDiscountProgram entity)
        {
			SecurityContext.IsAuthorized("Save");
		
			//Validate the entity object using default rules
			if(!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Save", entity.Error);
			}
			
            bool isTransactionedInternally = false;
            TransactionManager transactionManager = null;
            try
            {
                isTransactionedInternally = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                //Get the instance of Data Provider that is currently being used
                NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;

		 		// The provider chooses insert or update for the entity; the same instance is
		 		// returned, with whatever the provider set on it.
		 		currentProvider.SaDiscountProgramProvider.Save(transactionManager, entity);
                
                if(!isTransactionedInternally && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
            }
            catch (Exception ex)
            {
                if(transactionManager != null)
                { if (transactionManager.IsOpen) transactionManager.Rollback();}

				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return entity;
        }

        /// <summary>
        /// 	Saves a list of SaDiscountProgram records. 
        /// </summary>
        /// <param name="entityCollection"><see cref="TList{SaDiscountProgram}"/> Collection to save</param>
		/// <exception cref="QuariDex.Entities.EntityNotValidException"> Thrown if this instance SaDiscountProgram 
        /// collection IsValid property is false</exception>
        /// <remarks>Save with existing SP</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaDiscountProgram> Save(TList<SaDiscountProgram> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");

			if (!entityCollection.IsValid)
			{
                throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<SaDiscountProgram>(entityCollection));
			}
			
			
            bool isTransactionedInternally = false;
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
            try
            {
                isTransactionedInternally = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

                currentProvider = ConnectionScope.Current.DataProvider;

		 		currentProvider.SaDiscountProgramProvider.Save(transactionManager, entityCollection);

                if(!isTransactionedInternally && transactionManager != null && transactionManager.IsOpen)  transactionManager.Commit();
            }
            catch (Exception ex)
            {
                if(transactionManager != null)
                { if (transactionManager.IsOpen) transactionManager.Rollback();}

				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return entityCollection;
		}

		#endregion
		
		#region Delete

        /// <summary>
		/// 	Deletes a SaDiscountProgram record. 
		/// </summary>
		/// <param name="entity">SaDiscountProgram Entity</param>
		/// <exception cref="QuariDex.Entities.EntityNotValidException"> Thrown if SaDiscountProgram Entity IsValid property is false</exception>
		/// <remarks>Deletes a record in the database according to what data access code layer you are using</remarks> 
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaDiscountProgram entity)
		{
			SecurityContext.IsAuthorized("Delete");
            //Validate the entity object using default rules
            if(!entity.IsValid)
            {
                throw new EntityNotValidException(entity, "Delete", entity.Error);
            }
			
			bool retVal = false;
			bool isTransactionedInternally = false;
            TransactionManager transactionManager = null;
            
            try
            {
			
				isTransactionedInternally = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                //Get the instance of Data Provider that is currently being used
                NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				
				retVal = currentProvider.SaDiscountProgramProvider.Delete(transactionManager, entity);
				
                if(!isTransactionedInternally && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
            }
            catch (Exception ex)
            {
                if(transactionManager != null)
                { if (transactionManager.IsOpen) transactionManager.Rollback();}

				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return retVal;
        }

		/// <summary>
		/// 	Deletes a list of <see cref="SaDiscountProgram"/> records. 
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{SaDiscountProgram}"/> Collection to delete</param>
		/// <exception cref="QuariDex.Entities.EntityNotValidException"> Thrown if this instance SaDiscountProgram 
		/// collection IsValid property is false</exception>
		/// <remarks>Deletes a record in the database according to what data access code layer you are using</remarks> 
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public virtual TList<SaDiscountProgram> Delete(TList<SaDiscountProgram> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			if (!entityCollection.IsValid)
			{
                throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaDiscountProgram>(entityCollection));
			}
			
			bool isTransactionedInternally = false;
            TransactionManager transactionManager = null;
			NetTiersProvider currentProvider = null;
						
			try
            {
				isTransactionedInternally = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                //Get the instance of Data Provider that is currently being used
                currentProvider = ConnectionScope.Current.DataProvider;

				currentProvider.SaDiscountProgramProvider.Delete(transactionManager, entityCollection);

                if(!isTransactionedInternally && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
            }
            catch (Exception ex)
            {
                if(transactionManager != null)
                { if (transactionManager.IsOpen) transactionManager.Rollback();}

				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return entityCollection;
		}
		
		#endregion

		#region Custom Methods

		/// <summary>
		/// Forwards to the key-column overload, so validation is not applied.
		/// </summary>
		public bool Delete(SaDiscountProgramKey key)
		{
			return Delete(key.DpId);
		}
		
		
		/// <summary>
		///		Deletes a row from the SaDiscountProgram table using a key composed of 1 column (PRIMARY KEY).
		/// </summary>
		/// <param name="_dpId">Table Primary Key as per database.</param>
		/// <remarks>Deletes a row from the SaDiscountProgram table using a primary key.</remarks>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(int _dpId)
        {
        	SecurityContext.IsAuthorized("Delete");
                 		
			bool retVal = false;
			bool isTransactionedInternally = false;
            TransactionManager transactionManager = null;
			
			try
            {			
				isTransactionedInternally = ConnectionScope.Current.HasTransaction;
                // Unlike the other methods, this calls ValidateOrCreateTransaction without the
                // noTranByDefault argument.
                transactionManager = ConnectionScope.ValidateOrCreateTransaction();
                //Get the instance of Data Provider that is currently being used
                NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				retVal = currentProvider.SaDiscountProgramProvider.Delete(transactionManager, _dpId);

                if(!isTransactionedInternally && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
            }
            catch (Exception ex)
            {
                if(transactionManager != null)
                { if (transactionManager.IsOpen) transactionManager.Rollback();}

				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
			return retVal;
		}
		#endregion

		#region DeepLoad Methods
	
		/// <summary>
		///		Deep Loads the <see cref="SaDiscountProgram"/> object with the specified primary key.
		/// </summary>
		/// <param name="_dpId">Primary Key.</param>
		/// <param name="deep">Deep load the child <see cref="IEntity"/> objects.</param>
		/// <param name="deepLoadType">
		///		<see cref="DeepLoadType.IncludeChildren"/> Loads in the List specified.<br/>
		///		<see cref="DeepLoadType.ExcludeChildren"/> Loads all but the children types specified.
		/// </param>
		/// <param name="childTypes"><see cref="IEntity"/> Types that are to be either included or excluded based on 
		/// the <see cref="TransactionManager.DeepLoadType">DeepLoadType</see> setting.</param>
		/// <returns>An instance of <see cref="SaDiscountProgram"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual SaDiscountProgram DeepLoadByDpId(int _dpId, bool deep, DeepLoadType deepLoadType, params  Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByDpId");

			// This value is read but not used; the transaction rules come from GetByDpId and
			// DeepLoad.
			bool isTransactionedInternally = ConnectionScope.Current.HasTransaction;
            
			// GetByDpId and DeepLoad each check authorization and open their own transaction
			// scope, so the two steps are not one atomic unit unless the caller already holds a
			// transaction.
			SaDiscountProgram retVal = GetByDpId(_dpId);
			
            // A missing record returns null without calling DeepLoad.
            if ( retVal == null)
				return retVal;
            
            DeepLoad(retVal, deep, deepLoadType, childTypes);
			return retVal;
		}
		
		
		/// <summary>
		///		Deep Loads the <see cref="SaDiscountProgram"/> objects of the specified project.
		/// </summary>
		/// <param name="_projectId">The project id.</param>
		/// <param name="deep">Deep load the child <see cref="IEntity"/> objects.</param>
		/// <param name="deepLoadType">
		///		<see cref="DeepLoadType.IncludeChildren"/> Loads in the List specified.<br/>
		///		<see cref="DeepLoadType.ExcludeChildren"/> Loads all but the children types specified.
		/// </param>
		/// <param name="childTypes"><see cref="IEntity"/> Types that are to be either included or excluded based on 
		/// the <see cref="TransactionManager.DeepLoadType">DeepLoadType</see> setting.</param>
		/// <returns>An instance of <see cref="TList{T}"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<SaDiscountProgram> DeepLoadByProjectId(int _projectId, bool deep, DeepLoadType deepLoadType, params  Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByProjectId");

			bool isTransactionedInternally = ConnectionScope.Current.HasTransaction;
            
			TList<SaDiscountProgram> retVal = GetByProjectId(_projectId);
			
            // The null check guards against the exception policy swallowing an error in
            // GetByProjectId; an empty list still goes on to DeepLoad.
            if ( retVal == null)
				return retVal;
            
            DeepLoad(retVal, deep, deepLoadType, childTypes);
			return retVal;
		}
		#endregion
		
		#region DeepLoad

		/// <summary>
        /// Deep Loads the child objects of the specified <see cref="SaDiscountProgram"/> Entity.
        /// </summary>
        /// <param name="entity"><see cref="IEntity"/> instance of Type <see cref="SaDiscountProgram"/></param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaDiscountProgram entity)
		{
			// ExcludeChildren with no types excludes nothing, so all child types are loaded, one
			// level down because deep is false.
			DeepLoad(entity, false, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
			
		}
		
		/// <summary>
        /// Deep Loads the child objects of the specified <see cref="SaDiscountProgram"/> Entity.
        /// </summary>
        /// <param name="entity"><see cref="IEntity"/> instance of Type <see cref="SaDiscountProgram"/></param>
		/// <param name="deep">Boolean. <c>True</c> to deep load child types, <c>False</c> otherwise.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaDiscountProgram entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
        /// Deep Loads the child objects of the specified <see cref="SaDiscountProgram"/> Entity.
        /// </summary>
		/// <param name="entity"><see cref="IEntity"/> instance of Type <see cref="SaDiscountProgram"/></param>
		/// <param name="deep">Boolean. <c>True</c> to deep load child types, <c>False</c> otherwise.</param>
		/// <param name="deepLoadType">
		///		<see cref="DeepLoadType.IncludeChildren"/> Loads in the List specified.<br/>
		///		<see cref="DeepLoadType.ExcludeChildren"/> Loads all but the children types specified.
		/// </param>
		/// <param name="childTypes"><see cref="IEntity"/> Types that are to be either included or excluded based on 
		/// the <see cref="TransactionManager.DeepLoadType">DeepLoadType</see> setting.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaDiscountProgram entity, bool deep, DeepLoadType deepLoadType, params  Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
		    TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                //Get the instance of Data Provider that is currently being used
                currentProvider = ConnectionScope.Current.DataProvider;
                // Deep loading fills the passed entity in place; there is no return value, so on a
                // swallowed error the entity is left partly or not at all loaded.
                currentProvider.SaDiscountProgramProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
            }
            
            catch (Exception ex)
            {
                if(transactionManager != null)
                { if (transactionManager.IsOpen) transactionManager.Rollback();}

				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
		}

        /// <summary>
        /// Deep Loads the child objects of the specified <see cref="SaDiscountProgram"/> Entities.
        /// </summary>
        /// <param name="entityCollection"><see cref="IEntity"/> instance of Type <see cref="SaDiscountProgram"/></param>
		[DataObjectMethod(DataObjectMethodType.Select)]	
		public virtual void DeepLoad(TList<SaDiscountProgram> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}

        /// <summary>
        /// Deep Loads the child objects of the specified <see cref="SaDiscountProgram"/> Entities.
        /// </summary>
        /// <param name="entityCollection"><see cref="IEntity"/> instance of Type <see cref="SaDiscountProgram"/></param>
		/// <param name="deep">Boolean. <c>True</c> to deep load child types, <c>False</c> otherwise.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaDiscountProgram> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}
		
        /// <summary>
        /// Deep Loads the child objects of the specified <see cref="SaDiscountProgram"/> Entities.
        /// </summary>
        /// <param name="entityCollection"><see cref="IEntity"/> instance of Type <see cref="SaDiscountProgram"/></param>
		/// <param name="deep">Boolean. <c>True</c> to deep load child types, <c>False</c> otherwise.</param>
		/// <param name="deepLoadType">
		///		<see cref="DeepLoadType.IncludeChildren"/> Loads in the List specified.<br/>
		///		<see cref="DeepLoadType.ExcludeChildren"/> Loads all but the children types specified.
		/// </param>
		/// <param name="childTypes"><see cref="IEntity"/> Types that are to be either included or excluded based on 
		/// the <see cref="TransactionManager.DeepLoadType">DeepLoadType</see> setting.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaDiscountProgram> entityCollection, bool deep, DeepLoadType deepLoadType, params  Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
		    TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
			try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                //Get the instance of Data Provider that is currently being used
                currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.SaDiscountProgramProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);				
            }
            
            catch (Exception ex)
            {
                if(transactionManager != null)
                { if (transactionManager.IsOpen) transactionManager.Rollback();}

				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
		}
		
		#endregion 
		
		#region DeepSave
		
		/// <summary>
		///	Saves the <see cref="SaDiscountProgram"/> object and it's Child Type to the database.
		/// </summary>
		/// <param name="entity"><see cref="IEntity"/> instance of Type <see cref="SaDiscountProgram"/></param>
		/// <remarks>DeepSave will not perform updates on non EntityTrackingBase Type instances.</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaDiscountProgram entity)
		{
		    // ExcludeChildren with an empty type list saves the entity together with all its child
		    // types.
		    return DeepSave(entity, DeepSaveType.ExcludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		///	Saves the <see cref="SaDiscountProgram"/> object and it's Child Type to the database.
		/// </summary>
		/// <param name="entity"><see cref="IEntity"/> instance of Type <see cref="SaDiscountProgram"/></param>
		/// <param name="deepSaveType">
		///		<see cref="DeepSaveType.IncludeChildren"/> Save in the List specified.<br/>
		///		<see cref="DeepSaveType.ExcludeChildren"/> Saves all but the children types specified.
		/// </param>
		/// <param name="childTypes">
		///<see cref="IEntity"/> Types that are to be either included or excluded based on 
		/// the <see cref="TransactionManager.DeepSaveType">DeepSaveType</see> setting.</param>
		/// <remarks>DeepSave will not perform updates on non EntityTrackingBase Type instances.</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaDiscountProgram entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");

            //Validate the entity object using default rules
    		if(!entity.IsValid)
			{
				// Unlike the other validation failures, this one passes no error text to the
				// exception.
				throw new EntityNotValidException(entity,"DeepSave");
			}
			
			bool retVal = false;
			bool isTransactionedInternally = false;
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
            try
            {
		
			    isTransactionedInternally = ConnectionScope.Current.HasTransaction;
                // DeepSave calls ValidateOrCreateTransaction without the noTranByDefault argument,
                // so it does not use that setting.
                transactionManager = ConnectionScope.ValidateOrCreateTransaction();
                //Get the instance of Data Provider that is currently being used
                currentProvider = ConnectionScope.Current.DataProvider;

				// The parent and its children are written under one transaction, committed below
				// only when this method created it.
				retVal = currentProvider.SaDiscountProgramProvider.DeepSave(transactionManager, entity,  deepSaveType, childTypes);

                if(!isTransactionedInternally && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
            }
            catch (Exception ex)
            {
                if(transactionManager != null)
                { if (transactionManager.IsOpen) transactionManager.Rollback();}

				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return retVal;
		}
		
		/// <summary>
		///		Saves a list of SaDiscountProgram and it's Child Type to the database.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{SaDiscountProgram}"/> Collection to deep save.</param>
		/// <remarks>DeepSave will not perform updates on non EntityTrackingBase Type instances.</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaDiscountProgram> entityCollection)
		{
		    return DeepSave(entityCollection, DeepSaveType.ExcludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		///		Saves a list of SaDiscountProgram and it's Child Type to the database.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{SaDiscountProgram}"/> Collection to deep save.</param>
		/// <remarks>DeepSave will not perform updates on non EntityTrackingBase Type instances.</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaDiscountProgram> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection,"DeepSave");
			}
			
			bool retVal = false;
			bool isTransactionedInternally = false;
            TransactionManager transactionManager = null;
            NetTiersProvider currentProvider = null;
			try
            {
                isTransactionedInternally = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction();
                //Get the instance of Data Provider that is currently being used
                currentProvider = ConnectionScope.Current.DataProvider;
                
                retVal = currentProvider.SaDiscountProgramProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

                if(!isTransactionedInternally && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
            }
            catch (Exception ex)
            {
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();

				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            return retVal;
		}
		#endregion
		
		#region Helper Functions
		
		/// <summary>
		/// Policy name passed to the exception handling block for every error caught in this
		/// service; it must match a policy in the configuration.
		/// </summary>
		static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// Passed to ValidateOrCreateTransaction by most methods.
		/// </summary>
		static readonly bool noTranByDefault = false;
		
		#endregion
	} // End Class
	

} // end namespace
