#region Using Directives
using System;
using System.ComponentModel;

using QuariDex.Entities;
using QuariDex.Data;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using QuariDex.Data.Bases;
#endregion

namespace QuariDex.Services
{
	/// <summary>
	/// This class is the base class for any <see cref="SaSalesFeeService"/> implementation.
	/// It exposes the methods to manage the items of <see cref="SaSalesFee"/> objects.
	///
	/// Use the <see cref="SaSalesFeeService"/> class, never this class.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SaSalesFeeServiceBase : ServiceBase<SaSalesFee, SaSalesFeeKey>
	{
		#region Factory Methods
        /// <summary>
        /// Creates a new <see cref="SaSalesFee"/> instance and sets 6 properties.
        /// </summary>
        public static SaSalesFee CreateSaSalesFee(System.Int32 _projectId, System.String _sfName, System.String _sfCode, System.Int32 _sfOperator, System.DateTime _sfDate, System.Int32 _state)
        {
            SaSalesFee newItem = new SaSalesFee();
            newItem.ProjectId = _projectId;
            newItem.SfName = _sfName;
            newItem.SfCode = _sfCode;
            newItem.SfOperator = _sfOperator;
            newItem.SfDate = _sfDate;
            newItem.State = _state;
            return newItem;
        }
        #endregion
		
		#region SecurityContext
		/// <summary>
		/// Gets or sets the Security Context of SaSalesFeeService, which exposes the
		/// authorized rights. 
		/// </summary>
        public static SecurityContext<SaSalesFee> SecurityContext
        {
            get
            {
                return SaSalesFeeServiceBase.securityContext;
            }
        }
        private static SecurityContext<SaSalesFee> securityContext = new SecurityContext<SaSalesFee>();
        #endregion
		
		#region Layer Exception Policy
		
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		private static readonly bool noTranByDefault = false;
		#endregion
	
		#region SaSalesFeeServiceBase Constructor
		/// <summary>
		/// Creates a new <see cref="QuariDex.Services.SaSalesFeeServiceBase"/> instance.
		/// </summary>
		public SaSalesFeeServiceBase()
		{
		}
		#endregion 

		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the SA_SalesFee table using key.
		/// </summary>
		/// <param name="key">The <see cref="SaSalesFeeKey"/> to use in the search.</param>
		/// <returns>An instance of <see cref="SaSalesFee"/> that matches the specified primary key.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaSalesFee Get(SaSalesFeeKey key)
		{
			return GetBySfId(key.SfId);
		}
		
		/// <summary>
		/// 	Gets rows from the SA_SalesFee table using the unique indices.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaSalesFee GetBySfId(System.Int32 _sfId)
		{
			SecurityContext.IsAuthorized("GetBySfId");
			SaSalesFee entity = null;
			TransactionManager tm = null;
			NetTiersProvider dataRepository = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				//
				///////////////////////////////////////////////////////////////
				// Generation End Flag : 7c390e37-acfa-41e6-b610-b258c3faaefc
				//                                                          //
				// DO NOT EDIT BETWEEN "Begin" FLAG AND "End" FLAG // 
				///////////////////////////////////////////////////////////////
                entity = dataRepository.SaSalesFeeProvider.GetBySfId(tm, _sfId);
				
				//
				///////////////////////////////////////////////////////////////
				// Generation End Flag : 7c390e37-acfa-41e6-b610-b258c3faaefc
				//                                                          //
				// DO NOT EDIT BETWEEN "End" FLAG AND "End" FLAG // 
				///////////////////////////////////////////////////////////////
				//
			}
			catch(Exception exp)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			return entity;
		}

		/// <summary>
		/// Gets rows from the datasource based on the 'PK_SA_SalesFee' index.
		/// </summary>
		/// <param name="_sfId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">totalCount</param>
		/// <remarks>
		/// Note: start and pageLength are not supported as this time.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaSalesFee GetBySfId(System.Int32 _sfId, int start, int pageLength, out int totalCount)
		{
				SecurityContext.IsAuthorized("GetBySfId");
				totalCount = -1;
			SaSalesFee entity = null;
			TransactionManager tm = null;
			NetTiersProvider dataRepository = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				//
				///////////////////////////////////////////////////////////////
				// Generation End Flag : e2a5f68e-3da0-4fe3-bca9-ca797acee0b8
				//                                                          //
				// DO NOT EDIT BETWEEN "Begin" FLAG AND "End" FLAG // 
				///////////////////////////////////////////////////////////////
                entity = dataRepository.SaSalesFeeProvider.GetBySfId(tm, _sfId, start, pageLength, out totalCount);
				
				//
				///////////////////////////////////////////////////////////////
				// Generation End Flag : e2a5f68e-3da0-4fe3-bca9-ca797acee0b8
				//                                                          //
				// DO NOT EDIT BETWEEN "End" FLAG AND "End" FLAG // 
				///////////////////////////////////////////////////////////////
				//
			}
			catch(Exception exp)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				
if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return entity;
		}
		
		#endregion Get By Index Functions
		
		#region GetAll Methods
        
        /// <summary>
        /// 	Gets All rows from the SA_SalesFee table.
        /// </summary>
        public override TList<SaSalesFee> GetAll()
        {
			SecurityContext.IsAuthorized("GetAll");
			TList<SaSalesFee> tmpList = null;
			TransactionManager tm = null;
			NetTiersProvider dataRepository = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
                tmpList = dataRepository.SaSalesFeeProvider.GetAll(tm);
			}
			catch(Exception exp)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				
if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
            return tmpList;
        }
        
		
		/// <summary>
		/// 	Gets All rows from the SA_SalesFee table.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">totalCount</param>
		public virtual TList<SaSalesFee> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			totalCount = -1;
			TList<SaSalesFee> tmpList = null;
			TransactionManager tm = null;
			NetTiersProvider dataRepository = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				//
				///////////////////////////////////////////////////////////////
				// Generation End Flag : a8abe4ed-6a3a-4086-9154-ec73b19fbf20
				//                                                          //
				// DO NOT EDIT BETWEEN "Begin" FLAG AND "End" FLAG // 
				///////////////////////////////////////////////////////////////
                tmpList = dataRepository.SaSalesFeeProvider.GetAll(tm, start, pageLength, out totalCount);
				
				//
				///////////////////////////////////////////////////////////////
				// Generation End Flag : a8abe4ed-6a3a-4086-9154-ec73b19fbf20
				//                                                          //
				// DO NOT EDIT BETWEEN "End" FLAG AND "End" FLAG // 
				///////////////////////////////////////////////////////////////
				//
			}
			catch(Exception exp)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				
if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
            return tmpList;
		}
		
        #endregion GetAll Methods
        
		#region GetPaged Methods
		
        /// <summary>
        /// 	Gets a page of rows from the SA_SalesFee table.
        /// </summary>
        /// <remarks>
        /// Note: start and pageLength are not supported as this time.
        /// </remarks>
        public virtual TList<SaSalesFee> GetPaged(out int totalCount)
        {
        	return this.GetPaged(null, null, 0, int.MaxValue, out totalCount);
        }
        
        /// <summary>
        /// 	Gets a page of rows from the SA_SalesFee table.
        /// </summary>
        /// <param name="start">Row number at which to start reading.</param>
        /// <param name="pageLength">Number of rows to return.</param>
        /// <param name="totalCount">totalCount</param>
        /// <remarks>
        /// Note: start and pageLength are not supported as this time.
        /// </remarks>
        public virtual TList<SaSalesFee> GetPaged(int start, int pageLength, out int totalCount)
        {
        	return this.GetPaged(null, null, start, pageLength, out totalCount);
        }

         /// <summary>
        /// 	Gets a page of rows from the SA_SalesFee table.
        /// </summary>
        /// <remarks>
        /// Note: start and pageLength are not supported as this time.
        /// </remarks>
        public override TList<SaSalesFee> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
        {
            SecurityContext.IsAuthorized("GetPaged");
            totalCount = -1;
            TList<SaSalesFee> tmpList = null;
            TransactionManager tm = null;
            NetTiersProvider dataRepository = null;
            
            try
            {
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                dataRepository = ConnectionScope.Current.DataProvider;
                //
                ///////////////////////////////////////////////////////////////
                // Generation End Flag : b34ea0f0-8848-4f11-bb1a-7d7f424de31c
                //                                                          //
                // DO NOT EDIT BETWEEN "Begin" FLAG AND "End" FLAG // 
                ///////////////////////////////////////////////////////////////
                tmpList = dataRepository.SaSalesFeeProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
                
                //
                ///////////////////////////////////////////////////////////////
                // Generation End Flag : b34ea0f0-8848-4f11-bb1a-7d7f424de31c
                //                                                          //
                // DO NOT EDIT BETWEEN "End" FLAG AND "End" FLAG // 
                ///////////////////////////////////////////////////////////////
                //
            }
            catch (Exception exp)
            {
                if (tm != null && tm.IsOpen)
                    tm.Rollback();
                
if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
            }
            return tmpList;
        }
        
        /// <summary>
        /// 	Gets the total number of items in the SA_SalesFee table that matches the specified criteria.
        /// </summary>
        /// <param name="whereClause">SQL WHERE clause.</param>
        public int GetTotalItems(string whereClause, out int totalCount)
        {
            this.GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
            return totalCount;
        }
        #endregion GetPaged Methods
        
        #region Find Methods
        /// <summary>
        /// 	Finds rows in the SA_SalesFee table using the specified criteria.
        /// </summary>
        /// <param name="whereClause">SQL WHERE clause.</param>
        public virtual TList<SaSalesFee> Find(string whereClause)
        {
        	SecurityContext.IsAuthorized("Find");
			TList<SaSalesFee> tmpList = null;
			TransactionManager tm = null;
			NetTiersProvider dataRepository = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				//
				///////////////////////////////////////////////////////////////
				// Generation End Flag : 62c1742a-7164-40d7-b07f-8432f67e32e0
				//                                                          //
				// DO NOT EDIT BETWEEN "Begin" FLAG AND "End" FLAG // 
				///////////////////////////////////////////////////////////////
                tmpList = dataRepository.SaSalesFeeProvider.Find(tm, whereClause);
				
				//
				///////////////////////////////////////////////////////////////
				// Generation End Flag : 62c1742a-7164-40d7-b07f-8432f67e32e0
				//                                                          //
				// DO NOT EDIT BETWEEN "End" FLAG AND "End" FLAG // 
				///////////////////////////////////////////////////////////////
				//
			}
			catch(Exception exp)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				
if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return tmpList;
        }

		
		
		
		/// <summary>
		/// 	Finds rows in the SA_SalesFee table using the specified criteria.
		/// </summary>
		/// <param name="whereClause">SQL WHERE clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">totalCount</param>
        public override TList<SaSalesFee> Find(string whereClause, int start, int pageLength, out int totalCount)
        {
        	SecurityContext.IsAuthorized("Find");
			totalCount = -1;
			TList<SaSalesFee> tmpList = null;
			TransactionManager tm = null;
			NetTiersProvider dataRepository = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				//
				///////////////////////////////////////////////////////////////
				// Generation End Flag : 1ce7746c-e9df-4a95-bf8a-a3bcd13b3360
				//                                                          //
				// DO NOT EDIT BETWEEN "Begin" FLAG AND "End" FLAG // 
				///////////////////////////////////////////////////////////////
                tmpList = dataRepository.SaSalesFeeProvider.Find(tm, whereClause, start, pageLength, out totalCount);
				
				//
				///////////////////////////////////////////////////////////////
				// Generation End Flag : 1ce7746c-e9df-4a95-bf8a-a3bcd13b3360
				//                                                          //
				// DO NOT EDIT BETWEEN "End" FLAG AND "End" FLAG // 
				///////////////////////////////////////////////////////////////
				//
			}
			catch(Exception exp)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				
if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return tmpList;
        }

		
		
		/// <summary>
		/// 	Finds rows in the SA_SalesFee table using the specified criteria and a filter parameter collection.
		/// </summary>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> which can be used to filter items of this collection.</param>
		public virtual TList<SaSalesFee> Find(IFilterParameterCollection parameters)
		{
			return this.Find(parameters, (string)null);
		}

		
		/// <summary>
		/// 	Finds rows in the SA_SalesFee table using the specified criteria and a sort column collection.
		/// </summary>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> which can be used to filter items of this collection.</param>
		public virtual TList<SaSalesFee> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			return Find(parameters, sortColumns.ToString());
		}

		/// <summary>
		/// 	Finds rows in the SA_SalesFee table using the specified criteria and a filter parameter collection.
		/// </summary>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> which can be used to filter items of this collection.</param>
		public virtual TList<SaSalesFee> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			TransactionManager tm = null;
			TList<SaSalesFee> tmpList = null;
			NetTiersProvider dataRepository = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				//
				///////////////////////////////////////////////////////////////
				// Generation End Flag : e972ad66-ea44-4695-97ec-bf851c192c55
				//                                                          //
				// DO NOT EDIT BETWEEN "Begin" FLAG AND "End" FLAG // 
				///////////////////////////////////////////////////////////////
                
				tmpList = dataRepository.SaSalesFeeProvider.Find(tm, parameters, orderBy);
				
				//
				///////////////////////////////////////////////////////////////
				// Generation End Flag : e972ad66-ea44-4695-97ec-bf851c192c55
				//                                                          //
				// DO NOT EDIT BETWEEN "End" FLAG AND "End" FLAG // 
				///////////////////////////////////////////////////////////////
				//
			}
			catch(Exception exp)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				
if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return tmpList;
		}

		
		/// <summary>
		/// 	Finds rows in the SA_SalesFee table using the specified criteria and a filter parameter collection.
		/// </summary>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> which can be used to filter items of this collection.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count"></param>
		public virtual TList<SaSalesFee> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}

		/// <summary>
		/// 	Finds rows in the SA_SalesFee table using the specified criteria and a filter parameter collection.
		/// </summary>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> which can be used to filter items of collection.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count"></param>
		public virtual TList<SaSalesFee> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			count = -1;
			TransactionManager tm = null;
			TList<SaSalesFee> tmpList = null;
			NetTiersProvider dataRepository = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				//
				///////////////////////////////////////////////////////////////
				// Generation End Flag : 7a11a7eb-ae48-4e9b-a7bc-39c0c507cfdc
				//                                                          //
				// DO NOT EDIT BETWEEN "Begin" FLAG AND "End" FLAG // 
				///////////////////////////////////////////////////////////////
				tmpList = dataRepository.SaSalesFeeProvider.Find(tm, parameters, orderBy, start, pageLength, out count);
				
				//
				///////////////////////////////////////////////////////////////
				// Generation End Flag : 7a11a7eb-ae48-4e9b-a7bc-39c0c507cfdc
				//                                                          //
				// DO NOT EDIT BETWEEN "End" FLAG AND "End" FLAG // 
				///////////////////////////////////////////////////////////////
				//
			}
			catch(Exception exp)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				
if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			return tmpList;
		}
		#endregion
		
		#region Insert Methods

        /// <summary>
        /// Inserts a SaSalesFee object to datasource.
        /// </summary>
       [DataObjectMethod(DataObjectMethodType.Insert)]
        public override bool Insert(SaSalesFee entity)
        {
			SecurityContext.IsAuthorized("Insert");
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			}
            
            bool retval = false;
            bool isCurrent = false;
            TransactionManager currentManager = null;

            try
            {
                isCurrent = ConnectionScope.Current.HasTransaction; //check has root transaction
                currentManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                //
                ///////////////////////////////////////////////////////////////
                // Generation End Flag : 9c07005c-6409-4fe2-8cf5-3414d6fdea74
                //                                                          //
                // DO NOT EDIT BETWEEN "Begin" FLAG AND "End" FLAG // 
                ///////////////////////////////////////////////////////////////
                NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
                retval = dataRepository.SaSalesFeeProvider.Insert(currentManager, entity);
                
                //
                ///////////////////////////////////////////////////////////////
                // Generation End Flag : 9c07005c-6409-4fe2-8cf5-3414d6fdea74
                //                                                          //
                // DO NOT EDIT BETWEEN "End" FLAG AND "End" FLAG // 
                ///////////////////////////////////////////////////////////////
                //
                if (!isCurrent && currentManager != null && currentManager.IsOpen)
                    currentManager.Commit();
            }
            catch (Exception exp)
            {
                if (currentManager != null && currentManager.IsOpen)
                    currentManager.Rollback();
                
if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
            }

            return retval;
        }
        
        
		/// <summary>
		/// Inserts multiple SaSalesFee objects to datasource.
		/// </summary> 
        [DataObjectMethod(DataObjectMethodType.Insert)]       
        public virtual TList<SaSalesFee> Insert(TList<SaSalesFee> entityCollection)
        {   
        	SecurityContext.IsAuthorized("Insert");
        	if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
            bool isCurrent = false;
            TransactionManager currentManager = null;
            
            try
            {
                isCurrent = ConnectionScope.Current.HasTransaction;
                currentManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                //
                ///////////////////////////////////////////////////////////////
                // Generation End Flag : 74f632a3-2709-4800-8169-d872ea5a6824
                //                                                          //
                // DO NOT EDIT BETWEEN "Begin" FLAG AND "End" FLAG // 
                ///////////////////////////////////////////////////////////////
                NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
                dataRepository.SaSalesFeeProvider.Insert(currentManager, entityCollection);
                
                //
                ///////////////////////////////////////////////////////////////
                // Generation End Flag : 74f632a3-2709-4800-8169-d872ea5a6824
                //                                                          //
                // DO NOT EDIT BETWEEN "End" FLAG AND "End" FLAG // 
                ///////////////////////////////////////////////////////////////
                //
                if (!isCurrent && currentManager != null && currentManager.IsOpen)
                    currentManager.Commit();
            }
			catch(Exception exp)
			{
				if (currentManager != null && currentManager.IsOpen)
					currentManager.Rollback();
					
if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			
            return entityCollection;
        }

		#endregion Insert Methods

		#region Update Methods

        /// <summary>
        /// Updates an existing SaSalesFee object.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Update)]
        public override bool Update(SaSalesFee entity)
        {
        	SecurityContext.IsAuthorized("Update");
        	if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Update", entity.Error);
			}
			
            bool retval = false;
            bool isCurrent = false;
            TransactionManager currentManager = null;
            
            try
            {
                isCurrent = ConnectionScope.Current.HasTransaction;
                currentManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                //
                ///////////////////////////////////////////////////////////////
                // Generation End Flag : 8489cd2f-5aa7-4c2c-8a81-ce4ed279c179
                //                                                          //
                // DO NOT EDIT BETWEEN "Begin" FLAG AND "End" FLAG // 
                ///////////////////////////////////////////////////////////////
                NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
                retval = dataRepository.SaSalesFeeProvider.Update(currentManager, entity);
                
                //
                ///////////////////////////////////////////////////////////////
                // Generation End Flag : 8489cd2f-5aa7-4c2c-8a81-ce4ed279c179
                //                                                          //
                // DO NOT EDIT BETWEEN "End" FLAG AND "End" FLAG // 
                ///////////////////////////////////////////////////////////////
                //
                if (!isCurrent && currentManager != null && currentManager.IsOpen)
                    currentManager.Commit();
            }
            catch (Exception exp)
            {
                if (currentManager != null && currentManager.IsOpen)
                    currentManager.Rollback();
                
if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
            }

            return retval;
        }
        
		/// <summary>
		/// Updates multiple SaSalesFee objects to datasource.
		/// </summary>
        [DataObjectMethod(DataObjectMethodType.Update)]
        public virtual TList<SaSalesFee> Update(TList<SaSalesFee> entityCollection)
        {
        	SecurityContext.IsAuthorized("Update");
        	if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool isCurrent = false;
			TransactionManager currentManager = null;
			
			try
			{
				isCurrent = ConnectionScope.Current.HasTransaction;
        		currentManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				dataRepository.SaSalesFeeProvider.Update(currentManager, entityCollection);
				
				if (!isCurrent && currentManager != null && currentManager.IsOpen)
					currentManager.Commit();
			}
			catch(Exception exp)
			{
				if (currentManager != null && currentManager.IsOpen)
					currentManager.Rollback();
					
if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}

            return entityCollection;
        }
		#endregion Update Methods

		#region Save Methods

        /// <summary>
        /// Saves the specified entity.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Update)]
        public override SaSalesFee Save(SaSalesFee entity)
        {
        	SecurityContext.IsAuthorized("Save");
        	if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Save", entity.Error);
			}
			
            bool isCurrent = false;
            TransactionManager currentManager = null;

            try
            {
                isCurrent = ConnectionScope.Current.HasTransaction;
                currentManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
                dataRepository.SaSalesFeeProvider.Save(currentManager, entity);
                if (!isCurrent && currentManager != null && currentManager.IsOpen)
                    currentManager.Commit();
            }
            catch (Exception exp)
            {
                if (currentManager != null && currentManager.IsOpen)
                    currentManager.Rollback();
                
if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
            }

            return entity;
        }
        
		/// <summary>
		/// Saves the specified collection <see cref="SaSalesFee"/>
		/// </summary> 
        [DataObjectMethod(DataObjectMethodType.Update)]       
        public virtual TList<SaSalesFee> Save(TList<SaSalesFee> entityCollection)
        {
        	SecurityContext.IsAuthorized("Save");
        	if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
            bool isCurrent = false;
            TransactionManager currentManager = null;
            
            try
            {
                isCurrent = ConnectionScope.Current.HasTransaction;
                currentManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
                dataRepository.SaSalesFeeProvider.Save(currentManager, entityCollection);
                if (!isCurrent && currentManager != null && currentManager.IsOpen)
                    currentManager.Commit();
            }
			catch(Exception exp)
			{
				if (currentManager != null && currentManager.IsOpen)
					currentManager.Rollback();
					
if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}

            return entityCollection;
        }
		#endregion Save Methods

		#region Delete Methods
		
		/// <summary>
        /// Deletes an existing SaSalesFee object.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Delete)]
        public override bool Delete(SaSalesFee entity)
        {
			SecurityContext.IsAuthorized("Delete");
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			}

            bool retval = false;
            bool isCurrent = false;
            TransactionManager currentManager = null;

            try
            {
                isCurrent = ConnectionScope.Current.HasTransaction;
                currentManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
                retval = dataRepository.SaSalesFeeProvider.Delete(currentManager, entity);

                if (!isCurrent && currentManager != null && currentManager.IsOpen)
                    currentManager.Commit();
            }
            catch (Exception exp)
            {
                if (currentManager != null && currentManager.IsOpen)
                    currentManager.Rollback();
                
if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
            }

            return retval;
        }
		
		/// <summary>
		/// Deletes a row from collection.
		/// </summary>
		/// <returns>Returns the collection that was passed in.</returns>
		/// <remarks>This method should be used if you want your business rules to be executed.</remarks>
		[DataObjectMethod(DataObjectMethodType.Delete)]
        public virtual TList<SaSalesFee> Delete(TList<SaSalesFee> entityCollection)
        {
        	SecurityContext.IsAuthorized("Delete");
        	if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
            bool isCurrent = false;
            TransactionManager currentManager = null;

			try
			{
				isCurrent = ConnectionScope.Current.HasTransaction;
            	currentManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
                dataRepository.SaSalesFeeProvider.Delete(currentManager, entityCollection);
				
				if (!isCurrent && currentManager != null && currentManager.IsOpen)
					currentManager.Commit();
			}
			catch(Exception exp)
			{
				if (currentManager != null && currentManager.IsOpen)
					currentManager.Rollback();
				
if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}

            return entityCollection; 
        }

		public bool Delete(SaSalesFeeKey key)
		{
			return Delete(key.SfId, (key.Entity != null) ? ((SaSalesFeeBase)key.Entity).TimeStamp : new Byte[0]);
		}

		/// <summary>
		/// 	Deletes a row from the SA_SalesFee table by its id and timestamp.
		/// </summary>
		/// <returns>Returns a Boolean indiciating if the operation succeeded or not.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Int32 _sfId, Byte[] _timeStamp)
		{
			SecurityContext.IsAuthorized("Delete");
			bool retval = false;
            bool isCurrent = false;
            TransactionManager currentManager = null;

			try
			{
				isCurrent = ConnectionScope.Current.HasTransaction;
            	currentManager = ConnectionScope.ValidateOrCreateTransaction();
                NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
                retval = dataRepository.SaSalesFeeProvider.Delete(currentManager, _sfId, _timeStamp);
				
				if (!isCurrent && currentManager != null && currentManager.IsOpen)
					currentManager.Commit();
			}
			catch(Exception exp)
			{
				if (currentManager != null && currentManager.IsOpen)
					currentManager.Rollback();
					
if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}

			return retval;
		}

		#endregion Delete Methods
		
		#region DeepLoad By Index Methods
		
		/// <summary>
		/// 	Deep Loads a row from the SA_SalesFee table using Index Parameters and a deep load type.
		/// </summary>
		/// <param name="_sfId"></param>
		/// <remarks>Use DeepLoad methods if you want to get a object that has a serialized object graph of dependencies loaded.</remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaSalesFee DeepLoadBySfId(System.Int32 _sfId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadBySfId");
			bool deepLoad = ConnectionScope.Current.HasTransaction;
			//
			///////////////////////////////////////////////////////////////
			// Generation End Flag : 6c0c9ce9-b439-4f7c-bebe-c4dace0c48c2
			//                                                          //
			// DO NOT EDIT BETWEEN "Begin" FLAG AND "End" FLAG // 
			///////////////////////////////////////////////////////////////
			SaSalesFee entity = GetBySfId(_sfId);
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			//
			///////////////////////////////////////////////////////////////
			// Generation End Flag : 6c0c9ce9-b439-4f7c-bebe-c4dace0c48c2
			//                                                          //
			// DO NOT EDIT BETWEEN "End" FLAG AND "End" FLAG // 
			///////////////////////////////////////////////////////////////
			//
			return entity;
		}
			
		#endregion DeepLoad By Index Methods
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="SaSalesFee"/> object with criteria based of the child 
		/// Property collection names found in the SaSalesFeeNestedList.cs class
		/// </summary>
		/// <param name="entity"><see cref="SaSalesFee"/></param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaSalesFee entity)
		{
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaSalesFee"/> object with criteria based of the child 
		/// Property collection names found in the SaSalesFeeNestedList.cs class
		/// </summary>
		/// <param name="entity"><see cref="SaSalesFee"/></param>
		/// <param name="deep">Boolean.  True if you want lazy load deep loaded values</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaSalesFee entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

        /// <summary>
        /// Deep Loads the <see cref="SaSalesFee"/> object with criteria based of the child 
        /// Property collection names found in the SaSalesFeeNestedList.cs class
        /// </summary>
        /// <param name="entity"><see cref="SaSalesFee"/></param>
        /// <param name="deepLoadType">Type of deepload method to use</param>
        /// <param name="childTypes">Type collection to exclude or include</param>
        [DataObjectMethod(DataObjectMethodType.Select)]
        public virtual void DeepLoad(SaSalesFee entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
			SecurityContext.IsAuthorized("DeepLoad");
			//
			///////////////////////////////////////////////////////////////
			// Generation End Flag : 55a06c39-b39c-45bb-9650-e020a6c45a52
			//                                                          //
			// DO NOT EDIT BETWEEN "Begin" FLAG AND "End" FLAG // 
			///////////////////////////////////////////////////////////////
			TransactionManager tm = null;
			NetTiersProvider dataRepository = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
                dataRepository.SaSalesFeeProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exp)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				
if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			//
			///////////////////////////////////////////////////////////////
			// Generation End Flag : 55a06c39-b39c-45bb-9650-e020a6c45a52
			//                                                          //
			// DO NOT EDIT BETWEEN "End" FLAG AND "End" FLAG // 
			///////////////////////////////////////////////////////////////
			//
        }
        
		/// <summary>
		/// Deep Loads the <see cref="SaSalesFee"/> object with criteria based of the child 
		/// Property collection names found in the SaSalesFeeNestedList.cs class
		/// </summary>
		/// <param name="entity"><see cref="TList<SaSalesFee>"/></param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaSalesFee> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaSalesFee"/> object with criteria based of the child 
		/// Property collection names found in the SaSalesFeeNestedList.cs class
		/// </summary>
		/// <param name="entity"><see cref="TList<SaSalesFee>"/></param>
		/// <param name="deep">Boolean.  True if you want lazy load deep loaded values</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaSalesFee> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

        /// <summary>
        /// Deep Loads the <see cref="SaSalesFee"/> object with criteria based of the child 
        /// Property collection names found in the SaSalesFeeNestedList.cs class
        /// </summary>
        /// <param name="entity"><see cref="TList<SaSalesFee>"/></param>
        /// <param name="deepLoadType">Type of deepload method to use</param>
        /// <param name="childTypes">Type collection to exclude or include</param>
        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public override void DeepLoad(TList<SaSalesFee> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
			SecurityContext.IsAuthorized("DeepLoad");
			//
			///////////////////////////////////////////////////////////////
			// Generation End Flag : 975bf38e-e59a-4222-bd92-7e5038192250
			//                                                          //
			// DO NOT EDIT BETWEEN "Begin" FLAG AND "End" FLAG // 
			///////////////////////////////////////////////////////////////
			TransactionManager tm = null;
			NetTiersProvider dataRepository = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
                dataRepository.SaSalesFeeProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exp)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				
if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			//
			///////////////////////////////////////////////////////////////
			// Generation End Flag : 975bf38e-e59a-4222-bd92-7e5038192250
			//                                                          //
			// DO NOT EDIT BETWEEN "End" FLAG AND "End" FLAG // 
			///////////////////////////////////////////////////////////////
			//
        }

        #endregion DeepLoad Methods
        
        #region DeepSave Methods
		
		/// <summary>
		/// Deep Save the <see cref="SaSalesFee"/> object with criteria based of the child 
		/// Property collection names found in the SaSalesFeeNestedList.cs class
		/// </summary>
		/// <param name="entity"><see cref="SaSalesFee"/></param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaSalesFee entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Save the <see cref="SaSalesFee"/> object with criteria based of the child 
		///		Property collection names found in the SaSalesFeeNestedList.cs class
		/// </summary>
		/// <param name="entity"><see cref="SaSalesFee"/></param>
		/// <param name="deepSaveType">Type of deepsave method to use</param>
		/// <param name="childTypes">Type collection to exclude or include</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaSalesFee entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "DeepSave");
			}
			//
			///////////////////////////////////////////////////////////////
			// Generation End Flag : 4664ac41-4c07-4b1b-addd-f4f8e49775c5
			//                                                          //
			// DO NOT EDIT BETWEEN "Begin" FLAG AND "End" FLAG // 
			///////////////////////////////////////////////////////////////
			bool retval = false;
			
			bool isCurrent = false;
			TransactionManager tm = null;
			NetTiersProvider dataRepository = null;
			try
			{
				isCurrent = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				dataRepository = ConnectionScope.Current.DataProvider;
                retval = dataRepository.SaSalesFeeProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				
				if (!isCurrent && tm != null && tm.IsOpen)
                    tm.Commit();
			}
			catch(Exception exp)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				
if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			//
			///////////////////////////////////////////////////////////////
			// Generation End Flag : 4664ac41-4c07-4b1b-addd-f4f8e49775c5
			//                                                          //
			// DO NOT EDIT BETWEEN "End" FLAG AND "End" FLAG // 
			///////////////////////////////////////////////////////////////
			//
			return retval;
		}

		
		/// <summary>
		/// Deep Save the <see cref="TList{SaSalesFee}"/> object with criteria based of the child 
		/// Property collection names found in the SaSalesFeeNestedList.cs class
		/// </summary>
		/// <param name="entity"><see cref="SaSalesFee"/></param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaSalesFee> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Save the <see cref="TList<SaSalesFee>"/> object with criteria based of the child 
		///		Property collection names found in the SaSalesFeeNestedList.cs class
		/// </summary>
		/// <param name="entity"><see cref="SaSalesFee"/></param>
		/// <param name="deepSaveType">Type of deepsave method to use</param>
		/// <param name="childTypes">Type collection to exclude or include</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaSalesFee> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			//
			///////////////////////////////////////////////////////////////
			// Generation End Flag : 36b3f822-6ab1-4021-a496-0906db2c1dd9
			//                                                          //
			// DO NOT EDIT BETWEEN "Begin" FLAG AND "End" FLAG // 
			///////////////////////////////////////////////////////////////
			bool retval = false;
			
			bool isCurrent = false;
			TransactionManager tm = null;
			NetTiersProvider dataRepository = null;
			try
			{
				isCurrent = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				dataRepository = ConnectionScope.Current.DataProvider;
                retval = dataRepository.SaSalesFeeProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				
				if (!isCurrent && tm != null && tm.IsOpen)
                    tm.Commit();
			}
			catch(Exception exp)
			{
				if (tm != null && tm.IsOpen)
					tm.Rollback();
				
if(DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			//
			///////////////////////////////////////////////////////////////
			// Generation End Flag : 36b3f822-6ab1-4021-a496-0906db2c1dd9
			//                                                          //
			// DO NOT EDIT BETWEEN "End" FLAG AND "End" FLAG // 
			///////////////////////////////////////////////////////////////
			//
			
			return retval;
		}
			
		#endregion
		
	} // End Class
} // End namespace
