#region
using System;
using System.Data;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using QuariDex.Entities;
using QuariDex.Data;
using QuariDex.Data.Bases;
#endregion

namespace QuariDex.Services
{
	///<summary>
	/// An component type implementation for the 'SaComplaint' table.
	///</summary>
	[System.CLSCompliant(true)]
	[System.ComponentModel.DataObjectAttribute()]
	public class SaComplaintServiceBase : ServiceBase<SaComplaint, SaComplaintKey>
	{	
		/// <summary>
		/// 	Creates a new <see cref="SaComplaintServiceBase"/> instance.
		///</summary>
		public SaComplaintServiceBase()
		{
		}

		/// <summary>
		/// Creates a new <see cref="SaComplaint" /> instance.
		/// </summary>
		public static SaComplaint CreateSaComplaint(System.Int32 _clientId, System.Int32? _projectId, System.Int32? _roomId, System.Int32 _ccType, System.Int32 _ccLevel, System.String _ccSource, System.DateTime _billDate, System.String _billTime, System.String _ccReceptionUser, System.String _ccContent, System.String _ccRemark, System.Int32 _ccState, System.Int32 _ccIsCase, System.String _ccCaseRemark)
		{
			// Only sets fields; nothing is validated or saved until Insert or Save is called.
			SaComplaint entity = new SaComplaint();									
			entity.ClientId = _clientId;
			entity.ProjectId = _projectId; 
			entity.RoomId = _roomId; 
			entity.CcType = _ccType;
			entity.CcLevel = _ccLevel;
			entity.CcSource = _ccSource; 
			entity.BillDate = _billDate; 
			entity.BillTime = _billTime; 
			entity.CcReceptionUser = _ccReceptionUser; 
			entity.CcContent = _ccContent;
			entity.CcRemark = _ccRemark; 
			entity.CcState = _ccState;
			entity.CcIsCase = _ccIsCase;
			entity.CcCaseRemark = _ccCaseRemark; 
			return entity;
		}
		
			
		/// <summary>
		///	Gets the <see cref="SecurityContext"/> instance.
		/// </summary>
		/// <value>The security content.</value>
		public static SecurityContext<SaComplaint> SecurityContext
		{
			get {return securityContext;}	
		}
			
		

		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets SaComplaint object using the Foreign Key (FK_SA_Complaint_SA_Complaint) 
		/// </summary>
		/// <remarks>
		/// 	Select records from the SA_COMPLAINT table through the "SA_COMPLAINT" table FK_SA_Complaint_SA_Complaint Foreign Key.
		/// </remarks> 
		/// <param name="key"></param>
		///	<returns>SaComplaint</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public override SaComplaint Get(SaComplaintKey key)
		{
			// Lookup uses only CcId from the key; other key fields are ignored.
			return GetByCcId(key.CcId );
		}
		
		/// <summary>
		/// 	Gets SaComplaint object using the Foreign Key (FK_SA_Complaint_SA_Complaint) 
		/// </summary>
		/// <remarks>
		/// 	Select records from the SA_COMPLAINT table through the "SA_COMPLAINT" table FK_SA_Complaint_SA_Complaint Foreign Key.
		/// </remarks> 
		/// <param name="_ccId"></param>
		///	<returns>SaComplaint</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual SaComplaint GetByCcId(System.Int32 _ccId)
		{
			#region Precondition Check
			// The string must match the operation name the security context checks, here
			// GetByCcId.
			SecurityContext.IsAuthorized("GetByCcId");
			#endregion
		
			SaComplaint entity = null;	
            
			// noTranByDefault is false, so reads join an existing scope transaction or run without
			// creating one per the scope rules.
			TransactionManager transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			{
			
				// Get a reference to the Provider instance.
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				
				entity = dataProvider.SaComplaintProvider.GetByCcId(transactionManager, _ccId);
			}
			
			return entity;		
		}
		

		/// <summary>
		/// 	Gets SaComplaint object using the Foreign Key (FK_SA_Complaint_SA_Complaint) 
		/// </summary>
		/// <remarks>
		/// 	Select records from the SA_COMPLAINT table through the "SA_COMPLAINT" table FK_SA_Complaint_SA_Complaint Foreign Key.
		/// </remarks> 
		/// <param name="_ccId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out parameter to get total records for selection</param>
		///	<returns>SaComplaint</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual SaComplaint GetByCcId(System.Int32 _ccId, int start, int pageLength, out int totalCount)
		{
			#region Precondition Check
			SecurityContext.IsAuthorized("GetByCcId");
			#endregion
			 
			// Preset so the out parameter has a value even if the provider throws before setting
			// it.
			totalCount = -1;
			SaComplaint entity = null;	
            
			TransactionManager transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			{
			
				// Get a reference to the Provider instance.
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
			
				entity = dataProvider.SaComplaintProvider.GetByCcId(transactionManager, _ccId, start, pageLength,out totalCount);
			}
			
			return entity;		
		}
		
		/// <summary>
		/// 	Gets TList&lt;SaComplaint&gt; class.
		/// 	Query using the Foreign Key (FK_SA_Complaint_SA_Comp_SA_Cust) 
		/// </summary>
		/// <remarks>
		/// 	Select records from the SA_COMPLAINT table through the "SA_Complaint" table FK_SA_Complaint_SA_Comp_SA_Cust Foreign Key.
		/// </remarks> 
		/// <param name="_clientId"></param>
		///	<returns>TList&lt;SaComplaint&gt;</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaComplaint> GetByClientId(System.Int32 _clientId)
		{
			#region Precondition Check
			SecurityContext.IsAuthorized("GetByClientId");
			#endregion
		
			TList<SaComplaint> entityList = null;	
            
			TransactionManager transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			{
			
				// Get a reference to the Provider instance.
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
					
				// Get from the underlying layer
				entityList = dataProvider.SaComplaintProvider.GetByClientId(transactionManager, _clientId);
			}
			
			return entityList;		
		}

		/// <summary>
		/// 	Gets TList&lt;SaComplaint&gt; class.
		/// 	Query using the Foreign Key (FK_SA_Complaint_SA_Comp_SA_Cust) 
		/// </summary>
		/// <remarks>
		/// 	Select records from the SA_COMPLAINT table through the "SA_Complaint" table FK_SA_Complaint_SA_Comp_SA_Cust Foreign Key.
		/// </remarks> 
		/// <param name="_clientId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out parameter to get total records for selection</param>
		///	<returns>TList&lt;SaComplaint&gt;</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaComplaint> GetByClientId(System.Int32 _clientId, int start, int pageLength, out int totalCount)
		{
			#region Precondition Check
			SecurityContext.IsAuthorized("GetByClientId");
			#endregion
			 
			totalCount = -1;
			TList<SaComplaint> entityList = null;	
            
			TransactionManager transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			{
			
				// Get a reference to the Provider instance.
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
			
				// Get from the underlying layer
				entityList = dataProvider.SaComplaintProvider.GetByClientId(transactionManager, _clientId, start, pageLength,out totalCount);
			}
			
			return entityList;		
		}
				
		/// <summary>
		/// 	Gets TList&lt;SaComplaint&gt; class.
		/// 	Query using the Foreign Key (FK_SA_Complaint_SA_Complaint_SA_Project) 
		/// </summary>
		/// <remarks>
		/// 	Select records from the SA_COMPLAINT table through the "SA_Complaint" table FK_SA_Complaint_SA_Complaint_SA_Project Foreign Key.
		/// </remarks> 
		/// <param name="_projectId"></param>
		///	<returns>TList&lt;SaComplaint&gt;</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaComplaint> GetByProjectId(System.Int32? _projectId)
		{
			#region Precondition Check
			SecurityContext.IsAuthorized("GetByProjectId");
			#endregion
		
			TList<SaComplaint> entityList = null;	
            
			TransactionManager transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			{
			
				// Get a reference to the Provider instance.
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
					
				// Get from the underlying layer
				entityList = dataProvider.SaComplaintProvider.GetByProjectId(transactionManager, _projectId);
			}
			
			return entityList;		
		}

		/// <summary>
		/// 	Gets TList&lt;SaComplaint&gt; class.
		/// 	Query using the Foreign Key (FK_SA_Complaint_SA_Complaint_SA_Project) 
		/// </summary>
		/// <remarks>
		/// 	Select records from the SA_COMPLAINT table through the "SA_Complaint" table FK_SA_Complaint_SA_Complaint_SA_Project Foreign Key.
		/// </remarks> 
		/// <param name="_projectId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out parameter to get total records for selection</param>
		///	<returns>TList&lt;SaComplaint&gt;</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaComplaint> GetByProjectId(System.Int32? _projectId, int start, int pageLength, out int totalCount)
		{
			#region Precondition Check
			SecurityContext.IsAuthorized("GetByProjectId");
			#endregion
			 
			totalCount = -1;
			TList<SaComplaint> entityList = null;	
            
			TransactionManager transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			{
			
				// Get a reference to the Provider instance.
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
			
				// Get from the underlying layer
				entityList = dataProvider.SaComplaintProvider.GetByProjectId(transactionManager, _projectId, start, pageLength,out totalCount);
			}
			
			return entityList;		
		}
				
		/// <summary>
		/// 	Gets TList&lt;SaComplaint&gt; class.
		/// 	Query using the Foreign Key (FK_SA_Complaint_SA_ComplaintType) 
		/// </summary>
		/// <remarks>
		/// 	Select records from the SA_COMPLAINT table through the "SA_Complaint" table FK_SA_Complaint_SA_ComplaintType Foreign Key.
		/// </remarks> 
		/// <param name="_ccType"></param>
		///	<returns>TList&lt;SaComplaint&gt;</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaComplaint> GetByCcType(System.Int32 _ccType)
		{
			#region Precondition Check
			SecurityContext.IsAuthorized("GetByCcType");
			#endregion
		
			TList<SaComplaint> entityList = null;	
            
			TransactionManager transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			{
			
				// Get a reference to the Provider instance.
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
					
				// Get from the underlying layer
				entityList = dataProvider.SaComplaintProvider.GetByCcType(transactionManager, _ccType);
			}
			
			return entityList;		
		}

		/// <summary>
		/// 	Gets TList&lt;SaComplaint&gt; class.
		/// 	Query using the Foreign Key (FK_SA_Complaint_SA_ComplaintType) 
		/// </summary>
		/// <remarks>
		/// 	Select records from the SA_COMPLAINT table through the "SA_Complaint" table FK_SA_Complaint_SA_ComplaintType Foreign Key.
		/// </remarks> 
		/// <param name="_ccType"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out parameter to get total records for selection</param>
		///	<returns>TList&lt;SaComplaint&gt;</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<SaComplaint> GetByCcType(System.Int32 _ccType, int start, int pageLength, out int totalCount)
		{
			#region Precondition Check
			SecurityContext.IsAuthorized("GetByCcType");
			#endregion
			 
			totalCount = -1;
			TList<SaComplaint> entityList = null;	
            
			TransactionManager transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			{
			
				// Get a reference to the Provider instance.
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
			
				// Get from the underlying layer
				entityList = dataProvider.SaComplaintProvider.GetByCcType(transactionManager, _ccType, start, pageLength,out totalCount);
			}
			
			return entityList;		
		}
				
		#endregion
		
		#region GetAll
		
		/// <summary>
		/// 	Gets All TList&lt;SaComplaint&gt; objects.
		/// </summary>
		/// <returns>A TList&lt;SaComplaint&gt; object.</returns>
		public override TList<SaComplaint> GetAll()
		{
			#region Precondition Check
			SecurityContext.IsAuthorized("GetAll");
			#endregion

			TList<SaComplaint> entityList = null;	
            
			TransactionManager transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			{
			
				// Get a reference to the Provider instance.
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
			
				entityList = dataProvider.SaComplaintProvider.GetAll(transactionManager);
			}
			
			return entityList;
		}

		/// <summary>
		/// 	Gets a page of TList&lt;SaComplaint&gt; objects.
		/// </summary>
		/// <param name="pageLength">Number of rows per page.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="totalCount">out parameter to get total records for selection</param>
		///	<returns>A TList&lt;SaComplaint&gt; object.</returns>
		public virtual TList<SaComplaint> GetAll(int start, int pageLength, out int totalCount)
		{
			#region Precondition Check
			SecurityContext.IsAuthorized("GetAll");
			#endregion
 
			totalCount = -1;
			TList<SaComplaint> entityList = null;	
            
			TransactionManager transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			{
			
				// Get a reference to the Provider instance.
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
			
				entityList = dataProvider.SaComplaintProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			
			return entityList;
		}
		#endregion
		
		#region GetPaged

		/// <summary>
		/// 	Gets a page of TList&lt;SaComplaint&gt; objects.
		/// </summary>
		/// <param name="totalCount">out parameter to get total records for selection</param>
		/// <returns>A TList&lt;SaComplaint&gt; object.</returns>
		public virtual TList<SaComplaint> GetPaged(out int totalCount)
		{
			// Start 0 with Int32.MaxValue as the page length asks for every row in one page, with
			// no filter and no ordering.
			return GetPaged(null, null, 0, System.Int32.MaxValue, out totalCount);
		}
		
		/// <summary>
		/// 	Gets a page of TList&lt;SaComplaint&gt; objects.
		/// </summary>
		/// <param name="totalCount">out parameter to get total records for selection</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A TList&lt;SaComplaint&gt; object.</returns>
		public virtual TList<SaComplaint> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start , pageLength, out totalCount);
		}
		
		/// <summary>
		/// 	Gets a page of TList&lt;SaComplaint&gt; objects.
		/// </summary>
		/// <param name='whereClause'>The WHERE condition to use when retrieving the data.</param>
		/// <param name='orderBy'>The ORDER BY expression to use when retrieving the data.</param>
		/// <param name='start'>Row number at which to start reading.</param>
		/// <param name='pageLength'>The number of rows to return.</param>
		/// <param name="totalCount">out parameter to get total records for selection</param>
		/// <returns>A TList&lt;SaComplaint&gt; object.</returns>
		public override TList<SaComplaint> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			#region Precondition Check
			SecurityContext.IsAuthorized("GetPaged");
			#endregion
 
			totalCount = -1;
			TList<SaComplaint> entityList = null;	
            
			TransactionManager transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			{
			
				// Get a reference to the Provider instance.
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
			
				entityList = dataProvider.SaComplaintProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			
			return entityList;
		}

		/// <summary>
		/// Gets the total number of items in the source.
		/// </summary>
		/// <param name="whereClause">The WHERE condition to use when querying.</param>
		/// <param name="totalCount">out parameter to get total records for selection</param>
		/// <returns>The total number of items available.</returns>		
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// Counting runs a full unpaged query (page length Int32.MaxValue) and discards the
			// rows, so cost grows with the number of matching rows.
			GetPaged(whereClause, null, 0, System.Int32.MaxValue, out totalCount);
			
			// Returns the same value written to the out parameter; it stays -1 only if the
			// provider leaves it unset.
			return totalCount;
		}		

		#endregion

		#region Find By Methods

		#region Find Methods

		/// <summary>
		/// 	Finds rows in the database that matches the parameters specified in SaComplaintFilterBuilder.
		/// </summary>
		/// <param name="whereClause">Contains the parameters to filter by.</param>
		/// <returns>A <see cref="TList&lt;SaComplaint&gt;"/> instance that contains all the entities that matches the provided parameters.</returns>
		public virtual TList<SaComplaint> Find(string whereClause)
		{
			#region Precondition Check
			SecurityContext.IsAuthorized("Find");
			#endregion
 			
			TList<SaComplaint> entityList = null;
			
			TransactionManager transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			{
			
				// Get a reference to the Provider instance.
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
			
				entityList = dataProvider.SaComplaintProvider.Find(transactionManager, whereClause);
			}
			
			return entityList;
		}
				
		/// <summary>
		/// 	Finds rows in the database that matches the parameters specified in SaComplaintFilterBuilder.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="whereClause">Contains the parameters to filter by.</param>
		/// <param name="totalCount">out parameter to get total records for selection</param>
		/// <returns>A <see cref="TList&lt;SaComplaint&gt;"/> instance that contains all the entities that matches the provided parameters.</returns>
		public override TList<SaComplaint> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			#region Precondition Check
			SecurityContext.IsAuthorized("Find");
			#endregion
			 
			totalCount = -1;
			TList<SaComplaint> entityList = null;			
			
			TransactionManager transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			{
			
				// Get a reference to the Provider instance.
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
			
				entityList = dataProvider.SaComplaintProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			
			return entityList;
		}
		#endregion
				
		#region Find Using Parameters Methods

		/// <summary>
		/// Find rows using a IFilterParameterCollection. 
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> object  that contains all the parameters used to find rows in the database.</param>
		/// <returns>A <see cref="TList&lt;SaComplaint&gt;"/> instance that contains all the entities that matches the provided parameters.</returns>
		public virtual TList<SaComplaint> Find(IFilterParameterCollection parameters)
		{
			// The null cast picks the string overload, meaning no ORDER BY.
			return Find(parameters, (string) null);
		}

		/// <summary>
		/// Find rows using a IFilterParameterCollection. 
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> object  that contains all the parameters used to find rows in the database.</param>
		/// <param name="sortColumns">Column to sort.</param>
		/// <returns>A <see cref="TList&lt;SaComplaint&gt;"/> instance that contains all the entities that matches the provided parameters.</returns>
		public virtual TList<SaComplaint> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{			
			// sortColumns must not be null; its ToString result is used as the ORDER BY text.
			return Find(parameters, sortColumns.ToString());
		}

		/// <summary>
		/// Find rows using a IFilterParameterCollection. 
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> object  that contains all the parameters used to find rows in the database.</param>
		/// <param name="orderBy">SQL ORDER BY clause.</param>
		/// <returns>A <see cref="TList&lt;SaComplaint&gt;"/> instance that contains all the entities that matches the provided parameters.</returns>
		public virtual TList<SaComplaint> Find(IFilterParameterCollection parameters, string orderBy)
		{
			#region Precondition Check
			SecurityContext.IsAuthorized("Find");
			#endregion
			
			TList<SaComplaint> entityList = null;
			TransactionManager transactionManager = null;
			
			transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			{
			
				// Get a reference to the Provider instance.
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
			
				entityList = dataProvider.SaComplaintProvider.Find(transactionManager, parameters, orderBy);
			}
			
			return entityList;
		}

		/// <summary>
		/// Find rows using a IFilterParameterCollection. 
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> object  that contains all the parameters used to find rows in the database.</param>
		/// <param name="sortColumns">Column to sort.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query </param>
		/// <returns>A <see cref="TList&lt;SaComplaint&gt;"/> instance that contains all the entities that matches the provided parameters.</returns>
		public virtual TList<SaComplaint> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{	
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}

		/// <summary>
		/// Find rows using a IFilterParameterCollection. 
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> object  that contains all the parameters used to find rows in the database.</param>
		/// <param name="orderBy">SQL ORDER BY clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query </param>
		/// <returns>A <see cref="TList&lt;SaComplaint&gt;"/> instance that contains all the entities that matches the provided parameters.</returns>
		public virtual TList<SaComplaint> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			#region Precondition Check
			SecurityContext.IsAuthorized("Find");
			#endregion

			// The out count starts at -1 so a caller can tell when the provider never set it.
			count = -1;            
			TList<SaComplaint> entityList = null;
			TransactionManager transactionManager = null;
			
			transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			{
			
				// Get a reference to the Provider instance.
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
			
				entityList = dataProvider.SaComplaintProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			
			return entityList;
		}		
		#endregion
		#endregion
		
		#region Insert Methods
		
		///  <summary>
		/// 	Inserts a SaComplaint object.
		///  </summary>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert)]		
		public override bool Insert(SaComplaint entity)
		{
			#region Precondition Check
			SecurityContext.IsAuthorized("Insert");
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error);			
			#endregion
			
			bool retVal = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// Read before ValidateOrCreateTransaction: true means a caller already opened a
				// transaction in this scope and owns the commit, so this method must not commit
				// it.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// Get a reference to the Provider instance.
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
			
				retVal = dataProvider.SaComplaintProvider.Insert(transactionManager, entity);
											
				// Commit only when this call started the transaction; with an outer transaction
				// the caller decides, and committing here would end the caller's unit of work
				// early.
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception ex)
			{
				// Rollback runs even when the transaction belongs to an outer caller, so a failure
				// here undoes the caller's earlier work in the same scope as well.
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				// The exception is rethrown only when the policy says so; otherwise it is
				// swallowed and the method returns false with the rollback already done.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
				{
					throw;
				}
			}
			
			// False here means either the provider reported no insert or an exception was handled
			// by the policy without rethrow.
			return retVal;
		}
		
		/// <summary>
		/// 	Inserts a TList&lt;SaComplaint&gt; object.
		/// </summary>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert)]
		public virtual TList<SaComplaint> Insert(TList<SaComplaint> entityCollection)
		{
			#region Precondition Check
			SecurityContext.IsAuthorized("Insert");
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", 
				DomainUtil.GetErrorsFromList(entityCollection));			
			}
			#endregion
						
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// Get a reference to the Provider instance.
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaComplaintProvider.Insert(transactionManager, entityCollection);
				
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
				{
					throw;
				}
			}
			
			// The same collection instance is returned; with a swallowed exception it comes back
			// unchanged and nothing signals the failure.
			return entityCollection;
		}

		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	Update an existing SaComplaint object.
		/// </summary>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool Update(SaComplaint entity)
		{
			#region Precondition Check
			SecurityContext.IsAuthorized("Update");
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Update", entity.Error);			
			#endregion
			
			bool retVal = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// Get a reference to the Provider instance.
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
		
				retVal = dataProvider.SaComplaintProvider.Update(transactionManager, entity);
									
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
				{
					throw;
				}
			}

			return retVal;
		}		
		
		/// <summary>
		/// 	Update an existing TList&lt;SaComplaint&gt; object.
		/// </summary>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual TList<SaComplaint> Update(TList<SaComplaint> entityCollection)
		{
			#region Precondition Check
			SecurityContext.IsAuthorized("Update");
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", 
				DomainUtil.GetErrorsFromList(entityCollection));			
			}
			#endregion
			
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// Get a reference to the Provider instance.
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaComplaintProvider.Update(transactionManager, entityCollection);
				
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		
		/// <summary>
		/// 	Saves the specified entity.
		/// </summary>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public override SaComplaint Save(SaComplaint entity)
		{
			#region Precondition Check
			SecurityContext.IsAuthorized("Save");
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Save", entity.Error);			
			#endregion
			
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// Get a reference to the Provider instance.
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaComplaintProvider.Save(transactionManager, entity);
			
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
				{
					throw;
				}
			}
			
			return entity;
		}	
		
		/// <summary>
		/// 	Saves the specified collection.
		/// </summary>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual TList<SaComplaint> Save(TList<SaComplaint> entityCollection)
		{
			#region Precondition Check
			SecurityContext.IsAuthorized("Save");
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", 
				DomainUtil.GetErrorsFromList(entityCollection));			
			}
			#endregion
			
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// Get a reference to the Provider instance.
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaComplaintProvider.Save(transactionManager, entityCollection);
				
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
				{
					throw;
				}
			}
			
			return entityCollection;
		}	
		
		#endregion

		#region Delete Methods
		
		/// <summary>
		/// 	Deletes a SaComplaint object.
		/// </summary>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete)]
		public override bool Delete(SaComplaint entity)
		{									
			#region Precondition Check
			SecurityContext.IsAuthorized("Delete");
			// Delete requires a valid entity, so an entity that fails validation cannot be deleted
			// through this overload even though only its key is needed.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Delete", entity.Error);			
			#endregion
			
			bool retVal = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// Get a reference to the Provider instance.
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
			
				retVal = dataProvider.SaComplaintProvider.Delete(transactionManager, entity);
				
							
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
				{
					throw;
				}				
			}
			
			return retVal;
		}
		
		/// <summary>
		/// 	Deletes a TList&lt;SaComplaint&gt; object.
		/// </summary>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete)]
		public virtual TList<SaComplaint> Delete(TList<SaComplaint> entityCollection)
		{
			#region Precondition Check
			SecurityContext.IsAuthorized("Delete");
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", 
				DomainUtil.GetErrorsFromList(entityCollection));			
			}
			#endregion
			
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// Get a reference to the Provider instance.
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaComplaintProvider.Delete(transactionManager, entityCollection);
				
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
				{
					throw;
				}
			}

			return entityCollection;
 		}	
		
		/// <summary>
		/// 	Deletes a SaComplaint object by CcId.
		/// </summary>
		public bool Delete(SaComplaintKey key)
		{
			// A key without a loaded entity passes an empty byte array as the timestamp, so the
			// provider receives a zero-length value rather than the entity's stored one.
			return Delete(key.CcId, key.Entity != null ? key.Entity.TimeStamp : new byte[0]);
		}


		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_ccId">. Primary Key.</param>
		/// <param name="_timeStamp">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Int32 _ccId, byte[] _timeStamp)
		{
			#region Variable Declarations

			SecurityContext.IsAuthorized("Delete");
			bool retVal = false;
			bool hasTransaction = false;
			
			TransactionManager transactionManager = null;
			#endregion
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// This overload calls ValidateOrCreateTransaction with no argument, unlike most
				// methods here that pass noTranByDefault.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
                
				// Get a reference to the Provider instance.
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				retVal = dataProvider.SaComplaintProvider.Delete(transactionManager, _ccId, _timeStamp);
										
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
				{
					throw;
				}
			}
			
			return retVal;
		}
		#endregion
			
		#region Custom Methods

		#region DeepLoad By Index Functions

				
		/// <summary>
		/// Deep Loads using the Foreign key 'FK_SA_Complaint_SA_Complaint' using via SaComplaintKey.
		/// </summary>
		/// <remarks>
		/// 	Select records from the SA_QA_COMPLAINT table through the "SA_COMPLAINT" table FK_SA_Complaint_SA_Complaint Foreign Key.
		/// 	DeepLoad will recursively load all the child associations and it's property hierarchies (TkeyProperty)
		/// </remarks>
		/// <param name="_ccId">.</param>
		/// <param name="deep">Boolean flag used to server Shallow (One level)/ Deep (for n levels) for property hierarchies. 
		/// If true, DeepLoad all the levels/hierarchies of TkeyProperty property vs. only the current level.</param>
		/// <param name="deepLoadType">Type of DeepLoad (Full, Including, Excluding)</param>
		/// <param name="childTypes">Child Types (TkeyProperty) to include or exclude from deep load</param>
		/// <seealso cref="QuariDex.Entities.QuariDex.Entities.SaComplaint:QuariDex.Entities.QuariDex.Entities.SaComplaint.TkeyProperty"/>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual QuariDex.Entities.SaComplaint DeepLoadByCcId(System.Int32 _ccId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			#region Precondition Check
			SecurityContext.IsAuthorized("DeepLoadByCcId");
			#endregion

			// The flag is read but never used; GetByCcId below opens its own transaction scope.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// Null when no row has this id; the deep load is skipped and null is returned.
			QuariDex.Entities.SaComplaint entity = GetByCcId(_ccId);
			if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		
		
		/// <summary>
		/// Deep Loads using the Foreign key 'FK_SA_Complaint_SA_Comp_SA_Cust' using via SaComplaintKey.
		/// </summary>
		/// <remarks>
		/// 	Select records from the SA_QA_COMPLAINT table through the "SA_Complaint" table FK_SA_Complaint_SA_Comp_SA_Cust Foreign Key.
		/// 	DeepLoad will recursively load all the child associations and it's property hierarchies (TkeyProperty)
		/// </remarks>
		/// <param name="_clientId">.</param>
		/// <param name="deep">Boolean flag used to server Shallow (One level)/ Deep (for n levels) for property hierarchies. 
		/// If true, DeepLoad all the levels/hierarchies of TkeyProperty property vs. only the current level.</param>
		/// <param name="deepLoadType">Type of DeepLoad (Full, Including, Excluding)</param>
		/// <param name="childTypes">Child Types (TkeyProperty) to include or exclude from deep load</param>
		/// <seealso cref="QuariDex.Entities.QuariDex.Entities.SaComplaint:QuariDex.Entities.QuariDex.Entities.SaComplaint.TkeyProperty"/>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaComplaint> DeepLoadByClientId(System.Int32 _clientId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			#region Precondition Check
			SecurityContext.IsAuthorized("DeepLoadByClientId");
			#endregion

			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			QuariDex.Entities.TList<QuariDex.Entities.SaComplaint> entityList = GetByClientId(_clientId);
			if (entityList != null) DeepLoad(entityList, deep, deepLoadType, childTypes);
			return entityList;
		}
		
		
		/// <summary>
		/// Deep Loads using the Foreign key 'FK_SA_Complaint_SA_Complaint_SA_Project' using via SaComplaintKey.
		/// </summary>
		/// <remarks>
		/// 	Select records from the SA_QA_COMPLAINT table through the "SA_Complaint" table FK_SA_Complaint_SA_Complaint_SA_Project Foreign Key.
		/// 	DeepLoad will recursively load all the child associations and it's property hierarchies (TkeyProperty)
		/// </remarks>
		/// <param name="_projectId">.</param>
		/// <param name="deep">Boolean flag used to server Shallow (One level)/ Deep (for n levels) for property hierarchies. 
		/// If true, DeepLoad all the levels/hierarchies of TkeyProperty property vs. only the current level.</param>
		/// <param name="deepLoadType">Type of DeepLoad (Full, Including, Excluding)</param>
		/// <param name="childTypes">Child Types (TkeyProperty) to include or exclude from deep load</param>
		/// <seealso cref="QuariDex.Entities.QuariDex.Entities.SaComplaint:QuariDex.Entities.QuariDex.Entities.SaComplaint.TkeyProperty"/>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaComplaint> DeepLoadByProjectId(System.Int32? _projectId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			#region Precondition Check
			SecurityContext.IsAuthorized("DeepLoadByProjectId");
			#endregion

			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			QuariDex.Entities.TList<QuariDex.Entities.SaComplaint> entityList = GetByProjectId(_projectId);
			if (entityList != null) DeepLoad(entityList, deep, deepLoadType, childTypes);
			return entityList;
		}
		
		
		/// <summary>
		/// Deep Loads using the Foreign key 'FK_SA_Complaint_SA_ComplaintType' using via SaComplaintKey.
		/// </summary>
		/// <remarks>
		/// 	Select records from the SA_QA_COMPLAINT table through the "SA_Complaint" table FK_SA_Complaint_SA_ComplaintType Foreign Key.
		/// 	DeepLoad will recursively load all the child associations and it's property hierarchies (TkeyProperty)
		/// </remarks>
		/// <param name="_ccType">.</param>
		/// <param name="deep">Boolean flag used to server Shallow (One level)/ Deep (for n levels) for property hierarchies. 
		/// If true, DeepLoad all the levels/hierarchies of TkeyProperty property vs. only the current level.</param>
		/// <param name="deepLoadType">Type of DeepLoad (Full, Including, Excluding)</param>
		/// <param name="childTypes">Child Types (TkeyProperty) to include or exclude from deep load</param>
		/// <seealso cref="QuariDex.Entities.QuariDex.Entities.SaComplaint:QuariDex.Entities.QuariDex.Entities.SaComplaint.TkeyProperty"/>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaComplaint> DeepLoadByCcType(System.Int32 _ccType, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			#region Precondition Check
			SecurityContext.IsAuthorized("DeepLoadByCcType");
			#endregion

			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			QuariDex.Entities.TList<QuariDex.Entities.SaComplaint> entityList = GetByCcType(_ccType);
			if (entityList != null) DeepLoad(entityList, deep, deepLoadType, childTypes);
			return entityList;
		}
		
		#endregion

		#region DeepLoad
		
		/// <summary>
		/// Deep Loads the <see cref="SaComplaint object using the SaComplaintKey.
		/// </summary>
		/// <remarks>
		/// DeepLoad will recursively load all the child associations and it's property hierarchies (TkeyProperty)
		/// </remarks>
		/// <param name="entity">.</param>
		/// <seealso cref="QuariDex.Entities.SaComplaint.TkeyProperty"/>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(QuariDex.Entities.SaComplaint entity)
		{
			// IncludeChildren with an empty type list, deep false, loads one level of children.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="QuariDex.Entities.SaComplaint object using the SaComplaintKey.
		/// DeepLoad will recursively load all the child associations and it's property hierarchies (TkeyProperty).
		/// Use this method to DeepLoad with Paging functionality.
		/// </summary>
		/// <remarks>
		/// DeepLoad will recursively load all the child associations and it's property hierarchies (TkeyProperty)
		/// </remarks>
		/// <param name="entity">SaComplaint entity used to Load data</param>
		/// <param name="deep">Boolean flag used to server Shallow (One level)/ Deep (for n levels) for property hierarchies. 
		/// If true, DeepLoad all the levels/hierarchies of TkeyProperty property vs. only the current level.</param>
		/// <seealso cref="QuariDex.Entities.SaComplaint.TkeyProperty"/>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(QuariDex.Entities.SaComplaint entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="QuariDex.Entities.SaComplaint object using the SaComplaintKey.
		/// DeepLoad will recursively load all the child associations and it's property hierarchies (TkeyProperty).
		/// Use this method to DeepLoad with Paging functionality.  You must explicitly pass in a Type collection
		/// containing the child Types that you want to load through the childTypes argument.  
		/// </summary>
		/// <remarks>
		/// DeepLoad will recursively load all the child associations and it's property hierarchies (TkeyProperty)
		/// </remarks>
		/// <param name="entity">SaComplaint entity used to Load data.</param>
		/// <param name="deep">Boolean flag used to server Shallow (One level)/ Deep (for n levels) for property hierarchies.  If true, DeepLoad all the levels/hierarchies of TkeyProperty property vs. only the current level.</param>
		/// <param name="deepLoadType">Type of DeepLoad</param>
		/// <param name="childTypes">Type collection of child Types (TkeyProperty) to either Exclude or Include.</param>
		/// <seealso cref="QuariDex.Entities.SaComplaint.TkeyProperty"/>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(QuariDex.Entities.SaComplaint entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			#region Precondition Check
			SecurityContext.IsAuthorized("DeepLoad");
			#endregion
			
			TransactionManager transactionManager = null;
			
			try
			{
				// Deep loads open no new transaction by default and never commit, only roll back
				// on failure, because they only read.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaComplaintProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				// When the policy swallows the exception the entity is left partly loaded and the
				// caller gets no error.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
				{
					throw;
				}
			}

		}
				
		/// <summary>
		/// Deep Loads the <see cref="QuariDex.Entities.SaComplaint object using the SaComplaintKey.
		/// </summary>
		/// <remarks>
		/// DeepLoad will recursively load all the child associations and it's property hierarchies (TkeyProperty)
		/// </remarks>
		/// <param name="entityCollection">TList&lt;SaComplaint&gt; key used to Load data.</param>
		/// <seealso cref="QuariDex.Entities.SaComplaint.TkeyProperty"/>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(QuariDex.Entities.TList<QuariDex.Entities.SaComplaint> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="QuariDex.Entities.SaComplaint object using the SaComplaintKey.
		/// DeepLoad will recursively load all the child associations and it's property hierarchies (TkeyProperty).
		/// </summary>
		/// <remarks>
		/// DeepLoad will recursively load all the child associations and it's property hierarchies (TkeyProperty)
		/// </remarks>
		/// <param name="entityCollection">TList&lt;SaComplaint&gt; key used to Load data.</param>
		/// <param name="deep">Boolean flag used to server Shallow (One level)/ Deep (for n levels) for property hierarchies. 
		/// If true, DeepLoad all the levels/hierarchies of TkeyProperty property vs. only the current level.</param>
		/// <seealso cref="QuariDex.Entities.SaComplaint.TkeyProperty"/>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(QuariDex.Entities.TList<QuariDex.Entities.SaComplaint> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="QuariDex.Entities.SaComplaint object using the SaComplaintKey.
		/// DeepLoad will recursively load all the child associations and it's property hierarchies (TkeyProperty).
		/// Use this method to DeepLoad with Paging functionality.  You must explicitly pass in a Type collection
		/// containing the child Types that you want to load through the childTypes argument.  
		/// </summary>
		/// <remarks>
		/// DeepLoad will recursively load all the child associations and it's property hierarchies (TkeyProperty)
		/// </remarks>
		/// <param name="entityCollection">TList&lt;SaComplaint&gt; key used to Load data</param>
		/// <param name="deep">Boolean flag used to server Shallow (One level)/ Deep (for n levels) for property hierarchies. 
		/// If true, DeepLoad all the levels/hierarchies of TkeyProperty property vs. only the current level.</param>
		/// <param name="deepLoadType">Type of DeepLoad</param>
		/// <param name="childTypes">Type collection of child Types (TkeyProperty) to either Exclude or Include.</param>
		/// <seealso cref="QuariDex.Entities.SaComplaint.TkeyProperty"/>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public override void DeepLoad(QuariDex.Entities.TList<QuariDex.Entities.SaComplaint> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			#region Precondition Check
			SecurityContext.IsAuthorized("DeepLoad");
			#endregion
			
			TransactionManager transactionManager = null;
			
			try
			{
				// Same rules as the single-entity deep load: read-only, no commit, rollback only
				// on failure.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.SaComplaintProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
				{
					throw;
				}
			}

		}
		
		#endregion
		
		#region DeepSave Methods


		///<summary>
		/// Saves a SaComplaint including all children recursively
		///</summary>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(SaComplaint entity)
		{
			// Defaults to IncludeChildren with an empty type list.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
	
		/// <summary>
		/// Saves a SaComplaint including all children recursively
		/// </summary>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(SaComplaint entity, DeepSaveType deepSaveType, params System.Type[] childTypes) 
		{
			#region Precondition Check
			SecurityContext.IsAuthorized("DeepSave");
			// This validation error carries no error text, unlike Insert, Update and Save.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "DeepSave");			
			#endregion
			
			bool retVal = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
		
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// DeepSave also calls ValidateOrCreateTransaction with no argument, so the parent
				// row and its children go through one transaction manager and are committed or
				// rolled back together.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;
				
				retVal = dataProvider.SaComplaintProvider.DeepSave(
					transactionManager,
					entity,
					deepSaveType,
					childTypes
					);
								
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
				{
					throw;
				}
			}
							
			return retVal;
		}

		///<summary>
		/// Saves a list of SaComplaint objects including all children recursively
		///</summary>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaComplaint> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
	
		/// <summary>
		/// Saves a list of SaComplaint objects including all children recursively
		/// </summary>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaComplaint> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			#region Precondition Check
			SecurityContext.IsAuthorized("DeepSave");
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");			
			}
			#endregion
			
			bool retVal = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
		
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// The list version uses one transaction for every entity and child in the
				// collection, so a failure partway through rolls back all rows written so far.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;
				
				retVal = dataProvider.SaComplaintProvider.DeepSave(
					transactionManager,
					entityCollection,
					deepSaveType,
					childTypes
					);
								
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
				{
					throw;
				}
			}
							
			return retVal;
		}
		#endregion

			
		#endregion
		
		#region Private members 
		
		/// <summary>
		/// Shared by all instances and threads; every authorization check in this service goes
		/// through it.
		/// </summary>
		private static SecurityContext<SaComplaint> securityContext = new SecurityContext<SaComplaint>();
		/// <summary>
		/// Name of the exception-handling policy passed to DomainUtil.HandleException in every
		/// catch block.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// Passed to ValidateOrCreateTransaction by most methods here.
		/// </summary>
		private static readonly bool noTranByDefault = false;
				
		#endregion
	} // end class
} // end namespace
