/*
 * Defines the handler signature that pairs the raising object with TbCarterEventArgs data.
 */
namespace TelbeVex.Entities
{
	public delegate void TbCarterEventHandler(object sender, TbCarterEventArgs e);
}
