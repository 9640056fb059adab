/*
 * Exposes a public, CLS-compliant concrete service that takes all its behavior from its base
 * class.
 */
using System;
using QuariDex.Data;
using QuariDex.Entities;

namespace QuariDex.Services
{
    [CLSCompliant(true)]
    public class SaMemberLevelUpService : SaMemberLevelUpServiceBase
    {
        public SaMemberLevelUpService()
        {

        }
    }
}
