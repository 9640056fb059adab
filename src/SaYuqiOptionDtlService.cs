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
	/// Represents the Service class for the <see cref="SaYuqiOptionDtl"/> object.
	/// </summary>
	/// <remarks>
	/// This class provides insert, update, delete, select and search DataSet methods,
	/// as well as select and search methods that return DataReaders or collections of objects for
	/// This class also provides methods to navigate any one-to-many 
	/// and many-to-many relationships as well.
	/// </remarks>

	#region SaYuqiOptionDtlService

	[CLSCompliant(true)]
	public class SaYuqiOptionDtlService : SaYuqiOptionDtlServiceBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SaYuqiOptionDtlService"/> class.
		/// </summary>
		public SaYuqiOptionDtlService() { }

		#endregion Constructors

	}
	#endregion
}
