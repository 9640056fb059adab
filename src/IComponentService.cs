/// <summary>
/// Service层接口
/// </summary>
using System.Collections.Generic;

namespace QuariDex.Services
{
    /// <summary>
    /// Contract for a service holding a processor list, an overall result and an abort-on-failure
    /// flag.
    /// </summary>
    public interface IComponentService
    {
        IList<IProcessor> ProcessorList { get; set; }
        ServiceResult ServiceProcessResult { get; }

        bool AbortOnFailure { get; set; }

        /// <summary>
        /// Both events pass a ProcessorEventArgs to their handlers.
        /// </summary>
        event ProcessStartingHandler ProcessStarting;
        event ProcessEndedHandler ProcessEnded;
    }
}
