/*
 * Defines the handler signature that pairs the raising object with TbPengambilanGajiEventArgs
 * data.
 */
namespace TelbeVex.Entities
{
	public delegate void TbPengambilanGajiEventHandler(object sender, TbPengambilanGajiEventArgs e);
}
