/*
 * Defines the handler signature that pairs the raising object with TbKasDiBankEventArgs data.
 */
namespace TelbeVex.Entities
{
	public delegate void TbKasDiBankEventHandler(object sender, TbKasDiBankEventArgs e);
}
