using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel;
using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;
using ExceptionPub = Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.ExceptionPolicy;

namespace QuariDex.Services
{
	///<summary>
	/// The base class for <see cref="SaPhoneService"/> that represents the Service
	/// that provides additional strong typed methods for the <see cref="SaPhone"/> entity.
	///</summary>
	[System.CLSCompliant(true)]
	[DataObject]
	public class SaPhoneServiceBase : ServiceBase<SaPhone, SaPhoneKey>
	{
		/// <summary>
		/// One SecurityContext is shared by every instance of this service because it is static;
		/// each method passes its own operation name to IsAuthorized.
		/// </summary>
		static private SecurityContext<SaPhone> securityContext = new SecurityContext<SaPhone>();
		/// <summary>
		/// Name of the Enterprise Library exception handling policy that every method hands caught
		/// exceptions to; the policy decides whether the exception is rethrown.
		/// </summary>
		private readonly static string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// False is passed to ValidateOrCreateTransaction by most methods here; Delete(int) and the
		/// DeepSave overloads call it without this argument.
		/// </summary>
		private readonly static bool noTranByDefault = false;
		
		///<summary>
		/// Initializes a new instance of the <see cref="SaPhoneServiceBase"/> class.
		///</summary>
		public SaPhoneServiceBase() : base() {}
		
		
		
		#region CreateEntity
		
		///<summary>
		///	Creates a new <see cref="SaPhone"/> object from the specified parameters.
		///</summary>
		///<returns>Created <see cref="SaPhone"/> object.</returns>
		public static SaPhone CreateSaPhone(int _pClientCode, string _pCode, string _pPhoneCode, string _pExtCode, string _pMobile, string _pName)
		{
			// Only the listed fields are set; the key PId and any other properties keep their
			// defaults until the entity is inserted.
			SaPhone entity = new SaPhone();
			
			entity.PClientCode = _pClientCode;
			entity.PCode = _pCode;
			entity.PPhoneCode = _pPhoneCode;
			entity.PExtCode = _pExtCode;
			entity.PMobile = _pMobile;
			entity.PName = _pName;

			
			return entity;
		}
		
		#endregion CreateEntity
		
		/// <summary>
		/// 	Gets the default <see cref="SecurityContext"/> object for the type.
		/// </summary>
		public static SecurityContext<SaPhone> SecurityContext
		{
			get {return securityContext;}
		}

		#region Get By Index Functions

		/// <summary>
		/// 	Gets Entity instance from the datasource by its primary key.
		/// </summary>
		/// <param name="PId">Key PId. This parameter is mapped to the PId column.</param>
		/// <returns>A valid <see cref="SaPhone"/> instance if the primary key exists in the database; otherwise, <c>Null</c>.</returns>
		/// <example>
		/// <code>
		/// public class MyService
		/// {
		///		static public SaPhone Get(SaPhoneKey key) 
		///		{
		///			return DataRepository.SaPhoneProvider.GetByPId(key.PId);
		///		}
		/// }
		/// </code>
		/// </example>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaPhone Get(SaPhoneKey key)
		{
			// A null key throws a NullReferenceException here, before any authorization check or
			// transaction.
			return GetByPId(key.PId);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the unique index <c>Pk_SA_Phone</c> key.
		/// </summary>
		/// <param name="_pId">Key PId. This parameter is mapped to the <c>Pk_SA_Phone</c> column.</param>
		/// <remarks>
		/// 	Primary Key.
		/// </remarks>	
		/// <returns>A <see cref="SaPhone"/> class instance that contains Entity fields.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaPhone GetByPId(int _pId)
		{
			SecurityContext.IsAuthorized("GetByPId");
            SaPhone entity = null; 
			TransactionManager transactionManager = null;
			NetTiersProvider DataRepository = null;
			try
			{
				// Reads pass noTranByDefault too; a failed read rolls back any open transaction,
				// including one the caller started.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository	= ConnectionScope.Current.DataProvider;
					entity = DataRepository.SaPhoneProvider.GetByPId(transactionManager, _pId);
			}
			catch(Exception exception)
			{
				// On failure any open transaction is rolled back; this runs even for a transaction
				// the caller owns, discarding the caller's earlier work.
				if((transactionManager != null) && (transactionManager.IsOpen))
				{
					transactionManager.Rollback();
				}
				// When the policy does not ask for a rethrow, the exception is swallowed and null
				// is returned, the same as for a key that does not exist.
				if(DomainUtil.HandleException(exception,layerExceptionPolicy)) throw;
			}
			return entity;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the unique index <c>Pk_SA_Phone</c> key.
		/// </summary>
		/// <param name="_pId">Key PId. This parameter is mapped to the <c>Pk_SA_Phone</c> column.</param>
		/// <remarks>
		/// 	Primary Key.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaPhone GetByPId(int _pId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByPId");
			// totalCount starts at -1 so that, if the provider call fails and the policy swallows
			// the error, callers see -1 rather than a count.
			totalCount = -1;
			SaPhone entity = null; 
			TransactionManager transactionManager = null;
			NetTiersProvider DataRepository = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository	= ConnectionScope.Current.DataProvider;
					entity = DataRepository.SaPhoneProvider.GetByPId(transactionManager, _pId, start, pageLength, out totalCount);
			}
			catch(Exception exception)
			{
				if((transactionManager != null) && (transactionManager.IsOpen))
				{
					transactionManager.Rollback();
				}
				if(DomainUtil.HandleException(exception,layerExceptionPolicy)) throw;
			}
			return entity;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the PClientCode column.
		/// </summary>
		/// <param name="_pClientCode">Key PClientCode. This parameter is mapped to the PClientCode column.</param>
		/// <returns>A <see cref="SaPhone"/> class instance that contains Entity fields.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPhone> GetByPClientCode(int _pClientCode)
		{
			SecurityContext.IsAuthorized("GetByPClientCode");
            TList<SaPhone> entity = null; 
			TransactionManager transactionManager = null;
			NetTiersProvider DataRepository = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository	= ConnectionScope.Current.DataProvider;
					entity = DataRepository.SaPhoneProvider.GetByPClientCode(transactionManager, _pClientCode);
			}
			catch(Exception exception)
			{
				if((transactionManager != null) && (transactionManager.IsOpen))
				{
					transactionManager.Rollback();
				}
				if(DomainUtil.HandleException(exception,layerExceptionPolicy)) throw;
			}
			return entity;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the PClientCode column.
		/// </summary>
		/// <param name="_pClientCode">Key PClientCode. This parameter is mapped to the PClientCode column.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPhone> GetByPClientCode(int _pClientCode, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByPClientCode");
			totalCount = -1;
			TList<SaPhone> entity = null; 
			TransactionManager transactionManager = null;
			NetTiersProvider DataRepository = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository	= ConnectionScope.Current.DataProvider;
					entity = DataRepository.SaPhoneProvider.GetByPClientCode(transactionManager, _pClientCode, start, pageLength, out totalCount);
			}
			catch(Exception exception)
			{
				if((transactionManager != null) && (transactionManager.IsOpen))
				{
					transactionManager.Rollback();
				}
				if(DomainUtil.HandleException(exception,layerExceptionPolicy)) throw;
			}
			return entity;
		}				
		#endregion "Get By methods"

		#region Get Methods

		#region GetAll
		
		/// <summary>
		/// 	Gets All rows from the datasource.
		/// </summary>
		/// <returns>A <see cref="SaPhone"/> class instance that contains Entity fields.</returns>
		public override TList<SaPhone> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
            TList<SaPhone> entity = null; 
			TransactionManager transactionManager = null;
			NetTiersProvider DataRepository = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
					entity = DataRepository.SaPhoneProvider.GetAll(transactionManager);
			}
			catch(Exception exception)
			{
				if((transactionManager != null) && (transactionManager.IsOpen))
				{
					transactionManager.Rollback();
				}

				if(DomainUtil.HandleException(exception,layerExceptionPolicy)) throw;			}

			return entity;
		}
		
		/// <summary>
		/// 	Gets All rows from the datasource.
		/// </summary>
		public virtual TList<SaPhone> GetAll(int start, int pageLength,out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			totalCount = -1;
			TList<SaPhone> entity = null; 
			TransactionManager transactionManager = null;
			NetTiersProvider DataRepository = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
					entity = DataRepository.SaPhoneProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch(Exception exception)
			{
				if((transactionManager != null) && (transactionManager.IsOpen))
				{
					transactionManager.Rollback();
				}
				
				if(DomainUtil.HandleException(exception,layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
	
		#endregion

		#region GetPaged
		
		/// <summary>
		/// 	Gets a page of rows from the datasource.
		/// </summary>
		/// <returns>A <see cref="SaPhone"/> class instance that contains Entity fields.</returns>
		public virtual TList<SaPhone> GetPaged(out int totalCount)
		{
			
			// start 0 with int.MaxValue as pageLength asks the provider for every row as a single
			// page while still getting totalCount back.
			return GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}

		/// <summary>
		/// 	Gets a page of rows from the datasource.
		/// </summary>
		/// <returns>A <see cref="SaPhone"/> class instance that contains Entity fields.</returns>
		public virtual TList<SaPhone> GetPaged(int start, int pageLength,out int totalCount)
		{
			
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary>
		/// 	Gets a page of rows from the datasource.
		/// </summary>
		/// <returns>A <see cref="SaPhone"/> class instance that contains Entity fields.</returns>
		public override TList<SaPhone> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			totalCount = -1;
			TList<SaPhone> entity = null; 
			TransactionManager transactionManager = null;
			NetTiersProvider DataRepository = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
					entity = DataRepository.SaPhoneProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception exception)
			{
				if((transactionManager != null) && (transactionManager.IsOpen))
				{
					transactionManager.Rollback();
				}
				
				if(DomainUtil.HandleException(exception,layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
		#endregion
		
		#region GetTotalItems
		
		/// <summary>
		/// 	Gets a row count from the datasource.
		/// </summary>
		/// <returns>Integer value of count.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{ 
			
			// The rows are fetched and discarded; only totalCount is kept. With pageLength
			// int.MaxValue every matching row is loaded just to be counted.
			GetPaged(whereClause, null, 0, int.MaxValue, out totalCount); 
			
			// If the policy swallowed an exception in GetPaged, -1 is returned as the count.
			return totalCount;
		}
		#endregion
		
		#region Find
		
		/// <summary>
		/// 	Returns a collection of <see cref="SaPhone"/> class instance based on the search criteria specified in the <paramref name="whereClause"/> parameter.
		/// </summary>
		/// <remarks>
		///		The search criteria specified in the <paramref name="whereClause"/> parameter 
		///		should not include the <c>WHERE</c> keyword.
		///		<para>This method always retrieve all records as no paging information is supplied. If called from an ObjectDataSource, sorting and paging should be set to false.</para>
		/// </remarks>
		/// <param name="whereClause">Specifies the criteria to filter records retrieved from the underlying datasource.</param>
		/// <returns>An instance of <see cref="TList"/> class.</returns>
		public virtual TList<SaPhone> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
            TList<SaPhone> entity = null; 
			TransactionManager transactionManager = null;
			NetTiersProvider DataRepository = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
					entity = DataRepository.SaPhoneProvider.Find(transactionManager, whereClause);
			}
			catch(Exception exception)
			{
				if((transactionManager != null) && (transactionManager.IsOpen))
				{
					transactionManager.Rollback();
				}
				
				if(DomainUtil.HandleException(exception,layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
		
		/// <summary>
		/// 	Returns a collection of sorted <see cref="SaPhone"/> class instance based on the search criteria specified in the <paramref name="whereClause"/> parameter.
		/// </summary>
		/// <remarks>
		///		The search criteria specified in the <paramref name="whereClause"/> parameter 
		///		should not include the <c>WHERE</c> keyword.
		/// </remarks>
		/// <param name="whereClause">Specifies the criteria to filter records retrieved from the underlying datasource.</param>
		/// <returns>An instance of <see cref="TList"/> class.</returns>
		public override TList<SaPhone> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			totalCount = -1;
            TList<SaPhone> entity = null; 
			TransactionManager transactionManager = null;
			NetTiersProvider DataRepository = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
					entity = DataRepository.SaPhoneProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception exception)
			{
				if((transactionManager != null) && (transactionManager.IsOpen))
				{
					transactionManager.Rollback();
				}
				
				if(DomainUtil.HandleException(exception,layerExceptionPolicy)) throw;
			}
			
			return entity;
		}

		/// <summary>
		/// 	Returns a collection of <see cref="SaPhone"/> class instance based on the search criteria specified in the <paramref name="parameters"/> parameter.
		/// </summary>
		/// <remarks>
		///		<para>This method always retrieve all records as no paging information is supplied. If called from an ObjectDataSource, sorting and paging should be set to false.</para>
		/// </remarks>
		/// <returns>An instance of <see cref="TList"/> class.</returns>
		public virtual TList<SaPhone> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the orderBy overload instead of the ISortColumnCollection
			// one, which would make the null argument ambiguous.
			return Find(parameters, (string)null);
		}

		/// <summary>
		/// 	Returns a sorted collection of <see cref="SaPhone"/> class instance based on the search criteria specified in the <paramref name="parameters"/> parameter.
		/// </summary>
		/// <remarks>
		///		This method always retrieve all records as no paging information is supplied. If called from an ObjectDataSource, sorting and paging should be set to false.
		/// </remarks>
		/// <param name="sortColumns">The list of Sort Column names to sort.</param>
		/// <returns>An instance of <see cref="TList"/> class.</returns>
		public virtual TList<SaPhone> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns must not be null; ToString is called on it before the overload that
			// checks authorization runs.
			return Find(parameters, sortColumns.ToString());
		}
		
		/// <summary>
		/// 	Returns a sorted collection of <see cref="SaPhone"/> class instance based on the search criteria specified in the <paramref name="parameters"/> parameter.
		/// </summary>
		/// <remarks>
		///		This method always retrieve all records as no paging information is supplied. If called from an ObjectDataSource, sorting and paging should be set to false.
		/// </remarks>
		/// <param name="orderBy">The OrderBy statement, i.e. 'FirstName Desc, LastName'.</param>
		/// <returns>An instance of <see cref="TList"/> class.</returns>
		public virtual TList<SaPhone> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			TransactionManager transactionManager = null;
            TList<SaPhone> entity = null; 
			NetTiersProvider DataRepository = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
					entity = DataRepository.SaPhoneProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exception)
			{
				if((transactionManager != null) && (transactionManager.IsOpen))
				{
					transactionManager.Rollback();
				}
				if(DomainUtil.HandleException(exception,layerExceptionPolicy)) throw;
			}
			
			return entity;		
		}
		
		/// <summary>
		/// 	Returns a sorted page of <see cref="SaPhone"/> class instance based on the search criteria specified in the <paramref name="parameters"/> parameter.
		/// </summary>
		/// <param name="sortColumns">The list of Sort Column names to sort.</param>
		/// <returns>An instance of <see cref="TList"/> class.</returns>
		public virtual TList<SaPhone> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// sortColumns must not be null, for the same reason as the unpaged overload.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Returns a sorted page of <see cref="SaPhone"/> class instance based on the search criteria specified in the <paramref name="parameters"/> parameter.
		/// </summary>
		/// <param name="orderBy">The OrderBy statement, i.e. 'FirstName Desc, LastName'.</param>
		/// <returns>An instance of <see cref="TList"/> class.</returns>
		public virtual TList<SaPhone> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			// count is -1 when the provider call fails and the exception policy swallows it.
			count = -1;
            TList<SaPhone> entity = null; 
			TransactionManager transactionManager = null;
			NetTiersProvider DataRepository = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
					entity = DataRepository.SaPhoneProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception exception)
			{
				if((transactionManager != null) && (transactionManager.IsOpen))
				{
					transactionManager.Rollback();
				}
				if(DomainUtil.HandleException(exception,layerExceptionPolicy)) throw;
			}
			
			return entity;		
		}
		
		#endregion "Find Methods"

		#endregion

		#region Insert Methods
		
		#region Insert
		
		/// <summary>
		///  Inserts a <see cref="SaPhone"/> object into datasource.
		/// </summary>
		/// <param name="entity">The <see cref="SaPhone"/> object to insert into datasource.</param>
		/// <returns>True if insert operation successful, otherwise False.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaPhone entity)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// Validation runs before any transaction is opened, so an invalid entity throws
			// EntityNotValidException without touching the database or the exception policy.
			if(!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			}
			
			bool success = false;
			
			bool hasTransaction = false;
			
			TransactionManager transactionManager = null;
				try
				{
					// HasTransaction is read before ValidateOrCreateTransaction, because after
					// that call a transaction may exist, and this flag must record whether the
					// caller already owned one.
					hasTransaction = ConnectionScope.Current.HasTransaction;
				
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
											
				success = DataRepository.SaPhoneProvider.Insert(transactionManager, entity);
					// Commit only a transaction this call opened; committing a caller-owned
					// transaction would end the caller's wider unit of work early.
					if(!hasTransaction && (transactionManager != null) && transactionManager.IsOpen)
					{
						transactionManager.Commit();
					}
				}
				catch(Exception exception)
				{
					if((transactionManager != null) && transactionManager.IsOpen)
					{
						transactionManager.Rollback();
					}
					// If the policy swallows the exception, success stays false and is returned,
					// so a false result may mean either a provider failure or a handled exception.
					if(DomainUtil.HandleException(exception,layerExceptionPolicy)) throw;
				}
				
				return success;
		}
		
		/// <summary>
		/// <para>Inserts multiple rows into the datasource.</para>
		/// <para>If the entity is under track using transaction, all the entities are inserted under one transaction, use with caution, space can be an issue.</para>
		/// </summary>
		/// <param name="rows">list of Entities to insert.</param>
		/// <returns>A <see cref="TList"/> instance containing the data; otherwise, <c>Null</c>.</returns>
		/// <exception cref="EntityNotValidException"/>
		/// <exception cref="EntityNotValidException"/>
		/// <exception cref="EntityNotValidException"/>
		[DataObjectMethod(DataObjectMethodType.Insert, false)]
		public virtual TList<SaPhone> Insert(TList<SaPhone> entityCollection) 
		{
			SecurityContext.IsAuthorized("Insert");
			
			// IsValid on the list must be true before any row is written; one invalid entity
			// rejects the whole batch and none of it is inserted.
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasTransaction = false;
			
			TransactionManager transactionManager = null;
				try
				{
					hasTransaction = ConnectionScope.Current.HasTransaction;
				
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
											
					// The whole list is inserted through one transaction manager, so with a
					// transaction open a failure on any row rolls back the rows already inserted
					// in that call.
					DataRepository.SaPhoneProvider.Insert(transactionManager, entityCollection);
					if(!hasTransaction && (transactionManager != null) && transactionManager.IsOpen)
					{
						transactionManager.Commit();
					}
				}
				catch(Exception exception)
				{
					if((transactionManager != null) && transactionManager.IsOpen)
					{
						transactionManager.Rollback();
					}									
					
					if(DomainUtil.HandleException(exception,layerExceptionPolicy)) throw;
				}
				
				// The same list instance is returned, including when the policy swallowed an
				// exception, so a returned list does not prove the rows were written.
				return entityCollection;
		}

		#endregion Insert

		#endregion insert methods
		
		#region Update Methods
		
		#region Update		
		
		/// <summary>
		///  Update an existing row in the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="SaPhone"/> object to update.</param>
		/// <returns>True if operation successful else false.</returns>
		/// <exception cref="EntityNotValidException"/>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaPhone entity)
		{
			SecurityContext.IsAuthorized("Update");
			
			if(!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Update", entity.Error);
			}
			
			bool success = false;
			bool hasTransaction = false;
			
			TransactionManager transactionManager = null;
				try
				{
					hasTransaction = ConnectionScope.Current.HasTransaction;
				
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
											
				success = DataRepository.SaPhoneProvider.Update(transactionManager, entity);
					if(!hasTransaction && (transactionManager != null) && transactionManager.IsOpen)
					{
						transactionManager.Commit();
					}
				}
				catch(Exception exception)
				{
					if((transactionManager != null) && transactionManager.IsOpen)
					{
						transactionManager.Rollback();
					}
					if(DomainUtil.HandleException(exception,layerExceptionPolicy)) throw;
				}
				return success;
		}
		
		/// <summary>
		/// <para>Update Multiple rows into the datasource.</para>
		/// </summary>
		/// <param name="rows">list of Entities to update.</param>
		/// <returns>A <see cref="TList"/> instance containing the data; otherwise, <c>Null</c>.</returns>	
		/// <exception cref="EntityNotValidException"/>
		/// <exception cref="EntityNotValidException"/>
		/// <exception cref="EntityNotValidException"/>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public virtual TList<SaPhone> Update(TList<SaPhone> entityCollection) 
		{
			SecurityContext.IsAuthorized("Update");
			
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasTransaction = false;
			
			TransactionManager transactionManager = null;
				try
				{
					hasTransaction = ConnectionScope.Current.HasTransaction;
				
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
					DataRepository.SaPhoneProvider.Update(transactionManager, entityCollection);
					if(!hasTransaction && (transactionManager != null) && transactionManager.IsOpen)
					{
						transactionManager.Commit();
					}
				}
				catch(Exception exception)
				{
					if((transactionManager != null) && transactionManager.IsOpen)
					{
						transactionManager.Rollback();
					}
					
					if(DomainUtil.HandleException(exception,layerExceptionPolicy)) throw;
				}
				
				// As with Insert, the input list is returned whether or not the update succeeded
				// when the policy swallowed an error.
				return entityCollection;
		}
		#endregion Update
		
		#region Save

		/// <summary>
		///  Saves an existing row or insert a new row in the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="SaPhone"/> object to save.</param>
		/// <returns>The updated <see cref="SaPhone"/> object if successful else Null.</returns>
		/// <exception cref="EntityNotValidException"/>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaPhone Save(SaPhone entity)
		{
			SecurityContext.IsAuthorized("Save");
			
			if(!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Save", entity.Error);
			}
			
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
				try
				{
					hasTransaction = ConnectionScope.Current.HasTransaction;
				
					transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
					NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
					
					// The provider's Save picks insert or update for the entity; the same instance
					// is returned, so generated keys set by the provider are visible to the caller
					// on it.
					DataRepository.SaPhoneProvider.Save(transactionManager, entity);
					if(!hasTransaction && (transactionManager != null) && transactionManager.IsOpen)
					{
						transactionManager.Commit();
					}
				}
				catch(Exception exception)
				{
					if((transactionManager != null) && transactionManager.IsOpen)
					{
						transactionManager.Rollback();
					}
					if(DomainUtil.HandleException(exception,layerExceptionPolicy)) throw;
				}
				
				// The entity is returned even after a swallowed exception; returning non-null here
				// does not mean the save succeeded.
				return entity;
		}
		/// <summary>
		///  Save Multiple rows from the datasource.
		/// </summary>
		/// <param name="rows">List of Entities to inserted or updated.</param>
		/// <returns>List of Entities that are inserted or updated; Null if operation failed.</returns>
		/// <exception cref="EntityNotValidException"/>
		/// <exception cref="EntityNotValidException"/>
		/// <exception cref="EntityNotValidException"/>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public virtual TList<SaPhone> Save(TList<SaPhone> entityCollection) 
		{
			SecurityContext.IsAuthorized("Save");
			
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasTransaction = false;
			
			TransactionManager transactionManager = null;
				try
				{
					hasTransaction = ConnectionScope.Current.HasTransaction;
				
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				
					DataRepository.SaPhoneProvider.Save(transactionManager, entityCollection);
					if(!hasTransaction && (transactionManager != null) && transactionManager.IsOpen)
					{
						transactionManager.Commit();
					}
				}
				catch(Exception exception)
				{
					if((transactionManager != null) && transactionManager.IsOpen)
					{
						transactionManager.Rollback();
					}
					if(DomainUtil.HandleException(exception,layerExceptionPolicy)) throw;
				}
				
				return entityCollection;
		}
		#endregion
		#endregion Update Methods
		
		#region Delete Methods
		
		/// <summary>
		/// Deletes a <see cref="SaPhone"/> object from datasource.
		/// </summary>
		/// <param name="entity">The <see cref="SaPhone"/> object to delete.</param>
		/// <returns>True if delete operation successful, otherwise False.</returns>
		/// <exception cref="EntityNotValidException"/>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaPhone entity)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// Delete also requires a valid entity, so an entity failing its validation rules
			// cannot be deleted through this method even though only its key is needed;
			// Delete(int) has no such check.
			if(!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			}
			
			bool deleteResult = false;
			bool hasTransaction = false;
			
			TransactionManager transactionManager = null;
				try
				{
					hasTransaction = ConnectionScope.Current.HasTransaction;
				
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				deleteResult = DataRepository.SaPhoneProvider.Delete(transactionManager, entity);
					if(!hasTransaction && (transactionManager != null) && transactionManager.IsOpen)
					{
						transactionManager.Commit();
					}
				}
				catch(Exception exception)
				{
					if((transactionManager != null) && transactionManager.IsOpen)
					{
						transactionManager.Rollback();
					}
					if(DomainUtil.HandleException(exception,layerExceptionPolicy)) throw;
				}
				
				return deleteResult;
		}
		
		/// <summary>
		/// <para>Deletes a list of <see cref="SaPhone"/> objects from the datasource.</para>
		/// <para>if the entity contains a <see cref="System.Transactions"/> use with caution as huge transaction could result.</para>
		/// </summary>
		/// <param name="rows">List of SaPhone objects to delete.</param>
		/// <returns>returns the list of deleted objects.</returns>
		/// <exception cref="EntityNotValidException"/>
		/// <exception cref="EntityNotValidException"/>
		/// <exception cref="EntityNotValidException"/>
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public virtual TList<SaPhone> Delete(TList<SaPhone> entityCollection) 
		{
			SecurityContext.IsAuthorized("Delete");
			
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasTransaction = false;
			
			TransactionManager transactionManager = null;
				try
				{
					hasTransaction = ConnectionScope.Current.HasTransaction;
				
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				
					DataRepository.SaPhoneProvider.Delete(transactionManager, entityCollection);
					if(!hasTransaction && (transactionManager != null) && transactionManager.IsOpen)
					{
						transactionManager.Commit();
					}
				}
				catch(Exception exception)
				{
					if((transactionManager != null) && transactionManager.IsOpen)
					{
						transactionManager.Rollback();
					}
					if(DomainUtil.HandleException(exception,layerExceptionPolicy)) throw;
				}
				
				return entityCollection;
		}

		#region Delete By Index methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(SaPhoneKey key)
		{
			return Delete(key.PId);
		}
		
		/// <summary>
		/// 	Deletes rows from the datasource based on the unique index <c>Pk_SA_Phone</c> key.
		/// </summary>
		/// <param name="_pId">Key PId. This parameter is mapped to the <c>Pk_SA_Phone</c> column.</param>
		/// <returns>Returns true if operation suceeded.</returns>	
		/// <remarks>
		/// 	Primary Key.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(int _pId)
		{
			SecurityContext.IsAuthorized("Delete");
			bool deleteMethodResult = false;
			bool hasTransaction = false;
			
			TransactionManager transactionManager = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				
				// This overload requests a transaction by default, unlike Delete(SaPhone), which
				// passes noTranByDefault.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				deleteMethodResult = DataRepository.SaPhoneProvider.Delete(transactionManager, _pId);
				// Commit only if this call created the transaction; a transaction supplied by the
				// caller is left open for the caller to finish.
				if(!hasTransaction && (transactionManager != null) && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
			}
			catch(Exception exception)
			{
				if((transactionManager != null) && transactionManager.IsOpen)
				{
					transactionManager.Rollback();
				}
				// When the policy swallows the error, the method returns false, the same value as
				// a row that was not found or not deleted.
				if(DomainUtil.HandleException(exception,layerExceptionPolicy)) throw;
			}
			return deleteMethodResult;
		}

		
		#endregion DeleteBy Unique Indexes
		
		#endregion Delete Methods
		
		#region Deep Load By methods
		
		/// <summary>
		/// 	Deep Load Entity instance from the datasource by its primary key.
		///		This method retrieves all its child relationships down to a specified depth level.
		/// </summary>
		/// <param name="_pId">Key PId. This parameter is mapped to the PId column.</param>
		/// <remarks>By default, when using <c>DeepLoad</c> method, all parent relationships are excluded.</remarks>
		/// <param name="deep">
		/// 		true	: All <c>SaPhone</c> objects hierarchy are returned.
		/// 		false	: All composite child property objects <see cref="SaPhone"/> are set to <c>null</c>. 
		/// </param>
		/// <param name="deepLoadType">Type of <see cref="DeepLoad"/> to perform.</param>
		/// <param name="childTypes"><see cref="Type"/> array of child property to exclude from load.</param>
		/// <returns>A valid <see cref="SaPhone"/> instance if the primary key exists in the database; otherwise, <c>Null</c>.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaPhone DeepLoadByPId(int _pId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByPId");
			// hasTransaction is read but never used here; the read and the deep load run as two
			// separate calls, each choosing its own transaction.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// GetByPId performs its own authorization check and transaction handling, so this
			// method checks authorization twice.
			SaPhone entity = this.GetByPId(_pId);
			// A missing row returns null and skips the deep load.
			if (entity != null)
			this.DeepLoad(entity, deep, deepLoadType, childTypes);
			
			return entity;
		}
			
		/// <summary>
		/// 	Gets rows from the datasource based on the PClientCode column and deep loads them.
		/// </summary>
		/// <param name="_pClientCode">Key PClientCode. This parameter is mapped to the PClientCode column.</param>
		/// <remarks>By default, when using <c>DeepLoad</c> method, all parent relationships are excluded.</remarks>
		/// <param name="deep">
		/// 		true	: All <c>SaPhone</c> objects hierarchy are returned.
		/// 		false	: All composite child property objects <see cref="SaPhone"/> are set to <c>null</c>. 
		/// </param>
		/// <param name="deepLoadType">Type of <see cref="DeepLoad"/> to perform.</param>
		/// <param name="childTypes"><see cref="Type"/> array of child property to exclude from load.</param>
		/// <returns>A <see cref="TList&lt;SaPhone&gt;"/> instance that contains the matching rows.</returns>			
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaPhone> DeepLoadByPClientCode(int _pClientCode, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByPClientCode");
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			TList<SaPhone> entity = this.GetByPClientCode(_pClientCode);
			// The child load is skipped only when the list is null, which happens when the policy
			// swallowed an error in GetByPClientCode.
			if (entity != null)
			this.DeepLoad(entity, deep, deepLoadType, childTypes);
			
			return entity;
		}
		
		#endregion
		
		#region DeepLoad methods
		
		/// <summary>
		/// Deep Load Entity with recursion down the child hierarchy, excluding all child fields of
		/// parent relationships. Use with caution, as extra database hits then required, which could
		/// impact performance.
		/// </summary>
		/// <remarks>
		/// Deep Load method opens a database connection if there is no connection object assigned.
		/// </remarks>
		/// <param name="entity">Entity to deep load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaPhone entity)
		{
			// deep false with no child types loads only the direct children of the entity.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Load Entity instance.
		///		This method retrieves all its child relationships down to a specified depth level.
		/// </summary>
		/// <param name="entity">Entity to deep load.</param>		
		/// <param name="deep">
		/// 		true	: All <c>SaPhone</c> objects hierarchy are returned.
		/// 		false	: All composite child property objects <see cref="SaPhone"/> are set to <c>null</c>. 
		/// </param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaPhone entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);			
		}
		
		/// <summary>
		/// 	Deep Load Entity instance.
		///		This method retrieves all its child relationships down to a specified depth level.
		///		based on the <paramref name="deepLoadType"/> and specified <paramref name="childTypes"/>.
		/// </summary>
		/// <param name="entity">Entity to deep load.</param>		
		/// <param name="deep">
		/// 		true	: All <c>SaPhone</c> objects hierarchy are returned.
		/// 		false	: All composite child property objects <see cref="SaPhone"/> are set to <c>null</c>. 
		/// </param>
		/// <param name="deepLoadType">Type of <see cref="DeepLoad"/> method.</param>		
		/// <param name="childTypes"><see cref="Type"/> array of child property to handle.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaPhone entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;
			NetTiersProvider DataRepository = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository	= ConnectionScope.Current.DataProvider;
				// The provider fills the child properties of the passed entity in place; nothing
				// is returned.
				DataRepository.SaPhoneProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exception)
			{
				if((transactionManager != null) && (transactionManager.IsOpen))
				{
					transactionManager.Rollback();
				}
				if(DomainUtil.HandleException(exception,layerExceptionPolicy)) throw;
			}
		}
		
		#endregion DeepLoad methods
		
		#region DeepLoad Collection methods
		/// <summary>
		/// 	Deep Load Entity collection (<see cref="TList&lt;SaPhone&gt;"/>).
		///		This method retrieves all its child relationships down to a specified depth level.
		/// </summary>
		/// <param name="entityCollection">Collection to deep load.</param>		
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaPhone> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		/// <summary>
		/// 	Deep Load Entity collection (<see cref="TList&lt;SaPhone&gt;"/>).
		///		This method retrieves all its child relationships down to a specified depth level.
		/// </summary>
		/// <param name="entityCollection">Collection to deep load.</param>		
		/// <param name="deep">
		/// 		true	: All <c>SaPhone</c> objects hierarchy are returned.
		/// 		false	: All composite child property objects <see cref="SaPhone"/> are set to <c>null</c>. 
		/// </param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaPhone> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Load Entity collection (<see cref="TList&lt;SaPhone&gt;"/>).
		///		This method retrieves all its child relationships down to a specified depth level.
		/// </summary>
		/// <param name="entityCollection">Collection to deep load.</param>		
		/// <param name="deep">
		/// 		true	: All <c>SaPhone</c> objects hierarchy are returned.
		/// 		false	: All composite child property objects <see cref="SaPhone"/> are set to <c>null</c>. 
		/// </param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaPhone> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;
			NetTiersProvider DataRepository = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository	= ConnectionScope.Current.DataProvider;
				DataRepository.SaPhoneProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exception)
			{
				if((transactionManager != null) && (transactionManager.IsOpen))
				{
					transactionManager.Rollback();
				}
				if(DomainUtil.HandleException(exception,layerExceptionPolicy)) throw;					
			}
		}
		#endregion
		
		#region DeepSave
		/// <summary>
		/// Deep Save method (less Generics), use with caution as extra database hits then required
		/// which could impact performance.
		/// <seealso cref="DeepSave"/>
		/// </summary>
		/// <remarks>
		/// 	Like the DeepSave method, the method executes within same transaction.
		/// </remarks>
		/// <param name="entity">Entity to Save.</param>
		/// <returns></returns>
		/// <exception cref="EntityNotValidException"/>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaPhone entity)
		{
			// Default graph save: include children with no types excluded.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// <para>	Deep Save the entire object graph of the SaPhone object 
		///		with respect to its <see cref="DeepSaveType"/></para>
		/// <para>Unsaved <see cref="SaPhone"/> childs are automatically insert 
		/// 	with DeepSave when the parent record is saved.</para>
		/// </summary>
		/// <param name="entity">SaPhone instance</param>
		/// <param name="deepSaveType">Type of Deep Save</param>
		/// <param name="childTypes">Array of <see cref="System.Type"/> to exclude from save.</param>
		/// <returns>Returns true on success; otherwise false.</returns>
		/// <exception cref="EntityNotValidException"/>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaPhone entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			//ValidateEntity
			if(!entity.IsValid)
			{
				// Unlike Save and Insert, no error text is passed to the exception here.
				throw new EntityNotValidException(entity, "DeepSave");
			}
			
			bool result = false;
			bool hasTransaction = false;
			
			TransactionManager transactionManager = null;
			NetTiersProvider DataRepository = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// Unlike the single Delete/Insert/Update/Save methods, this overload is called
				// without noTranByDefault, so the graph save is asked for a transaction by
				// default; saving children and the parent under one transaction lets a failure
				// part way roll back every row written so far.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				DataRepository = ConnectionScope.Current.DataProvider;
				result = DataRepository.SaPhoneProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Commit only when this call opened the transaction; when the caller already had
				// one (hasTransaction true), committing here would end the caller's unit of work
				// early, so the caller stays responsible for committing it.
				if(!hasTransaction && (transactionManager != null) && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
				return result;
			}
			catch(Exception exception)
			{
				// Any open transaction is rolled back here, including one the caller started, so
				// after an exception the caller's earlier work in that transaction is undone too.
				if((transactionManager != null) && transactionManager.IsOpen)
				{
					transactionManager.Rollback();
				}					
				
				// If the policy says to rethrow, the original exception propagates with its stack
				// intact; otherwise the exception is swallowed and the method returns false.
				if(DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
				return result;
			}
		}
		
		/// <summary>
		/// Deep Save method with <see cref="TList&gt;SaPhone&lt;"/>, use with caution as extra database hits then required
		/// which could impact performance.
		/// <seealso cref="DeepSave"/>
		/// </summary>
		/// <param name="entity">TList instance</param>
		/// <returns></returns>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public virtual bool DeepSave(TList<SaPhone> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		/// <summary>
		///	Deep Save method, less Generics, use with caution, as extra database hits
		///	could impact performance.
		/// <seealso cref="DeepSave"/>
		/// </summary>
		/// <param name="entity">TList instance.</param>
		/// <param name="deepSaveType">Type of Deep Save.</param>
		/// <param name="childTypes">Array of <see cref="System.Type"/> to exclude from save.</param>
		/// <returns></returns>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool DeepSave(TList<SaPhone> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{		
			SecurityContext.IsAuthorized("DeepSave");
			
			//ValidateEntity
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			
			bool result = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider DataRepository = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// The collection overload also asks for a transaction by default, so every entity
				// in the list and its children are saved together or not at all.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				DataRepository = ConnectionScope.Current.DataProvider;
				result = DataRepository.SaPhoneProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				// Same ownership rule as the single DeepSave: commit only a transaction this call
				// created.
				if(!hasTransaction && (transactionManager != null) && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
				return result;
			}
			catch(Exception exception)
			{
				if((transactionManager != null) && transactionManager.IsOpen)
				{
					transactionManager.Rollback();
				}
				if(DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
				// When the policy swallows the error, false is returned; callers cannot tell a
				// failed save from one the provider reported as unsuccessful.
				return result;
			}
		}
		#endregion
	}
}
