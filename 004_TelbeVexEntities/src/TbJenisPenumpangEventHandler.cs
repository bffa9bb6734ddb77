/*
 * Defines the handler signature whose TbJenisPenumpangEventArgs carries a TbJenisPenumpangColumn
 * and a Value, which stays null when the one-argument constructor is used.
 */
namespace TelbeVex.Entities
{
	public delegate void TbJenisPenumpangEventHandler(object sender, TbJenisPenumpangEventArgs e);
}
