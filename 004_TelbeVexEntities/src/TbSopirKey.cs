using System;
using System.Collections;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Wraps the unique identifier value of the <see cref="TbSopir"/> as properties.
	/// While the key is bound to an entity, setting a key property writes through to it.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbSopirKey : EntityKeyBase
	{
		/// <summary>
		/// Back-reference to the entity, so that key changes are written through to it.
		/// </summary>
		TbSopirBase _entity = null;

		#region Empty Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TbSopirKey"/> class.
		/// </summary>
		public TbSopirKey()
		{
		}
		#endregion Empty Constructor

		#region Key Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TbSopirKey"/> class from an entity.
		/// </summary>
		/// <param name="entity">entity</param>
		public TbSopirKey(TbSopirBase entity)
		{
			this.Entity = entity;

			if (entity != null)
			{
				this.IdSopir = entity.IdSopir;
			}
		}
		#endregion Key Constructor

		#region Non-Empty Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TbSopirKey"/> class.
		/// </summary>
		/// <param name="_idSopir"></param>
		public TbSopirKey(string _idSopir)
		{
			this.IdSopir = _idSopir;
		}
		#endregion Non-Empty Constructor

		/// <summary>
		/// TbSopirBase
		/// </summary>
		public TbSopirBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}

		#region Properties

		string _idSopir;
		/// <summary>
		/// IdSopir
		/// </summary>
		public string IdSopir
		{
			get { return this._idSopir; }
			set
			{
				// Writes through to the entity first; its setter writes back here, and that write
				// ends at the entity because the value is already stored there.
				if (Entity != null)
				{
					Entity.IdSopir = value;
				}

				this._idSopir = value;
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
				IdSopir = values["IdSopir"] == null ? string.Empty : (string)EntityUtil.ChangeType(values["IdSopir"], typeof(string));
			}
		}

		/// <summary>
		/// Returns the key properties in a dictionary keyed by property name.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();

			values.Add("IdSopir", IdSopir);
			return values;
		}

		#region ToString

		/// <summary>
		/// ToString()
		/// </summary>
		public override string ToString()
		{
			// One line per key property; the output ends with a newline.
			return string.Format("IdSopir: {0}" + System.Environment.NewLine
				, IdSopir
				);
		}
		#endregion

		#endregion
	}
}
