#region Using Directives
using System;
using System.Collections.Specialized;
using System.Configuration;
using TelbeVex.Data.Bases;
#endregion

namespace TelbeVex.Data
{
	/// <summary>
	/// The application's entry to its data: the provider named by the configuration section
	/// "TelbeVex.Data", created once, and its entity providers.
	/// </summary>
	public static class DataRepository
	{
		#region Fields
		private const string SectionName = "TelbeVex.Data";
		private static readonly object syncRoot = new object();
		private static volatile NetTiersProvider provider;
		#endregion

		#region Provider
		/// <summary>
		/// Gets the configured data provider. The first use reads the configuration section
		/// "TelbeVex.Data", creates its default provider and initializes it with the provider's
		/// attributes; later uses get the same instance.
		/// </summary>
		/// <exception cref="ConfigurationErrorsException">The section or the provider is missing or wrong.</exception>
		public static NetTiersProvider Provider
		{
			get
			{
				if (provider == null)
				{
					lock (syncRoot)
					{
						if (provider == null)
							provider = LoadProvider();
					}
				}
				return provider;
			}
		}

		private static NetTiersProvider LoadProvider()
		{
			NetTiersServiceSection section = ConfigurationManager.GetSection(SectionName) as NetTiersServiceSection;
			if (section == null)
				throw new ConfigurationErrorsException("The configuration section \"" + SectionName + "\" (type TelbeVex.Data.Bases.NetTiersServiceSection, TelbeVex.Data) is missing.");

			ProviderSettings settings = null;
			if (!string.IsNullOrEmpty(section.DefaultProvider))
				settings = section.Providers[section.DefaultProvider];
			else if (section.Providers.Count == 1)
				settings = section.Providers[0];
			if (settings == null)
				throw new ConfigurationErrorsException("The configuration section \"" + SectionName + "\" has no provider named \"" + section.DefaultProvider + "\".");

			Type type;
			try
			{
				type = Type.GetType(settings.Type, true);
			}
			catch (Exception ex)
			{
				throw new ConfigurationErrorsException("The data provider type \"" + settings.Type + "\" could not be loaded.", ex);
			}
			if (!typeof(NetTiersProvider).IsAssignableFrom(type))
				throw new ConfigurationErrorsException("The data provider type \"" + settings.Type + "\" does not derive from TelbeVex.Data.Bases.NetTiersProvider.");

			NetTiersProvider created = (NetTiersProvider)Activator.CreateInstance(type);
			// A copy, because Initialize may remove the attributes it reads.
			created.Initialize(settings.Name, new NameValueCollection(settings.Parameters));
			return created;
		}
		#endregion

		#region Entity providers
		/// <summary>Gets the provider of TbArmada rows from <see cref="Provider"/>.</summary>
		public static TbArmadaProviderBase TbArmadaProvider
		{
			get { return Provider.TbArmadaProvider; }
		}

		/// <summary>Gets the provider of TbBiayaPerawatanArmada rows from <see cref="Provider"/>.</summary>
		public static TbBiayaPerawatanArmadaProviderBase TbBiayaPerawatanArmadaProvider
		{
			get { return Provider.TbBiayaPerawatanArmadaProvider; }
		}

		/// <summary>Gets the provider of TbCarter rows from <see cref="Provider"/>.</summary>
		public static TbCarterProviderBase TbCarterProvider
		{
			get { return Provider.TbCarterProvider; }
		}

		/// <summary>Gets the provider of TbGajiSupir rows from <see cref="Provider"/>.</summary>
		public static TbGajiSupirProviderBase TbGajiSupirProvider
		{
			get { return Provider.TbGajiSupirProvider; }
		}

		/// <summary>Gets the provider of TbHarga rows from <see cref="Provider"/>.</summary>
		public static TbHargaProviderBase TbHargaProvider
		{
			get { return Provider.TbHargaProvider; }
		}

		/// <summary>Gets the provider of TbKasDiBank rows from <see cref="Provider"/>.</summary>
		public static TbKasDiBankProviderBase TbKasDiBankProvider
		{
			get { return Provider.TbKasDiBankProvider; }
		}

		/// <summary>Gets the provider of TbKasDitangan rows from <see cref="Provider"/>.</summary>
		public static TbKasDitanganProviderBase TbKasDitanganProvider
		{
			get { return Provider.TbKasDitanganProvider; }
		}

		/// <summary>Gets the provider of TbManifest rows from <see cref="Provider"/>.</summary>
		public static TbManifestProviderBase TbManifestProvider
		{
			get { return Provider.TbManifestProvider; }
		}

		/// <summary>Gets the provider of TbManifestDetil rows from <see cref="Provider"/>.</summary>
		public static TbManifestDetilProviderBase TbManifestDetilProvider
		{
			get { return Provider.TbManifestDetilProvider; }
		}

		/// <summary>Gets the provider of TbPaket rows from <see cref="Provider"/>.</summary>
		public static TbPaketProviderBase TbPaketProvider
		{
			get { return Provider.TbPaketProvider; }
		}

		/// <summary>Gets the provider of TbPemngambilanGajiDetil rows from <see cref="Provider"/>.</summary>
		public static TbPemngambilanGajiDetilProviderBase TbPemngambilanGajiDetilProvider
		{
			get { return Provider.TbPemngambilanGajiDetilProvider; }
		}

		/// <summary>Gets the provider of TbPenjualan rows from <see cref="Provider"/>.</summary>
		public static TbPenjualanProviderBase TbPenjualanProvider
		{
			get { return Provider.TbPenjualanProvider; }
		}

		/// <summary>Gets the provider of TbPenjualanTemp rows from <see cref="Provider"/>.</summary>
		public static TbPenjualanTempProviderBase TbPenjualanTempProvider
		{
			get { return Provider.TbPenjualanTempProvider; }
		}

		/// <summary>Gets the provider of TbPerawatan rows from <see cref="Provider"/>.</summary>
		public static TbPerawatanProviderBase TbPerawatanProvider
		{
			get { return Provider.TbPerawatanProvider; }
		}

		/// <summary>Gets the provider of TbSlipGaji rows from <see cref="Provider"/>.</summary>
		public static TbSlipGajiProviderBase TbSlipGajiProvider
		{
			get { return Provider.TbSlipGajiProvider; }
		}

		/// <summary>Gets the provider of TbSopir rows from <see cref="Provider"/>.</summary>
		public static TbSopirProviderBase TbSopirProvider
		{
			get { return Provider.TbSopirProvider; }
		}

		/// <summary>Gets the provider of TbUangSaku rows from <see cref="Provider"/>.</summary>
		public static TbUangSakuProviderBase TbUangSakuProvider
		{
			get { return Provider.TbUangSakuProvider; }
		}

		/// <summary>Gets the provider of TbUangSakuDetil rows from <see cref="Provider"/>.</summary>
		public static TbUangSakuDetilProviderBase TbUangSakuDetilProvider
		{
			get { return Provider.TbUangSakuDetilProvider; }
		}

		/// <summary>Gets the provider of TbKota rows from <see cref="Provider"/>.</summary>
		public static TbKotaProviderBase TbKotaProvider
		{
			get { return Provider.TbKotaProvider; }
		}

		/// <summary>Gets the provider of TbAgen rows from <see cref="Provider"/>.</summary>
		public static TbAgenProviderBase TbAgenProvider
		{
			get { return Provider.TbAgenProvider; }
		}

		/// <summary>Gets the provider of TbBiaya rows from <see cref="Provider"/>.</summary>
		public static TbBiayaProviderBase TbBiayaProvider
		{
			get { return Provider.TbBiayaProvider; }
		}

		/// <summary>Gets the provider of ProfilPerusahaan rows from <see cref="Provider"/>.</summary>
		public static ProfilPerusahaanProviderBase ProfilPerusahaanProvider
		{
			get { return Provider.ProfilPerusahaanProvider; }
		}

		/// <summary>Gets the provider of TbJenisPenumpang rows from <see cref="Provider"/>.</summary>
		public static TbJenisPenumpangProviderBase TbJenisPenumpangProvider
		{
			get { return Provider.TbJenisPenumpangProvider; }
		}

		/// <summary>Gets the provider of TbPengambilanGaji rows from <see cref="Provider"/>.</summary>
		public static TbPengambilanGajiProviderBase TbPengambilanGajiProvider
		{
			get { return Provider.TbPengambilanGajiProvider; }
		}

		/// <summary>Gets the provider of TbidGenerator rows from <see cref="Provider"/>.</summary>
		public static TbidGeneratorProviderBase TbidGeneratorProvider
		{
			get { return Provider.TbidGeneratorProvider; }
		}

		/// <summary>Gets the provider of User rows from <see cref="Provider"/>.</summary>
		public static UserProviderBase UserProvider
		{
			get { return Provider.UserProvider; }
		}

		/// <summary>Gets the provider of UserManager rows from <see cref="Provider"/>.</summary>
		public static UserManagerProviderBase UserManagerProvider
		{
			get { return Provider.UserManagerProvider; }
		}

		/// <summary>Gets the provider of Log rows from <see cref="Provider"/>.</summary>
		public static LogProviderBase LogProvider
		{
			get { return Provider.LogProvider; }
		}

		#endregion
	}
}
