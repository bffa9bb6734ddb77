namespace TelbeVex.Entities
{
	/// <summary>
	/// Represents the method that will handle entity events.
	/// </summary>
	/// <param name="sender">The source of the event.</param>
	/// <param name="e">An <see cref="ProfilPerusahaanEventArgs"/> that contains the event data.</param>
	public delegate void ProfilPerusahaanEventHandler(object sender, ProfilPerusahaanEventArgs e);
}
