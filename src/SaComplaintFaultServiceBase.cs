using System;
using QuariDex.Data;
using QuariDex.Data.Bases;
using QuariDex.Entities;
using System.Xml.Serialization;
using System.ComponentModel;
namespace QuariDex.Services
{
	/// <summary>
	///		Provides basic services for working with <see cref="QuariDex.Entities.SaComplaintFault"/> objects.
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class SaComplaintFaultServiceBase :  ServiceBase<SaComplaintFault, SaComplaintFaultKey>
	{
		#region Constructors
		/// <summary>  
		/// Initializes a new instance of the <see cref="SaComplaintFaultServiceBase"/> class.
		///	</summary>
		public SaComplaintFaultServiceBase()
		{
		}

		/// <summary>
		/// Creates a new <see cref="SaComplaintFault"/> object with the specified arguments.
		/// </summary>
		/// <param name="_complaintId">Represents the ComplaintId property of the <see cref="SaComplaintFault"/> object.</param>
		/// <param name="_cfrFaultSite">Represents the CfrFaultSite property of the <see cref="SaComplaintFault"/> object.</param>
		/// <param name="_cfrFaultDescription">Represents the CfrFaultDescription property of the <see cref="SaComplaintFault"/> object.</param>
		/// <param name="_cfrFaultAgain">Represents the CfrFaultAgain property of the <see cref="SaComplaintFault"/> object.</param>
		/// <returns>A <see cref="SaComplaintFault"/> object</returns>
		public static SaComplaintFault CreateSaComplaintFault(int _complaintId, int _cfrFaultSite, string _cfrFaultDescription, int _cfrFaultAgain)
		{		
			// Fills only the four fields given, so every other property keeps its default until
			// the caller sets it, and nothing is persisted here.
			SaComplaintFault newSaComplaintFault = new SaComplaintFault();
			newSaComplaintFault.ComplaintId = _complaintId;
			newSaComplaintFault.CfrFaultSite = _cfrFaultSite;
			newSaComplaintFault.CfrFaultDescription = _cfrFaultDescription;
			newSaComplaintFault.CfrFaultAgain = _cfrFaultAgain;
			return newSaComplaintFault;
		}

		#endregion Constructors
		
		#region Properties
		
		/// <summary>
		/// 	Provides the SecurityContext for the service.
		/// </summary>
		public static SecurityContext<SaComplaintFault> SecurityContext
		{
			get
			{
				// Returns one static instance shared by all service instances and threads, so any
				// state kept on it is process-wide for this entity type.
				return securityContext;
			}
		}
		
		#endregion
		
		#region Get By Index Functions


		/// <summary>
		///		Gets a <see cref="SaComplaintFault"/> object from the persistence layer by its primary key consisting of <see cref="QuariDex.Entities.SaComplaintFaultKey"/>.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override SaComplaintFault Get(SaComplaintFaultKey key)
		{
			// Delegates to the single-key lookup. A null key throws NullReferenceException here,
			// before any authorization check or transaction work.
			return GetByCfrId(key.CfrId);
		}
		
		
		/// <summary>
		///	Gets an instance of the <see cref="SaComplaintFault"/> class 
		///	using the method <see cref=" GetByCfrId"/>.
		/// </summary>
		/// <remarks>
		///	Retrieves a single <see cref="SaComplaintFault"/> object from the persistence layer using 
		///	a <see cref="SqlFilter{SaComplaintFaultColumn}"/>.
		/// </remarks>
		/// <param name="_cfrId">Represents the CfrId property of the <see cref="SaComplaintFault"/> object.</param>
		/// <returns>A <see cref="SaComplaintFault"/> object</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaComplaintFault GetByCfrId(int _cfrId)
		{
			// Runs before any connection work, so the authorization check applies even when the
			// row does not exist.
			SecurityContext.IsAuthorized("GetByCfrId");

			// Stays null when no row matches, or when the exception policy swallows a failure, so
			// callers must null-check the result.
			SaComplaintFault obj = null;
									
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				// Joins the caller's ambient transaction if there is one, otherwise opens one.
				// Read methods never commit, so the transaction is left to the ambient scope.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// The transaction manager is passed explicitly so the read sees uncommitted
				// changes made earlier in the same scope.
				obj = dataProvider.SaComplaintFaultProvider.GetByCfrId(transactionManager, _cfrId);
			}
			catch (System.Exception ex)
			{
				// This rolls back even a transaction the caller opened, so one failed read aborts
				// all earlier work in that scope.
				if ((transactionManager != null) && (transactionManager.IsOpen))
					transactionManager.Rollback();
					
				//	Examine the given exception and possibly raise a ServiceLayer exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		
			return obj;
		}
		
		
		/// <summary>
		///	Gets an instance of the <see cref="SaComplaintFault"/> class 
		///	using the method <see cref=" GetByCfrId"/>.
		/// </summary>
		/// <remarks>
		///	Retrieves a single <see cref="SaComplaintFault"/> object from the persistence layer using 
		///	a <see cref="SqlFilter{SaComplaintFaultColumn}"/>.
		/// </remarks>
		/// <param name="_cfrId">Represents the CfrId property of the <see cref="SaComplaintFault"/> object.</param>
		/// <param name="start">Represents the first row to select.</param>
		/// <param name="pageLength">Represents the amount of rows to select.</param>
		/// <param name="totalCount">Total count of rows matching the request.</param>
		/// <returns>A <see cref="SaComplaintFault"/> object</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaComplaintFault GetByCfrId(int _cfrId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByCfrId");

			// The out parameter is assigned before the try so that when the policy swallows an
			// exception the caller sees -1, not a stale count. C# also requires it to be set on
			// every return path.
			totalCount = -1;
			SaComplaintFault obj = null;
									
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// The provider fills totalCount. On failure it stays -1 unless the provider had
				// already written to it.
				obj = dataProvider.SaComplaintFaultProvider.GetByCfrId(transactionManager, _cfrId, start, pageLength, out totalCount);
			}
			catch (System.Exception ex)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))
					transactionManager.Rollback();
					
				//	Examine the given exception and possibly raise a ServiceLayer exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		
			return obj;
		}
		
		
		/// <summary>
		///	Gets a collecion of <see cref="SaComplaintFault"/> objects
		///	using the method <see cref=" GetByComplaintId"/>.
		/// </summary>
		/// <remarks>
		///	Retrieves a collection of <see cref="SaComplaintFault"/> objects from the persistence layer using
		///	a <see cref="SqlFilter{SaComplaintFaultColumn}"/>.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]			
		public virtual TList<SaComplaintFault> GetByComplaintId(int _complaintId)
		{
			SecurityContext.IsAuthorized("GetByComplaintId");

			// Null means the policy swallowed a failure. A valid query with no matches is whatever
			// the provider returns for no rows, so null and empty mean different things.
			TList<SaComplaintFault> obj = null;
									
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				obj = dataProvider.SaComplaintFaultProvider.GetByComplaintId(transactionManager, _complaintId);
			}
			catch (System.Exception ex)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))
					transactionManager.Rollback();
					
				//	Examine the given exception and possibly raise a ServiceLayer exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		
			return obj;
		}
		
		
		/// <summary>
		///	Gets a collecion of <see cref="SaComplaintFault"/> objects
		///	using the method <see cref=" GetByComplaintId"/>.
		/// </summary>
		/// <remarks>
		///	Retrieves a collection of <see cref="SaComplaintFault"/> objects from the persistence layer using
		///	a <see cref="SqlFilter{SaComplaintFaultColumn}"/>.
		/// </remarks>
		/// <param name="_complaintId">Represents the ComplaintId property of the <see cref="SaComplaintFault"/> object.</param>
		/// <param name="start">Represents the first row to select.</param>
		/// <param name="pageLength">Represents the amount of rows to select.</param>
		/// <param name="totalCount">Total count of rows matching the request.</param>
		/// <returns>A <see cref="TList{SaComplaintFault}"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]			
		public virtual TList<SaComplaintFault> GetByComplaintId(int _complaintId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByComplaintId");

			// -1 marks "no count obtained", which differs from a real count of zero.
			totalCount = -1;
			TList<SaComplaintFault> obj = null;
									
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				obj = dataProvider.SaComplaintFaultProvider.GetByComplaintId(transactionManager, _complaintId, start, pageLength, out totalCount);
			}
			catch (System.Exception ex)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))
					transactionManager.Rollback();
					
				//	Examine the given exception and possibly raise a ServiceLayer exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		
			return obj;
		}
		
		
		#endregion
		#region ExtendedProperty Methods


		#endregion

		#region GetAll

		/// <summary>
		///	Gets a collection of all the <see cref="SaComplaintFault"/> objects.
		/// </summary>
		/// <remarks>
		///	Retrieves a collection of all the <see cref="SaComplaintFault"/> objects in the persistence layer.
		/// </remarks>
		public override TList<SaComplaintFault> GetAll()
		{	        			
			SecurityContext.IsAuthorized("GetAll");

			// GetAll is not paged, so the whole table is read into memory in one call.
			TList<SaComplaintFault> list = null;
									
			TransactionManager transactionManager = null;	
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				list = dataProvider.SaComplaintFaultProvider.GetAll(transactionManager);
			}
			catch (System.Exception ex)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))
					transactionManager.Rollback();
					
				//	Examine the given exception and possibly raise a ServiceLayer exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
	        
			return list;
		}
		
		/// <summary>
		///		Gets a page of <see cref="SaComplaintFault"/> objects from the datasource.
		/// </summary>
		/// <returns>A <see cref="TList{SaComplaintFault}"/> instance.</returns>
		public virtual TList<SaComplaintFault> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");

			// Stays -1 if the query fails and the policy does not rethrow.
			totalCount = -1;

			TList<SaComplaintFault> list = null;
									
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;

				list = dataProvider.SaComplaintFaultProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch (System.Exception ex)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))
					transactionManager.Rollback();
					
				//	Examine the given exception and possibly raise a ServiceLayer exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			
	        
			return list;
		}

		#endregion


		#region PagingList Functions

		/// <summary>
		///		Gets a <see cref="TList{SaComplaintFault}"/> instance wrapping <see cref="SaComplaintFault"/> entities.
		/// </summary>
		/// <returns>A <see cref="TList{SaComplaintFault}"/> instance.</returns>
		public virtual TList<SaComplaintFault> GetPaged(out int totalCount)
		{			
			// Start 0 with int.MaxValue rows asks for every row, while still getting the total
			// count back through the paged path.
			return this.GetPaged(null, null, 0, int.MaxValue, out totalCount);
		}

		/// <summary>
		///		Gets a <see cref="TList{SaComplaintFault}"/> instance wrapping <see cref="SaComplaintFault"/> entities.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to read.</param>
		/// <returns>A <see cref="TList{SaComplaintFault}"/> instance.</returns>
		public virtual TList<SaComplaintFault> GetPaged(int start, int pageLength, out int totalCount)
		{			
			// Null where and null order leave filtering and sorting to the provider's defaults.
			return this.GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary>
		///		Gets a <see cref="TList{SaComplaintFault}"/> instance wrapping <see cref="SaComplaintFault"/> entities.
		/// </summary>
		/// <returns>A <see cref="TList{SaComplaintFault}"/> instance.</returns>
		public override TList<SaComplaintFault> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			// Both GetPaged convenience overloads and GetTotalItems pass through here, so they are
			// all checked under the "GetPaged" name.
			SecurityContext.IsAuthorized("GetPaged");

			totalCount = -1;

			TList<SaComplaintFault> list = null;
									
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;

				// whereClause and orderBy go to the provider as raw strings, so their syntax must
				// match what that provider accepts.
				list = dataProvider.SaComplaintFaultProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch (System.Exception ex)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))
					transactionManager.Rollback();
					
				//	Examine the given exception and possibly raise a ServiceLayer exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			
	        
			return list;
		}
		
		/// <summary>
		///		Gets the total number of items that match the specified constraints.
		/// </summary>
		/// <param name="whereClause">A boolean expression constraining the select.</param>
		/// <returns>The total number of items that match the specified constraints.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{			
			// Fetches every matching row only to read the count. The list itself is discarded.
			this.GetPaged(whereClause, null, 0, int.MaxValue, out totalCount);
			// Returns -1 when the query failed and the exception policy swallowed the error.
			return totalCount;
		}

		#endregion
		
		#region Find Functions

		/// <summary>
		///	Finds all <see cref="SaComplaintFault"/> objects using
		///	the given <c>WHERE</c> clause.
		/// </summary>
		/// <param name="whereClause">A boolean expression constraining the select.</param>
		public virtual TList<SaComplaintFault> Find(string whereClause)
		{			
			// Every Find overload is checked under the same "Find" name, whatever its filter form.
			SecurityContext.IsAuthorized("Find");

			TList<SaComplaintFault> list = null;									
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// whereClause is handed on unchanged, so its content must already be acceptable to
				// the provider.
				list = dataProvider.SaComplaintFaultProvider.Find(transactionManager, whereClause);
			}
			catch (System.Exception ex)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))
					transactionManager.Rollback();
					
				//	Examine the given exception and possibly raise a ServiceLayer exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return list;
		}

		/// <summary>
		///		Gets a <see cref="TList{SaComplaintFault}"/> instance wrapping <see cref="SaComplaintFault"/> entities.
		/// </summary>
		/// <param name="whereClause">A boolean expression constraining the select.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Rows to return.</param>
		/// <param name="totalCount">Contains the total count of items besides the pageLength value.</param>
		/// <returns>A <see cref="TList{SaComplaintFault}"/> instance.</returns>
		public override TList<SaComplaintFault> Find(string whereClause, int start, int pageLength, out int totalCount)
		{			
			SecurityContext.IsAuthorized("Find");
	
			// -1 means the count was never filled in, for example after a swallowed exception.
			totalCount = -1;
			TList<SaComplaintFault> list = null;
									
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				list = dataProvider.SaComplaintFaultProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch (System.Exception ex)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))
					transactionManager.Rollback();
					
				//	Examine the given exception and possibly raise a ServiceLayer exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return list;
		}
		
		/// <summary>
		///		Finds all <see cref="SaComplaintFault"/> objects using the given parameter collection.
		/// </summary>
		/// <param name="parameters">The <see cref="IFilterParameterCollection"/> collection of parameters to use as criteria against the find.</param>
		/// <returns>An array of <see cref="SaComplaintFault"/> objects that matches the specified parameters.</returns>
		public virtual TList<SaComplaintFault> Find(IFilterParameterCollection parameters)
		{
			// The string cast picks the orderBy overload rather than the sortColumns one, because
			// a bare null would be ambiguous between them.
			return this.Find(parameters, (string) null);
		}

		/// <summary>
		///		Finds rows in the datasource that correspond to all of the selection criteria using the given parameter collection.
		/// </summary>
		/// <param name="parameters">The <see cref="IFilterParameterCollection"/> collection of parameters to use as criteria against the find.</param>
		/// <param name="sortColumns">A list of sort columns to use for ordering.</param>
		/// <returns>A <see cref="TList{SaComplaintFault}"/> instance.</returns>
		public virtual TList<SaComplaintFault> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
	        // A null sortColumns throws NullReferenceException here, before the target overload
	        // runs its authorization check.
	        return this.Find(parameters, sortColumns.ToString());
		}

		/// <summary>
		///		Finds rows in the datasource that correspond to all of the selection criteria using the given parameter collection.
		/// </summary>
		/// <param name="parameters">The <see cref="IFilterParameterCollection"/> collection of parameters to use as criteria against the find.</param>
		/// <param name="orderBy">A formatted <see cref="System.String"/> containing the order by logic to use in finding the <see cref="SaComplaintFault"/> objects.</param>
		/// <returns>An array of <see cref="SaComplaintFault"/> objects that matches the specified parameters.</returns>
		public virtual TList<SaComplaintFault> Find(IFilterParameterCollection parameters, string orderBy)
		{			
			SecurityContext.IsAuthorized("Find");

			TransactionManager transactionManager = null;
			TList<SaComplaintFault> list = null;		
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// The parameter collection is passed on as given. An empty collection is
				// interpreted by the provider.
				list = dataProvider.SaComplaintFaultProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (System.Exception ex)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))
					transactionManager.Rollback();
					
				//	Examine the given exception and possibly raise a ServiceLayer exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return list;
		}

		/// <summary>
		///		Gets rows from the datasource based on the parameter filter.
		/// </summary>
		/// <param name="parameters">The <see cref="IFilterParameterCollection"/> collection of parameters to use as criteria against the find.</param>
		/// <param name="sortColumns">The <see cref="ISortColumnCollection"/> columns used to sort the data.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">The total count.</param>
		/// <returns>A <see cref="TList{SaComplaintFault}"/> instance.</returns>
		public virtual TList<SaComplaintFault> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// Same rule as the unpaged form: sortColumns must not be null, because ToString is
			// called on it first.
			return Find(parameters, sortColumns.ToString(), start, pageLength, out count);
		}

		/// <summary>
		///		Finds rows in the datasource that correspond to all of the selection criteria using the given parameter collection.
		/// </summary>
		/// <param name="parameters">The <see cref="IFilterParameterCollection"/> collection of parameters to use as criteria against the find.</param>
		/// <param name="orderBy">A formatted <see cref="System.String"/> containing the order by logic to use in finding the <see cref="SaComplaintFault"/> objects.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Total count of the objects that matched the criteria.</param>
		/// <returns>An array of <see cref="SaComplaintFault"/> objects that matches the specified parameters.</returns>
		public virtual TList<SaComplaintFault> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{			
			SecurityContext.IsAuthorized("Find");

			// Assigned up front so that a swallowed failure leaves -1.
			count = -1;
			TransactionManager transactionManager = null;
			TList<SaComplaintFault> list = null;			
			NetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				
				list = dataProvider.SaComplaintFaultProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch (System.Exception ex)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))
					transactionManager.Rollback();
					
				//	Examine the given exception and possibly raise a ServiceLayer exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return list;
		}

		#endregion
		

		#region Insert and Update Methods
		/// <summary>
		///	Inserts a <see cref="SaComplaintFault"/> object into the persistence layer.
		/// </summary>
		/// <param name="entity">A <see cref="SaComplaintFault"/> object.</param>
		[DataObjectMethod(DataObjectMethodType.Insert)]		
		public override bool Insert(SaComplaintFault entity)
		{
			// Authorization comes first, then validation, so an unauthorized call is checked
			// before any entity state is examined.
			SecurityContext.IsAuthorized("Insert");

			// The cast reaches IsValid on the base type. An invalid entity throws before any
			// transaction is opened, so nothing needs rolling back. A null entity throws
			// NullReferenceException here.
			if (!((SaComplaintFaultBase) entity).IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error);

			bool hasTransaction = false;
			bool success = false;
			TransactionManager transactionManager = null;
									
			try
			{
				// Sampled before ValidateOrCreateTransaction: true means the caller owns the
				// transaction and this method must not commit it.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);								
						
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
					
				success = dataProvider.SaComplaintFaultProvider.Insert(transactionManager, entity);
						
				// Commits only a transaction this call opened. Inside a caller's scope the insert
				// stays pending until the caller commits.
				if (!hasTransaction)
					if( (transactionManager != null) && (transactionManager.IsOpen) ) 
						transactionManager.Commit();

			}
			catch (System.Exception ex)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))
					transactionManager.Rollback();
					
				//	Examine the given exception and possibly raise a ServiceLayer exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// False either because the provider reported failure or because the exception policy
			// swallowed an error.
			return success;	
		}
		/// <summary>
		///	Inserts a <see cref="SaComplaintFault"/> object into the persistence layer.
		/// </summary>
		/// <param name="entityCollection">A <see cref="SaComplaintFault"/> object.</param>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<SaComplaintFault> Insert(TList<SaComplaintFault> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");

			// The whole collection is validated up front, so a single invalid item stops every
			// insert from running.
			if (!entityCollection.IsValid)
			{
				// The error text combines the messages of all invalid items in the list.
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<SaComplaintFault>(entityCollection));
			}

			bool hasTransaction = false;
			TransactionManager transactionManager = null;
									
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
					
				// The provider's result is ignored. The method returns the same list it was given,
				// which may now carry provider-assigned values.
				dataProvider.SaComplaintFaultProvider.Insert(transactionManager, entityCollection);

				if (!hasTransaction)
					if( (transactionManager != null) && (transactionManager.IsOpen) ) 
						transactionManager.Commit();

			}
			catch (System.Exception ex)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))
					transactionManager.Rollback();
					
				//	Examine the given exception and possibly raise a ServiceLayer exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The same instance is returned even after a swallowed failure, so a returned list
			// does not prove the rows were written.
			return entityCollection;
		}
		
		/// <summary>
		///	Updates an existing <see cref="SaComplaintFault"/> object in the persistence layer.
		/// </summary>
		/// <param name="entity"></param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(SaComplaintFault entity)
		{
			SecurityContext.IsAuthorized("Update");

			// Rejects an invalid entity before any database work. A null entity throws
			// NullReferenceException at the cast.
			if (!((SaComplaintFaultBase) entity).IsValid)
				throw new EntityNotValidException(entity, "Update", entity.Error);

			bool hasTransaction = false;
			bool success = false;
			TransactionManager transactionManager = null;
									
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);								
						
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
					
				success = dataProvider.SaComplaintFaultProvider.Update(transactionManager, entity);
						
				// Inside a caller's transaction the update is not committed here. The caller
				// decides whether it is kept.
				if (!hasTransaction)
					if( (transactionManager != null) && (transactionManager.IsOpen) ) 
						transactionManager.Commit();

			}
			catch (System.Exception ex)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))
					transactionManager.Rollback();
					
				//	Examine the given exception and possibly raise a ServiceLayer exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return success;	
		}

		/// <summary>
		///	Updates an existing <see cref="SaComplaintFault"/> object in the persistence layer.
		/// </summary>
		/// <param name="entityCollection">A <see cref="SaComplaintFault"/> object.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaComplaintFault> Update(TList<SaComplaintFault> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");

			// One invalid item rejects the whole batch before any row is written.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<SaComplaintFault>(entityCollection));
			}

			bool hasTransaction = false;
			TransactionManager transactionManager = null;
									
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
					
				// Runs inside one transaction, so a failure on any item rolls back the items
				// already updated.
				dataProvider.SaComplaintFaultProvider.Update(transactionManager, entityCollection);

				if (!hasTransaction)
					if( (transactionManager != null) && (transactionManager.IsOpen) ) 
						transactionManager.Commit();

			}
			catch (System.Exception ex)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))
					transactionManager.Rollback();
					
				//	Examine the given exception and possibly raise a ServiceLayer exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// Returns the input list whether or not the update succeeded.
			return entityCollection;
		}
		/// <summary>
		///	Inserts or Updates an existing <see cref="SaComplaintFault"/> object in the persistence layer.
		/// </summary>
		/// <param name="entity"></param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override SaComplaintFault Save(SaComplaintFault entity)
		{
			SecurityContext.IsAuthorized("Save");

			// Save shares the validation rule of Insert and Update, so an entity that fails
			// IsValid cannot be saved.
			if (!((SaComplaintFaultBase) entity).IsValid)
				throw new EntityNotValidException(entity, "Save", entity.Error);

			bool hasTransaction = false;
			TransactionManager transactionManager = null;
									
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);								
						
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
					
				// The provider chooses between insert and update. Its return value is not used
				// here.
				dataProvider.SaComplaintFaultProvider.Save(transactionManager, entity);
						
				if (!hasTransaction)
					if( (transactionManager != null) && (transactionManager.IsOpen) ) 
						transactionManager.Commit();

			}
			catch (System.Exception ex)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))
					transactionManager.Rollback();
					
				//	Examine the given exception and possibly raise a ServiceLayer exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// Returns the caller's own instance, so success is not signalled. A swallowed error
			// still returns the entity.
			return entity;	
		}

		/// <summary>
		///	Inserts or Updates an existing <see cref="SaComplaintFault"/> object in the persistence layer.
		/// </summary>
		/// <param name="entityCollection">A <see cref="SaComplaintFault"/> object.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<SaComplaintFault> Save(TList<SaComplaintFault> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");

			// All items must be valid before any is saved.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<SaComplaintFault>(entityCollection));
			}

			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				dataProvider = ConnectionScope.Current.DataProvider;					
				// Mixed inserts and updates share one transaction, so one failure undoes the
				// others unless the policy swallows it after the rollback.
				dataProvider.SaComplaintFaultProvider.Save(transactionManager, entityCollection);

				if (!hasTransaction)
					if( (transactionManager != null) && (transactionManager.IsOpen) ) 
						transactionManager.Commit();

			}
			catch (System.Exception ex)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))
					transactionManager.Rollback();
					
				//	Examine the given exception and possibly raise a ServiceLayer exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}


		#endregion
		
		#region Delete Methods
		
		/// <summary>
		/// 	Deletes a <see cref="SaComplaintFault"/> object from the persistence layer.
		/// </summary>
		/// <param name="entity">A <see cref="SaComplaintFault"/> object.</param>		
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(SaComplaintFault entity)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// A delete also requires the entity to pass IsValid, so an entity with validation
			// errors cannot be deleted this way.
			if (!((SaComplaintFaultBase) entity).IsValid)
				throw new EntityNotValidException(entity, "Delete", entity.Error);
				
			bool hasTransaction = false;
			bool success = false;
			TransactionManager transactionManager = null;
									
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
						
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				success = dataProvider.SaComplaintFaultProvider.Delete(transactionManager, entity);
					
				// Commits only when this call opened the transaction.
				if (!hasTransaction)
					if( (transactionManager != null) && (transactionManager.IsOpen) ) 
						transactionManager.Commit();

			}
			catch (System.Exception ex)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))
					transactionManager.Rollback();
					
				//	Examine the given exception and possibly raise a ServiceLayer exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return success;
		}
		
		/// <summary>
		/// 	Deletes a <see cref="SaComplaintFault"/> object from the persistence layer.
		/// </summary>
		/// <param name="entityCollection">A <see cref="SaComplaintFault"/> object.</param>		
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<SaComplaintFault> Delete(TList<SaComplaintFault> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// One invalid item stops the whole batch delete.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<SaComplaintFault>(entityCollection));
			}
			
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
									
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// The provider's result is discarded. The returned list does not show which rows
				// were removed.
				dataProvider.SaComplaintFaultProvider.Delete(transactionManager, entityCollection);

				if (!hasTransaction)
					if( (transactionManager != null) && (transactionManager.IsOpen) ) 
						transactionManager.Commit();

			}
			catch (System.Exception ex)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))
					transactionManager.Rollback();
					
				//	Examine the given exception and possibly raise a ServiceLayer exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes a <see cref="SaComplaintFault"/> object from the persistence layer.
		/// </summary>
		/// <param name="key">A <see cref="SaComplaintFaultKey"/> object.</param>		
		public bool Delete(SaComplaintFaultKey key)
		{
			// A null key throws NullReferenceException. Otherwise the call goes to the id overload
			// and is authorized there.
			return Delete(key.CfrId);
		}

		/// <summary>
		///		Deletes a row from the persistence layer.
		/// </summary>
		/// <param name="_cfrId">Represents the CfrId property of the <see cref="SaComplaintFault"/> object.</param>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(int _cfrId)
		{
			SecurityContext.IsAuthorized("Delete");

			bool hasTransaction = false;
			bool success = false;
			TransactionManager transactionManager = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// Uses the parameterless overload, without passing noTranByDefault as the other
				// methods do.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// False when no row had this id, or when the provider reports failure.
				success = dataProvider.SaComplaintFaultProvider.Delete(transactionManager, _cfrId);
				
				if (!hasTransaction)
					if( (transactionManager != null) && (transactionManager.IsOpen) ) 
						transactionManager.Commit();
				
			}
			catch (System.Exception ex)
			{
				// Rolls back whichever transaction is open, including one owned by the caller.
				if ((transactionManager != null) && (transactionManager.IsOpen))
					transactionManager.Rollback();
					
				//	Examine the given exception and possibly raise a ServiceLayer exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return success;
		}

		#endregion Delete Methods
		
		#region DeepLoad Methods

		/// <summary>
		/// Loads the row first, then its related objects, through two separately authorized calls.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual SaComplaintFault DeepLoadByCfrId(int _cfrId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Checked under "DeepLoadByCfrId". The inner calls also check "GetByCfrId" and
			// "DeepLoad", so a caller needs all three.
			SecurityContext.IsAuthorized("DeepLoadByCfrId");

			bool hasTransaction = ConnectionScope.Current.HasTransaction;				
			SaComplaintFault entity = null;
			entity = this.GetByCfrId(_cfrId);
			// A missing row, or a swallowed load failure, returns null without attempting the deep
			// load.
			if (entity != null)
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
			
			return entity;		
		}
		
		
		/// <summary>
		/// Fetches the list first, then deep-loads it, through separate authorized calls.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<SaComplaintFault> DeepLoadByComplaintId(int _complaintId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Inner calls also check "GetByComplaintId" and "DeepLoad".
			SecurityContext.IsAuthorized("DeepLoadByComplaintId");

			bool hasTransaction = ConnectionScope.Current.HasTransaction;				
			TList<SaComplaintFault> list = null;
			list = this.GetByComplaintId(_complaintId);
			// Skips the deep load only for null. An empty list is still passed on.
			if (list != null)
				this.DeepLoad(list, deep, deepLoadType, childTypes);
			
			return list;		
		}
		
		
	
		#region DeepLoad By Full
		
		/// <summary>
		/// Deep Loads the <see cref="SaComplaintFault"/> object.
		/// </summary>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]		
		public virtual void DeepLoad(SaComplaintFault entity)
		{
			// Defaults: not recursive, ExcludeChildren, and no child types.
			this.DeepLoad(entity, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaComplaintFault"/> object.
		/// </summary>	
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaComplaintFault entity, bool deep)
		{
			// Keeps the deep flag but excludes all children, because no child types are given.
			this.DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaComplaintFault"/> object.
		/// </summary>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual void DeepLoad(SaComplaintFault entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;			
			NetTiersProvider dataProvider = null;
			
			try
			{
				// Runs in the ambient transaction if one exists and never commits, like the other
				// reads.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;

				// Fills related objects on the entity passed in, so the caller's instance is
				// modified rather than returned.
				dataProvider.SaComplaintFaultProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (System.Exception ex)
			{
				// A failed deep load rolls back a transaction the caller may own.
				if ((transactionManager != null) && (transactionManager.IsOpen))
					transactionManager.Rollback();
					
				//	Examine the given exception and possibly raise a ServiceLayer exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}

		/// <summary>
		/// Deep Loads the <see cref="SaComplaintFault"/> object.
		/// </summary>	
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaComplaintFault> entityCollection)
		{
			// Defaults: not recursive, ExcludeChildren, no child types.
			this.DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaComplaintFault"/> object.
		/// </summary>	
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<SaComplaintFault> entityCollection, bool deep)
		{
			// Only the deep flag varies. Children stay excluded.
			this.DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SaComplaintFault"/> object.
		/// </summary>	
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<SaComplaintFault> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;	

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;

				// Populates the objects inside the given collection in place.
				dataProvider.SaComplaintFaultProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (System.Exception ex)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))
					transactionManager.Rollback();
					
				//	Examine the given exception and possibly raise a ServiceLayer exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
	
		#endregion
		
		#endregion DeepLoad Methods
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph on a single <see cref="SaComplaintFault"/> instance.
		/// </summary>
		/// <param name="entity"><see cref="SaComplaintFault"/> instance</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaComplaintFault entity)
		{
		    // Forwards with ExcludeChildren and no types, so only this entity's own graph setting
		    // applies.
		    return DeepSave(entity, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Sage the enitre object graph of the <see cref="SaComplaintFault"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="SaComplaintFault"/> instance to save.</param>
		/// <param name="deepSaveType"><see cref="DeepSaveType"/></param>
		/// <param name="childTypes">Array of <see cref="System.Type"/> objects that are to be deep saved.</param>
		/// <returns></returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(SaComplaintFault entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			// Validation runs after authorization and before any transaction is opened.
			SecurityContext.IsAuthorized("DeepSave");
			
			if (!entity.IsValid)
			{
				// Unlike Save, no error text is attached to this exception.
				throw new EntityNotValidException(entity, "DeepSave");
			}
			
			bool hasTransaction = false;
			bool success = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
									
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// Parameterless overload, as in Delete(int). noTranByDefault is not passed here.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();						
						
				dataProvider = ConnectionScope.Current.DataProvider;					
				// Related objects are saved in the same transaction, so a failure in any of them
				// rolls back the whole graph.
				success = dataProvider.SaComplaintFaultProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
					
				// Commits only when this call opened the transaction. In a caller's scope the
				// graph stays uncommitted.
				if (!hasTransaction)
					if( (transactionManager != null) && (transactionManager.IsOpen) ) 
						transactionManager.Commit();

			}
			catch (System.Exception ex)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))
					transactionManager.Rollback();
					
				//	Examine the given exception and possibly raise a ServiceLayer exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// False when the provider reports failure or when the policy swallowed an exception.
			return success;	
		}

		/// <summary>
		/// Deep Saves the <see cref="SaComplaintFault"/> collection.
		/// </summary>
		/// <param name="entityCollection">Array of <see cref="SaComplaintFault"/> instances</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<SaComplaintFault> entityCollection)
		{
			// Defaults to ExcludeChildren with no child types.
			return DeepSave(entityCollection, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the <see cref="TList{SaComplaintFault}"/> instance.
		/// </summary>
		/// <param name="entityCollection">A <see cref="SaComplaintFault"/> object.</param>
		/// <param name="deepSaveType"><see cref="DeepSaveType"/></param>
		/// <param name="childTypes">Array of <see cref="System.Type"/> objects that are to be deep saved.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<SaComplaintFault> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");

			// Any invalid item rejects the whole collection. The exception carries no error text.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}

			bool hasTransaction = false;
			bool success = false;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
									
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				dataProvider = ConnectionScope.Current.DataProvider;
				// Every graph in the list is saved under one transaction.
				success = dataProvider.SaComplaintFaultProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				if (!hasTransaction)
					if( (transactionManager != null) && (transactionManager.IsOpen) ) 
						transactionManager.Commit();

			}
			catch (System.Exception ex)
			{
				if ((transactionManager != null) && (transactionManager.IsOpen))
					transactionManager.Rollback();
					
				//	Examine the given exception and possibly raise a ServiceLayer exception
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return success;
		}
	
		#endregion
		
	    #region Custom Methods
	    
	    #endregion

		#region Private Data Members

		/// <summary>
		/// Static, so every service instance and thread authorizes through the same object.
		/// </summary>
		private static SecurityContext<SaComplaintFault> securityContext = new SecurityContext<SaComplaintFault>();
		
		/// <summary>
		/// Name of the configured Exception Handling policy. Its settings decide whether
		/// HandleException returns true, which rethrows, or false, which returns a default value.
		/// </summary>
		private static readonly string layerExceptionPolicy = "ServiceLayerExceptionPolicy";
		
		/// <summary>
		/// Passed to ValidateOrCreateTransaction by most methods here. Delete(int) and both
		/// DeepSave overloads use the parameterless overload instead.
		/// </summary>
		private static readonly bool noTranByDefault = false;

		#endregion
	}
}
