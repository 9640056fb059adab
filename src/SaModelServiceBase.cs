using System;

namespace QuariDex.Services
{	
	/// <summary>
	///	The base class for all SaModelService classes.
	/// </summary>	
	[System.ComponentModel.DataObject]
	[System.CLSCompliant(true)]
	public class SaModelServiceBase : ServiceBase<QuariDex.Entities.SaModel, QuariDex.Entities.SaModelKey>
	{
		public SaModelServiceBase()
		{}

		/// <summary>
		/// Creates QuariDex.Entities.SaModel from the passed values.
		/// </summary>
		/// <returns>A strongly typed instance of QuariDex.Entities.SaModel</returns>
		public static QuariDex.Entities.SaModel CreateSaModel(int _projectId, 
			string _mName, 
			string _mRoomStructure, 
			decimal _mBuildingArea, 
			decimal _mInnerArea, 
			decimal _mOtherArea, 
			int _mSaleType, 
			string _mComments, 
			int _mHouseType)
		{
			// MId is not assigned here, so the new entity has no database key until Insert or Save
			// runs. Nothing is persisted by this method.
			QuariDex.Entities.SaModel newEntity = new QuariDex.Entities.SaModel();
			newEntity.ProjectId = _projectId;
			newEntity.MName = _mName;
			newEntity.MRoomStructure = _mRoomStructure;
			newEntity.MBuildingArea = _mBuildingArea;
			newEntity.MInnerArea = _mInnerArea;
			newEntity.MOtherArea = _mOtherArea;
			newEntity.MSaleType = _mSaleType;
			newEntity.MComments = _mComments;
			newEntity.MHouseType = _mHouseType;
			return newEntity;
		}

		
		
		/// <summary>
		/// One SecurityContext is shared by every instance of this service, because the field is
		/// static.
		/// </summary>
		private static SecurityContext<QuariDex.Entities.SaModel> securityContext = new SecurityContext<QuariDex.Entities.SaModel>();
		
		/// <summary>
		/// 	Gets the security context.
		/// </summary>
		public static SecurityContext<QuariDex.Entities.SaModel> SecurityContext
		{
			get{ return securityContext; }
		}

        #region Get By Index Functions

		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public override QuariDex.Entities.SaModel Get(QuariDex.Entities.SaModelKey key)
		{
			// Only key.MId is used. A null key throws NullReferenceException before the
			// authorization check in GetByMId.
			return GetByMId(key.MId);
		}
		
		/// <summary>
		///		Gets a strongly typed instance of <see cref="QuariDex.Entities.SaModel"/> by the primary key.
		/// </summary>
		/// <returns>A strongly typed instance of QuariDex.Entities.SaModel. </returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.SaModel GetByMId(int _mId)
		{
			SecurityContext.IsAuthorized("GetByMId");
		
			QuariDex.Entities.SaModel entity = null;
			QuariDex.Data.TransactionManager _txManager = null;
			QuariDex.Data.Bases.NetTiersProvider _ntDataProvider = null;
	
			try
			{
				// The false flag is passed as the "no transaction by default" setting. An open
				// transaction on the current ConnectionScope is reused, and the call joins it.
				_txManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_ntDataProvider = ConnectionScope.Current.DataProvider;
		
				entity = _ntDataProvider.SaModelProvider.GetByMId(_txManager, _mId);
			}
			catch(System.Exception ex)
			{
				// On failure this rolls back whatever transaction the scope holds, including one a
				// caller opened, so the caller's earlier work in that transaction is undone as
				// well.
				if (_txManager != null && _txManager.IsOpen) { _txManager.Rollback(); }
				// The exception is rethrown only when the policy asks for it. Otherwise it is
				// absorbed, and the method falls through and returns null.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
		
		/// <summary>
		///		Gets a strongly typed instance of <see cref="QuariDex.Entities.SaModel"/> by the primary key.
		/// </summary>					
		/// <returns>A strongly typed instance of <see cref="QuariDex.Entities.SaModel"/>. </returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.SaModel GetByMId(int _mId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByMId");
			// totalCount is set before the try block, so the out value is defined even when an
			// absorbed exception skips the provider call. -1 then means no count was obtained,
			// which is distinct from 0 matching rows.
			totalCount = -1;
		
			QuariDex.Entities.SaModel entity = null;
			QuariDex.Data.TransactionManager _txManager = null;
			QuariDex.Data.Bases.NetTiersProvider _ntDataProvider = null;
	
			try
			{
				_txManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_ntDataProvider = ConnectionScope.Current.DataProvider;
		
				entity = _ntDataProvider.SaModelProvider.GetByMId(_txManager, _mId, start, pageLength, out totalCount);
			}
			catch(System.Exception ex)
			{	
				if (_txManager != null && _txManager.IsOpen) { _txManager.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
				
		/// <summary>
		///		Gets a <see cref="QuariDex.Entities.SaModel"/> object from the data source by  uk_t_sa_model_mHouseType key.
		/// </summary>
		/// <returns>A strongly typed <see cref="QuariDex.Entities.SaModel"/> instance.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaModel> GetByMHouseType(int _mHouseType)
		{
			SecurityContext.IsAuthorized("GetByMHouseType");

			QuariDex.Entities.TList<QuariDex.Entities.SaModel> entity = null;
			QuariDex.Data.TransactionManager _txManager = null;
			QuariDex.Data.Bases.NetTiersProvider _ntDataProvider = null;
		
			try
			{
				_txManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_ntDataProvider = ConnectionScope.Current.DataProvider;
				
				entity = _ntDataProvider.SaModelProvider.GetByMHouseType(_txManager, _mHouseType);
			}
			catch(System.Exception ex)
			{
				if (_txManager != null && _txManager.IsOpen) { _txManager.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
		
		/// <summary>
		///		Gets a <see cref="QuariDex.Entities.SaModel"/> object from the data source by  uk_t_sa_model_mHouseType key.
		/// </summary>					
		/// <returns>A strongly typed <see cref="QuariDex.Entities.SaModel"/> instance.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaModel> GetByMHouseType(int _mHouseType, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByMHouseType");
			totalCount = -1;
			
			QuariDex.Entities.TList<QuariDex.Entities.SaModel> entity = null;
			QuariDex.Data.TransactionManager _txManager = null;
			QuariDex.Data.Bases.NetTiersProvider _ntDataProvider = null;
		
			try
			{
				_txManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_ntDataProvider = ConnectionScope.Current.DataProvider;
				
				entity = _ntDataProvider.SaModelProvider.GetByMHouseType(_txManager, _mHouseType, start, pageLength, out totalCount);
			}
			catch(System.Exception ex)
			{	
				if (_txManager != null && _txManager.IsOpen) { _txManager.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
				
		/// <summary>
		///		Gets a <see cref="QuariDex.Entities.SaModel"/> object from the data source by  FK_t_sa_model_t_sa_project key.
		/// </summary>
		/// <returns>A strongly typed <see cref="QuariDex.Entities.SaModel"/> instance.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaModel> GetByProjectId(int _projectId)
		{
			SecurityContext.IsAuthorized("GetByProjectId");

			QuariDex.Entities.TList<QuariDex.Entities.SaModel> entity = null;
			QuariDex.Data.TransactionManager _txManager = null;
			QuariDex.Data.Bases.NetTiersProvider _ntDataProvider = null;
		
			try
			{
				_txManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_ntDataProvider = ConnectionScope.Current.DataProvider;
				
				entity = _ntDataProvider.SaModelProvider.GetByProjectId(_txManager, _projectId);
			}
			catch(System.Exception ex)
			{
				if (_txManager != null && _txManager.IsOpen) { _txManager.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
		
		/// <summary>
		///		Gets a <see cref="QuariDex.Entities.SaModel"/> object from the data source by FK_t_sa_model_t_sa_project key.
		/// </summary>						
		/// <returns>A strongly typed <see cref="QuariDex.Entities.SaModel"/> instance.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaModel> GetByProjectId(int _projectId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByProjectId");
			totalCount = -1;
			
			QuariDex.Entities.TList<QuariDex.Entities.SaModel> entity = null;
			QuariDex.Data.TransactionManager _txManager = null;
			QuariDex.Data.Bases.NetTiersProvider _ntDataProvider = null;
		
			try
			{
				_txManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_ntDataProvider = ConnectionScope.Current.DataProvider;
				
				entity = _ntDataProvider.SaModelProvider.GetByProjectId(_txManager, _projectId, start, pageLength, out totalCount);
			}
			catch(System.Exception ex)
			{	
				if (_txManager != null && _txManager.IsOpen) { _txManager.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
				
		#endregion
	
		#region Get Functions
	
		/// <summary>
		///		Gets all rows from the data source.
		/// </summary>
		/// <returns>A <see cref="TList&lt;SaModel&gt;"/> class.</returns>
		public override QuariDex.Entities.TList<QuariDex.Entities.SaModel> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
		
			QuariDex.Entities.TList<QuariDex.Entities.SaModel> entityCollection = null;
			QuariDex.Data.TransactionManager _txManager = null;
			QuariDex.Data.Bases.NetTiersProvider _ntDataProvider = null;
		
			try
			{
				_txManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_ntDataProvider = ConnectionScope.Current.DataProvider;
			
				entityCollection = _ntDataProvider.SaModelProvider.GetAll(_txManager);
			}
			catch(System.Exception ex)
			{
				if (_txManager != null && _txManager.IsOpen) { _txManager.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}

		/// <summary>
		/// 	Recupera todos los datos.
		/// </summary>
		/// <param name="start">Posici&oacute;n en la que se comienza a traer registros.</param>
		/// <param name="pageLength">Tama&ntilde;o de p&aacute;gina.</param>
		/// <param name="totalCount">Total de registros encontrados.</param>
		/// <returns>Colecci&oacute;n cargada con los datos recuperados.</returns>
		/// <remarks>Generic, Paged</remarks>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaModel> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			totalCount = -1;
			QuariDex.Entities.TList<QuariDex.Entities.SaModel> entityCollection = null;
			QuariDex.Data.TransactionManager _txManager = null;
			QuariDex.Data.Bases.NetTiersProvider _ntDataProvider = null;

			try
			{
				_txManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_ntDataProvider = ConnectionScope.Current.DataProvider;

				// Paging is done by the provider. start and pageLength pass through unchecked, and
				// totalCount receives the full row count regardless of the page.
				entityCollection = _ntDataProvider.SaModelProvider.GetAll(_txManager, start, pageLength,  out totalCount);
			}
			catch (System.Exception ex)
			{
				if (_txManager != null && _txManager.IsOpen) { _txManager.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}			

		/// <summary>
		/// 	Recupera todos los datos con paginado.
		/// </summary>
		/// <param name="totalCount">Total de registros encontrados.</param>
		/// <returns>Colecci&oacute;n cargada con los datos recuperados.</returns>
		/// <remarks>Generic, Paged</remarks>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaModel> GetPaged(out int totalCount)
		{
			// Start 0 with length int.MaxValue fetches every row through the paged path. The null
			// where and null order mean no filter and the provider's default order.
			return GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}

		/// <summary>
		/// 	Recupera todos los datos con paginado.
		/// </summary>
		/// <param name="start">Posici&oacute;n en la que se comienza a traer registros.</param>
		/// <param name="pageLength">Tama&ntilde;o de p&aacute;gina.</param>
		/// <param name="totalCount">Total de registros encontrados.</param>
		/// <returns>Colecci&oacute;n cargada con los datos recuperados.</returns>
		/// <remarks>Generic, Paged</remarks>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaModel> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="whereClause">Specifies the condition to restrict the records returned.</param>
		/// <param name="orderBy">Specifies the sort expression. You can override the sort order with a DESC qualifier.</param>
		/// <param name="start">Specifies the row number where to start the fetch.</param>
		/// <param name="pageLength">Specifies how many rows to return.</param>
		/// <param name="totalCount">Out. Returns the total number of rows that matches the Where expression.</param>
		/// <returns>A <see cref="TList&lt;SaModel&gt;"/> class.</returns>
		public override QuariDex.Entities.TList<QuariDex.Entities.SaModel> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			totalCount = -1;
			QuariDex.Entities.TList<QuariDex.Entities.SaModel> entityCollection = null;
			QuariDex.Data.TransactionManager _txManager = null;
			QuariDex.Data.Bases.NetTiersProvider _ntDataProvider = null;
	
			try
			{
				_txManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_ntDataProvider = ConnectionScope.Current.DataProvider;
			
				// whereClause and orderBy are handed to the provider as text, so their syntax is
				// that of the underlying query.
				entityCollection = _ntDataProvider.SaModelProvider.GetPaged(_txManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(System.Exception ex)
			{
				if (_txManager != null && _txManager.IsOpen) { _txManager.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}
		
		/// <summary>
		/// 	Determines the total number of items that the given WHERE clause query will return if executed.
		/// </summary>
		/// <param name="whereClause">The WHERE clause.</param>
		/// <returns>The total number of items for the given WHERE clause.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// Every matching row is fetched only to obtain its count, so the cost grows with the
			// result size. The count is both returned and written to totalCount; it is -1 if an
			// absorbed failure occurs.
			GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			return totalCount;
		}
		
		#endregion
		
		#region Find Functions
		
		/// <summary>
		///		Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="whereClause">Specifies the condition to restrict the records returned.</param>
		/// <remarks>
		///    Operators must be specified in the <paramref name="whereClause"/> itself.
		/// </remarks>
		/// <returns>A <see cref="TList&lt;SaModel&gt;"/> class.</returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaModel> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
		
			QuariDex.Entities.TList<QuariDex.Entities.SaModel> entityCollection = null;
			QuariDex.Data.TransactionManager _txManager = null;
			QuariDex.Data.Bases.NetTiersProvider _ntDataProvider = null;
	
			try
			{
				_txManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_ntDataProvider = ConnectionScope.Current.DataProvider;
			
				entityCollection = _ntDataProvider.SaModelProvider.Find(_txManager, whereClause);
			}
			catch(System.Exception ex)
			{
				if (_txManager != null && _txManager.IsOpen) { _txManager.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="whereClause">Specifies the condition to restrict the records returned.</param>
		/// <remarks>
		///    Operators must be specified in the <paramref name="whereClause"/> itself.
		/// </remarks>
		/// <returns>A <see cref="TList&lt;SaModel&gt;"/> class.</returns>		
		public override QuariDex.Entities.TList<QuariDex.Entities.SaModel> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			totalCount = -1;

			QuariDex.Entities.TList<QuariDex.Entities.SaModel> entityCollection = null;
			QuariDex.Data.TransactionManager _txManager = null;
			QuariDex.Data.Bases.NetTiersProvider _ntDataProvider = null;
	
			try
			{
				_txManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_ntDataProvider = ConnectionScope.Current.DataProvider;
			
				// totalCount receives the number of rows matching whereClause, not the number of
				// rows on the returned page.
				entityCollection = _ntDataProvider.SaModelProvider.Find(_txManager, whereClause, start, pageLength, out totalCount);
			}
			catch(System.Exception ex)
			{	
				if (_txManager != null && _txManager.IsOpen) { _txManager.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}

		/// <summary>
		/// 	Gets rows from the datasource using the parameters passed in.
		/// </summary>
		/// <param name="parameters">The filter parameters used in the underlying query string.</param>
 		/// <returns>A <see cref="TList&lt;SaModel&gt;"/> class.</returns>		
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaModel> Find(QuariDex.Data.IFilterParameterCollection parameters)
		{
			// A null orderBy leaves ordering to the provider.
			return Find(parameters, (string) null);
		}
		
		/// <summary>
		///		Gets rows from the datasource using the parameters passed in.
		/// </summary>
		/// <param name="parameters"><see cref="QuariDex.Entities.SaModelColumn"/> class that represents the columns 
		/// names and its value or values, the operator and the operand to be used in the underlying query string.</param>
		/// <remarks>
		///		Operators are obtained from <see cref="WhereParameter.Operator"/> property in <see cref="QuariDex.Entities.SaModelColumn"/>.
		/// 	The operand is obtained from the <paramref name="parameters"/> object.
		/// 	If the underlying value of <see cref="WhereParameter.Operator"/> of BETWEEN, then <see cref="WhereParameter.Values"/> array should be
		/// 	set with at least 2 values in the <see cref="QuariDex.Entities.SaModelColumn"/> instance.
		/// </remarks>
		/// <returns>A <see cref="TList&lt;SaModel&gt;"/> class.</returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaModel> Find(QuariDex.Data.IFilterParameterCollection parameters, QuariDex.Data.ISortColumnCollection sortColumns)
		{
			// sortColumns.ToString() is evaluated before the authorization check in the called
			// overload, so a null sortColumns throws NullReferenceException first.
			return Find(parameters, sortColumns.ToString());
		}

		/// <summary>
		/// 	Gets rows from the datasource using the parameters passed in.
		/// </summary>
		/// <param name="parameters"><see cref="QuariDex.Entities.SaModelColumn"/> class that represents the columns 
		/// names and its value or values, the operator and the operand to be used in the underlying query string.</param>
		/// <remarks>
		///		Operators are obtained from <see cref="WhereParameter.Operator"/> property in <see cref="QuariDex.Entities.SaModelColumn"/>.
		/// 	The operand is obtained from the <paramref name="parameters"/> object.
		/// 	If the underlying value of <see cref="WhereParameter.Operator"/> of BETWEEN, the <see cref="WhereParameter.Values"/> array should be
		/// 	set with at least 2 values in the <see cref="QuariDex.Entities.SaModelColumn"/> instance.
		/// </remarks>
		/// <returns>A <see cref="TList&lt;SaModel&gt;"/> class.</returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaModel> Find(QuariDex.Data.IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
			QuariDex.Entities.TList<QuariDex.Entities.SaModel> entityCollection = null;
			QuariDex.Data.TransactionManager _txManager = null;
			QuariDex.Data.Bases.NetTiersProvider _ntDataProvider = null;
	
			try
			{
				_txManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_ntDataProvider = ConnectionScope.Current.DataProvider;
			
				entityCollection = _ntDataProvider.SaModelProvider.Find(_txManager, parameters, orderBy);
			}
			catch(System.Exception ex)
			{
				if (_txManager != null && _txManager.IsOpen) { _txManager.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}
		
		/// <summary>
		///		Gets rows from the datasource using the parameters passed in.
		/// </summary>
		/// <param name="parameters"><see cref="QuariDex.Entities.SaModelColumn"/> class that represents the columns 
		/// names and its value or values, the operator and the operand to be used in the underlying query string.</param>
		/// <remarks>
		///		Operators are obtained from <see cref="WhereParameter.Operator"/> property in <see cref="QuariDex.Entities.SaModelColumn"/>.
		/// 	The operand is obtained from the <paramref name="parameters"/> object.
		/// 	If the underlying value of <see cref="WhereParameter.Operator"/> of BETWEEN, the <see cref="WhereParameter.Values"/> array should be
		/// 	set with at least 2 values in the <see cref="QuariDex.Entities.SaModelColumn"/> instance.
		/// </remarks>
		/// <returns>A <see cref="TList&lt;SaModel&gt;"/> class.</returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaModel> Find(QuariDex.Data.IFilterParameterCollection parameters, QuariDex.Data.ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// The same applies here: a null sortColumns throws before any authorization or data
			// access.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource using the parameters passed in.
		/// </summary>
		/// <param name="parameters"><see cref="QuariDex.Entities.SaModelColumn"/> class that represents the columns 
		/// names and its value or values, the operator and the operand to be used in the underlying query string.</param>
		/// <returns>A <see cref="TList&lt;SaModel&gt;"/> class.</returns>
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaModel> Find(QuariDex.Data.IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			count = -1;

			QuariDex.Data.TransactionManager _txManager = null;
			QuariDex.Entities.TList<QuariDex.Entities.SaModel> entityCollection = null;			
			QuariDex.Data.Bases.NetTiersProvider _ntDataProvider = null;
	
			try
			{
				_txManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_ntDataProvider = ConnectionScope.Current.DataProvider;
			
				// count is the total match count from the provider. It stays -1 if an absorbed
				// failure happens before the call returns.
				entityCollection = _ntDataProvider.SaModelProvider.Find(_txManager, parameters, orderBy, start, pageLength, out count);
			}
			catch(System.Exception ex)
			{
				if (_txManager != null && _txManager.IsOpen) { _txManager.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		
		#endregion
		
		#region Insert Functions

		/// <summary>
		///		Inserts a QuariDex.Entities.SaModel object.
		/// </summary>
		/// <param name="entity">QuariDex.Entities.SaModel instance.</param>
		/// <remarks>After inserting, the <paramref name="entity"/>.MId property will be set to the newly created primary key.</remarks>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert)]
		public override bool Insert(QuariDex.Entities.SaModel entity)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// Validate the entity object
			if (!entity.IsValid)
			{
				// This throw sits outside the try block, so it is never routed through the
				// exception policy or rolled back. The caller always sees it.
				throw new QuariDex.Entities.EntityNotValidException(entity, "Insert", entity.Error);
			}
			
			bool result = false;
			bool hasTransaction = false;
			QuariDex.Data.TransactionManager _txManager = null;

			try
			{
				// The ambient transaction is sampled before ValidateOrCreateTransaction, because
				// after that call one always exists. The sample decides who commits: this method
				// commits only a transaction it created itself. A caller's transaction is left
				// open for that caller to commit.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				_txManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				QuariDex.Data.Bases.NetTiersProvider _ntDataProvider = ConnectionScope.Current.DataProvider;
				// On success the provider sets entity.MId to the new primary key, so the same
				// instance is usable as a saved row afterwards.
				result = _ntDataProvider.SaModelProvider.Insert(_txManager, entity);

				if(!hasTransaction)
				{
					// The commit sits inside the try block. A failing commit therefore reaches the
					// catch, where a still-open transaction is rolled back.
					if (_txManager != null && _txManager.IsOpen) { _txManager.Commit(); }
				}
			}
			catch(System.Exception ex)
			{
				if (_txManager != null && _txManager.IsOpen) { _txManager.Rollback(); }
				// When the policy absorbs the exception, result stays false, so false covers both
				// "not inserted" and "failed quietly".
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
	
		/// <summary>
		/// 	Inserts zero or multiple QuariDex.Entities.SaModel objects
		/// </summary>
		/// <param name="entityCollection"> List of <c>SaModel</c> instances to be inserted</param>
		/// <returns>The inserted collection.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert)]
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaModel> Insert(QuariDex.Entities.TList<QuariDex.Entities.SaModel> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// Validate the entity object
			if (!entityCollection.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
						
			bool hasTransaction = false;
			QuariDex.Data.TransactionManager _txManager = null;
			QuariDex.Data.Bases.NetTiersProvider _ntDataProvider;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				_txManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_ntDataProvider = ConnectionScope.Current.DataProvider;
				
				// Every item is written inside one transaction. When this method created that
				// transaction, a failure on any item rolls back the items already written.
				_ntDataProvider.SaModelProvider.Insert(_txManager, entityCollection);

				if(!hasTransaction)
				{
					if (_txManager != null && _txManager.IsOpen) { _txManager.Commit(); }
				}
			}
			catch(System.Exception ex)
			{
				if (_txManager != null && _txManager.IsOpen) { _txManager.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// The same list instance is returned, with any keys filled in by the provider. It is
			// returned even when an absorbed failure rolled the batch back.
			return entityCollection;			
		}		
		
		#endregion
			
		#region Update Functions

		/// <summary>
		///		Updates an existing row in the datasource with the property values in the <paramref name="entity"/> object.
		/// </summary>
		/// <param name="entity">QuariDex.Entities.SaModel object to update. The <c>MId</c> property must be specified so that
		/// the row to update can be located.</param>	
		/// <returns>Returns true if operation suceeded</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool Update(QuariDex.Entities.SaModel entity)
		{
			SecurityContext.IsAuthorized("Update");
			
			// Validate the entity object
			if (!entity.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException(entity, "Update", entity.Error);
			}
			
			bool result = false;
			bool hasTransaction = false;
			QuariDex.Data.TransactionManager _txManager = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				_txManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				QuariDex.Data.Bases.NetTiersProvider _ntDataProvider = ConnectionScope.Current.DataProvider;
				// The row is located by MId. result reports the provider's outcome and stays false
				// when an exception is absorbed.
				result = _ntDataProvider.SaModelProvider.Update(_txManager, entity);
		
				if (!hasTransaction)
				{
					if (_txManager != null && _txManager.IsOpen) { _txManager.Commit(); }
				}
			}
			catch(System.Exception ex)
			{
				if (_txManager != null && _txManager.IsOpen) { _txManager.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		
		/// <summary>
		/// Updates a list of QuariDex.Entities.SaModel objects.
		/// </summary>
		/// <param name="entityCollection"> List of <c>SaModel</c> instances to be updated</param>
		/// <returns>The updated collection.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaModel> Update(QuariDex.Entities.TList<QuariDex.Entities.SaModel> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			
			// Validate the entity object
			if (!entityCollection.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}
									
			bool hasTransaction = false;
			QuariDex.Data.TransactionManager _txManager = null;
			QuariDex.Data.Bases.NetTiersProvider _ntDataProvider;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				_txManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_ntDataProvider = ConnectionScope.Current.DataProvider;
				// All updates share one transaction, so when this method owns it a failure on any
				// row undoes the others.
				_ntDataProvider.SaModelProvider.Update(_txManager, entityCollection);
		
				if (!hasTransaction)
				{
					if (_txManager != null && _txManager.IsOpen) { _txManager.Commit(); }
				}
			}
			catch(System.Exception ex)
			{
				if (_txManager != null && _txManager.IsOpen) { _txManager.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		
		/// <summary>
		///		Saves the specified entity. Performs an <c>INSERT</c> if it is a
		///		new entity; otherwise, <c>UPDATE</c> is performed.
		/// </summary>
		/// <param name="entity"><see cref="QuariDex.Entities.SaModel"/> instance</param>
		/// <remarks>
		///		This method will remove the dependency on knowing when to call the Insert
		///		or Update.
		/// </remarks>
		/// <returns>The saved entity.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override QuariDex.Entities.SaModel Save(QuariDex.Entities.SaModel entity)
		{
			SecurityContext.IsAuthorized("Save");
			
			// Validate the entity object
			if (!entity.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException(entity, "Save", entity.Error);
			}
			
			bool hasTransaction = false;
			QuariDex.Data.TransactionManager _txManager = null;

			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				_txManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				QuariDex.Data.Bases.NetTiersProvider _ntDataProvider = ConnectionScope.Current.DataProvider;					
				_ntDataProvider.SaModelProvider.Save(_txManager, entity);
	
				if (!hasTransaction)
				{
					if (_txManager != null && _txManager.IsOpen) { _txManager.Commit(); }
				}
			}
			catch(System.Exception ex)
			{
				if (_txManager != null && _txManager.IsOpen) { _txManager.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// The same instance is returned after the save, with keys set by the provider. It is
			// returned even when an absorbed failure rolled the save back.
			return entity;
		}
		
		/// <summary>
		///		Saves the specified entity collection. Performs an <c>INSERT</c> if it is a
		///		new entity; otherwise, <c>UPDATE</c> is performed.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList"/> instance</param>
		/// <returns>The saved collection.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaModel> Save(QuariDex.Entities.TList<QuariDex.Entities.SaModel> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			// Validate the entity object
			if (!entityCollection.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}
					
			bool hasTransaction = false;
			QuariDex.Data.TransactionManager _txManager = null;
			QuariDex.Data.Bases.NetTiersProvider _ntDataProvider;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				_txManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_ntDataProvider = ConnectionScope.Current.DataProvider;          
				// Each item is inserted or updated according to its own state, all within one
				// transaction.
				_ntDataProvider.SaModelProvider.Save(_txManager, entityCollection);
	
				if (!hasTransaction)
				{
					if (_txManager != null && _txManager.IsOpen) { _txManager.Commit(); }
				}
			}
			catch(System.Exception ex)
			{
				if (_txManager != null && _txManager.IsOpen) { _txManager.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}

		
		#endregion
		
		#region Delete Methods

		/// <summary>
		///		Deletes a row in the datasource with the primary key specified in validated parameter entity.
		/// </summary>
		/// <param name="entity">This method will delete one row with the primary key specified in underlying property value.<see cref="QuariDex.Entities.SaModelKey"/></param>
		/// <returns>Returns true if operation suceeded</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
		public override bool Delete(QuariDex.Entities.SaModel entity)
		{ 
			SecurityContext.IsAuthorized("Delete");
			
			// Validate the entity object
			if (!entity.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException(entity, "Delete", entity.Error);
			}
			
			bool result = false;
			bool hasTransaction = false;
			QuariDex.Data.TransactionManager _txManager = null;
				
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;				
				_txManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				QuariDex.Data.Bases.NetTiersProvider _ntDataProvider = ConnectionScope.Current.DataProvider;
				// Only the primary key of the entity matters for the delete, but the whole entity
				// must still pass validation above.
				result = _ntDataProvider.SaModelProvider.Delete(_txManager, entity);

				if (!hasTransaction)
				{
					if (_txManager != null && _txManager.IsOpen) { _txManager.Commit(); }
				}			
			}
			catch(System.Exception ex)
			{
				if (_txManager != null && _txManager.IsOpen) { _txManager.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
	
			return result;
		}
		
		/// <summary>
		///		Deletes the rows in the datasource with the primary keys of the validated entities in the collection.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList"/> whose rows are deleted.</param>
		/// <returns>The deleted collection.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaModel> Delete(QuariDex.Entities.TList<QuariDex.Entities.SaModel> entityCollection)
		{ 
			SecurityContext.IsAuthorized("Delete");
			
			// Validate the entity object
			if (!entityCollection.IsValid)
			{
				throw new QuariDex.Entities.EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool hasTransaction = false;
			QuariDex.Data.TransactionManager _txManager = null;
			QuariDex.Data.Bases.NetTiersProvider _ntDataProvider;
				
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;				
				_txManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_ntDataProvider = ConnectionScope.Current.DataProvider;
				// All rows in the list are deleted inside one transaction, and the list itself is
				// returned unchanged.
				_ntDataProvider.SaModelProvider.Delete(_txManager, entityCollection);
				
				
				if (!hasTransaction)
				{
					if (_txManager != null && _txManager.IsOpen) { _txManager.Commit(); }
				}			
			}
			catch(System.Exception ex)
			{
				if (_txManager != null && _txManager.IsOpen) { _txManager.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
	
			return entityCollection;
		}
		
		/// <summary>
		///	Deletes a strongly typed instance of <see cref="QuariDex.Entities.SaModel"/> object by primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded</returns>
		public bool Delete(QuariDex.Entities.SaModelKey key)
		{
			// A null key throws NullReferenceException here, before any authorization or
			// transaction.
			return Delete(key.MId);
		}

		/// <summary>
		///	Deletes a strongly typed instance of <see cref="QuariDex.Entities.SaModel"/> object by primary key.
		/// </summary>
		/// <param name="_mId">指定模型编号. Primary Key.</param>
		/// <returns>Returns true if operation suceeded</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
		public virtual bool Delete(int _mId)
		{
			SecurityContext.IsAuthorized("Delete");
			
			bool result = false;
			bool hasTransaction = false;
			QuariDex.Data.TransactionManager _txManager = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;				
				// This overload calls ValidateOrCreateTransaction without the flag, unlike the
				// other deletes. Entity validation is also skipped, because only the key value is
				// available.
				_txManager = ConnectionScope.ValidateOrCreateTransaction();
				
				QuariDex.Data.Bases.NetTiersProvider _ntDataProvider = ConnectionScope.Current.DataProvider;
				// result is the provider's answer for the key. A false result is committed like
				// any other outcome.
				result = _ntDataProvider.SaModelProvider.Delete(_txManager, _mId);
				
				
				if (!hasTransaction)
				{
					if (_txManager != null && _txManager.IsOpen) { _txManager.Commit(); }
				}			
			}
			catch(System.Exception ex)
			{
				if (_txManager != null && _txManager.IsOpen) { _txManager.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return result;
		}

		#endregion
	
		#region DeepLoad By PK Methods

		/// <summary>
		///		Gets a strongly typed instance of <see cref="QuariDex.Entities.SaModel"/> object by primary key.
		/// </summary>
		/// <returns>A strongly typed instance of QuariDex.Entities.SaModel. </returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.SaModel DeepLoadByMId(int _mId, bool deep, QuariDex.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByMId");

			bool hasTransaction = ConnectionScope.Current.HasTransaction;			

			// GetByMId runs its own authorization and transaction handling. DeepLoad below runs
			// again with the "DeepLoad" check, so a caller needs both permissions.
			QuariDex.Entities.SaModel entity = GetByMId(_mId);
			// depth-load property
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
	
			return entity;
		}
		
		/// <summary>
		///		Gets a <see cref="QuariDex.Entities.SaModel"/> object from the data source by  uk_t_sa_model_mHouseType key.
		/// </summary>
		/// <returns>A strongly typed <see cref="QuariDex.Entities.SaModel"/> instance.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaModel> DeepLoadByMHouseType(int _mHouseType, bool deep, QuariDex.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByMHouseType");

			bool hasTransaction = ConnectionScope.Current.HasTransaction;			

			// The key name suggests a unique index, yet a list is returned. An empty list is still
			// passed to DeepLoad, and only null skips it.
			QuariDex.Entities.TList<QuariDex.Entities.SaModel> entityCollection = GetByMHouseType(_mHouseType);
			// depth-load property
			if (entityCollection != null)
				DeepLoad(entityCollection, deep, deepLoadType, childTypes);

			return entityCollection;
		}
		
		/// <summary>
		///		Gets a <see cref="QuariDex.Entities.SaModel"/> object from the data source by FK_t_sa_model_t_sa_project key.
		/// </summary>
		/// <returns>A strongly typed <see cref="QuariDex.Entities.SaModel"/> instance.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual QuariDex.Entities.TList<QuariDex.Entities.SaModel> DeepLoadByProjectId(int _projectId, bool deep, QuariDex.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByProjectId");

			bool hasTransaction = ConnectionScope.Current.HasTransaction;			

			QuariDex.Entities.TList<QuariDex.Entities.SaModel> entityCollection = GetByProjectId(_projectId);
			// depth-load property
			if (entityCollection != null)
				DeepLoad(entityCollection, deep, deepLoadType, childTypes);

			return entityCollection;
		}
		
		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based by PK(s) in the primary key(s).
		/// </summary>
		/// <param name="entity"><see cref="QuariDex.Entities.SaModel"/> instance</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(QuariDex.Entities.SaModel entity)
		{
			// With deep false and no child types, only the directly related records are loaded and
			// no further levels.
			DeepLoad(entity, false, QuariDex.Data.DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based by PK(s) in the primary key(s).
		/// </summary>
		/// <param name="entity"><see cref="QuariDex.Entities.SaModel"/> instance</param>
		/// <param name="deep">A Boolean true/false value indicating whether to perform a Deep Load. Setting this parameter to false is equivalent to calling the Load() method.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(QuariDex.Entities.SaModel entity, bool deep)
		{
			DeepLoad(entity, deep, QuariDex.Data.DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based by PK(s) in the primary key(s)
		/// 	using the <see cref="DeepLoadType"/> enumeration.
		/// </summary>
		/// <param name="entity"><see cref="QuariDex.Entities.SaModel"/> instance</param>
		/// <param name="deep">A Boolean true/false value indicating whether to perform a Deep Load. Setting this parameter to false is equivalent to calling the Load() method.</param>
		/// <param name="deepLoadType"><see cref="DeepLoadType"/> Enumeration to Include/Exclude object(s) from deep loading.</param>
		/// <param name="childTypes"><see cref="Type"/> Array of Types to load.</param>
		/// <remarks>
		///		The <paramref name="deepLoadType"/> Parameter includes or excludes the <see cref="Type"/> objects to Load based 
		/// 	on the <see cref="Type"/> array passed in through the <paramref name="childTypes"/> parameter.
		/// </remarks>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(QuariDex.Entities.SaModel entity, bool deep, QuariDex.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");

			QuariDex.Data.TransactionManager _txManager = null;
			QuariDex.Data.Bases.NetTiersProvider _ntDataProvider = null;
	
			try
			{
				_txManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_ntDataProvider = ConnectionScope.Current.DataProvider;
				
				// The entity passed in is filled in place, and nothing is returned. An absorbed
				// failure leaves it partly loaded or unchanged.
				_ntDataProvider.SaModelProvider.DeepLoad(_txManager, entity, deep, deepLoadType, childTypes);
			}
			catch(System.Exception ex)
			{
				if (_txManager != null && _txManager.IsOpen) { _txManager.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}				

		#endregion
		
		#region DeepLoad TList<SaModel> Methods		
		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based by PK(s) in the primary key(s).
		/// </summary>
		/// <param name="entityCollection"><see cref="QuariDex.Entities.SaModel"/> instance</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(QuariDex.Entities.TList<QuariDex.Entities.SaModel> entityCollection) 
		{
			DeepLoad(entityCollection, false, QuariDex.Data.DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
				
		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based by PK(s) in the primary key(s).
		/// </summary>
		/// <param name="entityCollection"><see cref="QuariDex.Entities.SaModel"/> instance</param>
		/// <param name="deep">A Boolean true/false value indicating whether to perform a Deep Load. Setting this parameter to false is equivalent to calling the Load() method.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(QuariDex.Entities.TList<QuariDex.Entities.SaModel> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, QuariDex.Data.DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based by PK(s) in the primary key(s)
		/// 	using the <see cref="DeepLoadType"/> enumeration.
		/// </summary>
		/// <param name="entityCollection"><see cref="QuariDex.Entities.SaModel"/> instance</param>
		/// <param name="deep">A Boolean true/false value indicating whether to perform a Deep Load. Setting this parameter to false is equivalent to calling the Load() method.</param>
		/// <param name="deepLoadType"><see cref="DeepLoadType"/> Enumeration to Include/Exclude object(s) from deep loading.</param>
		/// <param name="childTypes"><see cref="Type"/> Array of Types to load.</param>
		/// <remarks>
		///		The <paramref name="deepLoadType"/> Parameter includes or excludes the <see cref="Type"/> objects to Load based 
		/// 	on the <see cref="Type"/> array passed in through the <paramref name="childTypes"/> parameter.
		/// </remarks>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public override void DeepLoad(QuariDex.Entities.TList<QuariDex.Entities.SaModel> entityCollection, bool deep, QuariDex.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			SecurityContext.IsAuthorized("DeepLoad");

			QuariDex.Data.TransactionManager _txManager = null;
			QuariDex.Data.Bases.NetTiersProvider _ntDataProvider = null;
	
			try
			{
				_txManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_ntDataProvider = ConnectionScope.Current.DataProvider;
	
				// Each entity in the list is filled in place, inside the one transaction held by
				// the scope.
				_ntDataProvider.SaModelProvider.DeepLoad(_txManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(System.Exception ex)
			{
				if (_txManager != null && _txManager.IsOpen) { _txManager.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		#endregion		

		#region DeepSave Methods
		
		/// <summary>
		///		Deep Save the <see cref="IEntity"/> object.
		/// </summary>
		/// <param name="entity"><see cref="QuariDex.Entities.SaModel"/></param>
		/// <remarks>
		///		The Deep Save Method is used to call the Save() method
		/// 	of all the <see cref="IEntity"/> objects within the
		///		<see cref="IEntity.NestedEntityCollection"/> collection.
		/// </remarks>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(QuariDex.Entities.SaModel entity)
		{  
			return DeepSave(entity, QuariDex.Data.DeepSaveType.IncludeChildren, Type.EmptyTypes);	
		}		
				
		/// <summary>
		///		Deep Save the entire object graph of the <see cref="QuariDex.Entities.SaModel"/> object.
		/// </summary>
		/// <param name="entity"><see cref="QuariDex.Entities.SaModel"/></param>		
		/// <param name="deepSaveType"><see cref="DeepSaveType"/> Enumeration to determine whether a Property of type TList[<see cref="IEntity"/>] should also be saved.</param>
		/// <param name="childTypes"><see cref="Type"/> Array of Types to Save.</param>
		/// <remarks>
		///		The <paramref name="deepSaveType"/> Parameter includes or excludes the <see cref="Type"/> objects to Save based 
		/// 	on the <see cref="Type"/> array passed in through the <paramref name="childTypes"/> parameter.
		/// </remarks>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(QuariDex.Entities.SaModel entity, QuariDex.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");

			// Validate the entity object
			if (!entity.IsValid)
			{
				// Unlike Insert, Update and Save, this exception carries no error text from
				// entity.Error.
				throw new QuariDex.Entities.EntityNotValidException(entity, "DeepSave");
			}
			
			bool result = false;
			bool hasTransaction = false;			
			QuariDex.Data.TransactionManager _txManager = null;
			QuariDex.Data.Bases.NetTiersProvider _ntDataProvider = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// The whole object graph is saved in one transaction. When this method created the
				// transaction, a failure in any child rolls back the parent too.
				_txManager = ConnectionScope.ValidateOrCreateTransaction();
				_ntDataProvider = ConnectionScope.Current.DataProvider;				
				// result is the provider's success flag for the graph. An absorbed exception
				// leaves it false.
				result = _ntDataProvider.SaModelProvider.DeepSave(_txManager, entity, deepSaveType, childTypes);
				
				if (!hasTransaction)
				{
					if (_txManager != null && _txManager.IsOpen) { _txManager.Commit(); }
				}
			}
			catch(System.Exception ex)
			{
				if (_txManager != null && _txManager.IsOpen) { _txManager.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return result;
		}		

		#endregion		
		
		#region DeepSave TList<T> Methods
		/// <summary>
		///		Deep Saves the <see cref="IList"/> object.
		/// </summary>
		/// <param name="entityCollection"><see cref="QuariDex.Entities.SaModel"/></param>
		/// <remarks>
		///		This method will recursively Deep Save all nested child objects through each
		///		<see cref="IList"/> that is contained in the <see cref="TList"/>.
		/// </remarks>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual bool DeepSave(QuariDex.Entities.TList<QuariDex.Entities.SaModel> entityCollection)
		{
			return DeepSave(entityCollection, QuariDex.Data.DeepSaveType.IncludeChildren, Type.EmptyTypes);	
		}				
		
		/// <summary>
		///		Deep Save the entire object graph of the <see cref="QuariDex.Entities.SaModel"/> object.
		/// </summary>
		/// <param name="entityCollection"><see cref="QuariDex.Entities.SaModel"/></param>		
		/// <param name="deepSaveType"><see cref="DeepSaveType"/> Enumeration to determine whether a Property of type TList[<see cref="IEntity"/>] should also be saved.</param>
		/// <param name="childTypes"><see cref="Type"/> Array of Types to Save.</param>
		/// <remarks>
		///		The <paramref name="deepSaveType"/> Parameter includes or excludes the <see cref="Type"/> objects to Save based 
		/// 	on the <see cref="Type"/> array passed in through the <paramref name="childTypes"/> parameter.
		/// </remarks>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(QuariDex.Entities.TList<QuariDex.Entities.SaModel> entityCollection, QuariDex.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");

			// Validate the entity object
			if (!entityCollection.IsValid)
			{
				// The list is validated as a whole, and any invalid item stops the deep save
				// before a transaction is opened.
				throw new QuariDex.Entities.EntityNotValidException(entityCollection, "DeepSave");
			}
			
			bool result = false;
			bool hasTransaction = false;			
			QuariDex.Data.TransactionManager _txManager = null;
			QuariDex.Data.Bases.NetTiersProvider _ntDataProvider = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				_txManager = ConnectionScope.ValidateOrCreateTransaction();
				_ntDataProvider = ConnectionScope.Current.DataProvider;			
				// All entities in the list and their children share one transaction, so when it is
				// owned here they are committed together.
				result = _ntDataProvider.SaModelProvider.DeepSave(_txManager, entityCollection, deepSaveType, childTypes);
				
				if (!hasTransaction)
				{
					if (_txManager != null && _txManager.IsOpen) { _txManager.Commit(); }
				}
			}
			catch(System.Exception ex)
			{
				if (_txManager != null && _txManager.IsOpen) { _txManager.Rollback(); }
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return result;
		}		
	    #endregion
		
		#region Helper Functions
		/// <summary>
		/// This is the exception-policy name handed to DomainUtil.HandleException, which decides
		/// for every method whether a caught exception is rethrown.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// This value, false, is passed to ValidateOrCreateTransaction by most methods in this
		/// class.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		#endregion
	} // end class
}
