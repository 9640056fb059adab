/*
 * Offers a static way to turn a member level id into its name.
 */
using System;

using System.Data.SqlClient;

using QuariDex.Data;
using QuariDex.Entities;
namespace QuariDex.Services{
	/// <summary>
	/// The Service implementation of <see cref="SaMemberLevel"/> objects.
	/// </summary>
	[CLSCompliant(true)]
	public class SaMemberLevelService : SaMemberLevelServiceBase{
		#region Constructors
		/// <summary>
		/// Creates the SaMemberLevelService instance.
		/// </summary>
		public SaMemberLevelService(){}
		#endregion Constructors
        #region ImportExport methods
        /// <summary>
        /// Loads the level by MlId through a new service and returns its MlName. When no level has
        /// that id it returns an empty string, so callers always get text.
        /// </summary>
        public static string GetMemberLevelName(int _mlid)
        {
            SaMemberLevelService ser = new SaMemberLevelService();
            SaMemberLevel entity = ser.GetByMlId(_mlid);
            if (entity == null)
            {
                return "";
            }
            else
            {
                return entity.MlName;
            }
        }
        #endregion
    }
}
