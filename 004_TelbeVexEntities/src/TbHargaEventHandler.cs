/*
 * Defines the handler signature that pairs the raising object with TbHargaEventArgs data.
 */
namespace TelbeVex.Entities
{
	public delegate void TbHargaEventHandler(object sender, TbHargaEventArgs e);
}
