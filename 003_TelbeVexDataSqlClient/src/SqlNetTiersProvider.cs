namespace TelbeVex.Data.SqlClient
{
	using System;
	using System.Collections.Specialized;
	using System.Configuration;
	using System.Configuration.Provider;
	using System.Data;
	using System.Data.Common;
	using TelbeVex.Data.Bases;
	using TelbeVex.Entities;
	using Microsoft.Practices.EnterpriseLibrary.Data;
	using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

	/// <summary>
	/// The data provider the configuration names (section "TelbeVex.Data"): it holds the connection settings and hands out
	/// one Sql provider per table, each created on first use with those settings.
	/// </summary>
	public sealed class SqlNetTiersProvider : NetTiersProvider
	{
		#region Private variables
		private static readonly object syncRoot = new object();
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		private SqlTbArmadaProvider innerTbArmadaProvider;
		private SqlTbBiayaPerawatanArmadaProvider innerTbBiayaPerawatanArmadaProvider;
		private SqlTbCarterProvider innerTbCarterProvider;
		private SqlTbGajiSupirProvider innerTbGajiSupirProvider;
		private SqlTbHargaProvider innerTbHargaProvider;
		private SqlTbKasDiBankProvider innerTbKasDiBankProvider;
		private SqlTbKasDitanganProvider innerTbKasDitanganProvider;
		private SqlTbManifestProvider innerTbManifestProvider;
		private SqlTbManifestDetilProvider innerTbManifestDetilProvider;
		private SqlTbPaketProvider innerTbPaketProvider;
		private SqlTbPemngambilanGajiDetilProvider innerTbPemngambilanGajiDetilProvider;
		private SqlTbPenjualanProvider innerTbPenjualanProvider;
		private SqlTbPenjualanTempProvider innerTbPenjualanTempProvider;
		private SqlTbPerawatanProvider innerTbPerawatanProvider;
		private SqlTbSlipGajiProvider innerTbSlipGajiProvider;
		private SqlTbSopirProvider innerTbSopirProvider;
		private SqlTbUangSakuProvider innerTbUangSakuProvider;
		private SqlTbUangSakuDetilProvider innerTbUangSakuDetilProvider;
		#endregion

		#region Initialize
		/// <summary>
		/// Initializes the provider from its configuration attributes: connectionStringName (a name in the
		/// connectionStrings section; required), useStoredProcedure (default false), providerInvariantName,
		/// useEntityFactory (default true), enableEntityTracking (default false) and entityFactoryType
		/// (default TelbeVex.Entities.EntityFactory).
		/// </summary>
		/// <param name="name">The provider's name.</param>
		/// <param name="config">The attributes of the provider's element.</param>
		/// <exception cref="ProviderException">The connection string or the entity factory type is missing or wrong.</exception>
		public override void Initialize(string name, NameValueCollection config)
		{
			if (config == null)
				throw new ArgumentNullException("config");

			if (String.IsNullOrEmpty(name))
				name = "SqlNetTiersProvider";

			if (String.IsNullOrEmpty(config["description"]))
			{
				config.Remove("description");
				config.Add("description", "TelbeVex data provider (PostgreSQL through Npgsql)");
			}

			// Name and Description are kept by the base; the attributes below are this provider's own.
			base.Initialize(name, config);

			string connectionStringName = config["connectionStringName"];
			if (String.IsNullOrEmpty(connectionStringName))
				throw new ProviderException("The provider " + name + " has no connectionStringName attribute.");

			ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[connectionStringName];
			if (settings == null || String.IsNullOrEmpty(settings.ConnectionString))
				throw new ProviderException("The connection string " + connectionStringName + " is not in the connectionStrings section.");
			_connectionString = settings.ConnectionString;

			_useStoredProcedure = ReadBoolean(config, "useStoredProcedure", false);

			_providerInvariantName = config["providerInvariantName"];
			if (String.IsNullOrEmpty(_providerInvariantName))
				_providerInvariantName = settings.ProviderName;

			UseEntityFactory = ReadBoolean(config, "useEntityFactory", true);
			EnableEntityTracking = ReadBoolean(config, "enableEntityTracking", false);

			string entityFactoryType = config["entityFactoryType"];
			if (!String.IsNullOrEmpty(entityFactoryType))
				EntityCreationalFactoryType = FindType(entityFactoryType);
		}

		/// <summary>
		/// Reads a true/false attribute; a missing one gives <paramref name="defaultValue"/>.
		/// </summary>
		private static bool ReadBoolean(NameValueCollection config, string attribute, bool defaultValue)
		{
			string value = config[attribute];
			if (String.IsNullOrEmpty(value))
				return defaultValue;

			bool result;
			if (!Boolean.TryParse(value.Trim(), out result))
				throw new ProviderException("The attribute " + attribute + " must be true or false, not '" + value + "'.");
			return result;
		}

		/// <summary>
		/// Finds a type by its name, which may leave out the assembly ("TelbeVex.Entities.EntityFactory"): then the entity
		/// assembly and the other loaded assemblies are searched.
		/// </summary>
		private static Type FindType(string typeName)
		{
			Type type = Type.GetType(typeName, false);
			if (type == null)
				type = typeof(EntityFactory).Assembly.GetType(typeName, false);
			if (type == null)
			{
				foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
				{
					type = assembly.GetType(typeName, false);
					if (type != null)
						break;
				}
			}
			if (type == null)
				throw new ProviderException("The entity factory type " + typeName + " was not found.");
			return type;
		}
		#endregion

		#region Transactions and commands
		/// <summary>
		/// Creates a transaction manager on this provider's database; no transaction is begun yet.
		/// </summary>
		public override TransactionManager CreateTransaction()
		{
			return new TransactionManager(_connectionString);
		}

		/// <summary>
		/// Runs a command on its own connection and returns every result set as a table.
		/// </summary>
		/// <param name="commandType">Text, or StoredProcedure.</param>
		/// <param name="commandText">The SQL text, or the procedure's name.</param>
		public override DataSet ExecuteDataSet(CommandType commandType, string commandText)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand command;
			switch (commandType)
			{
				case CommandType.Text:
					command = database.GetSqlStringCommand(commandText);
					break;
				case CommandType.StoredProcedure:
					command = database.GetStoredProcCommand(commandText);
					break;
				default:
					throw new NotSupportedException("Only Text and StoredProcedure commands are supported, not " + commandType + ".");
			}
			return Utility.ExecuteDataSet(database, command);
		}
		#endregion

		#region Entity providers
		///<summary>
		/// Gets the provider of TbArmada rows, created on first use.
		///</summary>
		public override TbArmadaProviderBase TbArmadaProvider
		{
			get
			{
				if (innerTbArmadaProvider == null)
				{
					lock (syncRoot)
					{
						if (innerTbArmadaProvider == null)
							innerTbArmadaProvider = new SqlTbArmadaProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerTbArmadaProvider;
			}
		}

		///<summary>
		/// Gets the provider of TbBiayaPerawatanArmada rows, created on first use.
		///</summary>
		public override TbBiayaPerawatanArmadaProviderBase TbBiayaPerawatanArmadaProvider
		{
			get
			{
				if (innerTbBiayaPerawatanArmadaProvider == null)
				{
					lock (syncRoot)
					{
						if (innerTbBiayaPerawatanArmadaProvider == null)
							innerTbBiayaPerawatanArmadaProvider = new SqlTbBiayaPerawatanArmadaProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerTbBiayaPerawatanArmadaProvider;
			}
		}

		///<summary>
		/// Gets the provider of TbCarter rows, created on first use.
		///</summary>
		public override TbCarterProviderBase TbCarterProvider
		{
			get
			{
				if (innerTbCarterProvider == null)
				{
					lock (syncRoot)
					{
						if (innerTbCarterProvider == null)
							innerTbCarterProvider = new SqlTbCarterProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerTbCarterProvider;
			}
		}

		///<summary>
		/// Gets the provider of TbGajiSupir rows, created on first use.
		///</summary>
		public override TbGajiSupirProviderBase TbGajiSupirProvider
		{
			get
			{
				if (innerTbGajiSupirProvider == null)
				{
					lock (syncRoot)
					{
						if (innerTbGajiSupirProvider == null)
							innerTbGajiSupirProvider = new SqlTbGajiSupirProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerTbGajiSupirProvider;
			}
		}

		///<summary>
		/// Gets the provider of TbHarga rows, created on first use.
		///</summary>
		public override TbHargaProviderBase TbHargaProvider
		{
			get
			{
				if (innerTbHargaProvider == null)
				{
					lock (syncRoot)
					{
						if (innerTbHargaProvider == null)
							innerTbHargaProvider = new SqlTbHargaProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerTbHargaProvider;
			}
		}

		///<summary>
		/// Gets the provider of TbKasDiBank rows, created on first use.
		///</summary>
		public override TbKasDiBankProviderBase TbKasDiBankProvider
		{
			get
			{
				if (innerTbKasDiBankProvider == null)
				{
					lock (syncRoot)
					{
						if (innerTbKasDiBankProvider == null)
							innerTbKasDiBankProvider = new SqlTbKasDiBankProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerTbKasDiBankProvider;
			}
		}

		///<summary>
		/// Gets the provider of TbKasDitangan rows, created on first use.
		///</summary>
		public override TbKasDitanganProviderBase TbKasDitanganProvider
		{
			get
			{
				if (innerTbKasDitanganProvider == null)
				{
					lock (syncRoot)
					{
						if (innerTbKasDitanganProvider == null)
							innerTbKasDitanganProvider = new SqlTbKasDitanganProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerTbKasDitanganProvider;
			}
		}

		///<summary>
		/// Gets the provider of TbManifest rows, created on first use.
		///</summary>
		public override TbManifestProviderBase TbManifestProvider
		{
			get
			{
				if (innerTbManifestProvider == null)
				{
					lock (syncRoot)
					{
						if (innerTbManifestProvider == null)
							innerTbManifestProvider = new SqlTbManifestProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerTbManifestProvider;
			}
		}

		///<summary>
		/// Gets the provider of TbManifestDetil rows, created on first use.
		///</summary>
		public override TbManifestDetilProviderBase TbManifestDetilProvider
		{
			get
			{
				if (innerTbManifestDetilProvider == null)
				{
					lock (syncRoot)
					{
						if (innerTbManifestDetilProvider == null)
							innerTbManifestDetilProvider = new SqlTbManifestDetilProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerTbManifestDetilProvider;
			}
		}

		///<summary>
		/// Gets the provider of TbPaket rows, created on first use.
		///</summary>
		public override TbPaketProviderBase TbPaketProvider
		{
			get
			{
				if (innerTbPaketProvider == null)
				{
					lock (syncRoot)
					{
						if (innerTbPaketProvider == null)
							innerTbPaketProvider = new SqlTbPaketProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerTbPaketProvider;
			}
		}

		///<summary>
		/// Gets the provider of TbPemngambilanGajiDetil rows, created on first use.
		///</summary>
		public override TbPemngambilanGajiDetilProviderBase TbPemngambilanGajiDetilProvider
		{
			get
			{
				if (innerTbPemngambilanGajiDetilProvider == null)
				{
					lock (syncRoot)
					{
						if (innerTbPemngambilanGajiDetilProvider == null)
							innerTbPemngambilanGajiDetilProvider = new SqlTbPemngambilanGajiDetilProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerTbPemngambilanGajiDetilProvider;
			}
		}

		///<summary>
		/// Gets the provider of TbPenjualan rows, created on first use.
		///</summary>
		public override TbPenjualanProviderBase TbPenjualanProvider
		{
			get
			{
				if (innerTbPenjualanProvider == null)
				{
					lock (syncRoot)
					{
						if (innerTbPenjualanProvider == null)
							innerTbPenjualanProvider = new SqlTbPenjualanProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerTbPenjualanProvider;
			}
		}

		///<summary>
		/// Gets the provider of TbPenjualanTemp rows, created on first use.
		///</summary>
		public override TbPenjualanTempProviderBase TbPenjualanTempProvider
		{
			get
			{
				if (innerTbPenjualanTempProvider == null)
				{
					lock (syncRoot)
					{
						if (innerTbPenjualanTempProvider == null)
							innerTbPenjualanTempProvider = new SqlTbPenjualanTempProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerTbPenjualanTempProvider;
			}
		}

		///<summary>
		/// Gets the provider of TbPerawatan rows, created on first use.
		///</summary>
		public override TbPerawatanProviderBase TbPerawatanProvider
		{
			get
			{
				if (innerTbPerawatanProvider == null)
				{
					lock (syncRoot)
					{
						if (innerTbPerawatanProvider == null)
							innerTbPerawatanProvider = new SqlTbPerawatanProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerTbPerawatanProvider;
			}
		}

		///<summary>
		/// Gets the provider of TbSlipGaji rows, created on first use.
		///</summary>
		public override TbSlipGajiProviderBase TbSlipGajiProvider
		{
			get
			{
				if (innerTbSlipGajiProvider == null)
				{
					lock (syncRoot)
					{
						if (innerTbSlipGajiProvider == null)
							innerTbSlipGajiProvider = new SqlTbSlipGajiProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerTbSlipGajiProvider;
			}
		}

		///<summary>
		/// Gets the provider of TbSopir rows, created on first use.
		///</summary>
		public override TbSopirProviderBase TbSopirProvider
		{
			get
			{
				if (innerTbSopirProvider == null)
				{
					lock (syncRoot)
					{
						if (innerTbSopirProvider == null)
							innerTbSopirProvider = new SqlTbSopirProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerTbSopirProvider;
			}
		}

		///<summary>
		/// Gets the provider of TbUangSaku rows, created on first use.
		///</summary>
		public override TbUangSakuProviderBase TbUangSakuProvider
		{
			get
			{
				if (innerTbUangSakuProvider == null)
				{
					lock (syncRoot)
					{
						if (innerTbUangSakuProvider == null)
							innerTbUangSakuProvider = new SqlTbUangSakuProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerTbUangSakuProvider;
			}
		}

		///<summary>
		/// Gets the provider of TbUangSakuDetil rows, created on first use.
		///</summary>
		public override TbUangSakuDetilProviderBase TbUangSakuDetilProvider
		{
			get
			{
				if (innerTbUangSakuDetilProvider == null)
				{
					lock (syncRoot)
					{
						if (innerTbUangSakuDetilProvider == null)
							innerTbUangSakuDetilProvider = new SqlTbUangSakuDetilProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerTbUangSakuDetilProvider;
			}
		}

		private SqlTbKotaProvider innerTbKotaProvider;
		private SqlTbAgenProvider innerTbAgenProvider;
		private SqlTbBiayaProvider innerTbBiayaProvider;
		private SqlProfilPerusahaanProvider innerProfilPerusahaanProvider;
		private SqlTbJenisPenumpangProvider innerTbJenisPenumpangProvider;

		///<summary>
		/// Gets the provider of TbKota rows, created on first use.
		///</summary>
		public override TbKotaProviderBase TbKotaProvider
		{
			get
			{
				if (innerTbKotaProvider == null)
				{
					lock (syncRoot)
					{
						if (innerTbKotaProvider == null)
							innerTbKotaProvider = new SqlTbKotaProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerTbKotaProvider;
			}
		}

		///<summary>
		/// Gets the provider of TbAgen rows, created on first use.
		///</summary>
		public override TbAgenProviderBase TbAgenProvider
		{
			get
			{
				if (innerTbAgenProvider == null)
				{
					lock (syncRoot)
					{
						if (innerTbAgenProvider == null)
							innerTbAgenProvider = new SqlTbAgenProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerTbAgenProvider;
			}
		}

		///<summary>
		/// Gets the provider of TbBiaya rows, created on first use.
		///</summary>
		public override TbBiayaProviderBase TbBiayaProvider
		{
			get
			{
				if (innerTbBiayaProvider == null)
				{
					lock (syncRoot)
					{
						if (innerTbBiayaProvider == null)
							innerTbBiayaProvider = new SqlTbBiayaProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerTbBiayaProvider;
			}
		}

		///<summary>
		/// Gets the provider of ProfilPerusahaan rows, created on first use.
		///</summary>
		public override ProfilPerusahaanProviderBase ProfilPerusahaanProvider
		{
			get
			{
				if (innerProfilPerusahaanProvider == null)
				{
					lock (syncRoot)
					{
						if (innerProfilPerusahaanProvider == null)
							innerProfilPerusahaanProvider = new SqlProfilPerusahaanProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerProfilPerusahaanProvider;
			}
		}

		///<summary>
		/// Gets the provider of TbJenisPenumpang rows, created on first use.
		///</summary>
		public override TbJenisPenumpangProviderBase TbJenisPenumpangProvider
		{
			get
			{
				if (innerTbJenisPenumpangProvider == null)
				{
					lock (syncRoot)
					{
						if (innerTbJenisPenumpangProvider == null)
							innerTbJenisPenumpangProvider = new SqlTbJenisPenumpangProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerTbJenisPenumpangProvider;
			}
		}

		private SqlTbPengambilanGajiProvider innerTbPengambilanGajiProvider;
		private SqlTbidGeneratorProvider innerTbidGeneratorProvider;
		private SqlUserProvider innerUserProvider;
		private SqlUserManagerProvider innerUserManagerProvider;
		private SqlLogProvider innerLogProvider;

		///<summary>
		/// Gets the provider of TbPengambilanGaji rows, created on first use.
		///</summary>
		public override TbPengambilanGajiProviderBase TbPengambilanGajiProvider
		{
			get
			{
				if (innerTbPengambilanGajiProvider == null)
				{
					lock (syncRoot)
					{
						if (innerTbPengambilanGajiProvider == null)
							innerTbPengambilanGajiProvider = new SqlTbPengambilanGajiProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerTbPengambilanGajiProvider;
			}
		}

		///<summary>
		/// Gets the provider of TbidGenerator rows, created on first use.
		///</summary>
		public override TbidGeneratorProviderBase TbidGeneratorProvider
		{
			get
			{
				if (innerTbidGeneratorProvider == null)
				{
					lock (syncRoot)
					{
						if (innerTbidGeneratorProvider == null)
							innerTbidGeneratorProvider = new SqlTbidGeneratorProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerTbidGeneratorProvider;
			}
		}

		///<summary>
		/// Gets the provider of User rows, created on first use.
		///</summary>
		public override UserProviderBase UserProvider
		{
			get
			{
				if (innerUserProvider == null)
				{
					lock (syncRoot)
					{
						if (innerUserProvider == null)
							innerUserProvider = new SqlUserProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerUserProvider;
			}
		}

		///<summary>
		/// Gets the provider of UserManager rows, created on first use.
		///</summary>
		public override UserManagerProviderBase UserManagerProvider
		{
			get
			{
				if (innerUserManagerProvider == null)
				{
					lock (syncRoot)
					{
						if (innerUserManagerProvider == null)
							innerUserManagerProvider = new SqlUserManagerProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerUserManagerProvider;
			}
		}

		///<summary>
		/// Gets the provider of Log rows, created on first use.
		///</summary>
		public override LogProviderBase LogProvider
		{
			get
			{
				if (innerLogProvider == null)
				{
					lock (syncRoot)
					{
						if (innerLogProvider == null)
							innerLogProvider = new SqlLogProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerLogProvider;
			}
		}

		#endregion
	}
}
