/*
 * Defines the handler signature: a sender plus TbKotaEventArgs, which adds no members to
 * EventArgs.
 */
namespace TelbeVex.Entities
{
	public delegate void TbKotaEventHandler(object sender, TbKotaEventArgs e);
}
