namespace TelbeVex.Entities
{
	/// <summary>
	/// Represents the method that will handle entity events.
	/// </summary>
	/// <param name="sender">The source of the event.</param>
	/// <param name="e">An <see cref="LogEventArgs"/> that contains the event data.</param>
	public delegate void LogEventHandler(object sender, LogEventArgs e);
}
