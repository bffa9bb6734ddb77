/*
 * Defines the handler signature whose TbPenjualanEventArgs carries a TbPenjualanColumn and a
 * Value, which stays null when the one-argument constructor is used.
 */
namespace TelbeVex.Entities
{
	public delegate void TbPenjualanEventHandler(object sender, TbPenjualanEventArgs e);
}
