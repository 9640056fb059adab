/*
 * Serves SaDiscountRecords rows, fetched singly by BrId and listed by ContractId or
 * DiscountProgramId, so records can be reached from either a contract or a discount program. Each
 * method forwards one column name and value to GetOne, GetBy or DeleteBy. Each lookup has a paged
 * overload that returns count from the base call.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class SaDiscountRecordsProviderBaseCore : EntityProviderBaseCore<SaDiscountRecords, SaDiscountRecordsKey>
	{
		public virtual bool Delete(TransactionManager tm, int _brId) { return DeleteBy(tm, "BrId", _brId); }
		public virtual SaDiscountRecords GetByBrId(TransactionManager tm, int _brId) { return GetOne(tm, "BrId", _brId); }
		public virtual SaDiscountRecords GetByBrId(TransactionManager tm, int _brId, int start, int pageLength, out int count) { return GetOne(tm, start, pageLength, out count, "BrId", _brId); }
		/// <summary>
		/// Lists every record for one contract; GetByDiscountProgramId below reaches the same table
		/// from the program side.
		/// </summary>
		public virtual TList<SaDiscountRecords> GetByContractId(TransactionManager tm, int _contractId) { return GetBy(tm, "ContractId", _contractId); }
		public virtual TList<SaDiscountRecords> GetByContractId(TransactionManager tm, int _contractId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "ContractId", _contractId); }
		public virtual TList<SaDiscountRecords> GetByDiscountProgramId(TransactionManager tm, int _discountProgramId) { return GetBy(tm, "DiscountProgramId", _discountProgramId); }
		public virtual TList<SaDiscountRecords> GetByDiscountProgramId(TransactionManager tm, int _discountProgramId, int start, int pageLength, out int count) { return GetBy(tm, start, pageLength, out count, "DiscountProgramId", _discountProgramId); }
	}

	public partial class NetTiersProvider
	{
		public SaDiscountRecordsProviderBaseCore SaDiscountRecordsProvider { get { return TableProvider<SaDiscountRecordsProviderBaseCore>(); } }
	}
}
