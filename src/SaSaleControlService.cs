/*
 * Sales control service that only adds a parameterless constructor; all its behaviour comes from
 * its base class.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using QuariDex.Data;
using QuariDex.Entities;
namespace QuariDex.Services
{
    [CLSCompliant(true)]
    public class SaSaleControlService : SaSaleControlServiceBase
    {
        #region Constructors
        public SaSaleControlService()
            : base()
        {
           
        }
        #endregion Constructors
    }
}
