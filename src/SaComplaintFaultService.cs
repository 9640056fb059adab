using System;
using QuariDex.Data;

namespace QuariDex.Services
{
    /// <summary>
    /// SaComplaintFaultService The Service Class for the Table SA_ComplaintFault.
    /// </summary>
    [CLSCompliant(true)]
    public class SaComplaintFaultService : SaComplaintFaultServiceBase
    {
    }
}
