#region Using Directives
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;

using QuariDex.Entities;
using QuariDex.Data;
using QuariDex.Data.Bases;
#endregion

namespace QuariDex.Services
{
	/// <summary>
	///		The base service layer implmentation for <see cref="QuariDex.Entities.SaHelpPayType"/> entities.
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class SaHelpPayTypeServiceBase : ServiceBase<SaHelpPayType, SaHelpPayTypeKey>
	{
	
		#region Constructor
	
		/// <summary>	
		/// Initializes a new instance of the <see cref="SaHelpPayTypeServiceBase"/> class.
		/// </summary>
		public SaHelpPayTypeServiceBase()
		{		
		}
		#endregion
		
		/// <summary>
		///		Create a new strongly typed instance of a <see cref="SaHelpPayType"/> entity;
		///     this method does not initialize the fields, add to database, etc.		
		/// </summary>
		/// <returns>A new <see cref="SaHelpPayType"/> entity instance, but not saved in the database.</returns>
		public static SaHelpPayType CreateSaHelpPayType(int _projectId, string _hptName, int _hptCountType, Nullable<Decimal> _hptRate, Nullable<Int32> _serviceId, Nullable<Int32> _hptRelationType, String _hptHouseType, String _hptHelpPayType, int _hptPayMode, String _hptRemark)
		{
			
			// The new entity is neither validated nor saved here. IsValid is checked only later,
			// by Insert, Update, Save, Delete or DeepSave.
			SaHelpPayType newSaHelpPayType = new SaHelpPayType();
		
				newSaHelpPayType.ProjectId = _projectId;
				newSaHelpPayType.HptName = _hptName;
				newSaHelpPayType.HptCountType = _hptCountType;
				newSaHelpPayType.HptRate = _hptRate;
				newSaHelpPayType.ServiceId = _serviceId;
				newSaHelpPayType.HptRelationType = _hptRelationType;
				newSaHelpPayType.HptHouseType = _hptHouseType;
				newSaHelpPayType.HptHelpPayType = _hptHelpPayType;
				newSaHelpPayType.HptPayMode = _hptPayMode;
				newSaHelpPayType.HptRemark = _hptRemark;
			return newSaHelpPayType;
		}


		/// <summary>
		/// One security context is shared by every instance of this service and every thread,
		/// because the field is static. Every IsAuthorized call in this class goes through it.
		/// </summary>
		private static SecurityContext<SaHelpPayType> securityContext = new SecurityContext<SaHelpPayType>();
		/// <summary>
		/// Gets the security context.
		/// </summary>
		/// <value>The security context.</value>
		public static SecurityContext<SaHelpPayType> SecurityContext
		{
			get { return securityContext; }
		}
				
		#region	Query Methods
		
		#region GetByProjectId
		/// <summary>
		/// 	æ ¹æ®ç´¢å¼•å±æ§æťè¯¢ - IX_AccHelpPayType
		/// </summary> 
		/// <returns>è¿åTList,ç©ºä¼è¿åé¿TList.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaHelpPayType> GetByProjectId(int _projectId){
			// The authorization check runs first, before any argument use or connection. The
			// string passed is the operation name for the security context, and the overloads of
			// one method share that name.
			SecurityContext.IsAuthorized("GetByProjectId");		
		
			TList<SaHelpPayType> returnSaHelpPayType = null;
			TransactionManager tm = null;
			NetTiersProvider DataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataProvider = ConnectionScope.Current.DataProvider;
				// The provider result is copied into a new TList. The list handed to callers is a
				// separate instance from the one the provider returned.
				returnSaHelpPayType =  new TList<SaHelpPayType>(DataProvider.SaHelpPayTypeProvider.GetByProjectId(tm, _projectId));
			}
			catch(Exception _ex)
			{
				// Reads open or join a transaction only to reach the provider; there is no commit
				// on the success path. On failure, an open transaction is rolled back before the
				// exception policy decides whether to rethrow.
				if ( tm != null && tm.IsOpen ) tm.Rollback();
				// If the policy swallows the exception, the method returns null rather than an
				// empty list. Callers cannot tell "failed" apart from "nothing loaded" unless the
				// exception propagates.
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) )
					throw;
			}			
			return returnSaHelpPayType;
		}
		
		/// <summary>
		/// 	æ ¹æ®ç´¢å¼•å±æ§æťè¯¢ - IX_AccHelpPayType
		///		å¸¦åé¡µåæ°æå - start, pageLength
		///		å¸¦åé¡µåæ°æ§å¶åºå - totalCount.
		/// </summary>
		/// <returns>è¿åTList,ç©ºä¼è¿åé¿TList.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaHelpPayType> GetByProjectId(int _projectId, int start, int pageLength, out int totalCount)
		{

			SecurityContext.IsAuthorized("GetByProjectId");
			
			// totalCount is set before the try, so the out parameter has a defined value of -1
			// when the provider call fails and the exception is swallowed. A caller can read -1 as
			// "count unknown".
			totalCount = -1;
			TList<SaHelpPayType> returnSaHelpPayType = null;
			
			TransactionManager tm = null;
			NetTiersProvider DataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataProvider = ConnectionScope.Current.DataProvider;
				returnSaHelpPayType =  new TList<SaHelpPayType>(DataProvider.SaHelpPayTypeProvider.GetByProjectId(tm, _projectId, start, pageLength, out totalCount));
			}
			catch(Exception _ex)
			{
				if ( tm != null && tm.IsOpen ) tm.Rollback();
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) )
					throw;
			}

			return returnSaHelpPayType;
		}
		#endregion
		
		
		
		#region GetByHptId

		/// <summary>
		///	This method wraps the call to the NetTiersProvider.GetByHptId method.
		///	This method returns an in instance of the <see cref="QuariDex.Entities.SaHelpPayType"/> class.
		/// </summary>
		/// <param name="key">Key: <see cref="QuariDex.Entities.SaHelpPayTypeKey"/>.</param>
		/// <returns>An instance of the <see cref="QuariDex.Entities.SaHelpPayType"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaHelpPayType Get(SaHelpPayTypeKey key)
		{
			// key.HptId is read without a null check, so a null key throws NullReferenceException
			// before any authorization or exception policy applies.
			return GetByHptId(key.HptId);
		}

	
		/// <summary>
		/// 	æ ¹æ®ç´¢å¼•å±æ§æťè¯¢ - PK_HP_AccHelpPayType
		/// </summary>
		/// <remarks>
		/// This method add some additional custom logic to the
		/// auto generated NetTiers Service class such as 
		///  <list type="number">
		///  <item>
		///  <description>Check a valid security context.</description>
		///  </item>
		///  <item>
		///  <description>Initiate a transaction scope if transaction enabled.</description>
		///  </item>
		/// </list>
		/// </remarks>
		/// <returns>æå®ç<see cref="SaHelpPayType"/>å¯¹è±¡.</returns>
		/// <exception cref="System.Security.SecurityException">å½åçå®å¨ä¸ä¸æä¸è¢«æ¥æè®¿é®ææä½ã</exception>
		/// <exception cref="System.Data.SqlClient.SqlException">æ°æ®åºç¸å³éè¯¯ï¼</exception>
		/// <exception cref="System.Exception">å³çº§éè¯¯.</exception>
		/// <exception cref="Microsoft.Practices.ObjectBuilder.BuildFailedException">æä»¶é ç½®è¯»åå¤±è´¥æ æ³å¤çä»»ä½æ°æ®æä½ãè¯·ä¼å å¨ TeldeFen.config éæ°éç½® dalProvider å³é®å­.</exception>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaHelpPayType GetByHptId(int _hptId)
		{		
			// A missing row gives null from the provider, not an exception.
			SecurityContext.IsAuthorized("GetByHptId");			
		
			SaHelpPayType returnSaHelpPayType = null;
			
			TransactionManager tm = null;
			NetTiersProvider DataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataProvider = ConnectionScope.Current.DataProvider;
				returnSaHelpPayType =  DataProvider.SaHelpPayTypeProvider.GetByHptId(tm, _hptId);
			}
			catch(Exception _ex)
			{
				if ( tm != null && tm.IsOpen ) tm.Rollback();
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) )
					throw;
			}

			return returnSaHelpPayType;
		}
		
		
		/// <summary>
		/// 	æ ¹æ®ç´¢å¼•å±æ§æťè¯¢ - PK_HP_AccHelpPayType
		///		å¸¦åé¡µåæ°æå - start, pageLength
		///		å¸¦åé¡µåæ°æ§å¶åºå - totalCount.
		/// </summary>
		/// <returns>æå®ç<see cref="SaHelpPayType"/>å¯¹è±¡.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaHelpPayType GetByHptId(int _hptId, int start, int pageLength, out int totalCount)
		{
			// The paging arguments are passed through to a primary-key lookup, which returns a
			// single entity or null.
			SecurityContext.IsAuthorized("GetByHptId");
			
			totalCount = -1;
			SaHelpPayType returnSaHelpPayType = null;
			
			TransactionManager tm = null;
			NetTiersProvider DataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataProvider = ConnectionScope.Current.DataProvider;
				returnSaHelpPayType =  DataProvider.SaHelpPayTypeProvider.GetByHptId(tm, _hptId, start, pageLength, out totalCount);
			}
			catch(Exception _ex)
			{
				if ( tm != null && tm.IsOpen ) tm.Rollback();
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) )
					throw;
			}

			return returnSaHelpPayType;
		}
		#endregion
		
		
		
		#region GetAll
		/// <summary>
		/// 	æ ¹æ®ç´¢å¼•å±æ§æťè¯¢ - 
		/// </summary>
		/// <returns>è¿åTList,ç©ºä¼è¿åé¿TList.</returns>
		public override TList<SaHelpPayType> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");		
		
			TList<SaHelpPayType> returnSaHelpPayType = null;
			TransactionManager tm = null;
			NetTiersProvider DataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataProvider = ConnectionScope.Current.DataProvider;
				returnSaHelpPayType =  DataProvider.SaHelpPayTypeProvider.GetAll(tm);
			}
			catch(Exception _ex)
			{
				if ( tm != null && tm.IsOpen ) tm.Rollback();
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) )
					throw;
			}			
			return returnSaHelpPayType;
		}
		
		/// <summary>
		/// 	æ ¹æ®ç´¢å¼•å±æ§æťè¯¢ - 
		///		å¸¦åé¡µåæ°æå - start, pageLength
		///		å¸¦åé¡µåæ°æ§å¶åºå - totalCount.
		/// </summary>
		/// <returns>è¿åTList,ç©ºä¼è¿åé¿TList.</returns>
		public virtual TList<SaHelpPayType> GetAll(int start, int pageLength, out int totalCount)
		{

			SecurityContext.IsAuthorized("GetAll");
			
			totalCount = -1;
			TList<SaHelpPayType> returnSaHelpPayType = null;
			
			TransactionManager tm = null;
			NetTiersProvider DataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataProvider = ConnectionScope.Current.DataProvider;
				returnSaHelpPayType =  DataProvider.SaHelpPayTypeProvider.GetAll(tm, start, pageLength, out totalCount);
			}
			catch(Exception _ex)
			{
				if ( tm != null && tm.IsOpen ) tm.Rollback();
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) )
					throw;
			}

			return returnSaHelpPayType;
		}
		#endregion

		#region GetPaged

		/// <summary>
		/// 	è·åææè®°å½æ°æ§å¶åºå
		/// </summary>
		/// <returns>è¿åTList&lt;T%gt;,ç©ºä¼è¿åé¿TList&gt;T%gt;.</returns>
		public virtual TList<SaHelpPayType> GetPaged(out int totalCount)
		{
			// Starting at 0 with a page length of int.MaxValue fetches every row as one page.
			// totalCount then equals the number of rows returned.
			return GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}

		/// <summary>
		/// 	è·åææè®°å½æ°æ§å¶åºå
        ///		å¸¦åé¡µåæ°æå - start, pageLength
		/// </summary>
		/// <returns>è¿åTList&lt;T%gt;,ç©ºä¼è¿åé¿TList&gt;T%gt;.</returns>
		public virtual TList<SaHelpPayType> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}

		/// <summary>
		/// 	è·å - ä»¥whereClauseä½ä¸ºæ¡ä»¶, ä¸orderByææ¥åºå.
        ///		å¸¦åé¡µåæ°æå - start, pageLength
		///		å¸¦åé¡µåæ°æ§å¶åºå - totalCount.
		/// </summary>
		/// <returns>è¿åTList&lt;T%gt;,ç©ºä¼è¿åé¿TList&gt;T%gt;.</returns>
		public override TList<SaHelpPayType> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{

			// whereClause and orderBy are passed to the provider as given. A null for both, as the
			// shorter overloads pass, means no filter and the provider's default order.
			SecurityContext.IsAuthorized("GetPaged");
			
			totalCount = -1;
			TList<SaHelpPayType> returnSaHelpPayType = null;
			
			TransactionManager tm = null;
			NetTiersProvider DataProvider = null;
			try
			{
				tm =  ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataProvider = ConnectionScope.Current.DataProvider;
				returnSaHelpPayType =  DataProvider.SaHelpPayTypeProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception _ex)
			{
				if ( tm != null && tm.IsOpen ) tm.Rollback();
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) )
					throw;
			}

			return returnSaHelpPayType;
		}


		/// <summary>
		///	This method wraps the GetAll(page) to obatin total items count.
		/// </summary>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// The rows fetched here are thrown away and only the count is kept. The full matching
			// set is still read from the database, so the cost grows with the table size, not with
			// a page size.
			GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			return totalCount;
		}
		#endregion GetPaged

		#region Find
		/// <summary>
		/// Gets a collection of <see cref="SaHelpPayType"/> objects from the database using a paramterized query. 
        ///	  If no match is found, an empty <see cref="TList{SaHelpPayType}"/> is returned.
	    ///	</summary>
		/// <remark>
		///	  <para>
		///		When using the Find methods, you do not supply the "WHERE" keyword in
		///		your query. However, you are responsible for qualifying all field names
		///		so as to avoid ambiguous column references. Qualify fields by
		///		prefixing the table name; i.e. "Employee.FirstName" instead of
		///		just "FirstName" (to avoid ambiguity with the Contact table).
		///	  </para>
		///	</remark>
		/// <param name="whereClause">æ¥è¯¢æ¡ä»¶</param>
		/// <returns>è¿åTList.</returns>
		public virtual TList<SaHelpPayType> Find(string whereClause)
		{
			// The text is used as the filter as given. The remarks above require table-qualified
			// field names and no WHERE keyword.
			SecurityContext.IsAuthorized("Find");		
		
			TList<SaHelpPayType> returnSaHelpPayType = null;
			
			TransactionManager tm = null;
			NetTiersProvider DataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataProvider = ConnectionScope.Current.DataProvider;
				returnSaHelpPayType =  DataProvider.SaHelpPayTypeProvider.Find(tm, whereClause);
			}
			catch(Exception _ex)
			{
				if ( tm != null && tm.IsOpen ) tm.Rollback();
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) )
					throw;
			}			
			return returnSaHelpPayType;
		}
		
		/// <summary>
		/// Gets a page collection of <see cref="SaHelpPayType"/> objects from the database using a paramterized query. 
        ///	  If no match is found, an empty <see cref="TList{SaHelpPayType}"/> is returned.
	    ///	</summary>
		/// <remark>
		///	  <para>
		///		When using the Find methods, you do not supply the "WHERE" keyword in
		///		your query. However, you are responsible for qualifying all field names
		///		so as to avoid ambiguous column references. Qualify fields by
		///		prefixing the table name; i.e. "Employee.FirstName" instead of
		///		just "FirstName" (to avoid ambiguity with the Contact table).
		///	  </para>
		///	</remark>
		/// <param name="whereClause">æ¥è¯¢æ¡ä»¶</param>
		/// <returns>è¿åTList.</returns>
		public override TList<SaHelpPayType> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");		
			
			totalCount = -1;			
			TList<SaHelpPayType> returnSaHelpPayType = null;
			
			TransactionManager tm = null;
			NetTiersProvider DataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataProvider = ConnectionScope.Current.DataProvider;
				returnSaHelpPayType =  DataProvider.SaHelpPayTypeProvider.Find(tm, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception _ex)
			{
				if ( tm != null && tm.IsOpen ) tm.Rollback();
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) )
					throw;
			}				
			return returnSaHelpPayType;
		}
		
		/// <summary>
		/// Gets a collection of <see cref="SaHelpPayType"/> objects from the database using a paramterized query and then IFilterParameter s. 
        ///	  If no match is found, an empty <see cref="TList{SaHelpPayType}"/> is returned.
	    ///	</summary>
		/// <remark>
		///	  <para>
		///		When using the Find methods, you do not supply the "WHERE" keyword in
		///		your query. However, you are responsible for qualifying all field names
		///		so as to avoid ambiguous column references. Qualify fields by
		///		prefixing the table name; i.e. "Employee.FirstName" instead of
		///		just "FirstName" (to avoid ambiguity with the Contact table).
		///	  </para>
		///	</remark>
		/// <param name="parameters">æ¥è¯¢æ¡ä»¶(IFilterParameterCollection)</param>
		/// <returns>è¿åTList.</returns>
		public virtual TList<SaHelpPayType> Find(IFilterParameterCollection parameters)
		{
			// A null orderBy leaves the order of the results to the provider.
			return Find(parameters, (string) null);
		}
		
		/// <summary>
		/// Gets a collection of <see cref="SaHelpPayType"/> objects from the database using a paramterized query and then sort columns. 
    	///   If no match is found, an empty <see cref="TList{SaHelpPayType}"/> is returned.
	    /// </summary>
		/// <remark>
		///	  <para>
		///		When using the Find methods, you do not supply the "WHERE" keyword in
		///		your query. However, you are responsible for qualifying all field names
		///		so as to avoid ambiguous column references. Qualify fields by
		///		prefixing the table name; i.e. "Employee.FirstName" instead of
		///		just "FirstName" (to avoid ambiguity with the Contact table).
		///	  </para>
		///	</remark>
		/// <param name="parameters">æ¥è¯¢æ¡ä»¶(IFilterParameterCollection)</param>
		/// <param name="sortColumns">æåºæ¡ä»¶(ISortColumnCollection)</param> 
		/// <returns>è¿åTList.</returns>
		public virtual TList<SaHelpPayType> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns.ToString() is evaluated before any authorization check. A null
			// sortColumns throws NullReferenceException here, outside the exception policy.
			return Find(parameters, sortColumns.ToString());
		}
		
		
		/// <summary>
		/// Gets a collection of <see cref="SaHelpPayType"/> objects from the database using a paramterized query. 
        ///	  If no match is found, an empty <see cref="TList{SaHelpPayType}"/> is returned.
	    /// </summary>
		/// <remark>
		///	  <para>
		///		When using the Find methods, you do not supply the "WHERE" keyword in
		///		your query. However, you are responsible for qualifying all field names
		///		so as to avoid ambiguous column references. Qualify fields by
		///		prefixing the table name; i.e. "Employee.FirstName" instead of
		///		just "FirstName" (to avoid ambiguity with the Contact table).
		///	  </para>
		///	</remark>
		/// <param name="parameters">æ¥è¯¢æ¡ä»¶(IFilterParameterCollection)</param>
		/// <param name="SaHelpPayType">æåºæ¡ä»¶( AccHelpPayType|DESC )</param>
		/// <returns>è¿åTList.</returns>
		public virtual TList<SaHelpPayType> Find(IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");		
			
			TList<SaHelpPayType> returnSaHelpPayType = null;
			
			TransactionManager tm = null;
			NetTiersProvider DataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataProvider = ConnectionScope.Current.DataProvider;
				returnSaHelpPayType =  DataProvider.SaHelpPayTypeProvider.Find(tm, parameters, orderBy);
			}
			catch(Exception _ex)
			{
				if ( tm != null && tm.IsOpen ) tm.Rollback();
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) )
					throw;
			}				
			return returnSaHelpPayType;
		}
		
		/// <summary>
		/// Gets a collection of <see cref="SaHelpPayType"/> objects from the database using a paramterized query. 
        ///	  If no match is found, an empty <see cref="TList{SaHelpPayType}"/> is returned.
	    /// </summary>
		/// <remark>
		///	  <para>
		///		When using the Find methods, you do not supply the "WHERE" keyword in
		///		your query. However, you are responsible for qualifying all field names
		///		so as to avoid ambiguous column references. Qualify fields by
		///		prefixing the table name; i.e. "Employee.FirstName" instead of
		///		just "FirstName" (to avoid ambiguity with the Contact table).
		///	  </para>
		///	</remark>
		/// <param name="parameters">æ¥è¯¢æ¡ä»¶(IFilterParameterCollection)</param>
		/// <param name="sortColumns">æåºæ¡ä»¶(ISortColumnCollection)</param> 
		/// <returns>è¿åTList.</returns>
		public virtual TList<SaHelpPayType> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// The count is forwarded through the string overload, which sets it to -1 before
			// querying.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>
		/// Gets a collection of <see cref="SaHelpPayType"/> objects from the database using a paramterized query. 
        ///	  If no match is found, an empty <see cref="TList{SaHelpPayType}"/> is returned.
	    /// </summary>
		/// <remark>
		///	  <para>
		///		When using the Find methods, you do not supply the "WHERE" keyword in
		///		your query. However, you are responsible for qualifying all field names
		///		so as to avoid ambiguous column references. Qualify fields by
		///		prefixing the table name; i.e. "Employee.FirstName" instead of
		///		just "FirstName" (to avoid ambiguity with the Contact table).
		///	  </para>
		///	</remark>
		/// <param name="parameters">æ¥è¯¢æ¡ä»¶(IFilterParameterCollection)</param>
		/// <param name="SaHelpPayType">æåºæ¡ä»¶( AccHelpPayType|DESC )</param>
		/// <returns>è¿åTList.</returns>
		public virtual TList<SaHelpPayType> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");		
			
			count = -1;		
			TList<SaHelpPayType> returnSaHelpPayType = null;
			
			TransactionManager tm = null;
			NetTiersProvider DataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataProvider = ConnectionScope.Current.DataProvider;
				returnSaHelpPayType =  DataProvider.SaHelpPayTypeProvider.Find(tm, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception _ex)
			{
				if ( tm != null && tm.IsOpen ) tm.Rollback();
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) )
					throw;
			}							
			return returnSaHelpPayType;
		}
		#endregion
		
		#region Insert
		
		/// <summary>
		///	Insert a record. Updates Identity property if successful. 
		/// </summary>
		/// <exception cref="QuariDex.Entities.EntityNotValidException">The entity is not valid</exception>
		/// <returns>Returns true if operation is successful.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(SaHelpPayType entity)
		{
		
			SecurityContext.IsAuthorized("Insert");	
			
			// Validation runs after authorization and before any connection is opened. An invalid
			// entity therefore never reaches the database or the exception policy.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error);

			bool result = false;
			bool HasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				// HasTransaction must be read before ValidateOrCreateTransaction runs. Once a
				// transaction is open, the flag reads true. If the order were swapped, no method
				// would ever commit the transaction it opened itself.
				HasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataProvider = ConnectionScope.Current.DataProvider;
				
				result = DataProvider.SaHelpPayTypeProvider.Insert(tm, entity);
				// if created transaction and operation was successful then commit the transaction
				if ( !HasTransaction && tm != null && tm.IsOpen ) tm.Commit();
			}	
			catch(Exception ex)
			{
				// rollback transaction only if it created here 
				if ( tm != null && tm.IsOpen ) tm.Rollback();
				// When HandleException returns false, the exception is swallowed and the method
				// returns false. Callers must check the returned value, because a failed insert
				// does not always throw.
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}
			
			return result;
		}
		
		
		/// <summary>
		///	Insert a collection of records. Updates Identity property if successful. 
		/// </summary>
		/// <exception cref="QuariDex.Entities.EntityNotValidException">The entity collection is not valid</exception>
		/// <returns>Returns true if operation is successful.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaHelpPayType> Insert(TList<SaHelpPayType> entityCollection)
		{
		
			SecurityContext.IsAuthorized("Insert");		
		
			if (!entityCollection.IsValid)
			{
				//MAdicionado para devolver a lista dos itens invalidos encontrados
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaHelpPayType>(entityCollection));
			}

			bool HasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				HasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataProvider = ConnectionScope.Current.DataProvider;

				// The provider's result is not kept. Success shows only through the absence of an
				// exception and through the identity values set on the entities.
				DataProvider.SaHelpPayTypeProvider.Insert(tm, entityCollection);
				// if created transaction and operation was successful then commit the transaction
				if ( !HasTransaction && tm != null && tm.IsOpen ) tm.Commit();
				
			}
			catch(Exception ex)
			{
				// rollback transaction only if it created here 
				if ( tm != null && tm.IsOpen ) tm.Rollback();
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}	
			
			// The same collection instance that was passed in is returned, with its identity
			// properties updated in place when the insert succeeds. It is also returned when a
			// swallowed exception left it unsaved.
			return entityCollection;
		}
		#endregion
		
		#region Update
		
		/// <summary>
		///	åå»ºæååä¼è¿ånullå¼ï¼æ´æ°ç±»åå¯¹åºç<see cref="SaHelpPayType"/>å¯¹è±¡åè¿å<see cref="SaHelpPayType"/>ç±»å.
		/// </summary>
		/// <remarks>æ£æ¥ææ§å°±æ¯å®ä½ç±»çIsValidå¼ï¼åºè¯¥å¨ä¸å±æ£æ¥ããå¢å äºæ¥å¿è®°å½
		///	ãå¢å äºäºå¡ç®¡çãå¢å äºå®å¨æ§æ£æ¥ãä»¥åå¢å ç¸å³çç®¡ççåè½æ§ä»£ç ã
		/// </remarks>
		/// <exception cref="QuariDex.Entities.EntityNotValidException">The entity is not valid</exception>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaHelpPayType entity)
		{
			SecurityContext.IsAuthorized("Update");		
			
			// An invalid entity throws EntityNotValidException directly. That exception does not
			// go through HandleException, so it always reaches the caller.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Update", entity.Error);
								
			bool result = false;
			bool HasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				HasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataProvider = ConnectionScope.Current.DataProvider;
				
				result = DataProvider.SaHelpPayTypeProvider.Update(tm, entity);
				// if created transaction and operation was successful then commit the transaction
				if ( !HasTransaction && tm != null && tm.IsOpen ) tm.Commit();
			}	
			catch(Exception ex)
			{
				// rollback transaction only if it created here 
				if ( tm != null && tm.IsOpen ) tm.Rollback();
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}
			
			// The result is false when the provider reports no row updated, or when a failure was
			// swallowed by the policy.
			return result;
		}
		
		/// <summary>
		/// 	åå»ºæååä¼è¿ånullå¼ï¼æ´æ°ç±»åå¯¹åºç<see cref="SaHelpPayType"/>é
		///		éåè¿å<see cref="SaHelpPayType"/>ç±»åçTList.
		/// </summary>
		/// <remarks>æ£æ¥ææ§å°±æ¯å®ä½ç±»çIsValidå¼ï¼åºè¯¥å¨ä¸å±æ£æ¥ãå¢å äºæ¥å¿è®°å½
		///	ãå¢å äºäºå¡ç®¡çãå¢å äºå®å¨æ§æ£æ¥ãä»¥åå¢å ç¸å³çç®¡ççåè½æ§ä»£ç ã
		/// </remarks>
		/// <exception cref="QuariDex.Entities.EntityNotValidException">The entity is not valid</exception>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaHelpPayType> Update(TList<SaHelpPayType> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");		
			
			if (!entityCollection.IsValid)
			{
				//MAdicionado para devolver a lista dos itens invalidos encontrados
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<SaHelpPayType>(entityCollection));
			}
							
			bool HasTransaction = false;			
			TransactionManager tm = null;
			
			try
			{
				HasTransaction = ConnectionScope.Current.HasTransaction;
				tm =  ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataProvider = ConnectionScope.Current.DataProvider;

				DataProvider.SaHelpPayTypeProvider.Update(tm, entityCollection);
				// if created transaction and operation was successful then commit the transaction
				if ( !HasTransaction && tm != null && tm.IsOpen ) tm.Commit();
			}
			catch(Exception ex)
			{
				// rollback transaction only if it created here 
				if ( tm != null && tm.IsOpen ) tm.Rollback();
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}
			
			// The returned list is the caller's own collection, not a reloaded copy from the
			// database.
			return entityCollection;
		}

		#endregion
			
		#region Save
		
		/// <summary>
		///	Nets the tiers save.
		///	Ifthe IsNEW properties of a<see cref="SaHelpPayType"/> is true, Otherwise, executes update.
		/// </summary>
		/// <param name="entity">SaHelpPayType å¯¹è±¡.</param>
		/// <returns>SaHelpPayType å¯¹è±¡.</returns>
		/// <exception cref="QuariDex.Entities.EntityNotValidException">The entity is not valid</exception>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaHelpPayType Save(SaHelpPayType entity)
		{
			SecurityContext.IsAuthorized("Save");		
			
			// The check uses the entity's own IsValid, so the same rules apply whether Save ends
			// in an insert or an update.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Save", entity.Error);
				
			bool HasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				HasTransaction = ConnectionScope.Current.HasTransaction;
				tm =  ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataProvider = ConnectionScope.Current.DataProvider;
					
				//Save implementation
				DataProvider.SaHelpPayTypeProvider.Save(tm, entity);
				
				// if created transaction and operation was successful then commit the transaction
				if ( !HasTransaction && tm != null && tm.IsOpen ) tm.Commit();
			}	
			catch(Exception ex)
			{
				// rollback transaction only if it created here 
				if ( tm != null && tm.IsOpen ) tm.Rollback();
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}
			
			// The entity passed in is returned. It is not re-read, so values set by the database
			// appear only if the provider writes them back onto this object.
			return entity;
		}
		
				
		/// <summary>
		///	Nets the tiers save.
		///	Ifthe IsNEW properties of a list<see cref="SaHelpPayType"/> is true, Otherwise, executes update.
		/// </summary>
		/// <param name="entity">SaHelpPayType å¯¹è±¡.</param>
		/// <returns>SaHelpPayType å¯¹è±¡.</returns>
		/// <exception cref="QuariDex.Entities.EntityNotValidException">The entity is not valid</exception>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaHelpPayType> Save(TList<SaHelpPayType> entityCollection)
		{
				SecurityContext.IsAuthorized("Save");		
			
			if (!entityCollection.IsValid)
			{
				//MAdicionado para devolver a lista dos itens invalidos encontrados
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<SaHelpPayType>(entityCollection));
			}
				
			bool HasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				HasTransaction = ConnectionScope.Current.HasTransaction;
				tm =  ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataProvider = ConnectionScope.Current.DataProvider;
				
				// Each item is inserted or updated by the provider inside the one transaction. A
				// failure on any item rolls back the items already written in this call.
				DataProvider.SaHelpPayTypeProvider.Save(tm, entityCollection);
					
				// if created transaction and operation was successful then commit the transaction
				if ( !HasTransaction && tm != null && tm.IsOpen ) tm.Commit();
			}	
			catch(Exception ex)
			{
				// rollback transaction only if it created here 
				if ( tm != null && tm.IsOpen ) tm.Rollback();
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}
			
			return entityCollection;
		}
		#endregion
		
		#region Delete
		/// <summary>
		///	Deletes the by entity.
		/// </summary>
		/// <param name="entity">The i.</param>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaHelpPayType entity)
		{
			SecurityContext.IsAuthorized("Delete");		
		
			// Even a delete requires the entity to pass IsValid. A record that no longer satisfies
			// validation cannot be deleted through this overload, but Delete(int, byte[]) skips
			// the check.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Delete", entity.Error);
				
			bool result = false;
			bool HasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				HasTransaction = ConnectionScope.Current.HasTransaction;
				tm =  ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataProvider = ConnectionScope.Current.DataProvider;
				
				result = DataProvider.SaHelpPayTypeProvider.Delete(tm, entity);
				// if created transaction and operation was successful then commit the transaction
				if ( !HasTransaction && tm != null && tm.IsOpen ) tm.Commit();
			}
			catch(Exception ex)
			{
				// rollback transaction only if it created here
				if ( tm != null && tm.IsOpen ) tm.Rollback();
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}
			
			return result;
		}
		
		
		/// <summary>
		///	Deletes a list of <see cref="SaHelpPayType"/> objects in the database.
		///	Ifthe IsNEW properties of a list<see cref="SaHelpPayType"/> is true, Otherwise, executes update.
		/// </summary>
		/// <param name="entity">SaHelpPayType å¯¹è±¡.</param>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaHelpPayType> Delete(TList<SaHelpPayType> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");		

			if (!entityCollection.IsValid)
			{
				//MAdicionado para devolver a lista dos itens invalidos encontrados
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaHelpPayType>(entityCollection));
			}
			
			
			bool HasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				HasTransaction = ConnectionScope.Current.HasTransaction;
				tm =  ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataProvider = ConnectionScope.Current.DataProvider;

				// The collection delete runs in one transaction. Either every row goes, or, on
				// failure, the rollback undoes the rows already removed.
				DataProvider.SaHelpPayTypeProvider.Delete(tm, entityCollection);
					
				// if created transaction and operation was successful then commit the transaction
				if ( !HasTransaction && tm != null && tm.IsOpen ) tm.Commit();
			}
			catch(Exception ex)
			{
				// rollback transaction only if it created here
				if ( tm != null && tm.IsOpen ) tm.Rollback();
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}
			
			return entityCollection;
		}
		

		/// <summary>
		///	Deletes the specified key.
		/// </summary>
		/// <param name="key">The key.</param>
		public bool Delete(SaHelpPayTypeKey key)
		{
			// When the key carries no entity, an empty byte array is passed as the timestamp. How
			// the provider treats an empty timestamp decides whether such a delete matches any
			// row.
			return Delete(key.HptId, key.Entity == null ? new byte[0] : key.Entity.TimeStamp);
		}
		
				
		/// <summary>
		/// 	æ ¹æ®ç´¢å¼•å±æ§å é¤ - PK_HP_AccHelpPayType
		/// </summary>
		/// <param name="_hptId">å¯¹åº<see cref="SaHelpPayType"/>ç _hptId.</param>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(int _hptId, byte[] _timeStamp)
		{
			SecurityContext.IsAuthorized("Delete");		

		
			bool result = false;
			bool HasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				HasTransaction = ConnectionScope.Current.HasTransaction;
				// This call omits noTranByDefault, unlike the entity and collection deletes.
				// HasTransaction is still read first so that commit happens only for a transaction
				// this call opened.
				tm = ConnectionScope.ValidateOrCreateTransaction();				
				NetTiersProvider DataProvider = ConnectionScope.Current.DataProvider;
				
				result = DataProvider.SaHelpPayTypeProvider.Delete(tm, _hptId, _timeStamp);
				// if created transaction and operation was successful then commit the transaction
				if ( !HasTransaction && tm != null && tm.IsOpen ) tm.Commit();
			}	
			catch(Exception ex)
			{
				// rollback transaction only if it created here
				if ( tm != null && tm.IsOpen ) tm.Rollback();
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}
			
			return result;
		}
		
		#endregion			 
			
					
		#region DeepLoadByHptId
		
		/// <summary>
		///	This method wraps the call to the NetTiersProvider.DeepLoad method.
		///	This method returns an in instance of the <see cref="SaHelpPayType"/> class.
		/// </summary>
		/// <param name="pkDeep">æ¯å¦éåPrimaryKeyå¯¹åºçAssociatedè¡¨.</param>
		/// <param name="deepLoadType">ä½¿ç¨çç­è½½æ¹å¼.</param>
		/// <param name="childTypes">éè¦é¢å è½½çAssociatedè¡¨.</param>      
		/// <returns>An instance of the <see cref="SaHelpPayType"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaHelpPayType DeepLoadByHptId(int _hptId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByHptId");			
		
			// This flag is read but not used afterwards in this method.
			bool HasTransaction = ConnectionScope.Current.HasTransaction;
			// When no row matches the id, null is returned and DeepLoad is not called.
			// Authorization is checked again inside GetByHptId and DeepLoad, so the caller needs
			// the DeepLoadByHptId, GetByHptId and DeepLoad rights.
			SaHelpPayType entity = GetByHptId(_hptId);
			if ( entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
			
		}
		#endregion
		
		#region DeepLoad functions


		/// <summary>
		///	This method wraps the call to the NetTiersProvider.DeepLoad method.
		///	This method returns an in instance of the <see cref="QuariDex.Entities.SaHelpPayType"/> class.
		/// </summary>
		/// <param name="entity">An instance of the <see cref="QuariDex.Entities.SaHelpPayType"/> class for deep loading.</param>      
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaHelpPayType entity)
		{
			// The defaults are no recursion into children, IncludeChildren, and an empty type
			// list. The provider decides what IncludeChildren with no types loads.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	This method wraps the call to the NetTiersProvider.DeepLoad method.
		///	This method returns an in instance of the <see cref="QuariDex.Entities.SaHelpPayType"/> class.
		/// </summary>
		/// <param name="entity">An instance of the <see cref="QuariDex.Entities.SaHelpPayType"/> class for deep loading.</param>      
		/// <param name="deep">Boolean flag to apply or not deep loading to any child property collections in <paramref name="entity"/></param>      
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaHelpPayType entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///	This method wraps the call to the NetTiersProvider.DeepLoad method.
		///	This method returns an in instance of the <see cref="QuariDex.Entities.SaHelpPayType"/> class.
		/// </summary>
		/// <param name="entity">An instance of the <see cref="QuariDex.Entities.SaHelpPayType"/> class for deep loading.</param>      
		/// <param name="deep">Boolean flag to apply or not deep loading to any child property collections in <paramref name="entity"/></param>      
		/// <param name="deepLoadType">instance of <see cref="DeepLoadType"/> enum, that can instruct as to whether or not to Exclude/Include passed in <paramref name="childTypes"/> values.</param>      
		/// <param name="childTypes">List of <see cref="System.Type"/> objects containing the Object Types you wish deep loaded.</param>      
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaHelpPayType entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{			
			SecurityContext.IsAuthorized("DeepLoad");			
		
			TransactionManager tm = null;
			NetTiersProvider DataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataProvider = ConnectionScope.Current.DataProvider;
				// DeepLoad fills properties on the entity passed in and returns nothing. After a
				// swallowed failure, the entity may be partly loaded.
				DataProvider.SaHelpPayTypeProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
				}
			catch(Exception _ex)
			{
				if ( tm != null && tm.IsOpen ) tm.Rollback();
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) )
					throw;
			}			
		}		
		#endregion
		
		#region DeepLoad collections methods
		
		/// <summary>
		///	This method wraps the call to the NetTiersProvider.DeepLoad method.
		/// </summary>
		/// <param name="entityCollection">An instance of the <see cref="QuariDex.Entities.SaHelpPayType"/> class for deep loading.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaHelpPayType> entityCollection)
		{
			// Same defaults as the single-entity DeepLoad: no recursion and an empty type list.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	This method wraps the call to the NetTiersProvider.DeepLoad method.
		/// </summary>
		/// <param name="entityCollection">An instance of the <see cref="QuariDex.Entities.SaHelpPayType"/> class for deep loading.</param>
		/// <param name="deep">Boolean flag to apply or not deep loading to any child property collections in <paramref name="entityCollection"/></param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaHelpPayType> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///	This method wraps the call to the NetTiersProvider.DeepLoad method.
		/// </summary>
		/// <param name="entityCollection">An instance of the <see cref="QuariDex.Entities.SaHelpPayType"/> class for deep loading.</param>
		/// <param name="deep">Boolean flag to apply or not deep loading to any child property collections in <paramref name="entityCollection"/></param>
		/// <param name="deepLoadType">instance of <see cref="DeepLoadType"/> enum, that can instruct as to whether or not to Exclude/Include passed in <paramref name="childTypes"/> values.</param>
		/// <param name="childTypes">List of <see cref="System.Type"/> objects containing the Object Types you wish deep loaded.</param>
		[DataObjectMethod(DataObjectMethodType.Select,false)]
		public override void DeepLoad(TList<SaHelpPayType> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes) 
		{
				SecurityContext.IsAuthorized("DeepLoad");			
			TransactionManager tm = null;
			NetTiersProvider DataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataProvider = ConnectionScope.Current.DataProvider;
				// The collection is loaded in place under one transaction manager, so all items
				// see the same connection.
				DataProvider.SaHelpPayTypeProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				if ( tm != null && tm.IsOpen ) tm.Rollback();
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) )
					throw;
			}			
		}				
		#endregion

		#region DeepSave methods
		
		/// <summary>
		///	This method wraps the call to the NetTiersProvider.DeepSave method.
		/// </summary>
		/// <param name="entity">An instance of the <see cref="QuariDex.Entities.SaHelpPayType"/> class for deep saving.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaHelpPayType entity)
		{
			// This uses IncludeChildren with no child types. The provider decides which related
			// records this saves.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}


		/// <summary>
		///	This method wraps the call to the NetTiersProvider.DeepSave method.
		/// </summary>
		/// <param name="entity">An instance of the <see cref="QuariDex.Entities.SaHelpPayType"/> class for deep saving.</param>
		/// <param name="deepSaveType">instance of <see cref="DeepSaveType"/> enum, that can instruct as to whether or not to Exclude/Include passed in <paramref name="childTypes"/> values.</param>
		/// <param name="childTypes">List of <see cref="System.Type"/> objects containing the Object Types you wish deep saved.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaHelpPayType entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");			
			
			if (!entity.IsValid)
			{
				// This exception carries no error text, unlike Insert, Update, Save and Delete,
				// which pass entity.Error. Callers that show the message get nothing from IsValid
				// here.
				throw new EntityNotValidException(entity, "DeepSave");
			}			
			
			bool result = false;
			bool HasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider DataProvider = null;
			
			try
			{
				HasTransaction = ConnectionScope.Current.HasTransaction;
				// DeepSave opens its transaction without the noTranByDefault argument. Parent and
				// child writes inside the provider's DeepSave therefore run under the one
				// TransactionManager passed in, and are committed or rolled back together.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				DataProvider = ConnectionScope.Current.DataProvider;

				// The bool from the provider is the only success signal. It stays false if an
				// exception is swallowed by the policy.
				result = DataProvider.SaHelpPayTypeProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				// if created transaction and operation was successful then commit the transaction
				if ( !HasTransaction && tm != null && tm.IsOpen ) tm.Commit();
			}
			catch(Exception _ex)
			{
				// rollback transaction only if it created here
				if ( tm != null && tm.IsOpen ) tm.Rollback();
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) )
					throw;
			}

			return result;
		}
 
		/// <summary>
		///	This method wraps the call to the NetTiersProvider.DeepSave method.
		/// </summary>
		/// <param name="entityCollection">An instance of the <see cref="QuariDex.Entities.SaHelpPayType"/> class for deep saving.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaHelpPayType> entityCollection)
		{
			// Same defaults as the single-entity DeepSave, applied to every item in the
			// collection.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}


		/// <summary>
		///	This method wraps the call to the NetTiersProvider.DeepSave method.
		/// </summary>
		/// <param name="entityCollection">An instance of the <see cref="QuariDex.Entities.SaHelpPayType"/> class for deep saving.</param>
		/// <param name="deepSaveType">instance of <see cref="DeepSaveType"/> enum, that can instruct as to whether or not to Exclude/Include passed in <paramref name="childTypes"/> values.</param>
		/// <param name="childTypes">List of <see cref="System.Type"/> objects containing the Object Types you wish deep saved.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaHelpPayType> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");			
			
			if (!entityCollection.IsValid)
			{
				// Only the collection-level IsValid is checked. The per-item errors that the
				// collection Insert, Update, Save and Delete gather are not collected for
				// DeepSave.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			
			
			bool result = false;
			bool HasTransaction = false;
			TransactionManager tm = null;
			NetTiersProvider DataProvider = null;
			
			try
			{
				HasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				DataProvider = ConnectionScope.Current.DataProvider;

				result = DataProvider.SaHelpPayTypeProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				// if created transaction and operation was successful then commit the transaction
				if ( !HasTransaction && tm != null && tm.IsOpen ) tm.Commit();
			}
			catch(Exception _ex)
			{
				// rollback transaction only if it created here
				if ( tm != null && tm.IsOpen ) tm.Rollback();
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) )
					throw;
			}

			return result;
		}
		
		#endregion
		#endregion
		
		#region Helper Functions

		/// <summary>
		/// This policy name is given to DomainUtil.HandleException in every catch block. Whether a
		/// failure propagates or is swallowed depends on how this policy is configured, not on code
		/// in this class.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// This value is passed to ConnectionScope.ValidateOrCreateTransaction by every read, and
		/// by the single-entity and collection insert, update, save and delete. Delete(int, byte[])
		/// and both full DeepSave overloads call the overload without the argument, so their
		/// transaction behaviour follows that overload, not this field. Changing this value changes
		/// every method that passes it at once.
		/// </summary>
		private static readonly bool noTranByDefault = false;	
		#endregion		
	} // end class
} // end namespace
