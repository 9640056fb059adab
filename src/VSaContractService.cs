using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;

using QuariDex.Entities;
using QuariDex.Data;
using QuariDex.Data.Bases;

namespace QuariDex.Services
{
	#region VSaContractServiceBase Class
	
	/// <summary>
	/// VSaContractServiceBase class that encapsulate database interaction 
	/// </summary>	
	/// <remarks>
	/// Use of this Service class is for middle tier processing of VSaContract objects.
	/// </remarks>
	/// <seealso cref="VSaContractService"></seealso>	
	[DataObject] 
	public class VSaContractServiceBase : ServiceViewBase<QuariDex.Entities.VSaContract>
	{		
		#region Constructor
		public VSaContractServiceBase() : base()
		{
		}
		
		#endregion
		
		#region Factory Method
        /// <summary>
		/// Factory method to create an instance of VSaContract class from the following parameters:  CId, RoomsId, ClientId, BuildingId, ProjectId, CSaleType, CSaleArea, CUnitPrice, CFactPrice, State, COperator, CContractDate, CGiveDate, CRealGiveDate, CReturnState, CBuildingArea, CInnerArea, CBuchaDate, CBuchaInnerArea, CBuchaBuildingArea, CBuchaPrice, RBuildingArea, RInnerArea, RSaleArea, RState, RSaleType, RName, RFullName, CCode, COfficalCode, COrderCode, CContractType, SbBalancePrice, SbId.
		/// </summary>
		public static QuariDex.Entities.VSaContract CreateVSaContract(int _cId, int _roomsId, int _clientId, int _buildingId, int _projectId, int _cSaleType, decimal _cSaleArea, decimal _cUnitPrice, decimal _cFactPrice, int _state, int _cOperator, System.Nullable<System.DateTime> _cContractDate, System.Nullable<System.DateTime> _cGiveDate, System.Nullable<System.DateTime> _cRealGiveDate, int _cReturnState, decimal _cBuildingArea, decimal _cInnerArea, System.Nullable<System.DateTime> _cBuchaDate, decimal _cBuchaInnerArea, decimal _cBuchaBuildingArea, decimal _cBuchaPrice, decimal _rBuildingArea, decimal _rInnerArea, decimal _rSaleArea, int _rState, int _rSaleType, string _rName, string _rFullName, string _cCode, string _cOfficalCode, string _cOrderCode, int _cContractType, System.Nullable<decimal> _sbBalancePrice, System.Nullable<int> _sbId)
		{
			// Copies each argument onto the matching property without any checks; nullable dates,
			// price and id may be null and are stored as given.
			QuariDex.Entities.VSaContract entity = new QuariDex.Entities.VSaContract();
			entity.CId = _cId;
			entity.RoomsId = _roomsId;
			entity.ClientId = _clientId;
			entity.BuildingId = _buildingId;
			entity.ProjectId = _projectId;
			entity.CSaleType = _cSaleType;
			entity.CSaleArea = _cSaleArea;
			entity.CUnitPrice = _cUnitPrice;
			entity.CFactPrice = _cFactPrice;
			entity.State = _state;
			entity.COperator = _cOperator;
			entity.CContractDate = _cContractDate;
			entity.CGiveDate = _cGiveDate;
			entity.CRealGiveDate = _cRealGiveDate;
			entity.CReturnState = _cReturnState;
			entity.CBuildingArea = _cBuildingArea;
			entity.CInnerArea = _cInnerArea;
			entity.CBuchaDate = _cBuchaDate;
			entity.CBuchaInnerArea = _cBuchaInnerArea;
			entity.CBuchaBuildingArea = _cBuchaBuildingArea;
			entity.CBuchaPrice = _cBuchaPrice;
			entity.RBuildingArea = _rBuildingArea;
			entity.RInnerArea = _rInnerArea;
			entity.RSaleArea = _rSaleArea;
			entity.RState = _rState;
			entity.RSaleType = _rSaleType;
			entity.RName = _rName;
			entity.RFullName = _rFullName;
			entity.CCode = _cCode;
			entity.COfficalCode = _cOfficalCode;
			entity.COrderCode = _cOrderCode;
			entity.CContractType = _cContractType;
			entity.SbBalancePrice = _sbBalancePrice;
			entity.SbId = _sbId;
			return entity;
		}
		#endregion

		#region Query methods

        #region Get methods
        /// <summary>
		/// Gets <see cref="VSaContract"/> objects from the datasource based upon the supplied filter.
		/// </summary>
		public override VList<VSaContract> Get(string whereClause, string orderBy)
		{
			// The -1 is overwritten by the callee; the total count is discarded and at most
			// defaultMaxRecords rows from index 0 are returned.
			int totalCount = -1;
			return Get(whereClause, orderBy, 0, defaultMaxRecords, out totalCount);
		}
		
		/// <summary>
		/// Lets you retrieve a total row count of 'all' records that fulfill the filter if you want to know ahead of time.
		/// </summary>
		public override VList<VSaContract> Get(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			VList<VSaContract> tmp = null;
			// Stays -1 when the read fails and the exception policy does not ask for a rethrow, so
			// callers can tell a failed count from zero.
			totalCount = -1;

			// Kept null until the scope returns, so the catch block rolls back only a transaction
			// that was actually obtained.
			TransactionManager tm = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				tmp = provider.VSaContractProvider.Get(tm, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception exc)
			{
				// roll back the active transaction
				if (tm != null && tm.IsOpen) tm.Rollback();

				// Rollback runs first so the transaction is not left open even when the policy
				// swallows the exception; true means rethrow, and the bare throw keeps the
				// original stack.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			// Null when an error was swallowed by the policy; callers must check before using the
			// list.
			return tmp;
		}
		
		/// <summary>
		///	Gets All <see cref="VSaContract"/> objects
		/// </summary>
		public virtual VList<VSaContract> GetAll()
		{
			int totalCount = -1;
			// Same cap as Get: with no page length given, only the first 10000 rows are returned
			// and the rest are silently left out.
			return GetAll(0, defaultMaxRecords, out totalCount);
		}
		
		/// <summary>
		/// Gets All <see cref="VSaContract"/> objects.
		///	Lets you retrieve a total row count of 'all' records if you want to know ahead of time.
		/// </summary>
		public override VList<VSaContract> GetAll(int start, int pageLength, out int totalCount)
		{
			VList<VSaContract> tmp = null;
			totalCount = -1;

			TransactionManager tm = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				tmp = provider.VSaContractProvider.GetAll(tm, start, pageLength, out totalCount);
			}
			catch(Exception exc)
			{
				// roll back the active transaction
				if (tm != null && tm.IsOpen) tm.Rollback();

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}			
			return tmp;
		}
		
		/// <summary>
		/// Gets a page of <see cref="VSaContract"/> objects
		/// </summary>
		public virtual VList<VSaContract> GetPaged(out int totalCount)
		{
			// Null filter and null ordering are passed on unchanged to the provider.
			return GetPaged(null, null, 0, defaultMaxRecords, out totalCount);
		}
		
		/// <summary>
		/// Gets a page of <see cref="VSaContract"/> objects
		/// </summary>
		public virtual VList<VSaContract> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary>
		/// Gets <see cref="VSaContract"/> objects from the datasource given a Where clause and page parameters.
		/// Also returns the total item count.
		/// </summary>
		public override VList<VSaContract> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			VList<VSaContract> tmp = null;
			totalCount = -1;

			TransactionManager tm = null;

			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				tmp = provider.VSaContractProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
			}			
			catch(Exception exc)
			{
				// roll back the active transaction
				if (tm != null && tm.IsOpen) tm.Rollback();

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}			
			return tmp;
		}

        /// <summary>
		/// Returns the total number of items in the datatable that met the filter criteria.
		/// </summary>
        public int GetTotalItems(string whereClause, out int totalCount)
        {
            // Reads a whole first page of up to 10000 rows only to obtain the count, then drops
            // the rows. Returns -1 if the read failed without a rethrow.
            this.GetPaged(whereClause, null, 0, defaultMaxRecords, out totalCount);
            return totalCount;
        }
		#endregion

        #region Find methods

        #region FilterParameter methods

        /// <summary>
		/// Gets <see cref="VSaContract"/> objects from the datasource based upon the supplied filter.
		/// </summary>
		public virtual VList<VSaContract> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		/// <summary>
		/// Gets <see cref="VSaContract"/> objects from the datasource based upon the supplied filter.
		/// </summary>
		public virtual VList<VSaContract> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// The initial value is irrelevant; the called overload sets it to -1 before reading.
			int count = 0;
			return Find(parameters, orderBy, 0, defaultMaxRecords, out count);
		}
		
		/// <summary>
		/// Gets <see cref="VSaContract"/> objects from the datasource based upon the supplied filter.
		/// </summary>
		public override VList<VSaContract> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			TransactionManager tm = null;
			VList<VSaContract> tmp = null;
			count = -1;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				
				tmp = provider.VSaContractProvider.Find(tm, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception exc)
			{
				// roll back the active transaction
				if (tm != null && tm.IsOpen) tm.Rollback();

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			
			return tmp;
		}
				
		#endregion

		#endregion
		#endregion

		/// <summary>
		/// Name of the exception policy looked up in configuration; renaming it here requires a
		/// matching policy there.
		/// </summary>
		private static readonly string layerExceptionPolicy = "NoneExceptionPolicy";
		private static readonly bool noTranByDefault = false;
		/// <summary>
		/// Row cap for every overload that takes no page length, e.g. GetAll() returns rows 0
		/// through 9999 at most.
		/// </summary>
		private static readonly int defaultMaxRecords = 10000;
	}
	
	#endregion VSaContractServiceBase Class
	
	#region VSaContractService Class

	/// <summary>
	/// VSaContractService class that encapsulate database interaction .
	/// </summary>
	
	[CLSCompliant(true)]
	public class VSaContractService : VSaContractServiceBase
	{
		public VSaContractService() : base()
		{
		}
		
	}
	#endregion VSaContractService Class
}
