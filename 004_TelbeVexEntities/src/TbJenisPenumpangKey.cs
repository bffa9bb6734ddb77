using System;
using System.Collections;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Wraps the unique identifier value of the <see cref="TbJenisPenumpang"/> as properties.
	/// While the key is bound to an entity, setting a key property writes through to it.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbJenisPenumpangKey : EntityKeyBase
	{
		/// <summary>
		/// Back-reference to the entity, so that key changes are written through to it.
		/// </summary>
		TbJenisPenumpangBase _entity = null;

		#region Empty Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TbJenisPenumpangKey"/> class.
		/// </summary>
		public TbJenisPenumpangKey()
		{
		}
		#endregion Empty Constructor

		#region Key Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TbJenisPenumpangKey"/> class from an entity.
		/// </summary>
		/// <param name="entity">entity</param>
		public TbJenisPenumpangKey(TbJenisPenumpangBase entity)
		{
			this.Entity = entity;

			if (entity != null)
			{
				this.Jenis = entity.Jenis;
			}
		}
		#endregion Key Constructor

		#region Non-Empty Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TbJenisPenumpangKey"/> class.
		/// </summary>
		/// <param name="_jenis"></param>
		public TbJenisPenumpangKey(string _jenis)
		{
			this.Jenis = _jenis;
		}
		#endregion Non-Empty Constructor

		/// <summary>
		/// TbJenisPenumpangBase
		/// </summary>
		public TbJenisPenumpangBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}

		#region Properties

		string _jenis;
		/// <summary>
		/// Jenis
		/// </summary>
		public string Jenis
		{
			get { return this._jenis; }
			set
			{
				// Writes through to the entity first; its setter writes back here, and that write
				// ends at the entity because the value is already stored there.
				if (Entity != null)
				{
					Entity.Jenis = value;
				}

				this._jenis = value;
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
				Jenis = values["Jenis"] == null ? string.Empty : (string)EntityUtil.ChangeType(values["Jenis"], typeof(string));
			}
		}

		/// <summary>
		/// Returns the key properties in a dictionary keyed by property name.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();

			values.Add("Jenis", Jenis);
			return values;
		}

		#region ToString

		/// <summary>
		/// ToString()
		/// </summary>
		public override string ToString()
		{
			// One line per key property; the output ends with a newline.
			return string.Format("Jenis: {0}" + System.Environment.NewLine
				, Jenis
				);
		}
		#endregion

		#endregion
	}
}
