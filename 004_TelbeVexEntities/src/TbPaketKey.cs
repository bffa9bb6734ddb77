using System;
using System.Collections;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Wraps the unique identifier value of the <see cref="TbPaket"/> as properties.
	/// While the key is bound to an entity, setting a key property writes through to it.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbPaketKey : EntityKeyBase
	{
		/// <summary>
		/// Back-reference to the entity, so that key changes are written through to it.
		/// </summary>
		TbPaketBase _entity = null;

		#region Empty Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TbPaketKey"/> class.
		/// </summary>
		public TbPaketKey()
		{
		}
		#endregion Empty Constructor

		#region Key Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TbPaketKey"/> class from an entity.
		/// </summary>
		/// <param name="entity">entity</param>
		public TbPaketKey(TbPaketBase entity)
		{
			this.Entity = entity;

			if (entity != null)
			{
				this.IdTrx = entity.IdTrx;
			}
		}
		#endregion Key Constructor

		#region Non-Empty Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TbPaketKey"/> class.
		/// </summary>
		/// <param name="_idTrx"></param>
		public TbPaketKey(string _idTrx)
		{
			this.IdTrx = _idTrx;
		}
		#endregion Non-Empty Constructor

		/// <summary>
		/// TbPaketBase
		/// </summary>
		public TbPaketBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}

		#region Properties

		string _idTrx;
		/// <summary>
		/// IdTrx
		/// </summary>
		public string IdTrx
		{
			get { return this._idTrx; }
			set
			{
				// Writes through to the entity first; its setter writes back here, and that write
				// ends at the entity because the value is already stored there.
				if (Entity != null)
				{
					Entity.IdTrx = value;
				}

				this._idTrx = value;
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
				IdTrx = values["IdTrx"] == null ? string.Empty : (string)EntityUtil.ChangeType(values["IdTrx"], typeof(string));
			}
		}

		/// <summary>
		/// Returns the key properties in a dictionary keyed by property name.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();

			values.Add("IdTrx", IdTrx);
			return values;
		}

		#region ToString

		/// <summary>
		/// ToString()
		/// </summary>
		public override string ToString()
		{
			// One line per key property; the output ends with a newline.
			return string.Format("IdTrx: {0}" + System.Environment.NewLine
				, IdTrx
				);
		}
		#endregion

		#endregion
	}
}
