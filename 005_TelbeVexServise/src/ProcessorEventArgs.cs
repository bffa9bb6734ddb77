using System;

namespace TelbeVex.Servise
{
	/// <summary>
	/// Arguments of ProcessStartingHandler and ProcessEndedHandler.
	/// </summary>
	public class ProcessorEventArgs : EventArgs
	{
	}
}
