/*
 * Defines the handler signature whose TbManifestDetilEventArgs carries a TbManifestDetilColumn and
 * a Value, which stays null when the one-argument constructor is used.
 */
namespace TelbeVex.Entities
{
	public delegate void TbManifestDetilEventHandler(object sender, TbManifestDetilEventArgs e);
}
