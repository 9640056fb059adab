/*
 * A concrete, CLS-compliant service type that adds nothing to its base class's behavior.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Services
{
    [System.CLSCompliant(true)]
    public class SaFitmentTypeService : SaFitmentTypeServiceBase
    {
        public SaFitmentTypeService()
          : base() { }

    }
}
