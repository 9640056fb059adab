/*
 * Looks up SaBuchaOptionDtl rows by option id, either as one row for an option and dimension type
 * or as all rows for an option. Both methods build a SaBuchaOptionDtlQuery of equality conditions
 * and run it through a new service's Find, so neither depends on the state of the instance it is
 * called on.
 */
using System;

using System.Data.SqlClient;

using QuariDex.Data;
using QuariDex.Entities;
namespace QuariDex.Services{
	/// <summary>
	/// The Service implementation of <see cref="SaBuchaOptionDtl"/> objects.
	/// </summary>
	[CLSCompliant(true)]
	public class SaBuchaOptionDtlService : SaBuchaOptionDtlServiceBase{
		#region Constructors
		/// <summary>
		/// Creates the SaBuchaOptionDtlService instance.
		/// </summary>
		public SaBuchaOptionDtlService(){}
		#endregion Constructors
		#region ImportExport methods
        /// <summary>
        /// Returns the first row that matches both values, or null when none match; any further
        /// matches are ignored.
        /// </summary>
        public static SaBuchaOptionDtl GetByBuchaOptionIDDimType(string buchaOptionID, string dimType)
        {
            SaBuchaOptionDtl entity = null;
            SaBuchaOptionDtlQuery query = new SaBuchaOptionDtlQuery();
            query.AppendEquals(SaBuchaOptionDtlColumn.BuchaOptionId, buchaOptionID);
            query.AppendEquals(SaBuchaOptionDtlColumn.BoDimType, dimType);

            SaBuchaOptionDtlService ser = new SaBuchaOptionDtlService();
            TList<SaBuchaOptionDtl> lst = ser.Find(query);
            if (lst.Count > 0)
            {
                entity = lst[0];
            }
            return entity; 
        }
        public TList<SaBuchaOptionDtl> GetByBuchaOptionID(int buchaOptionId)
        {
            SaBuchaOptionDtlService optionDtlSer = new SaBuchaOptionDtlService();
            SaBuchaOptionDtlQuery optionDtlQuery = new SaBuchaOptionDtlQuery();
            // The int id is converted to text for the query, and the returned list may be empty.
            optionDtlQuery.AppendEquals(SaBuchaOptionDtlColumn.BuchaOptionId, buchaOptionId.ToString());

            return optionDtlSer.Find(optionDtlQuery);
        }
        #endregion
    }
}
