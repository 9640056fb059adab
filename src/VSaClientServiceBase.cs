using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Xml.Serialization;
using QuariDex.Data;
using QuariDex.Entities;




namespace QuariDex.Services
{
	///<summary>
	///The base service implementation of the <see cref="VSaClient"/> entity.
	///<para>To add custom functions to this class extend from <see cref="VSaClientService"/></para>
	///</summary>
	[System.ComponentModel.DataObject]
	public class VSaClientServiceBase : ServiceViewBase<QuariDex.Entities.VSaClient>
	{
	
		#region Constructors
		
		/// <summary>
		/// Creates new <see cref="VSaClientService"/> class.
		/// </summary>
		public VSaClientServiceBase() : base() { }

	#endregion
	
	#region Static Methods
			
		/// <summary>
		/// Create a new <see cref="VSaClient"/>
		/// </summary>
		public static QuariDex.Entities.VSaClient CreateVSaClient(int _cClientType, int _clientId, string _name, string _phone, string _address, string _cardId, string _cpNationality, string _cpPost, string _cpFax, System.Nullable<int> _projectId, string _cUser, System.Nullable<System.DateTime> _cDate, System.Nullable<int> _intention, System.Nullable<System.DateTime> _intentionDate, System.Nullable<int> _cpId)
		{
			// Only copies each argument onto a new, unsaved view row; nothing is read from or
			// written to the database.
			var newInstance = new QuariDex.Entities.VSaClient();
			newInstance.CClientType = _cClientType;
			newInstance.ClientId = _clientId;
			newInstance.Name = _name;
			newInstance.Phone = _phone;
			newInstance.Address = _address;
			newInstance.CardId = _cardId;
			newInstance.CpNationality = _cpNationality;
			newInstance.CpPost = _cpPost;
			newInstance.CpFax = _cpFax;
			newInstance.ProjectId = _projectId;
			newInstance.CUser = _cUser;
			newInstance.CDate = _cDate;
			newInstance.Intention = _intention;
			newInstance.IntentionDate = _intentionDate;
			newInstance.CpId = _cpId;
			
			return newInstance;
			
		}
		
		#endregion
		
		#region Get Methods
		
		
		///<summary>
		///Gets a collection of VSaClient objects.
		///</summary>
		///<param name="whereClause">Specify the WHERE clause.<param>
		///<param name="orderBy">Specify the ORDER BY clause.<param>
		///<returns>VSaClient objects.</returns>	
		public override QuariDex.Entities.VList<QuariDex.Entities.VSaClient> Get(string whereClause, string orderBy) 
		{ 
		    // Reads at most defaultMaxRecords (10000) rows from row 0, and the total count is
		    // discarded.
		    int _totalRowCount = -1;
		    return Get(whereClause, orderBy, 0, defaultMaxRecords, out _totalRowCount); 
		}

		///<summary>
		/// Provides paging capabilities to the service by providing a WHERE clause, ORDER BY and capturing the total number of rows
		///</summary>
		///<param name="whereClause">Specify the WHERE clause.</param>
		///<param name="orderBy">Specify the ORDER BY clause.</param>
		///<param name="start">The row number, which is zero-based, at which to start retrieving data.</param>
		///<param name="pageLength">Number of rows to retrieve.</param>
		///<param name="totalCount">The total number of rows retrieved by the query</param>	
		///<returns>Collection of type VSaClient</returns>	
		public override QuariDex.Entities.VList<QuariDex.Entities.VSaClient> Get(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			
			QuariDex.Entities.VList<QuariDex.Entities.VSaClient> VList = null;
			// Stays -1, and the list stays null, when the exception policy below swallows an
			// error.
			totalCount = -1;
					
			TransactionManager tm = null; 
			try
            { 			
			    // Opened inside the try, so a failure here leaves tm null, which the catch checks
			    // before rolling back.
			    tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			    QuariDex.Data.Bases.NetTiersProvider dP = ConnectionScope.Current.DataProvider;	
				VList = dP.VSaClientProvider.Get(tm, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception e)
            {
                // Rollback happens before the policy decides, so the transaction is closed whether
                // the error is rethrown or swallowed.
                if (tm != null && tm.IsOpen) { tm.Rollback(); }
                // If the handler returns false the error is swallowed and the caller gets null
                // with a count of -1.
                if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return VList;				
						
		}
		
		#endregion
		
		#region GetAll Methods
		
		///<summary>
		///Gets All VSaClient objects.
		///</summary>
		///<returns>VSaClient objects.<returns>	
		public virtual QuariDex.Entities.VList<QuariDex.Entities.VSaClient> GetAll() 
		{
            int _totalRowCount = -1;
            // Same 10000-row cap as the unpaged Get, with no filter and no ordering.
            return GetAll(0, defaultMaxRecords, out _totalRowCount);
		}

					
		///<summary>
		///Gets a page of VSaClient objects.
		///</summary>
		///<param name="start">Row number at which to start reading.</param>
		///<param name="pageLength">Number of rows per page.</param>
		///<param name="totalCount">Out. The total row count.</param>
		///<returns>VSaClient objects.<returns>	
		public override QuariDex.Entities.VList<QuariDex.Entities.VSaClient> GetAll(int start, int pageLength, out int totalCount)
		{
			
			QuariDex.Entities.VList<QuariDex.Entities.VSaClient> VList = null;
			totalCount = -1;
			
			TransactionManager tm = null;
            try
            {
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			    QuariDex.Data.Bases.NetTiersProvider dP = ConnectionScope.Current.DataProvider;	
				VList = dP.VSaClientProvider.GetAll(tm, start, pageLength, out totalCount);
			}
			catch(Exception e)
            {
                if (tm != null && tm.IsOpen) { tm.Rollback(); }
                if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return VList;				
						
		}
		#endregion
		#region Paged Methods
		/// <summary>
		/// Gets a paged collection of VSaClient objects.
		///</summary>
		///<param name="totalCount">totalCount</param>
		public virtual QuariDex.Entities.VList<QuariDex.Entities.VSaClient> GetPaged(out int totalCount)
		{
		    // Return the entire table without any whereclause, orderby, start row, or page length
		    return GetPaged(null, null, 0, defaultMaxRecords, out totalCount);
		}
		
		/// <summary>
		/// Gets a paged collection of VSaClient objects.
		/// </summary>
		///<param name="start">Row number at which to start reading.</param>
		///<param name="pageLength">Number of rows per page.</param>
		///<param name="totalCount">totalCount</param>
		///<returns>A <see cref="VList"/> of <see cref="VSaClient"/> objects.</returns>
		public virtual QuariDex.Entities.VList<QuariDex.Entities.VSaClient> GetPaged(int start, int pageLength, out int totalCount)
		{
			// Return the entire table without any whereclause nor orderby
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary>
		/// Gets a paged collection of VSaClient objects.
		/// </summary>
		///<param name="whereClause">Specify the WHERE clause.</param>
		///<param name="orderBy">Specify the ORDER BY clause.</param>
		///<returns>VSaClient objects</returns>
		/// <remarks>
		/// This function always retrieves all data, and caches the total count in an out variable.
		/// This overload method is the one that is called from the generated typed datasources.
		/// </remarks>
		public override QuariDex.Entities.VList<QuariDex.Entities.VSaClient> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			
			QuariDex.Entities.VList<QuariDex.Entities.VSaClient> VList = null;
			totalCount = -1;
			
			
			TransactionManager tm = null;
		    
			try
            {
			    tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			    QuariDex.Data.Bases.NetTiersProvider dP = ConnectionScope.Current.DataProvider;	
				// Goes to the provider's GetPaged rather than Get; per the remarks, typed
				// datasources call this overload.
				VList = dP.VSaClientProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception e)
            {
                if (tm != null && tm.IsOpen) { tm.Rollback(); }
                if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
            }
			return VList;				
		}
		
			
		/// <summary>
		/// Count the number of rows matching the WHERE clause.
		/// </summary>
		/// <param name="whereClause">Specify the WHERE clause.</param>
		/// <param name="totalCount">out param</param>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// Runs the whole query, up to 10000 rows, only to get its count; the rows are dropped.
			// The count is both returned and written to the out value, and both are -1 on a
			// swallowed error.
			GetPaged(whereClause, null, 0, defaultMaxRecords, out totalCount);
			return totalCount;
		}

		#endregion

	#region Find Methods
		
		#region By Parameters
		
		/// <summary>
		///  Retuns a typed collection of VSaClient objects.
		/// </summary>
		/// <param name="parameters">The parameters.</param>
		public virtual QuariDex.Entities.VList<QuariDex.Entities.VSaClient> Find(IFilterParameterCollection parameters)
		{
			// A null order leaves row order to the provider.
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the specified WHERE clause, ORDER BY clause and pageIndex, pageSize.
		///	 Paging applied to execution.
		/// 	This overload uses the underlying filter lists for the object type, the filters are:
		/// 	Primary Key, Foreign Key, Index, Functional Index, Unique Keys.
		/// </summary>
		/// <param name="parameters">The parameters.</param>
		/// <param name="orderBy">The order by.</param>
		/// <returns>A <see cref="VList"/> of <see cref="VSaClient"/> objects.</returns>
		public virtual QuariDex.Entities.VList<QuariDex.Entities.VSaClient> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// First page of up to 10000 rows; the total count is not passed back to the caller.
			int _totalRowCount = 0;
			return Find(parameters, orderBy, 0, defaultMaxRecords, out _totalRowCount);
		}
		
		///<summary>
		/// 	Gets rows from the datasource based on the specified WHERE clause, ORDER BY clause and pageIndex, pageSize.
		///	 Paging applied to execution.
		/// 	This overload uses the underlying filter lists for the object type, the filters are:
		/// 	Primary Key, Foreign Key, Index, Functional Index, Unique Keys.
		/// </summary>
		/// <param name="parameters">The parameters.</param>
		/// <param name="orderBy">Specify the ORDER BY clause.</param>
		/// <param name="start">Row number at which to start reading</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. The total row count.</param>
		/// <returns>A <see cref="VList"/> of <see cref="VSaClient"/> objects.</returns>
		public override QuariDex.Entities.VList<QuariDex.Entities.VSaClient> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			TransactionManager tm = null;
			
			QuariDex.Entities.VList<QuariDex.Entities.VSaClient> VList = null;
			// Stays -1 and the list stays null when an error is swallowed.
			count = -1;
			try
            {
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			    QuariDex.Data.Bases.NetTiersProvider dP = ConnectionScope.Current.DataProvider;
				VList= dP.VSaClientProvider.Find(tm, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception e)
			{
                if (tm != null && tm.IsOpen) { tm.Rollback(); }
                if (DomainUtil.HandleException(e, layerExceptionPolicy)) throw;
			}
			return VList;					
		}
		#endregion

	#endregion 
	
	#region Fields
		
		/// <summary>
		/// Name passed to DomainUtil.HandleException, whose result decides between rethrowing and
		/// swallowing.
		/// </summary>
		private static readonly string layerExceptionPolicy = "NoneExceptionPolicy";
		/// <summary>
		/// Passed to ValidateOrCreateTransaction on every read in this class.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		/// <summary>
		/// Row cap for every overload that takes no page length; rows past it are never returned.
		/// </summary>
		private static readonly int defaultMaxRecords = 10000;
	
	#endregion
	}
	
} // end namespace
