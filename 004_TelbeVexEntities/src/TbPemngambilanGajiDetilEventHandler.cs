/*
 * Defines the handler signature that pairs the raising object with
 * TbPemngambilanGajiDetilEventArgs data.
 */
namespace TelbeVex.Entities
{
	public delegate void TbPemngambilanGajiDetilEventHandler(object sender, TbPemngambilanGajiDetilEventArgs e);
}
