using System;
using System.Collections;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Wraps the unique identifier value of the <see cref="TbAgen"/> as properties.
	/// While the key is bound to an entity, setting a key property writes through to it.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbAgenKey : EntityKeyBase
	{
		/// <summary>
		/// Back-reference to the entity, so that key changes are written through to it.
		/// </summary>
		TbAgenBase _entity = null;

		#region Empty Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAgenKey"/> class.
		/// </summary>
		public TbAgenKey()
		{
		}
		#endregion Empty Constructor

		#region Key Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAgenKey"/> class from an entity.
		/// </summary>
		/// <param name="entity">entity</param>
		public TbAgenKey(TbAgenBase entity)
		{
			this.Entity = entity;

			if (entity != null)
			{
				this.IdAgen = entity.IdAgen;
			}
		}
		#endregion Key Constructor

		#region Non-Empty Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAgenKey"/> class.
		/// </summary>
		/// <param name="_idAgen"></param>
		public TbAgenKey(string _idAgen)
		{
			this.IdAgen = _idAgen;
		}
		#endregion Non-Empty Constructor

		/// <summary>
		/// TbAgenBase
		/// </summary>
		public TbAgenBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}

		#region Properties

		string _idAgen;
		/// <summary>
		/// IdAgen
		/// </summary>
		public string IdAgen
		{
			get { return this._idAgen; }
			set
			{
				// Writes through to the entity first; its setter writes back here, and that write
				// ends at the entity because the value is already stored there.
				if (Entity != null)
				{
					Entity.IdAgen = value;
				}

				this._idAgen = value;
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
				IdAgen = values["IdAgen"] == null ? string.Empty : (string)EntityUtil.ChangeType(values["IdAgen"], typeof(string));
			}
		}

		/// <summary>
		/// Returns the key properties in a dictionary keyed by property name.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();

			values.Add("IdAgen", IdAgen);
			return values;
		}

		#region ToString

		/// <summary>
		/// ToString()
		/// </summary>
		public override string ToString()
		{
			// One line per key property; the output ends with a newline.
			return string.Format("IdAgen: {0}" + System.Environment.NewLine
				, IdAgen
				);
		}
		#endregion

		#endregion
	}
}
