/*
 * Declares processor states and the handler signatures for processing start and end events.
 */
using TelbeVex.Entities.Validation;

namespace TelbeVex.Servise
{
    #region PocessorState

    public enum ProcessorState
    {
        /// <summary>
        /// Unknown is 0, so an unset ProcessorState field reads as Unknown.
        /// </summary>
        Unknown = 0,
        Running = 1,
        Stopped = 2,
        Completed = 3
    }//end enumeration 'ProcessorState'

    #endregion PocessorState

    #region Event handlers

    public delegate void ProcessStartingHandler(object sender, ProcessorEventArgs args);
	public delegate void ProcessEndedHandler(object sender, ProcessorEventArgs args);

	#endregion Event Handlers
}
