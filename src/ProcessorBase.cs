namespace QuariDex.Services
{
	/// <summary>
	/// Base of the processors a component service runs; the results are keyed by it.
	/// </summary>
	public abstract class ProcessorBase
	{
	}
}
