#region Using Directives
using System;
using System.Data;
using System.Collections.Generic;
using System.Security.Principal;
using System.ComponentModel;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using QuariDex.Data;
using QuariDex.Entities;
#endregion

namespace QuariDex.Services
{
	/// <summary>
	///		Provides basic functionality for all services.
	///		This class is an abstract class. 
	/// </summary>
	/// <remarks>
	///     You should not modify this content, because it is regenerated when you re-run the code-generator.
	///     If you need to extend the class, extends the SaClientAnswersService class,
	///     which inherits all functionality from this class.
	/// </remarks>
	[CLSCompliant(true)]
	[DataObject]
	public class SaClientAnswersServiceBase : ServiceBase<SaClientAnswers, SaClientAnswersKey>
	{	
		#region Fields
		/// <summary>
		/// One security context is shared by every instance of this service, since the field and
		/// the property that exposes it are static.
		/// </summary>
		private static SecurityContext<SaClientAnswers> securityContext = new SecurityContext<SaClientAnswers>();
		/// <summary>
		/// Name of the exception-handling policy that every catch block in this class passes to
		/// DomainUtil.HandleException.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		/// <summary>
		/// Passed to every ValidateOrCreateTransaction call in this class that takes an argument,
		/// so changing it changes how reads and writes alike obtain their transaction.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		#endregion

		#region Constructors and Factory Methods
	
		/// <summary>
		/// Initializes a new instance of the <see cref="SaClientAnswersServiceBase"/> class.
		/// </summary>
		public SaClientAnswersServiceBase()
		{
		}

		/// <summary>
		/// Builds an entity in memory only; nothing is written until Insert or Save is called. CqId
		/// is not set here, since it is the key that Get and Delete read from.
		/// </summary>
		public static SaClientAnswers CreateSaClientAnswers(int _clientId, int _questionId, string _questionItemsName, string _cqAnswer, string _cqOtherOption, DateTime _cqAnswerDate, int _projectId, int _researchId)
		{
			SaClientAnswers _SaClientAnswers = new SaClientAnswers();
			_SaClientAnswers.ClientId = _clientId;
			_SaClientAnswers.QuestionId = _questionId;
			_SaClientAnswers.QuestionItemsName = _questionItemsName;
			_SaClientAnswers.CqAnswer = _cqAnswer;
			_SaClientAnswers.CqOtherOption = _cqOtherOption;
			_SaClientAnswers.CqAnswerDate = _cqAnswerDate;
			_SaClientAnswers.ProjectId = _projectId;
			_SaClientAnswers.ResearchId = _researchId;
			return _SaClientAnswers;
		}
		#endregion
		
		#region SecurityContext
		/// <summary>
		///		Gets the context.
		/// </summary>
		/// <value>The context.</value>
		public static new SecurityContext<SaClientAnswers> SecurityContext
		{
			// The `new` modifier on this property hides the base class member, so code that
			// reaches the context through a ServiceBase reference does not get this instance.
			get { return securityContext; }
		}

		#endregion
		
		#region GetByQuestionId
		/// <summary>
		///		Gets rows from the datasource based on the Select method defined in this service.
		///		Returns a collection of <see cref="SaClientAnswers"/> class.
		/// </summary>
		/// <returns>Returns a List of <see cref="SaClientAnswers"/>.</returns>
		/// <remarks>Selects records based on the methods defined in the service class.</remarks>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<SaClientAnswers> GetByQuestionId(int _questionId)
		{
			// Authorization is checked before any connection or transaction is touched, so a
			// refused call never opens one.
			SecurityContext.IsAuthorized("GetByQuestionId");

			TList<SaClientAnswers> entityCollection = null;	

			TransactionManager transactionManager = null;
			Data.Bases.NetTiersProvider dataRepository = null;
	
			try 
			{
				// Reads never commit. A transaction opened here is only rolled back, and only on
				// failure.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaClientAnswersServiceBase.noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				entityCollection = new TList<SaClientAnswers>(dataRepository.SaClientAnswersProvider.GetByQuestionId(transactionManager, _questionId));
			}
			catch (Exception ex)
			{
				// The rollback runs whenever the transaction is open, including one begun by an
				// outer caller, so a failed read also undoes that caller's pending work.
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				// When the policy returns true the original exception is rethrown with its stack
				// intact. When it returns false the exception is swallowed and the method returns
				// null.
				if (DomainUtil.HandleException(ex, SaClientAnswersServiceBase.layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the Select method defined in this service.
		///		Returns a collection of <c>SaClientAnswers</c> class.
		/// </summary>
		/// <returns>Returns a List of <c>SaClientAnswers</c>.</returns>
		/// <remarks>Selects records based on the methods defined in the service class.</remarks>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<SaClientAnswers> GetByQuestionId(int _questionId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByQuestionId");
			// An out parameter must be assigned on every path. If the policy swallows a failure,
			// the caller receives -1 as the count together with a null list.
			totalCount = -1;
			
			TList<SaClientAnswers> entityCollection = null;	

			TransactionManager transactionManager = null;
			Data.Bases.NetTiersProvider dataRepository = null;
	
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaClientAnswersServiceBase.noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				entityCollection = new TList<SaClientAnswers>(dataRepository.SaClientAnswersProvider.GetByQuestionId(transactionManager, _questionId, start, pageLength, out totalCount));
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(ex, SaClientAnswersServiceBase.layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		#endregion

		#region GetByCqId
		
		/// <summary>
		///		Gets rows from the datasource based on the Select method defined in this service.
		///		Returns a collection of <see cref="SaClientAnswers"/> class.
		/// </summary>
		/// <returns>Returns a List of <see cref="SaClientAnswers"/>.</returns>
		/// <remarks>Selects records based on the methods defined in the service class.</remarks>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override SaClientAnswers Get(SaClientAnswersKey key)
		{
			// The key must not be null, because only its CqId is used for the lookup.
			return GetByCqId(key.CqId);
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the Select method defined in this service.
		///		Returns a collection of <see cref="SaClientAnswers"/> class.
		/// </summary>
		/// <returns>Returns a List of <see cref="SaClientAnswers"/>.</returns>
		/// <remarks>Selects records based on the methods defined in the service class.</remarks>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual SaClientAnswers GetByCqId(int _cqId)
		{
			SecurityContext.IsAuthorized("GetByCqId");

			SaClientAnswers entity = null;

			TransactionManager transactionManager = null;
			Data.Bases.NetTiersProvider dataRepository = null;
	
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaClientAnswersServiceBase.noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				// The result is null when no row has this CqId.
				entity = dataRepository.SaClientAnswersProvider.GetByCqId(transactionManager, _cqId);
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, SaClientAnswersServiceBase.layerExceptionPolicy)) throw;
			}
			return entity;
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the Select method defined in this service.
		///		Returns a collection of <c>SaClientAnswers</c> class.
		/// </summary>
		/// <returns>Returns a List of <c>SaClientAnswers</c>.</returns>
		/// <remarks>Selects records based on the methods defined in the service class.</remarks>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual SaClientAnswers GetByCqId(int _cqId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByCqId");
			// This overload also reports -1 when the policy swallows a failure.
			totalCount = -1;

			SaClientAnswers entity = null;

			TransactionManager transactionManager = null;
			Data.Bases.NetTiersProvider dataRepository = null;
	
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaClientAnswersServiceBase.noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				entity = dataRepository.SaClientAnswersProvider.GetByCqId(transactionManager, _cqId, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, SaClientAnswersServiceBase.layerExceptionPolicy)) throw;
			}
			return entity;
		}
		
		#endregion
		
		#region GetByClientId
		/// <summary>
		///		Gets rows from the datasource based on the Select method defined in this service.
		///		Returns a collection of <see cref="SaClientAnswers"/> class.
		/// </summary>
		/// <returns>Returns a List of <see cref="SaClientAnswers"/>.</returns>
		/// <remarks>Selects records based on the methods defined in the service class.</remarks>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<SaClientAnswers> GetByClientId(int _clientId)
		{
			// Follows the same authorize, transaction and rollback sequence as GetByQuestionId.
			SecurityContext.IsAuthorized("GetByClientId");

			TList<SaClientAnswers> entityCollection = null;	

			TransactionManager transactionManager = null;
			Data.Bases.NetTiersProvider dataRepository = null;
	
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaClientAnswersServiceBase.noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				entityCollection = dataRepository.SaClientAnswersProvider.GetByClientId(transactionManager, _clientId);
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, SaClientAnswersServiceBase.layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the Select method defined in this service.
		///		Returns a collection of <c>SaClientAnswers</c> class.
		/// </summary>
		/// <returns>Returns a List of <c>SaClientAnswers</c>.</returns>
		/// <remarks>Selects records based on the methods defined in the service class.</remarks>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<SaClientAnswers> GetByClientId(int _clientId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByClientId");
			// Stays -1 when a swallowed failure occurs before the provider sets it.
			totalCount = -1;

			TList<SaClientAnswers> entityCollection = null;	

			TransactionManager transactionManager = null;
			Data.Bases.NetTiersProvider dataRepository = null;
	
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaClientAnswersServiceBase.noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				entityCollection = dataRepository.SaClientAnswersProvider.GetByClientId(transactionManager, _clientId, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, SaClientAnswersServiceBase.layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		#endregion

		#region GetByResearchIdQuestionId
		/// <summary>
		///		Gets rows from the datasource based on the Select method defined in this service.
		///		Returns a collection of <see cref="SaClientAnswers"/> class.
		/// </summary>
		/// <returns>Returns a List of <see cref="SaClientAnswers"/>.</returns>
		/// <remarks>Selects records based on the methods defined in the service class.</remarks>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<SaClientAnswers> GetByResearchIdQuestionId(int _researchId, int _questionId)
		{
			// Both ids must match a row for it to be returned.
			SecurityContext.IsAuthorized("GetByResearchIdQuestionId");

			TList<SaClientAnswers> entityCollection = null;	

			TransactionManager transactionManager = null;
			Data.Bases.NetTiersProvider dataRepository = null;
	
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaClientAnswersServiceBase.noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				entityCollection = dataRepository.SaClientAnswersProvider.GetByResearchIdQuestionId(transactionManager, _researchId, _questionId);
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, SaClientAnswersServiceBase.layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the Select method defined in this service.
		///		Returns a collection of <c>SaClientAnswers</c> class.
		/// </summary>
		/// <returns>Returns a List of <c>SaClientAnswers</c>.</returns>
		/// <remarks>Selects records based on the methods defined in the service class.</remarks>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<SaClientAnswers> GetByResearchIdQuestionId(int _researchId, int _questionId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByResearchIdQuestionId");
			totalCount = -1;

			TList<SaClientAnswers> entityCollection = null;	

			TransactionManager transactionManager = null;
			Data.Bases.NetTiersProvider dataRepository = null;
	
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaClientAnswersServiceBase.noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				entityCollection = dataRepository.SaClientAnswersProvider.GetByResearchIdQuestionId(transactionManager, _researchId, _questionId, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, SaClientAnswersServiceBase.layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		#endregion

		#region GetByProjectId
		/// <summary>
		///		Gets rows from the datasource based on the Select method defined in this service.
		///		Returns a collection of <see cref="SaClientAnswers"/> class.
		/// </summary>
		/// <returns>Returns a List of <see cref="SaClientAnswers"/>.</returns>
		/// <remarks>Selects records based on the methods defined in the service class.</remarks>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<SaClientAnswers> GetByProjectId(int _projectId)
		{
			SecurityContext.IsAuthorized("GetByProjectId");

			TList<SaClientAnswers> entityCollection = null;	

			TransactionManager transactionManager = null;
			Data.Bases.NetTiersProvider dataRepository = null;
	
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaClientAnswersServiceBase.noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				entityCollection = dataRepository.SaClientAnswersProvider.GetByProjectId(transactionManager, _projectId);
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, SaClientAnswersServiceBase.layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the Select method defined in this service.
		///		Returns a collection of <c>SaClientAnswers</c> class.
		/// </summary>
		/// <returns>Returns a List of <c>SaClientAnswers</c>.</returns>
		/// <remarks>Selects records based on the methods defined in the service class.</remarks>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<SaClientAnswers> GetByProjectId(int _projectId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByProjectId");
			totalCount = -1;

			TList<SaClientAnswers> entityCollection = null;	

			TransactionManager transactionManager = null;
			Data.Bases.NetTiersProvider dataRepository = null;
	
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaClientAnswersServiceBase.noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				entityCollection = dataRepository.SaClientAnswersProvider.GetByProjectId(transactionManager, _projectId, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, SaClientAnswersServiceBase.layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		#endregion


		#region GetAll
			
		/// <summary>
		///		Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns all rows from table within a TList.</returns>
		public override TList<SaClientAnswers> GetAll()
		{
			// Returns every row with no paging. For large tables, prefer the paged overload.
			SecurityContext.IsAuthorized("GetAll");

			TList<SaClientAnswers> entityCollection = null;	

			TransactionManager transactionManager = null;
			Data.Bases.NetTiersProvider dataRepository = null;
	
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaClientAnswersServiceBase.noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				entityCollection = dataRepository.SaClientAnswersProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, SaClientAnswersServiceBase.layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		
		/// <summary>
		///		Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns all rows from table within a TList.</returns>
		public virtual TList<SaClientAnswers> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			// Stays -1 when a swallowed failure occurs.
			totalCount = -1;

			TList<SaClientAnswers> entityCollection = null;	

			TransactionManager transactionManager = null;
			Data.Bases.NetTiersProvider dataRepository = null;
	
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaClientAnswersServiceBase.noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				entityCollection = dataRepository.SaClientAnswersProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, SaClientAnswersServiceBase.layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}

		/// <summary>
		///		Gets a page of rows from the datasource.
		/// </summary>
		/// <returns>Returns all rows from table within a TList.</returns>
		public virtual TList<SaClientAnswers> GetPaged(out int totalCount)
		{
			// Uses start 0 and a page length of Int32.MaxValue, so the whole table comes back as a
			// single page, with no filter and no ordering.
			return GetPaged(null, null, 0, Int32.MaxValue, out totalCount);
		}

		/// <summary>
		///		Gets a page of rows from the datasource.
		/// </summary>
		/// <returns>Returns all rows from table within a TList.</returns>
		public virtual TList<SaClientAnswers> GetPaged(int start, int pageLength, out int totalCount)
		{
			// Passes null for both the filter and the ordering, so only paging applies.
			return GetPaged(null, null, start, pageLength, out totalCount);
		}

		/// <summary>
		///		Gets rows from the datasource.
		/// </summary>
		/// <returns>Returns all rows from table within a TList.</returns>
		public override TList<SaClientAnswers> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			// Stays -1 when the policy swallows a failure, which lets a caller tell a failed call
			// from an empty result of 0.
			totalCount = -1;
			
			TList<SaClientAnswers> entityCollection = null;	

			TransactionManager transactionManager = null;
			Data.Bases.NetTiersProvider dataRepository = null;
	
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaClientAnswersServiceBase.noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				// whereClause and orderBy are handed to the provider unchanged.
				entityCollection = dataRepository.SaClientAnswersProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, SaClientAnswersServiceBase.layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}

		/// <summary>
		///		Gets the total number of items in the datasource, after applying the filtering.
		///		This is used by ObjectDataSource control used on the Web User Interface for paging.
		/// </summary>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// Reads every matching row just to learn the count, so the cost grows with the size of
			// the result. The rows themselves are discarded.
			GetPaged(whereClause, null, 0, Int32.MaxValue, out totalCount);
			return totalCount;
		}
		
		#endregion
		
		#region Find
		/// <summary>
		///		Returns rows meeting the whereClause condition from the SaClientAnswers table.
		/// </summary>
		/// <param name="whereClause">SQL WHERE clause.</param>
		/// <returns>A <see cref="TList<SaClientAnswers>"/> instance.</returns>
		public virtual TList<SaClientAnswers> Find(string whereClause)
		{
			// Unpaged search, so all matching rows are returned.
			SecurityContext.IsAuthorized("Find");
            
			TList<SaClientAnswers> entityCollection = null;	

			TransactionManager transactionManager = null;
			Data.Bases.NetTiersProvider dataRepository = null;
	
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaClientAnswersServiceBase.noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				entityCollection = dataRepository.SaClientAnswersProvider.Find(transactionManager, whereClause);
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, SaClientAnswersServiceBase.layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}

		/// <summary>
		///		Returns rows meeting the whereClause condition from the SaClientAnswers table.
		/// </summary>
		/// <param name="whereClause">SQL WHERE clause.</param>
		/// <param name="start">Record number to start at.</param>
		/// <param name="pageLength">Number of records to return.</param>
		/// <param name="count">Number of records in total in this query.</param>
		/// <returns>A <see cref="TList<SaClientAnswers>"/> instance.</returns>
		public override TList<SaClientAnswers> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			// Stays -1 when the policy swallows a failure.
			totalCount = -1;
			
			TList<SaClientAnswers> entityCollection = null;	

			TransactionManager transactionManager = null;
			Data.Bases.NetTiersProvider dataRepository = null;
	
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaClientAnswersServiceBase.noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				entityCollection = dataRepository.SaClientAnswersProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, SaClientAnswersServiceBase.layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		
		/// <summary>
		///		Returns rows meeting the whereClause condition from the SaClientAnswersParameterCollection.
		/// </summary>
		/// <param name="parameters">A <c>SaClientAnswersParameterCollection</c> instance.</param>
		/// <returns>Returns a SaClientAnswers collection.</returns>
		public virtual TList<SaClientAnswers> Find(IFilterParameterCollection parameters)
		{
			// The cast to string selects the string overload. A bare null would be ambiguous
			// between the string and ISortColumnCollection overloads.
			return Find(parameters, (string)null);
		}
		

		/// <summary>
		///		Returns rows meeting the whereClause condition from the SaClientAnswersParameterCollection.
		/// </summary>
		/// <param name="sortColumns">A <c>SaClientAnswersSortColumnCollection</c> instance.</param>
		/// <param name="parameters">A <c>SaClientAnswersParameterCollection</c> instance.</param>
		/// <returns>Returns a SaClientAnswers collection.</returns>
		public virtual TList<SaClientAnswers> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// sortColumns must not be null, because ToString is called on it directly.
			return Find(parameters, sortColumns.ToString());
		}
		
		/// <summary>
		///		Returns rows meeting the whereClause condition from the SaClientAnswersParameterCollection.
		/// </summary>
		/// <param name="parameters">A <c>SaClientAnswersParameterCollection</c> instance.</param>
		/// <param name="orderBy">Column to order by.</param>
		/// <returns>Returns a SaClientAnswers collection.</returns>
		public virtual TList<SaClientAnswers> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// A null orderBy leaves the ordering to the provider.
			SecurityContext.IsAuthorized("Find");

			TList<SaClientAnswers> entityCollection = null;	

			TransactionManager transactionManager = null;
			Data.Bases.NetTiersProvider dataRepository = null;
	
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaClientAnswersServiceBase.noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				entityCollection = dataRepository.SaClientAnswersProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, SaClientAnswersServiceBase.layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}

		/// <summary>
		///		Returns rows meeting the whereClause condition from the SaClientAnswersParameterCollection.
		/// </summary>
		/// <param name="parameters">A <c>SaClientAnswersParameterCollection</c> instance.</param>
		/// <param name="sortColumns">A <c>SaClientAnswersSortColumnCollection</c> instance.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows reads out in total.</param>
		/// <returns>Returns a SaClientAnswers collection.</returns>
		public virtual TList<SaClientAnswers> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// sortColumns must not be null here either, because ToString is called on it directly.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>
		///		Returns rows meeting the whereClause condition from the SaClientAnswersParameterCollection.
		/// </summary>
		/// <param name="parameters">A <c>SaClientAnswersParameterCollection</c> instance.</param>
		/// <param name="orderBy">Column to order by.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows reads out in total.</param>
		/// <returns>Returns a SaClientAnswers collection.</returns>
		public virtual TList<SaClientAnswers> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			// Stays -1 when the policy swallows a failure.
			count = -1;

			TransactionManager transactionManager = null;
			TList<SaClientAnswers> entityCollection = null;	

			Data.Bases.NetTiersProvider dataRepository = null;
			
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaClientAnswersServiceBase.noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				entityCollection = dataRepository.SaClientAnswersProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, SaClientAnswersServiceBase.layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		
		#endregion
	
		#region Insert
		
		/// <summary>
		///		Inserts a <see cref="SaClientAnswers"/> instance into the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="SaClientAnswers"/> instance to be persisted.</param>
		/// <returns>Returns true if operation is successful. Returns false otherwise.</returns>		
		[DataObjectMethod(DataObjectMethodType.Insert, false)]
		public override bool Insert(SaClientAnswers entity)
		{
			SecurityContext.IsAuthorized("Insert");

            // Validation runs before the try block, so EntityNotValidException reaches the caller
            // directly instead of going through the exception policy.
            if (!entity.IsValid) throw new EntityNotValidException(entity, "Insert", entity.Error);			
			
			Boolean rowInserted = false;
			Boolean hasTransaction = false;
			TransactionManager transactionManager = null;

			try 
			{
				// Whether a transaction already existed is read before ValidateOrCreateTransaction
				// runs. That lets the commit below apply only to a transaction this call began,
				// and leaves an outer caller's transaction for that caller to commit.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaClientAnswersServiceBase.noTranByDefault);
				Data.Bases.NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				rowInserted = dataRepository.SaClientAnswersProvider.Insert(transactionManager, entity);
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception ex)
			{
				// This also rolls back an outer caller's open transaction, not only one begun
				// here.
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();

				// If the policy swallows the failure, false is returned.
				if (DomainUtil.HandleException(ex, SaClientAnswersServiceBase.layerExceptionPolicy)) throw;
			}
			
			// Returns false either when the provider reports no row inserted or when a failure was
			// swallowed.
			return rowInserted;
		}

		/// <summary>
		///		Inserts a collection of <see cref="SaClientAnswers"/> instance into the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="SaClientAnswers"/> instance to be persisted.</param>
		[DataObjectMethod(DataObjectMethodType.Insert, false)]
		public virtual TList<SaClientAnswers> Insert(TList<SaClientAnswers> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");

			// The whole collection is checked first. One invalid item stops the call before
			// anything is written, and the errors of all items are gathered into the exception.
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaClientAnswers>(entityCollection));			
			}
			
			Boolean hasTransaction = false;
			TransactionManager transactionManager = null;
			Data.Bases.NetTiersProvider dataRepository = null;
	
			try 
			{
				// Captured before the transaction is validated, so only a transaction opened by
				// this call is committed here.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaClientAnswersServiceBase.noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				// All items are inserted under one transaction, so a failure part way rolls back
				// the items already inserted in it.
				dataRepository.SaClientAnswersProvider.Insert(transactionManager, entityCollection);
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, SaClientAnswersServiceBase.layerExceptionPolicy)) throw;
			}
			
			// Returns the same collection that was passed in.
			return entityCollection;
		}

		#endregion
		
		#region Update
		
		/// <summary>
		///		Updates an existing <see cref="SaClientAnswers"/> instance into the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="SaClientAnswers"/> instance to be persisted.</param>
		/// <returns>Returns true if operation is successful. Returns false otherwise.</returns>		
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool Update(SaClientAnswers entity)
		{
			SecurityContext.IsAuthorized("Update");

            // Validation runs outside the try block, so this exception bypasses the policy.
            if (!entity.IsValid) throw new EntityNotValidException(entity, "Update", entity.Error);			
			
			Boolean rowUpdated = false;
			Boolean hasTransaction = false;
			TransactionManager transactionManager = null;

			try 
			{
				// Same commit rule as Insert: commit only when no transaction existed before this
				// call.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaClientAnswersServiceBase.noTranByDefault);
				Data.Bases.NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				rowUpdated = dataRepository.SaClientAnswersProvider.Update(transactionManager, entity);
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, SaClientAnswersServiceBase.layerExceptionPolicy)) throw;
			}
			
			// Returns false either when no row was updated or when a failure was swallowed.
			return rowUpdated;
		}

		/// <summary>
		///		Updates the <see cref="SaClientAnswers"/> instances from the collection with the datasource.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList<SaClientAnswers>"/> instances to be persisted.</param>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public virtual TList<SaClientAnswers> Update(TList<SaClientAnswers> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");

			// The collection is validated as a whole before any row is updated.
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<SaClientAnswers>(entityCollection));			
			}	
			
			Boolean hasTransaction = false;
			TransactionManager transactionManager = null;
			Data.Bases.NetTiersProvider dataRepository = null;
	
			try 
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaClientAnswersServiceBase.noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				// All items are updated in one transaction and are rolled back together on
				// failure.
				dataRepository.SaClientAnswersProvider.Update(transactionManager, entityCollection);
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(ex, SaClientAnswersServiceBase.layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		
		#endregion
		
		#region Save
		
		/// <summary>
		///		Updates an existing <see cref="SaClientAnswers"/> instance into the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="SaClientAnswers"/> instance to be persisted.</param>
		/// <returns>Returns the <c>SaClientAnswers</c> instance.</returns>		
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override SaClientAnswers Save(SaClientAnswers entity)
		{
			SecurityContext.IsAuthorized("Save");
			
			// Validation runs before the try block and bypasses the exception policy.
			if (!entity.IsValid) throw new EntityNotValidException(entity, "Save", entity.Error);			

			Boolean hasTransaction = false;
			TransactionManager transactionManager = null;

			try 
			{
				// Commit only when this call opened the transaction.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaClientAnswersServiceBase.noTranByDefault);
				Data.Bases.NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				dataRepository.SaClientAnswersProvider.Save(transactionManager, entity);
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, SaClientAnswersServiceBase.layerExceptionPolicy)) throw;
			}
			
			// Returns the same instance that was passed in, whether or not a failure was
			// swallowed.
			return entity;
		}
   
		/// <summary>
		///		Saves the <see cref="SaClientAnswers"/> instances from the collection into the datasource.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList<SaClientAnswers>"/> instances to be persisted.</param>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public virtual TList<SaClientAnswers> Save(TList<SaClientAnswers> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");

			// The collection is validated as a whole before any row is saved.
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<SaClientAnswers>(entityCollection));			
			}	
			
			Boolean hasTransaction = false;
			TransactionManager transactionManager = null;
			Data.Bases.NetTiersProvider dataRepository = null;
	
			try 
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaClientAnswersServiceBase.noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				// All items are saved in one transaction and are rolled back together on failure.
				dataRepository.SaClientAnswersProvider.Save(transactionManager, entityCollection);
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, SaClientAnswersServiceBase.layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		#endregion
	
		#region Delete
		
		/// <summary>
		///		Deletes a <see cref="SaClientAnswers"/> instance from the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="SaClientAnswers"/> instance to be deleted.</param>
		/// <returns>Returns true if operation is successful. Returns false otherwise.</returns>		
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public override bool Delete(SaClientAnswers entity)
		{
			SecurityContext.IsAuthorized("Delete");

			// Even a delete requires the entity to pass validation, and it throws before any
			// connection is used if it does not.
			if (!entity.IsValid) throw new EntityNotValidException(entity, "Delete", entity.Error);			

			Boolean rowDeleted = false;
			Boolean hasTransaction = false;
			TransactionManager transactionManager = null;

			try 
			{
				// Commit only when this call opened the transaction.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaClientAnswersServiceBase.noTranByDefault);
				Data.Bases.NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				rowDeleted = dataRepository.SaClientAnswersProvider.Delete(transactionManager, entity);
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, SaClientAnswersServiceBase.layerExceptionPolicy)) throw;
			}
			
			// Returns false either when no row was deleted or when a failure was swallowed.
			return rowDeleted;
		}

		/// <summary>
		///		Deletes a list of <see cref="SaClientAnswers"/> instances from the datasource.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList<SaClientAnswers>"/> instances to be persisted.</param>
		/// <returns>Returns true if operation is suceesful.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public virtual TList<SaClientAnswers> Delete(TList<SaClientAnswers> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");

			// The collection is validated as a whole before any row is deleted.
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaClientAnswers>(entityCollection));			
			}
			
			Boolean hasTransaction = false;
			TransactionManager transactionManager = null;
			Data.Bases.NetTiersProvider dataRepository = null;
	
			try 
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaClientAnswersServiceBase.noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				// All items are deleted in one transaction and are rolled back together on
				// failure.
				dataRepository.SaClientAnswersProvider.Delete(transactionManager, entityCollection);
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(ex, SaClientAnswersServiceBase.layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}

		/// <summary>
		///		Deletes a <see cref="SaClientAnswers"/> instance from the datasource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public Boolean Delete(SaClientAnswersKey key)
		{
			// The key must not be null, because only its CqId is used.
			return Delete(key.CqId);
		}

		/// <summary>
		///		Deletes a <see cref="SaClientAnswers"/> instance from the datasource.
		/// </summary>
		/// <param name="_cqId">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public virtual bool Delete(Int32 _cqId)
		{
			// Unlike Delete(entity), this overload performs no validation, because only the key is
			// supplied.
			SecurityContext.IsAuthorized("Delete");

			Boolean rowDeleted = false;
			Boolean hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try 
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// This call uses the overload of ValidateOrCreateTransaction that takes no
				// argument, so noTranByDefault is not passed here.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				Data.Bases.NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				rowDeleted = dataRepository.SaClientAnswersProvider.Delete(transactionManager, _cqId);
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, SaClientAnswersServiceBase.layerExceptionPolicy)) throw;
			}
			
			// Returns false either when no row had this CqId or when a failure was swallowed.
			return rowDeleted;
		}
		#endregion
		
		#region DeepLoad

		#region DeepLoadByCqId
		/// <summary>
		///		Deep Loads the <see cref="SaClientAnswers"/> object.
		/// </summary>
		/// <param name="_cqId">. Primary Key.</param>
		/// <param name="deep">Boolean. true = load all child collections associated with entity. false = load just the entity.</param>
		/// <param name="deepLoadType">Type of deep load. (Including or Excluding the child collections specified in childTypes)</param>
		/// <param name="childTypes">(Type[]) array of System.Type that is to be included or exclude in DeepLoad. Note: Property Name in Entity must match the Type name.</param>
		/// <returns>Returns the <c>SaClientAnswers</c> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual SaClientAnswers DeepLoadByCqId(int _cqId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Authorization is checked here for DeepLoadByCqId, and GetByCqId and DeepLoad each
			// check their own action as well.
			SecurityContext.IsAuthorized("DeepLoadByCqId");

			Boolean hasTransaction = ConnectionScope.Current.HasTransaction;
			// GetByCqId and DeepLoad each obtain their own transaction, so the fetch and the deep
			// load are two separate steps.
			SaClientAnswers entity = GetByCqId(_cqId);
			// A missing row yields null and skips the deep load.
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}
		#endregion

		#region DeepLoadByClientId
		/// <summary>
		///		Deep Loads all the <see cref="SaClientAnswers"/> objects.
		/// </summary>
		/// <param name="_clientId">. Primary Key.</param>
		/// <param name="deep">Boolean. true = load all child collections associated with entity. false = load just the entity.</param>
		/// <param name="deepLoadType">Type of deep load. (Including or Excluding the child collections specified in childTypes)</param>
		/// <param name="childTypes">(Type[]) array of System.Type that is to be included or exclude in DeepLoad. Note: Property Name in Entity must match the Type name.</param>
		/// <returns>Returns <see cref="SaClientAnswers"/>.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<SaClientAnswers> DeepLoadByClientId(int _clientId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByClientId");

			Boolean hasTransaction = ConnectionScope.Current.HasTransaction;
			// A null list, which results from a swallowed failure, skips the deep load.
			TList<SaClientAnswers> entityCollection = GetByClientId(_clientId);
			if (entityCollection != null)
			{
				DeepLoad(entityCollection, deep, deepLoadType, childTypes);
			}
			return entityCollection;
		}
		#endregion

		#region DeepLoadByResearchIdQuestionId
		/// <summary>
		///		Deep Loads all the <see cref="SaClientAnswers"/> objects.
		/// </summary>
		/// <param name="_researchId">. Primary Key.</param>
		/// <param name="_questionId">. Primary Key.</param>
		/// <param name="deep">Boolean. true = load all child collections associated with entity. false = load just the entity.</param>
		/// <param name="deepLoadType">Type of deep load. (Including or Excluding the child collections specified in childTypes)</param>
		/// <param name="childTypes">(Type[]) array of System.Type that is to be included or exclude in DeepLoad. Note: Property Name in Entity must match the Type name.</param>
		/// <returns>Returns <see cref="SaClientAnswers"/>.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<SaClientAnswers> DeepLoadByResearchIdQuestionId(int _researchId, int _questionId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByResearchIdQuestionId");

			Boolean hasTransaction = ConnectionScope.Current.HasTransaction;
			// A null list skips the deep load.
			TList<SaClientAnswers> entityCollection = GetByResearchIdQuestionId(_researchId, _questionId);
			if (entityCollection != null)
			{
				DeepLoad(entityCollection, deep, deepLoadType, childTypes);
			}
			return entityCollection;
		}
		#endregion

		#region DeepLoadByProjectId
		/// <summary>
		///		Deep Loads all the <see cref="SaClientAnswers"/> objects.
		/// </summary>
		/// <param name="_projectId">. Primary Key.</param>
		/// <param name="deep">Boolean. true = load all child collections associated with entity. false = load just the entity.</param>
		/// <param name="deepLoadType">Type of deep load. (Including or Excluding the child collections specified in childTypes)</param>
		/// <param name="childTypes">(Type[]) array of System.Type that is to be included or exclude in DeepLoad. Note: Property Name in Entity must match the Type name.</param>
		/// <returns>Returns <see cref="SaClientAnswers"/>.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<SaClientAnswers> DeepLoadByProjectId(int _projectId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByProjectId");

			Boolean hasTransaction = ConnectionScope.Current.HasTransaction;
			// A null list skips the deep load.
			TList<SaClientAnswers> entityCollection = GetByProjectId(_projectId);
			if (entityCollection != null)
			{
				DeepLoad(entityCollection, deep, deepLoadType, childTypes);
			}
			return entityCollection;
		}
		#endregion

		#region DeepLoad using EntityEntryButNoKeysException Type

		/// <summary>
		///		Deep Loads the <see cref="SaClientAnswers"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="SaClientAnswers"/> instance to be deep loaded.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaClientAnswers entity)
		{
			// deep is false and the list of child types is empty, so the load is limited
			// accordingly.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Loads the <see cref="SaClientAnswers"/> object.
		/// </summary>
		/// <param name="deep">Boolean.</param>
		/// <param name="entity">The <see cref="SaClientAnswers"/> instance to be deep loaded.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaClientAnswers entity, bool deep)
		{
			// An empty childTypes list is combined with IncludeChildren.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads the <see cref="SaClientAnswers"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="SaClientAnswers"/> instance to be deep loaded.</param>
		/// <param name="deep">Boolean.</param>
		/// <param name="deepLoadType">Type of deep load to perform.</param>
		/// <param name="childTypes">(Type[]) array of System.Type that is to be included or exclude in DeepLoad. Note: Property Name in Entity must match the Type name.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(SaClientAnswers entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// The entity is filled in place, and nothing is returned.
			SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager transactionManager = null;
			Data.Bases.NetTiersProvider dataRepository = null;
			
			try 
			{
				// No commit follows, because a deep load only reads.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaClientAnswersServiceBase.noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				dataRepository.SaClientAnswersProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, SaClientAnswersServiceBase.layerExceptionPolicy)) throw;
			}
		}
		
		/// <summary>
		///		Deep Loads the <see cref="TList<SaClientAnswers>"/> object with critera based of the child 
		///     collections property exposed on the <see cref="TList<SaClientAnswers>"/> class.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList<SaClientAnswers>"/> instance to be deep loaded.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaClientAnswers> entityCollection)
		{
			// deep is false and the list of child types is empty.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Loads the <see cref="TList<SaClientAnswers>"/> object with critera based of the child 
		///     collections property exposed on the <see cref="TList<SaClientAnswers>"/> class.
		/// </summary>
		/// <param name="deep">Boolean.</param>
		/// <param name="entityCollection">The <see cref="TList<SaClientAnswers>"/> instance to be deep loaded.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<SaClientAnswers> entityCollection, bool deep)
		{
			// An empty childTypes list is combined with IncludeChildren.
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads the <see cref="TList<SaClientAnswers>"/> object with critera based of the child 
		///     collections property exposed on the <see cref="TList<SaClientAnswers>"/> class.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList<SaClientAnswers>"/> instance to be deep loaded.</param>
		/// <param name="deep">Boolean.</param>
		/// <param name="deepLoadType">Type of deep load to perform.</param>
		/// <param name="childTypes">(Type[]) array of System.Type that is to be included or exclude in DeepLoad. Note: Property Name in Entity must match the Type name.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaClientAnswers> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Each entity in the collection is filled in place.
			SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager transactionManager = null;
			Data.Bases.NetTiersProvider dataRepository = null;
			
			try 
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(SaClientAnswersServiceBase.noTranByDefault);
				dataRepository = ConnectionScope.Current.DataProvider;
				dataRepository.SaClientAnswersProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, SaClientAnswersServiceBase.layerExceptionPolicy)) throw;
			}
		}
		#endregion
		#endregion

		#region DeepSave

		#region DeepSave using EntityEntryButNoKeysException Type

		/// <summary>
		///		Deep Save the <see cref="SaClientAnswers"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="SaClientAnswers"/> instance to be deep saved.</param>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool DeepSave(SaClientAnswers entity)
		{
			// Uses IncludeChildren with an empty list of child types.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Save the <see cref="SaClientAnswers"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="SaClientAnswers"/> instance to be deep saved.</param>
		/// <param name="deepSaveType">Type of deep save to perform.</param>
		/// <param name="childTypes">The Types of child collections to look for when recursing.</param>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool DeepSave(SaClientAnswers entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			// Authorization is checked before validation, so a refused caller never learns whether
			// the entity was valid.
			SecurityContext.IsAuthorized("DeepSave");
			
			if (!entity.IsValid)
			{
				// No error text is passed here, unlike in Save and Insert.
				throw new EntityNotValidException(entity, "DeepSave");			
			}
			
			Boolean rowDeepSaved = false;
			Boolean hasTransaction = false;
			TransactionManager transactionManager = null;
			Data.Bases.NetTiersProvider dataRepository = null;
			
			try 
			{
				// Read before the transaction is validated, so that only a transaction begun here
				// is committed.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// This call uses the overload of ValidateOrCreateTransaction that takes no
				// argument.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataRepository = ConnectionScope.Current.DataProvider;
				// The entity and its children are written under one transaction and are rolled
				// back together on failure.
				rowDeepSaved = dataRepository.SaClientAnswersProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, SaClientAnswersServiceBase.layerExceptionPolicy)) throw;
			}
			
			// Returns false either when the provider reports false or when a failure was
			// swallowed.
			return rowDeepSaved;
		}
		
		/// <summary>
		///		Deep Save the <see cref="TList<SaClientAnswers>"/> collection.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList<SaClientAnswers>"/> instance to be deep saved.</param>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public virtual bool DeepSave(TList<SaClientAnswers> entityCollection)
		{
			// Uses IncludeChildren with an empty list of child types.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Save the <see cref="TList<SaClientAnswers>"/> collection.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList<SaClientAnswers>"/> instance to be deep saved.</param>
		/// <param name="deepSaveType">Type of deep save to perform.</param>
		/// <param name="childTypes">The Types of child collections to look for when recursing.</param>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool DeepSave(TList<SaClientAnswers> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");

			// One invalid item stops the whole deep save before anything is written.
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");			
			}	
			
			Boolean rowDeepSaved = false;
			Boolean hasTransaction = false;
			TransactionManager transactionManager = null;
			Data.Bases.NetTiersProvider dataRepository = null;
			
			try 
			{
				// Commit only when this call opened the transaction.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataRepository = ConnectionScope.Current.DataProvider;
				rowDeepSaved =  dataRepository.SaClientAnswersProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();

				if (DomainUtil.HandleException(ex, SaClientAnswersServiceBase.layerExceptionPolicy)) throw;
			}
			
			// Returns false either when the provider reports false or when a failure was
			// swallowed.
			return rowDeepSaved;
		}
		#endregion
		#endregion

	}
}
