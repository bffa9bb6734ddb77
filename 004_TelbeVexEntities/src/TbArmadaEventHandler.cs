/*
 * Defines the handler signature: a sender plus TbArmadaEventArgs, which adds no members to
 * EventArgs.
 */
namespace TelbeVex.Entities
{
	public delegate void TbArmadaEventHandler(object sender, TbArmadaEventArgs e);
}
