/*
 * Adds only an empty constructor, so all behavior comes from the base class.
 */
using System;

namespace QuariDex.Services
{
    [CLSCompliant(true)]
    public class SaContractFitmentOptionService : SaContractFitmentOptionServiceBase
    {
        public SaContractFitmentOptionService()
        {
        }
    }
}
