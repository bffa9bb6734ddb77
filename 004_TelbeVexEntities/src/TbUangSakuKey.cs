using System;
using System.Collections;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Wraps the unique identifier value of the <see cref="TbUangSaku"/> as properties.
	/// While the key is bound to an entity, setting a key property writes through to it.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbUangSakuKey : EntityKeyBase
	{
		/// <summary>
		/// Back-reference to the entity, so that key changes are written through to it.
		/// </summary>
		TbUangSakuBase _entity = null;

		#region Empty Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TbUangSakuKey"/> class.
		/// </summary>
		public TbUangSakuKey()
		{
		}
		#endregion Empty Constructor

		#region Key Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TbUangSakuKey"/> class from an entity.
		/// </summary>
		/// <param name="entity">entity</param>
		public TbUangSakuKey(TbUangSakuBase entity)
		{
			this.Entity = entity;

			if (entity != null)
			{
				this.IdUangsaku = entity.IdUangsaku;
			}
		}
		#endregion Key Constructor

		#region Non-Empty Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TbUangSakuKey"/> class.
		/// </summary>
		/// <param name="_idUangsaku"></param>
		public TbUangSakuKey(string _idUangsaku)
		{
			this.IdUangsaku = _idUangsaku;
		}
		#endregion Non-Empty Constructor

		/// <summary>
		/// TbUangSakuBase
		/// </summary>
		public TbUangSakuBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}

		#region Properties

		string _idUangsaku;
		/// <summary>
		/// IdUangsaku
		/// </summary>
		public string IdUangsaku
		{
			get { return this._idUangsaku; }
			set
			{
				// Writes through to the entity first; its setter writes back here, and that write
				// ends at the entity because the value is already stored there.
				if (Entity != null)
				{
					Entity.IdUangsaku = value;
				}

				this._idUangsaku = value;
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
				IdUangsaku = values["IdUangsaku"] == null ? string.Empty : (string)EntityUtil.ChangeType(values["IdUangsaku"], typeof(string));
			}
		}

		/// <summary>
		/// Returns the key properties in a dictionary keyed by property name.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();

			values.Add("IdUangsaku", IdUangsaku);
			return values;
		}

		#region ToString

		/// <summary>
		/// ToString()
		/// </summary>
		public override string ToString()
		{
			// One line per key property; the output ends with a newline.
			return string.Format("IdUangsaku: {0}" + System.Environment.NewLine
				, IdUangsaku
				);
		}
		#endregion

		#endregion
	}
}
