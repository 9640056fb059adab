using System;
using System.Data;
using System.Xml.Xsl;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Schema;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using QuariDex.Data;
using QuariDex.Entities;
using QuariDex.Data.SqlClient;

namespace QuariDex.Services
{	
	/// <summary>
	/// Represents the Service class for the <see cref="SaPeriod"/> object.
	/// </summary>
	/// <remarks>
	/// This class provides insert, update, delete, select and search DataSet methods,
	/// as well as select and search methods that return DataReaders or collections of objects for
	/// This class also provides methods to navigate any one-to-many 
	/// and many-to-many relationships as well.
	/// </remarks>

#region SaPeriodService

	[CLSCompliant(true)]
	public class SaPeriodService : SaPeriodServiceBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SaPeriodService"/> class.
		/// </summary>
		public SaPeriodService() { }

		#endregion Constructors

        /// <summary>
        /// Returns the period's display name for the given id, or an empty string when no period
        /// matches, so callers can bind the result directly without a null check.
        /// </summary>
        public static string GetName(int _pId)
        {
            // A new service instance is created on each call, since this method is static and
            // keeps no state.
            SaPeriodService s = new SaPeriodService();

            // GetByPId returns null when no row has this id; that case is handled below instead of
            // letting PName throw.
            SaPeriod _saPeriod = s.GetByPId(_pId);
            if (_saPeriod == null)
                return "";
            return _saPeriod.PName;
        }
    }
#endregion
}
