using System;
using System.Collections;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Wraps the unique identifier value of the <see cref="TbKota"/> as properties.
	/// While the key is bound to an entity, setting a key property writes through to it.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbKotaKey : EntityKeyBase
	{
		/// <summary>
		/// Back-reference to the entity, so that key changes are written through to it.
		/// </summary>
		TbKotaBase _entity = null;

		#region Empty Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TbKotaKey"/> class.
		/// </summary>
		public TbKotaKey()
		{
		}
		#endregion Empty Constructor

		#region Key Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TbKotaKey"/> class from an entity.
		/// </summary>
		/// <param name="entity">entity</param>
		public TbKotaKey(TbKotaBase entity)
		{
			this.Entity = entity;

			if (entity != null)
			{
				this.Idkota = entity.Idkota;
			}
		}
		#endregion Key Constructor

		#region Non-Empty Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TbKotaKey"/> class.
		/// </summary>
		/// <param name="_idkota"></param>
		public TbKotaKey(string _idkota)
		{
			this.Idkota = _idkota;
		}
		#endregion Non-Empty Constructor

		/// <summary>
		/// TbKotaBase
		/// </summary>
		public TbKotaBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}

		#region Properties

		string _idkota;
		/// <summary>
		/// Idkota
		/// </summary>
		public string Idkota
		{
			get { return this._idkota; }
			set
			{
				// Writes through to the entity first; its setter writes back here, and that write
				// ends at the entity because the value is already stored there.
				if (Entity != null)
				{
					Entity.Idkota = value;
				}

				this._idkota = value;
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
				Idkota = values["Idkota"] == null ? string.Empty : (string)EntityUtil.ChangeType(values["Idkota"], typeof(string));
			}
		}

		/// <summary>
		/// Returns the key properties in a dictionary keyed by property name.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();

			values.Add("Idkota", Idkota);
			return values;
		}

		#region ToString

		/// <summary>
		/// ToString()
		/// </summary>
		public override string ToString()
		{
			// One line per key property; the output ends with a newline.
			return string.Format("Idkota: {0}" + System.Environment.NewLine
				, Idkota
				);
		}
		#endregion

		#endregion
	}
}
