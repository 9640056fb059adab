/*
 * Concrete, CLS-compliant service adding no members to SaFloorServiceBase, so it inherits that
 * behavior.
 */
using System;
using System.Runtime;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using QuariDex.Entities;

namespace QuariDex.Services
{
    [CLSCompliant(true)]
    public class SaFloorService : SaFloorServiceBase
    {
        /// <summary>
        /// Empty body, so only the base constructor runs.
        /// </summary>
        public SaFloorService()
        {
            //Constructor
        }
    }
}
