using System;

namespace QuariDex.Services
{
	/// <summary>
	/// <b>ProcessCancelEventArgs</b> provides Class of ProcessStarting delegate fire.
	/// </summary>
	public class ProcessorEventArgs : EventArgs
	{
		#region Constructor

		/// <summary>
		/// Public constructor
		/// </summary>
		public ProcessorEventArgs( IProcessor currentProcessor, IProcessorResult currentProcessorResult ) : base()
		{
			// Both values are stored as given, with no null check.
			this._currentProcessor = currentProcessor;
			this._currentProcessorResult = currentProcessorResult;
		}

		#endregion
		
		#region private vars
		
			/// <summary>
			/// The CurrentProcessor instance.
			/// </summary>
			private IProcessor _currentProcessor;
			
			/// <summary>
			/// IProcessorResult instance.
			/// </summary>
			private IProcessorResult _currentProcessorResult;
			
		#endregion

		#region Public Properties
			
			/// <summary>
			/// CurrentProcessor.
			/// </summary>
			public IProcessor CurrentProcessor
			{
				// Read-only; the value is fixed when the object is constructed.
				get
				{
					return _currentProcessor;
				}
			}
			
			/// <summary>
			/// At present Processor result.
			/// </summary>
			public IProcessorResult CurrentProcessorResult
			{
				// Read-only; this is the result passed to the constructor.
				get
				{
					return _currentProcessorResult;
				}
			}
		#endregion
	}
}
