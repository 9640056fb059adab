using System;

namespace QuariDex.Services
{
	/// <summary>
	/// A single step run by an IComponentService.
	/// </summary>
	public interface IProcessor
	{
		/// <summary>
		/// Obtain or set the name of 'processor'.
		/// </summary>
		String ProcessName { get; set; }

		/// <summary>
		/// Runs the step and returns its outcome, including any broken rules grouped by type.
		/// </summary>
		IProcessorResult Process();

		/// <summary>
		/// change processor state
		/// </summary>
		/// <param name="newProcessorState"></param>
		void ChangeProcessorState( ProcessorState newProcessorState );

		/// <summary>
		/// At present processor state
		/// </summary>
		ProcessorState CurrentProcessorState{get;}
		
	}
}
