/*
 * Defines a CLS-compliant service class that adds nothing to its base class beyond a parameterless
 * constructor.
 */
using System;
using QuariDex.Entities;
using System.Data.SqlClient;

namespace QuariDex.Services
{
    [System.CLSCompliant(true)]
    public class SaComplaintReturnVisitService : SaComplaintReturnVisitServiceBase
    {
        public SaComplaintReturnVisitService()
        {
        }
    }
}
