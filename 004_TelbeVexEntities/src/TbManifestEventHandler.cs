/*
 * Defines the handler signature: a sender plus TbManifestEventArgs, which adds no members to
 * EventArgs.
 */
namespace TelbeVex.Entities
{
	public delegate void TbManifestEventHandler(object sender, TbManifestEventArgs e);
}
