/*
 * Defines the handler signature that pairs the raising object with TbKasDitanganEventArgs data.
 */
namespace TelbeVex.Entities
{
	public delegate void TbKasDitanganEventHandler(object sender, TbKasDitanganEventArgs e);
}
