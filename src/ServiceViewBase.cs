using System;

using QuariDex.Entities;
using QuariDex.Data;

namespace QuariDex.Services
{
    #region ServiceViewBase class

    /// <summary>
    /// ServiceView<Entity> base class that encapsulate database interaction 
    /// </summary>
    /// <typeparam name="Entity"></typeparam>
    [CLSCompliant(true)]
    public abstract class ServiceViewBase<Entity>
        : ServiceViewBaseCore<Entity>
        where Entity : new()
    {
        /// <summary>
        /// Protected so only derived services can be created; the new() constraint on Entity
        /// requires a public parameterless constructor.
        /// </summary>
        protected ServiceViewBase()
            : base()
        {            
        }
    }

    #endregion ServiceViewBase
}
