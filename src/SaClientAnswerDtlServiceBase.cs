using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml.XPath;
using System.Xml.Serialization;
using QuariDex.Entities;
using QuariDex.Data;
using QuariDex.Data.Bases;
using System.ComponentModel;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
namespace QuariDex.Services
{
	/// <summary>
	/// SaClientAnswerDtl service layer that inherits from ServiceBase. 
	/// </summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class SaClientAnswerDtlServiceBase : ServiceBase<SaClientAnswerDtl, SaClientAnswerDtlKey>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		public SaClientAnswerDtlServiceBase()
		{
			// no code
		}

		#endregion Constructors
		
		#region Factory Methods to create new transient entities
		
		/// <summary>
		/// Creates a new <see cref="SaClientAnswerDtl"/> instance.
		/// </summary>
		/// <param name="_caid">Warning: This parameter is nullable. This parameter is not implemented with SQL Object Reference in the database. No documentation available.</param>
		/// <param name="_questionid">Warning: This parameter is nullable. This parameter is not implemented with SQL Object Reference in the database. No documentation available.</param>
		/// <param name="_questionitemsname">Warning: This parameter is nullable. This parameter is not implemented with SQL Object Reference in the database. No documentation available.</param>
		/// <param name="_cadAnswer">Warning: This parameter is nullable. This parameter is not implemented with SQL Object Reference in the database. No documentation available.</param>
		/// <param name="_cadotheroption">Warning: This parameter is nullable. This parameter is not implemented with SQL Object Reference in the database. No documentation available.</param>
		/// <returns>A new <see cref="SaClientAnswerDtl"/> instance.</returns>
		public static SaClientAnswerDtl CreateSaClientAnswerDtl(System.Int32 _caid, System.Int32 _questionid, System.String _questionitemsname, System.String _cadAnswer, System.String _cadotheroption)
		{
			// Builds a transient entity in memory only; nothing is written until Insert or Save is
			// called. Cadid is not set here, so the key stays at its default until the record is
			// stored.
			SaClientAnswerDtl newInstance = new SaClientAnswerDtl();
			newInstance.Caid = _caid;
			newInstance.Questionid = _questionid;
			newInstance.Questionitemsname = _questionitemsname;
			newInstance.CadAnswer = _cadAnswer;
			newInstance.Cadotheroption = _cadotheroption;
			return newInstance;
		}

		#endregion Factory Methods to create new transient entities 

		#region SecurityContext

		/// <summary>
		/// SecurityContext property.
		/// </summary>
		public static SecurityContext<SaClientAnswerDtl> SecurityContext
		{
			get
			{
				return securityContext;
			}
		}
		/// <summary>
		/// A single static instance is shared by every service instance and thread, so each
		/// authorization check in this class goes through the same object.
		/// </summary>
		private static SecurityContext<SaClientAnswerDtl> securityContext = new SecurityContext<SaClientAnswerDtl>();

		#endregion SecurityContext

		#region Custom Methods
		
		/// <summary>
		///	Gets a list of items using Index1.FK_SA_CLIENT_ANSWER_DTL_SA_CLIENT_ANSWER_1 index.
		/// Generated from SQL object XQ_SA_Client_Answer_Dtl_1
		/// </summary>
		/// <param name="_caid">Warning: This parameter is nullable. This parameter is not implemented with SQL Object Reference in the database. No documentation available.</param>
		/// <returns>A <see cref="TList&lt;SaClientAnswerDtl&gt;"/> class.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TList<SaClientAnswerDtl> GetByCaid(System.Int32 _caid)
		{
			// The authorization check runs before any connection or transaction is touched, so a
			// refused caller never opens one.
			SecurityContext.IsAuthorized("GetByCaid");
			TList<SaClientAnswerDtl> returnValue = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				// Passing noTranByDefault (false) lets the scope decide whether a transaction is
				// needed for this read. Whatever it returns is never committed here; it is only
				// rolled back on error.
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// The provider's result is copied into a new TList, so the caller receives a
				// separate list object rather than the provider's own.
				returnValue = new TList<SaClientAnswerDtl>(dataProvider.SaClientAnswerDtlProvider.GetByCaid(tm, _caid));
			}
			catch (Exception ex)
			{
				// Rollback only when a manager exists and is still open. If
				// ValidateOrCreateTransaction itself threw, tm is still null and there is nothing
				// to undo.
				if(tm!=null && tm.IsOpen) tm.Rollback();
				// The exception is rethrown only when the configured policy asks for it. Otherwise
				// it is swallowed and the method returns its default value, here null. Callers
				// must treat null as "failed or not found", not as an empty list.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		
		/// <summary>
		///	Gets a list of items using Index1.FK_SA_CLIENT_ANSWER_DTL_SA_CLIENT_ANSWER_1 index.
		/// Generated from SQL object XQ_SA_Client_Answer_Dtl_1
		/// </summary>
		/// <param name="_caid">Warning: This parameter is nullable. This parameter is not implemented with SQL Object Reference in the database. No documentation available.</param>
		/// <param name="start">Start element index.</param>
		/// <param name="pageLength">Total items.</param>
		/// <returns>A <see cref="TList&lt;SaClientAnswerDtl&gt;"/> class.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TList<SaClientAnswerDtl> GetByCaid(System.Int32 _caid, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByCaid");
			// totalCount is set to -1 before the call, so if the exception policy swallows a
			// failure, the caller sees -1 rather than a real count.
			totalCount = -1;
			TList<SaClientAnswerDtl> returnValue = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// start is an element index, not a page number, and pageLength is the number of
				// rows. For example, start 20 with pageLength 10 asks for rows 20 to 29, while
				// totalCount reports the full match count across all pages.
				returnValue = new TList<SaClientAnswerDtl>(dataProvider.SaClientAnswerDtlProvider.GetByCaid(tm, _caid, start, pageLength, out totalCount));
			}
			catch (Exception ex)
			{
				if(tm!=null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		
		/// <summary>
		///	Gets a list of items using Index1.FK_SA_CLIENT_ANSWER_DTL_SA_QUESTIONAIRES_1 index.
		/// Generated from SQL object XQ_SA_Client_Answer_Dtl_2
		/// </summary>
		/// <param name="_questionid">Warning: This parameter is nullable. This parameter is not implemented with SQL Object Reference in the database. No documentation available.</param>
		/// <returns>A <see cref="TList&lt;SaClientAnswerDtl&gt;"/> class.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TList<SaClientAnswerDtl> GetByQuestionid(System.Int32 _questionid)
		{
			SecurityContext.IsAuthorized("GetByQuestionid");
			TList<SaClientAnswerDtl> returnValue = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				returnValue = new TList<SaClientAnswerDtl>(dataProvider.SaClientAnswerDtlProvider.GetByQuestionid(tm, _questionid));
			}
			catch (Exception ex)
			{
				if(tm!=null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		
		/// <summary>
		///	Gets a list of items using Index1.FK_SA_CLIENT_ANSWER_DTL_SA_QUESTIONAIRES_1 index.
		/// Generated from SQL object XQ_SA_Client_Answer_Dtl_2
		/// </summary>
		/// <param name="_questionid">Warning: This parameter is nullable. This parameter is not implemented with SQL Object Reference in the database. No documentation available.</param>
		/// <param name="start">Start element index.</param>
		/// <param name="pageLength">Total items.</param>
		/// <returns>A <see cref="TList&lt;SaClientAnswerDtl&gt;"/> class.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TList<SaClientAnswerDtl> GetByQuestionid(System.Int32 _questionid, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByQuestionid");
			// -1 marks "no count obtained" when an exception is swallowed below.
			totalCount = -1;
			TList<SaClientAnswerDtl> returnValue = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				returnValue = new TList<SaClientAnswerDtl>(dataProvider.SaClientAnswerDtlProvider.GetByQuestionid(tm, _questionid, start, pageLength, out totalCount));
			}
			catch (Exception ex)
			{
				if(tm!=null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		
		/// <summary>
		/// 	Gets a row from the entity via its primary key.
		/// </summary>
		/// <param name="key">A <see cref="SaClientAnswerDtlKey"/> instance that provides the properties of the entity that is used to retrieve the object.</param>
		/// <returns>A valid <see cref="SaClientAnswerDtl"/> instance if <c>key</c> is valid; <c>Null</c> otherwise.</returns>	
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public override SaClientAnswerDtl Get(SaClientAnswerDtlKey key)
		{			
			// The key object is read without a null check, so a null key throws before any
			// authorization or transaction work happens.
			return GetByCadid(key.Cadid);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the ICFK_SA_CLIENT_ANSWER_DTL_SA_CLIENT_ANSWER_DTL_1 index.
		/// </summary>
		/// <param name="_cadid">Warning: This parameter is nullable. This parameter is not implemented with SQL Object Reference in the database. No documentation available.</param>
		/// <returns>A <see cref="SaClientAnswerDtl"/> instance. <c>Null</c> if not found.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual SaClientAnswerDtl GetByCadid(System.Int32 _cadid)
		{
			SecurityContext.IsAuthorized("GetByCadid");
			SaClientAnswerDtl returnValue = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// Returns null when no row matches, and also when a failure is swallowed by the
				// exception policy.
				returnValue = dataProvider.SaClientAnswerDtlProvider.GetByCadid(tm, _cadid);
			}
			catch (Exception ex)
			{
				if(tm!=null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the ICFK_SA_CLIENT_ANSWER_DTL_SA_CLIENT_ANSWER_DTL_1 index.
		/// </summary>
		/// <param name="_cadid">Warning: This parameter is nullable. This parameter is not implemented with SQL Object Reference in the database. No documentation available.</param>
		/// <param name="start">Start element index.</param>
		/// <param name="pageLength">Total items.</param>
		/// <returns>A <see cref="SaClientAnswerDtl"/> instance. <c>Null</c> if not found.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual SaClientAnswerDtl GetByCadid(System.Int32 _cadid, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByCadid");
			// -1 survives only if the provider call fails and the exception policy does not
			// rethrow.
			totalCount = -1;
			SaClientAnswerDtl returnValue = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				returnValue = dataProvider.SaClientAnswerDtlProvider.GetByCadid(tm, _cadid, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if(tm!=null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}

		#endregion
		
		#region Standard Data Selection Methods
	
		/// <summary>
		/// 	Gets all rows from the data source.
		/// </summary>
		/// <returns>A <see cref="TList&lt;SaClientAnswerDtl&gt;"/> class.</returns>
		public override TList<SaClientAnswerDtl> GetAll()
		{
			SecurityContext.IsAuthorized("GetAll");
			TList<SaClientAnswerDtl> returnValue = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// Returns every row in one list with no paging, so the cost grows with the size of
				// the table.
				returnValue = dataProvider.SaClientAnswerDtlProvider.GetAll(tm);
			}
			catch (Exception ex)
			{
				if(tm!=null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		
		/// <summary>
		/// Gets a page of rows from the data source.
		/// </summary>
		/// <param name="start">Start element index.</param>
		/// <param name="pageLength">Total items.</param>
		/// <returns>A <see cref="TList&lt;SaClientAnswerDtl&gt;"/> class.</returns>
		public virtual TList<SaClientAnswerDtl> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			// totalCount remains -1 if the query fails and the error is swallowed.
			totalCount = -1;
			TList<SaClientAnswerDtl> returnValue = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				returnValue = dataProvider.SaClientAnswerDtlProvider.GetAll(tm, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if(tm!=null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		
		/// <summary>
		/// 	Gets all rows from the entity with paging support.
		/// </summary>
		/// <returns>A <see cref="TList&lt;SaClientAnswerDtl&gt;"/> class.</returns>
		public virtual TList<SaClientAnswerDtl> GetPaged(out int totalCount)
		{
			// A start of 0 with a page length of int.MaxValue makes a single page that holds the
			// whole table, with no filter and no ordering.
			return GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}
		
		/// <summary>
		/// 	Gets a page of rows from the entity with paging support.
		/// </summary>
		/// <param name="start">Start element index.</param>
		/// <param name="pageLength">Total items.</param>
		/// <returns>A <see cref="TList&lt;SaClientAnswerDtl&gt;"/> class.</returns>
		public virtual TList<SaClientAnswerDtl> GetPaged(int start, int pageLength, out int totalCount)
		{
			// Null where and order clauses mean no filter and the provider's default order.
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary>
		///	Gets rows from the datasource using a set parameter based filter. Paged version.
		/// </summary>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query, not including the WHERE keyword.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set, not including the ORDER By keywords.</param>
		/// <param name="start">Start element index.</param>
		/// <param name="pageLength">Total items.</param>
		/// <returns>A <see cref="TList&lt;SaClientAnswerDtl&gt;"/> instance.</returns>
		public override TList<SaClientAnswerDtl> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			totalCount = -1;
			TList<SaClientAnswerDtl> returnValue = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// whereClause and orderBy are passed through as text fragments, without the WHERE
				// or ORDER BY keywords. They are not inspected at this layer.
				returnValue = dataProvider.SaClientAnswerDtlProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if(tm!=null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		
		/// <summary>
		/// Gets the total number of items in the datasource using the specified <paramref name="whereClause"/>.
		/// </summary>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query, not including the WHERE keyword.</param>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// All matching rows are fetched only to obtain the count; the rows themselves are
			// discarded. The same number is returned and written to totalCount, so if the error is
			// swallowed both are -1.
			GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			return totalCount;
		}
		
		/// <summary>
		///	Gets a list of rows from the DataSource based on a paramter filter.
		/// </summary>
		/// <returns>A <see cref="TList&lt;SaClientAnswerDtl&gt;"/> instance.</returns>
		public virtual TList<SaClientAnswerDtl> Find(string whereClause)
		{
			SecurityContext.IsAuthorized("Find");
			TList<SaClientAnswerDtl> returnValue = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// whereClause is handed to the provider unchanged.
				returnValue = dataProvider.SaClientAnswerDtlProvider.Find(tm, whereClause);
			}
			catch (Exception ex)
			{
				if(tm!=null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		
		/// <summary>
		///	Gets rows from the datasource using a set paramter based filter. Paged version.
		/// </summary>
		/// <param name="whereClause"><see cref="System.String"/> - Specifies the condition for the rows returned by a query, not including the WHERE keyword.</param>
		/// <param name="start">Start element index.</param>
		/// <param name="pageLength">Total items.</param>
		/// <returns>A <see cref="TList&lt;SaClientAnswerDtl&gt;"/> instance.</returns>
		public override TList<SaClientAnswerDtl> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			// -1 is kept when a swallowed error prevents the provider from setting the count.
			totalCount = -1;
			TList<SaClientAnswerDtl> returnValue = null;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				returnValue = dataProvider.SaClientAnswerDtlProvider.Find(tm, whereClause, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if(tm!=null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion
			
		#region Find By DynamicParameters Methods
		/// <summary>
		/// Find By Dynamic parameters.
		/// </summary>
		/// <param name="parameters">The filter parameters.</param>
		public virtual TList<SaClientAnswerDtl> Find(QuariDex.Data.IFilterParameterCollection parameters)
		{
			// The cast to string selects the overload that takes a string order rather than the
			// one taking ISortColumnCollection. Without it, a bare null could not be resolved
			// between the two.
			return Find(parameters, (string) null);
		}

		/// <summary>
		/// Find By Dynamic parameters.
		/// </summary>
		/// <param name="parameters">The filter parameters.</param>
		public virtual TList<SaClientAnswerDtl> Find(QuariDex.Data.IFilterParameterCollection parameters, QuariDex.Data.ISortColumnCollection sortColumns)
		{
			// sortColumns is converted to text before authorization runs, so a null collection
			// throws NullReferenceException here rather than being treated as "no order".
			return Find(parameters, sortColumns.ToString());
		}

		/// <summary>
		/// Find By Dynamic parameters.
		/// </summary>
		/// <param name="parameters">The filter parameters.</param>
		public virtual TList<SaClientAnswerDtl> Find(QuariDex.Data.IFilterParameterCollection parameters, string orderBy)
		{
			SecurityContext.IsAuthorized("Find");
            TransactionManager tm = null;
			
			TList<SaClientAnswerDtl> returnValue = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				returnValue = dataProvider.SaClientAnswerDtlProvider.Find(tm, parameters, orderBy);
			}
			catch (Exception ex)
			{
				if(tm!=null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}

		/// <summary>
		/// Find By Dynamic parameters.
		/// </summary>
		/// <param name="parameters">The filter parameters.</param>
		/// <param name="start">Start element index.</param>
		/// <param name="pageLength">Total items.</param>
		public virtual TList<SaClientAnswerDtl> Find(QuariDex.Data.IFilterParameterCollection parameters, QuariDex.Data.ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// As above, a null sortColumns fails while being converted to text, before the Find
			// overload it delegates to is reached.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}

		/// <summary>
		/// Find By Dynamic parameters.
		/// </summary>
		/// <param name="parameters">The filter parameters.</param>
		/// <param name="start">Start element index.</param>
		/// <param name="pageLength">Total items.</param>
		public virtual TList<SaClientAnswerDtl> Find(QuariDex.Data.IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			// count stays -1 if the query fails and the policy swallows the error.
			count = -1;
			TList<SaClientAnswerDtl> returnValue = null;
            TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
					
				returnValue = dataProvider.SaClientAnswerDtlProvider.Find(tm, parameters, orderBy, start, pageLength, out count);
			}
			catch (Exception ex)
			{
				if(tm!=null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
			}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a <see cref="SaClientAnswerDtl"/> instance.
		/// </summary>
		/// <param name="entity">A valid <see cref="SaClientAnswerDtl"/> instance</param>
		/// <returns>true if the operation was successful.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert, false)]
		public override bool Insert(SaClientAnswerDtl entity)
		{
			// Validation comes after authorization but before any transaction exists. An invalid
			// entity therefore throws EntityNotValidException directly and never passes through
			// the exception policy.
			SecurityContext.IsAuthorized("Insert");
			if(!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			}
			bool returnValue = false;
			bool isTransactionPresent = false;
			TransactionManager tm = null;
			try
			{
				// This must be read before ValidateOrCreateTransaction. Afterwards a transaction
				// would always be present, and the method could no longer tell whether it opened
				// the transaction itself.
				isTransactionPresent = ConnectionScope.Current.HasTransaction;
		
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				returnValue = dataProvider.SaClientAnswerDtlProvider.Insert(tm, entity);
				
				// Commits only a transaction this call started. When the caller already had one
				// open, the caller keeps ownership and decides whether to commit or roll back.
				if(!isTransactionPresent && tm != null && tm.IsOpen) tm.Commit();
			}
			catch (Exception ex)
			{
				// Rollback here also undoes an ambient transaction the caller owns, because it is
				// the same open manager.
				if(tm!=null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
            // false is returned both when the provider reports failure and when the exception
            // policy swallows an error.
            return returnValue;
		}
		
		/// <summary>
		/// 	Inserts a collection of <see cref="SaClientAnswerDtl"/> instances.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="SaClientAnswerDtl"/> instances.</param>
		/// <returns>true if the operation was successful.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert, false)]
		public virtual TList<SaClientAnswerDtl> Insert(TList<SaClientAnswerDtl> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			// The whole collection is checked first; if any entity is invalid, nothing is
			// inserted. The error text gathers the errors from the list.
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaClientAnswerDtl>(entityCollection));
			}
			
			bool isTransactionPresent = false;
			TransactionManager tm = null;
			try
			{
				isTransactionPresent = ConnectionScope.Current.HasTransaction;
		
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;

				// The provider's result is not kept. The caller gets back the same collection
				// object it passed in.
				dataProvider.SaClientAnswerDtlProvider.Insert(tm, entityCollection);

				// Commits only when no transaction existed before this call; otherwise the
				// enclosing owner commits.
				if(!isTransactionPresent && tm != null && tm.IsOpen) tm.Commit();
			}
			catch (Exception ex)
			{
				if(tm!=null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
            // This is the instance that was passed in. On a swallowed failure it is still
            // returned, so returning a collection is no sign that the write succeeded.
            return entityCollection;
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	Updates an existing <see cref="SaClientAnswerDtl"/> instance.
		/// </summary>
		/// <param name="entity">A valid <see cref="SaClientAnswerDtl"/> instance</param>
		/// <returns>true if the operation was successful.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override bool Update(SaClientAnswerDtl entity)
		{
			SecurityContext.IsAuthorized("Update");
			// An invalid entity throws before any database work, and outside the exception policy.
			if(!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Update", entity.Error);
			}
			bool returnValue = false;
			bool isTransactionPresent = false;
			TransactionManager tm = null;
			try
			{
				// This is captured before a transaction might be created here, so that the commit
				// below happens only for a transaction this call opened.
				isTransactionPresent = ConnectionScope.Current.HasTransaction;
		
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				
				// The result reflects what the provider reports. It stays false if an error is
				// swallowed.
				returnValue = dataProvider.SaClientAnswerDtlProvider.Update(tm, entity);

				if(!isTransactionPresent && tm != null && tm.IsOpen) tm.Commit();

			}
			catch (Exception ex)
			{
				if(tm!=null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
            return returnValue;
		}

		/// <summary>
		/// 	Updates a collection of <see cref="SaClientAnswerDtl"/> instances.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="SaClientAnswerDtl"/> instances.</param>
		/// <returns>true if the operation was successful.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public virtual TList<SaClientAnswerDtl> Update(TList<SaClientAnswerDtl> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			// A single invalid member rejects the whole batch before anything is written.
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<SaClientAnswerDtl>(entityCollection));
			}
			
			bool isTransactionPresent = false;
			TransactionManager tm = null;
			try
			{
				isTransactionPresent = ConnectionScope.Current.HasTransaction;
		
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;

				dataProvider.SaClientAnswerDtlProvider.Update(tm, entityCollection);

				// The commit belongs to this call only when it created the transaction.
				if(!isTransactionPresent && tm != null && tm.IsOpen) tm.Commit();

			}
			catch (Exception ex)
			{
				if(tm!=null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
            // The same collection is returned whether or not the update succeeded or the exception
            // policy swallowed an error.
            return entityCollection;
		}
				
		/// <summary>
		/// 	Saves a <see cref="SaClientAnswerDtl"/> instance.
		/// </summary>
		/// <param name="entity">A valid <see cref="SaClientAnswerDtl"/> instance</param>
		/// <returns>The saved <see cref="SaClientAnswerDtl"/> instance. This method is used when you have an Identity Key with AutoIncremental feature and can retrieve the key information after the save operation.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override SaClientAnswerDtl Save(SaClientAnswerDtl entity)
		{
			SecurityContext.IsAuthorized("Save");
			// Save is also rejected for an invalid entity, before any transaction is opened.
			if(!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Save", entity.Error);
			}
			bool isTransactionPresent = false;
			TransactionManager tm = null;
			try
			{
				isTransactionPresent = ConnectionScope.Current.HasTransaction;
		
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// The provider receives the entity itself, and that same instance is returned
				// below. Any values the provider writes back onto it, such as an identity key, are
				// visible to the caller through this object.
				dataProvider.SaClientAnswerDtlProvider.Save(tm, entity);
				
				// Commit only when this call opened the transaction.
				if(!isTransactionPresent && tm != null && tm.IsOpen) tm.Commit();
			}
			catch (Exception ex)
			{
				if(tm!=null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// The entity is returned even when an error was swallowed, so a returned entity does
			// not prove it was saved.
			return entity;
		}
		
		/// <summary>
		/// 	Saves a collection of <see cref="SaClientAnswerDtl"/> instances.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="SaClientAnswerDtl"/> instances.</param>
		/// <returns>The saved collection.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public virtual TList<SaClientAnswerDtl> Save(TList<SaClientAnswerDtl> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			// All members must be valid; otherwise nothing is saved.
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<SaClientAnswerDtl>(entityCollection));
			}
			
			bool isTransactionPresent = false;
			TransactionManager tm = null;
			
			try
			{
				isTransactionPresent = ConnectionScope.Current.HasTransaction;
		
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;

				dataProvider.SaClientAnswerDtlProvider.Save(tm, entityCollection);
				
				// An outer transaction, if one was present, is left for its owner to complete.
				if(!isTransactionPresent && tm != null && tm.IsOpen) tm.Commit();
			}
			catch (Exception ex)
			{
				if(tm!=null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
            // The same collection object passed in is returned.
            return entityCollection;
		}
		
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		/// 	Deletes a <see cref="SaClientAnswerDtl"/> instance.
		/// </summary>
		/// <param name="entity">A <see cref="SaClientAnswerDtl"/> instance</param>
		/// <returns>true if the operation was successful.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete, false)]
		public override bool Delete(SaClientAnswerDtl entity)
		{
			SecurityContext.IsAuthorized("Delete");
			// Deleting also requires a valid entity. An entity with validation errors cannot be
			// deleted through this overload, even though only its key identifies the row.
			if(!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			}
			bool returnValue = false;
			bool isTransactionPresent = false;
			TransactionManager tm = null;
			try
			{
				// This is read before a transaction may be created, to decide who commits.
				isTransactionPresent = ConnectionScope.Current.HasTransaction;
		
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// false from the provider and a swallowed error both surface as false.
				returnValue = dataProvider.SaClientAnswerDtlProvider.Delete(tm, entity);

				if(!isTransactionPresent && tm != null && tm.IsOpen) tm.Commit();
			}
			catch (Exception ex)
			{
				if(tm!=null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
            return returnValue;
		}
		/// <summary>
		/// 	Deletes a collection of <see cref="SaClientAnswerDtl"/> instances.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="SaClientAnswerDtl"/> instances.</param>
		/// <returns>true if the operation was successful.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete, false)]
		public virtual TList<SaClientAnswerDtl> Delete(TList<SaClientAnswerDtl> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			// Every member must be valid, or the delete is refused for the whole batch.
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaClientAnswerDtl>(entityCollection));
			}
			
			bool isTransactionPresent = false;
			TransactionManager tm = null;
			try
			{
				isTransactionPresent = ConnectionScope.Current.HasTransaction;
		
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;

				dataProvider.SaClientAnswerDtlProvider.Delete(tm, entityCollection);

				// Commits only a transaction this call created.
				if(!isTransactionPresent && tm != null && tm.IsOpen) tm.Commit();
			}
			catch (Exception ex)
			{
				if(tm!=null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
            return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes a <see cref="SaClientAnswerDtl"/> instance.
		/// </summary>
		/// <param name="key">A <see cref="SaClientAnswerDtlKey"/> instance that identifies the row to delete.</param>
		/// <returns>true if the operation was successful.</returns>
		public bool Delete(SaClientAnswerDtlKey key)
		{
			// A null key throws here. This route skips the IsValid check, because the delete goes
			// by the key value alone.
			return Delete(key.Cadid);
		}

		/// <summary>
		/// 	Deletes a <see cref="SaClientAnswerDtl"/> instance.
		/// </summary>
		/// <param name="_cadid">Warning: This parameter is nullable. This parameter is not implemented with SQL Object Reference in the database. No documentation available.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete, false)]
		public virtual bool Delete(System.Int32 _cadid)
		{
			// No entity validation is done on this path; only the key value is sent.
			SecurityContext.IsAuthorized("Delete");
			bool returnValue = false;
			bool isTransactionPresent = false;
			TransactionManager tm = null;
			try
			{
				isTransactionPresent = ConnectionScope.Current.HasTransaction;
		
				// The parameterless overload is used here, not the noTranByDefault argument used
				// by most other methods in this class.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				
				returnValue = dataProvider.SaClientAnswerDtlProvider.Delete(tm, _cadid);

				// The commit happens only if no transaction was present before this call.
				if(!isTransactionPresent && tm != null && tm.IsOpen) tm.Commit();
			}
			catch (Exception ex)
			{
				if(tm!=null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
            return returnValue;
		}
		
		#endregion

		#region DeepLoad By Methods
		/// <summary>
		/// 	Pull from the datasource the entity according to the specified key and fill child property. 
		///		Query will be executed in the name of a given user.
		/// </summary>
		/// <param name="_cadid">key Warning: This parameter is nullable. This parameter is not implemented with SQL Object Reference in the database. No documentation available.</param>
		/// <param name="deep">A flag indicating if deep loading key be applied.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method used to load. Using <c>DeepLoadType.Exclude</c> will include all of the deep object except for the ones denoted in the <c>childTypes</c> parameter. Conversly, using <c>DeepLoadType.Include</c> will only include exactly what's specified by the <c>childTypes</c> parameter.</param>
		/// <param name="childTypes">Type[] of the a property object to load. Only used for <c>DeepLoadType.Include</c>.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual SaClientAnswerDtl DeepLoadByCadid(System.Int32 _cadid, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByCadid");
			bool isTransactionPresent = ConnectionScope.Current.HasTransaction;
			
			// The row is read through GetByCadid, which runs its own authorization check and its
			// own transaction handling.
			SaClientAnswerDtl returnValue = GetByCadid(_cadid);
			// Deep loading is skipped when the row is not found, or when a swallowed error leaves
			// the result null. In both cases the caller gets null.
			if(returnValue != null)
				DeepLoad(returnValue, deep, deepLoadType, childTypes);
			
			return returnValue;	
			}

		#endregion DeepLoad By Methods

		#region DeepLoad Methods
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity"><see cref="SaClientAnswerDtl"/> instance</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaClientAnswerDtl entity)
		{
			// With deep false, IncludeChildren and no child types, only the first level of
			// children is loaded.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity"><see cref="SaClientAnswerDtl"/> instance</param>
		/// <param name="deep">Boolean. False retrieves just its child properties 1 level deep. True retrieves all deep child properties.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaClientAnswerDtl entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity"><see cref="SaClientAnswerDtl"/> instance</param>
		/// <param name="deep">Boolean. False retrieves just its child properties 1 level deep. True retrieves all deep child properties.</param>
		/// <param name="deepLoadType">Line 1 parameter specifies to either include or exclude the type from the entity object graph. Line 2 is a TypeArray of the properties that we do not wish
		/// 							to load while deep loading.</param>
		/// <param name="childTypes">"Type[] of the property objects we wish to load."</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaClientAnswerDtl entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// A failure to deep-load is handled by the exception policy, and the entity may be
			// left partly filled if the error is swallowed.
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// The entity passed in is filled in place; nothing new is returned.
				dataProvider.SaClientAnswerDtlProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				if(tm!=null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="IList{SaClientAnswerDtl}"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{SaClientAnswerDtl}"/> instance</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaClientAnswerDtl> entityCollection)
		{
			// Each entity in the collection is filled in place, one level deep.
			DeepLoad(entityCollection, false, QuariDex.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="TList{SaClientAnswerDtl}"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{SaClientAnswerDtl}"/> instance</param>
		/// <param name="deep">Boolean. False retrieves just its child properties 1 level deep. True retrieves all deep child properties.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaClientAnswerDtl> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, QuariDex.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="IList{SaClientAnswerDtl}"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{SaClientAnswerDtl}"/> instance</param>
		/// <param name="deep">Boolean. False retrieves just its child properties 1 level deep. True retrieves all deep child properties.</param>
		/// <param name="deepLoadType">Line 1 parameter specifies to either include or exclude the type from the entity object graph. Line 2 is a TypeArray of the properties that we do not wish
		/// 							to load while deep loading.</param>
		/// <param name="childTypes">Type[] of the property objects we wish to load.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaClientAnswerDtl> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// The collection is filled in place. Any rollback on failure does not undo values
				// already set on the objects.
				dataProvider.SaClientAnswerDtlProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				if(tm!=null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		#endregion
		
		#region DeepSave Methods
		
		
		/// <summary>
		/// 	Deep Save the entire object graph of the SaClientAnswerDtl object with criteria based of the child 
		///		Type property array only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entity"><see cref="SaClientAnswerDtl"/> instance</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override bool DeepSave(SaClientAnswerDtl entity)
		{
			// IncludeChildren with no child types is the default graph save.
			return DeepSave(entity, QuariDex.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		
		/// <summary>
		/// 	Deep Save the entire object graph of the SaClientAnswerDtl object with criteria based of the child 
		///		Type property array only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entity"><see cref="SaClientAnswerDtl"/> instance</param>
		/// <param name="deepSaveType">Line 1 parameter specifies to either include or exclude the type from the entity object graph. Line 2 is a TypeArray of the properties that we do not wish
		/// 							to deep save.</param>
		/// <param name="childTypes">"Type[] of the property objects we wish to save."</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override bool DeepSave(SaClientAnswerDtl entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			// Unlike the other writes, this exception carries no error text from the entity.
			if(!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "DeepSave");
			}
			bool returnValue = false;
			bool isTransactionPresent = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				// This must be read before the call that may create the transaction, so that the
				// commit below happens only for a transaction this call opened.
				isTransactionPresent = ConnectionScope.Current.HasTransaction;
				
				// The parameterless overload is used here, as in Delete by key, rather than
				// passing noTranByDefault.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// The parent and its chosen children are saved in one transaction, so a failure
				// anywhere rolls back the whole graph when this call owns that transaction.
				returnValue = dataProvider.SaClientAnswerDtlProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				
				// When the caller already had a transaction, the whole graph remains uncommitted
				// until that caller completes it.
				if(!isTransactionPresent && tm != null && tm.IsOpen) tm.Commit();
			}
			catch (Exception ex)
			{
				if(tm!=null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
            return returnValue;
		}
		
		/// <summary>
		/// 	Deep Save the entire object graph of the SaClientAnswerDtl object with criteria based of the child 
		///		Type property array only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{SaClientAnswerDtl}"/> instance</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public virtual bool DeepSave(TList<SaClientAnswerDtl> entityCollection)
		{
			return DeepSave(entityCollection, QuariDex.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Save the entire object graph of the SaClientAnswerDtl object with criteria based of the child 
		///		Type property array only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{SaClientAnswerDtl}"/> instance</param>
		/// <param name="deepSaveType">Line 1 parameter specifies to either include or exclude the type from the entity object graph. Line 2 is a TypeArray of the properties that we do not wish
		/// 							to deep save.</param>
		/// <param name="childTypes">"Type[] of the property objects we wish to save."</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, false)]
		public override bool DeepSave(TList<SaClientAnswerDtl> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			// The collection is rejected as a whole if any member is invalid. No per-entity errors
			// are attached.
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			bool returnValue = false;
			bool isTransactionPresent = false;
			TransactionManager tm = null;
			NetTiersProvider dataProvider = null;
			try
			{
				isTransactionPresent = ConnectionScope.Current.HasTransaction;
				// The transaction-present flag is captured just above, before this call can create
				// a transaction.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;
				
				returnValue = dataProvider.SaClientAnswerDtlProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				
				// Commit only when this call opened the transaction.
				if(!isTransactionPresent && tm != null && tm.IsOpen) tm.Commit();
			}
			catch (Exception ex)
			{
				if(tm!=null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return returnValue;
		}

		#endregion DeepSave Methods

		#region Custom Methods
		/// <summary>
		/// This name must match an exception-handling policy in the Enterprise Library
		/// configuration. That policy decides whether each caught exception is rethrown or
		/// swallowed.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// false is passed to ValidateOrCreateTransaction by the reads and by most writes. Delete
		/// by key and the DeepSave methods use the parameterless overload instead.
		/// </summary>
		private static readonly bool noTranByDefault = false;	
		#endregion
    }
}
