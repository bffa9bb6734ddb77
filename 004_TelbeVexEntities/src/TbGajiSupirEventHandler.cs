/*
 * Defines the handler signature that pairs the raising object with TbGajiSupirEventArgs data.
 */
namespace TelbeVex.Entities
{
	public delegate void TbGajiSupirEventHandler(object sender, TbGajiSupirEventArgs e);
}
