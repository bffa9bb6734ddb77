using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// This class is used to return a strong typed key that can be used as a key in the cache
	/// </summary>
	[Serializable]
    [System.CLSCompliant(true)]
    public class ProfilPerusahaanKey : EntityKeyBase
	{
        #region Private members
        ProfilPerusahaanBase _entity;
        string _namaPerusahaan;
		#endregion		
		/// <summary>
		/// Default Constructor, this Key will have to loaded manually
		/// </summary>
		public ProfilPerusahaanKey()
		{ }

		/// <summary>
		/// Entity based constructor, used to load the Key from the specified Entity
		/// </summary>
		public ProfilPerusahaanKey(ProfilPerusahaanBase entity)
		{
			// Entity is set before NamaPerusahaan so the setter below writes the name back into
			// the entity; a null entity leaves the key name null.
			Entity = entity;
            if (entity != null)
            {
                NamaPerusahaan = entity.NamaPerusahaan;
            }
		}
		
		
			
		/// <summary>
		/// Constructor, creates a new key taking thevalues from the params
		/// </summary>
		public ProfilPerusahaanKey(string _namaPerusahaan)
		{
			// Goes through the property setter, but Entity is still null here, so only the key
			// field is set.
			NamaPerusahaan = _namaPerusahaan;
		}
        /// <summary>
        /// The entity to create the key from, can be null
        /// </summary>
        public ProfilPerusahaanBase Entity
        {
            get
            {
                return _entity;
            }
            set
            {
                _entity = value;
            }
        }
		#region Public Properties 
		/// <summary>
		/// NamaPerusahaan
		/// </summary>
        public string NamaPerusahaan
		{
			get
			{
                return _namaPerusahaan;
			}
			set
			{
                // Setting the key name also renames the attached entity, keeping key and record in
                // sync in both directions.
                if (Entity != null)
                    Entity.NamaPerusahaan = value;
                _namaPerusahaan = value;
			}
		}
		#endregion
		
        /// <summary>
        /// Loads the Keys properties from a Hashtable, keys should be named
        /// after the properties for now
        /// </summary>
        /// <param name="values">the Hashtable to use as values</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				// A missing or null "NamaPerusahaan" entry yields an empty string rather than
				// null; a null dictionary leaves the key unchanged.
				NamaPerusahaan = values["NamaPerusahaan"] != null ? (string)EntityUtil.ChangeType(values["NamaPerusahaan"], typeof(string)) : string.Empty;
			}
		}
		
		/// <summary>
		/// Returns a Hashtable with the keyName/values as entries
		/// </summary>
		/// <returns>the Hashtable with the contents of this key</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			// Uses the same entry name that Load reads, so ToDictionary output can be fed back
			// into Load.
			values.Add("NamaPerusahaan", NamaPerusahaan);
			return values;
		}
	

		/// <summary>
		/// Returns a <see cref="System.String"/> that represents the current <see cref="ProfilPerusahaanKey"/>.
		/// </summary>
		/// <returns>A <see cref="System.String"/> that represents the current <see cref="ProfilPerusahaanKey"/>.</returns>
		public override string ToString()
		{
			// A null name formats as empty text, e.g. "NamaPerusahaan: " followed by a newline.
			return String.Format("NamaPerusahaan: {0}{1}", NamaPerusahaan, Environment.NewLine);
		}
	}
}
