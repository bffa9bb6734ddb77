/*
 * Defines the handler signature whose TbPaketEventArgs carries a TbPaketColumn and a Value, which
 * stays null when the one-argument constructor is used.
 */
namespace TelbeVex.Entities
{
	public delegate void TbPaketEventHandler(object sender, TbPaketEventArgs e);
}
