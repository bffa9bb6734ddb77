/*
 * Defines the handler signature that pairs the raising object with TbBiayaEventArgs data.
 */
namespace TelbeVex.Entities
{
	public delegate void TbBiayaEventHandler(object sender, TbBiayaEventArgs e);
}
