using System;
using System.Collections;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Wraps the unique identifier value of the <see cref="TbManifest"/> as properties.
	/// While the key is bound to an entity, setting a key property writes through to it.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbManifestKey : EntityKeyBase
	{
		/// <summary>
		/// Back-reference to the entity, so that key changes are written through to it.
		/// </summary>
		TbManifestBase _entity = null;

		#region Empty Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TbManifestKey"/> class.
		/// </summary>
		public TbManifestKey()
		{
		}
		#endregion Empty Constructor

		#region Key Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TbManifestKey"/> class from an entity.
		/// </summary>
		/// <param name="entity">entity</param>
		public TbManifestKey(TbManifestBase entity)
		{
			this.Entity = entity;

			if (entity != null)
			{
				this.IdManifest = entity.IdManifest;
			}
		}
		#endregion Key Constructor

		#region Non-Empty Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TbManifestKey"/> class.
		/// </summary>
		/// <param name="_idManifest"></param>
		public TbManifestKey(string _idManifest)
		{
			this.IdManifest = _idManifest;
		}
		#endregion Non-Empty Constructor

		/// <summary>
		/// TbManifestBase
		/// </summary>
		public TbManifestBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}

		#region Properties

		string _idManifest;
		/// <summary>
		/// IdManifest
		/// </summary>
		public string IdManifest
		{
			get { return this._idManifest; }
			set
			{
				// Writes through to the entity first; its setter writes back here, and that write
				// ends at the entity because the value is already stored there.
				if (Entity != null)
				{
					Entity.IdManifest = value;
				}

				this._idManifest = value;
			}
		}

		#endregion Properties

		#region IKeyAccessor members

		/// <summary>
		/// Sets the key properties from a dictionary keyed by property name.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry becomes an empty string.
				IdManifest = values["IdManifest"] == null ? string.Empty : (string)EntityUtil.ChangeType(values["IdManifest"], typeof(string));
			}
		}

		/// <summary>
		/// Returns the key properties in a dictionary keyed by property name.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();

			values.Add("IdManifest", IdManifest);
			return values;
		}

		#region ToString

		/// <summary>
		/// ToString()
		/// </summary>
		public override string ToString()
		{
			// One line per key property; the output ends with a newline.
			return string.Format("IdManifest: {0}" + System.Environment.NewLine
				, IdManifest
				);
		}
		#endregion

		#endregion
	}
}
