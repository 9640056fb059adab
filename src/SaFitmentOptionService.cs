/*
 * Concrete, CLS-compliant service that adds nothing to SaFitmentOptionServiceBase, so all its
 * behavior is inherited.
 */
using System;
using System.Runtime;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using QuariDex.Entities;

namespace QuariDex.Services
{
    [CLSCompliant(true)]
    public class SaFitmentOptionService : SaFitmentOptionServiceBase
    {
        /// <summary>
        /// Parameterless, with an empty body, so only the base constructor runs.
        /// </summary>
        public SaFitmentOptionService()
        {
            //Constructor
        }
    }
}
