namespace QuariDex.Services
{
	/// <summary>
	/// Raised before a processor runs.
	/// </summary>
	public delegate void ProcessStartingHandler( object sender, ProcessorEventArgs args );

	/// <summary>
	/// Raised after a processor has run.
	/// </summary>
	public delegate void ProcessEndedHandler( object sender, ProcessorEventArgs args );
}
