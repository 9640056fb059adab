namespace QuariDex.Services
{
	/// <summary>
	/// The enumeration of the states of the processor.
	/// </summary>
	public enum ProcessorState
	{
		/// <summary>00</summary>
		Unknown = 0,
		/// <summary>01</summary>
		Running = 1,
		/// <summary>02</summary>
		Stopped = 2,
		/// <summary>03</summary>
		Completed = 3
	}
}
