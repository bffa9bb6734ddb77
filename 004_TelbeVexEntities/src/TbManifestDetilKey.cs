using System;
using System.Collections;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Wraps the unique identifier value of the <see cref="TbManifestDetil"/> as properties.
	/// While the key is bound to an entity, setting a key property writes through to it.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbManifestDetilKey : EntityKeyBase
	{
		/// <summary>
		/// Back-reference to the entity, so that key changes are written through to it.
		/// </summary>
		TbManifestDetilBase _entity = null;

		#region Empty Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TbManifestDetilKey"/> class.
		/// </summary>
		public TbManifestDetilKey()
		{
		}
		#endregion Empty Constructor

		#region Key Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TbManifestDetilKey"/> class from an entity.
		/// </summary>
		/// <param name="entity">entity</param>
		public TbManifestDetilKey(TbManifestDetilBase entity)
		{
			this.Entity = entity;

			if (entity != null)
			{
				this.IdManifestDetil = entity.IdManifestDetil;
			}
		}
		#endregion Key Constructor

		#region Non-Empty Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TbManifestDetilKey"/> class.
		/// </summary>
		/// <param name="_idManifestDetil"></param>
		public TbManifestDetilKey(string _idManifestDetil)
		{
			this.IdManifestDetil = _idManifestDetil;
		}
		#endregion Non-Empty Constructor

		/// <summary>
		/// TbManifestDetilBase
		/// </summary>
		public TbManifestDetilBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}

		#region Properties

		string _idManifestDetil;
		/// <summary>
		/// IdManifestDetil
		/// </summary>
		public string IdManifestDetil
		{
			get { return this._idManifestDetil; }
			set
			{
				// Writes through to the entity first; its setter writes back here, and that write
				// ends at the entity because the value is already stored there.
				if (Entity != null)
				{
					Entity.IdManifestDetil = value;
				}

				this._idManifestDetil = value;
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
				IdManifestDetil = values["IdManifestDetil"] == null ? string.Empty : (string)EntityUtil.ChangeType(values["IdManifestDetil"], typeof(string));
			}
		}

		/// <summary>
		/// Returns the key properties in a dictionary keyed by property name.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();

			values.Add("IdManifestDetil", IdManifestDetil);
			return values;
		}

		#region ToString

		/// <summary>
		/// ToString()
		/// </summary>
		public override string ToString()
		{
			// One line per key property; the output ends with a newline.
			return string.Format("IdManifestDetil: {0}" + System.Environment.NewLine
				, IdManifestDetil
				);
		}
		#endregion

		#endregion
	}
}
