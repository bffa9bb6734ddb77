/*
 * Defines the handler signature that pairs the raising object with TbBiayaPerawatanArmadaEventArgs
 * data.
 */
namespace TelbeVex.Entities
{
	public delegate void TbBiayaPerawatanArmadaEventHandler(object sender, TbBiayaPerawatanArmadaEventArgs e);
}
