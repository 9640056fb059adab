/*
 * Declares nothing beyond an empty constructor; all behavior is inherited from the base.
 */
using System;

namespace QuariDex.Services
{
    [CLSCompliant(true)]
    public class SaDiscountProgramService : SaDiscountProgramServiceBase
    {
        public SaDiscountProgramService()
        {
        }
    }
}
