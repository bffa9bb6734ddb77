#region Using Directives
using System;
#endregion

namespace TelbeVex.Data.Bases
{
	/// <summary>
	/// A data provider: one entity provider per table.
	/// </summary>
	public abstract class NetTiersProvider : NetTiersProviderBase
	{
		#region Entity providers
		/// <summary>Gets the provider of TbArmada rows.</summary>
		public abstract TbArmadaProviderBase TbArmadaProvider { get; }

		/// <summary>Gets the provider of TbBiayaPerawatanArmada rows.</summary>
		public abstract TbBiayaPerawatanArmadaProviderBase TbBiayaPerawatanArmadaProvider { get; }

		/// <summary>Gets the provider of TbCarter rows.</summary>
		public abstract TbCarterProviderBase TbCarterProvider { get; }

		/// <summary>Gets the provider of TbGajiSupir rows.</summary>
		public abstract TbGajiSupirProviderBase TbGajiSupirProvider { get; }

		/// <summary>Gets the provider of TbHarga rows.</summary>
		public abstract TbHargaProviderBase TbHargaProvider { get; }

		/// <summary>Gets the provider of TbKasDiBank rows.</summary>
		public abstract TbKasDiBankProviderBase TbKasDiBankProvider { get; }

		/// <summary>Gets the provider of TbKasDitangan rows.</summary>
		public abstract TbKasDitanganProviderBase TbKasDitanganProvider { get; }

		/// <summary>Gets the provider of TbManifest rows.</summary>
		public abstract TbManifestProviderBase TbManifestProvider { get; }

		/// <summary>Gets the provider of TbManifestDetil rows.</summary>
		public abstract TbManifestDetilProviderBase TbManifestDetilProvider { get; }

		/// <summary>Gets the provider of TbPaket rows.</summary>
		public abstract TbPaketProviderBase TbPaketProvider { get; }

		/// <summary>Gets the provider of TbPemngambilanGajiDetil rows.</summary>
		public abstract TbPemngambilanGajiDetilProviderBase TbPemngambilanGajiDetilProvider { get; }

		/// <summary>Gets the provider of TbPenjualan rows.</summary>
		public abstract TbPenjualanProviderBase TbPenjualanProvider { get; }

		/// <summary>Gets the provider of TbPenjualanTemp rows.</summary>
		public abstract TbPenjualanTempProviderBase TbPenjualanTempProvider { get; }

		/// <summary>Gets the provider of TbPerawatan rows.</summary>
		public abstract TbPerawatanProviderBase TbPerawatanProvider { get; }

		/// <summary>Gets the provider of TbSlipGaji rows.</summary>
		public abstract TbSlipGajiProviderBase TbSlipGajiProvider { get; }

		/// <summary>Gets the provider of TbSopir rows.</summary>
		public abstract TbSopirProviderBase TbSopirProvider { get; }

		/// <summary>Gets the provider of TbUangSaku rows.</summary>
		public abstract TbUangSakuProviderBase TbUangSakuProvider { get; }

		/// <summary>Gets the provider of TbUangSakuDetil rows.</summary>
		public abstract TbUangSakuDetilProviderBase TbUangSakuDetilProvider { get; }

		/// <summary>Gets the provider of TbKota rows.</summary>
		public abstract TbKotaProviderBase TbKotaProvider { get; }

		/// <summary>Gets the provider of TbAgen rows.</summary>
		public abstract TbAgenProviderBase TbAgenProvider { get; }

		/// <summary>Gets the provider of TbBiaya rows.</summary>
		public abstract TbBiayaProviderBase TbBiayaProvider { get; }

		/// <summary>Gets the provider of ProfilPerusahaan rows.</summary>
		public abstract ProfilPerusahaanProviderBase ProfilPerusahaanProvider { get; }

		/// <summary>Gets the provider of TbJenisPenumpang rows.</summary>
		public abstract TbJenisPenumpangProviderBase TbJenisPenumpangProvider { get; }

		/// <summary>Gets the provider of TbPengambilanGaji rows.</summary>
		public abstract TbPengambilanGajiProviderBase TbPengambilanGajiProvider { get; }

		/// <summary>Gets the provider of TbidGenerator rows.</summary>
		public abstract TbidGeneratorProviderBase TbidGeneratorProvider { get; }

		/// <summary>Gets the provider of User rows.</summary>
		public abstract UserProviderBase UserProvider { get; }

		/// <summary>Gets the provider of UserManager rows.</summary>
		public abstract UserManagerProviderBase UserManagerProvider { get; }

		/// <summary>Gets the provider of Log rows.</summary>
		public abstract LogProviderBase LogProvider { get; }

		#endregion
	}
}
