#region Using Directives
using System;
using System.Configuration;
#endregion

namespace TelbeVex.Data.Bases
{
	/// <summary>
	/// The configuration section "TelbeVex.Data": the data providers that may serve
	/// <see cref="TelbeVex.Data.DataRepository"/>, and the name of the one to use.
	/// </summary>
	/// <example>
	/// <code>
	/// &lt;section name="TelbeVex.Data" type="TelbeVex.Data.Bases.NetTiersServiceSection, TelbeVex.Data"/&gt;
	/// &lt;TelbeVex.Data defaultProvider="SqlNetTiersProvider"&gt;
	///   &lt;providers&gt;
	///     &lt;add name="SqlNetTiersProvider" type="TelbeVex.Data.SqlClient.SqlNetTiersProvider, TelbeVex.Data.SqlClient" connectionStringName="..." /&gt;
	///   &lt;/providers&gt;
	/// &lt;/TelbeVex.Data&gt;
	/// </code>
	/// </example>
	public class NetTiersServiceSection : ConfigurationSection
	{
		/// <summary>
		/// Gets or sets the name of the provider to use.
		/// </summary>
		[ConfigurationProperty("defaultProvider")]
		public string DefaultProvider
		{
			get { return (string)base["defaultProvider"]; }
			set { base["defaultProvider"] = value; }
		}

		/// <summary>
		/// Gets the configured providers: each one's name, type and its other attributes as
		/// parameters.
		/// </summary>
		[ConfigurationProperty("providers")]
		public ProviderSettingsCollection Providers
		{
			get { return (ProviderSettingsCollection)base["providers"]; }
		}
	}
}
