#region Using Directives

using System;
using System.Xml.Serialization;

using TelbeVex.Entities;


#endregion

namespace TelbeVex.Entities
{

	#region ProfilPerusahaan Class
	/// <summary>
	/// Represents a strongly-typed entity in the profil_perusahaan.
	/// </summary>
	[Serializable()]	
	[CLSCompliant(true)]
	public class ProfilPerusahaan : ProfilPerusahaanBase
	{			
		#region Constructors
		/// <summary>
		/// Concrete type over ProfilPerusahaanBase; all members come from the base.
		/// </summary>
		public ProfilPerusahaan() : base() {}
		#endregion Constructors
	}
	#endregion

}
