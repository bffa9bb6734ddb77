using System;
using System.Collections;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Wraps the unique identifier value of the <see cref="TbPenjualan"/> as properties.
	/// While the key is bound to an entity, setting a key property writes through to it.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbPenjualanKey : EntityKeyBase
	{
		/// <summary>
		/// Back-reference to the entity, so that key changes are written through to it.
		/// </summary>
		TbPenjualanBase _entity = null;

		#region Empty Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TbPenjualanKey"/> class.
		/// </summary>
		public TbPenjualanKey()
		{
		}
		#endregion Empty Constructor

		#region Key Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TbPenjualanKey"/> class from an entity.
		/// </summary>
		/// <param name="entity">entity</param>
		public TbPenjualanKey(TbPenjualanBase entity)
		{
			this.Entity = entity;

			if (entity != null)
			{
				this.IdTransaksi = entity.IdTransaksi;
			}
		}
		#endregion Key Constructor

		#region Non-Empty Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TbPenjualanKey"/> class.
		/// </summary>
		/// <param name="_idTransaksi"></param>
		public TbPenjualanKey(string _idTransaksi)
		{
			this.IdTransaksi = _idTransaksi;
		}
		#endregion Non-Empty Constructor

		/// <summary>
		/// TbPenjualanBase
		/// </summary>
		public TbPenjualanBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}

		#region Properties

		string _idTransaksi;
		/// <summary>
		/// IdTransaksi
		/// </summary>
		public string IdTransaksi
		{
			get { return this._idTransaksi; }
			set
			{
				// Writes through to the entity first; its setter writes back here, and that write
				// ends at the entity because the value is already stored there.
				if (Entity != null)
				{
					Entity.IdTransaksi = value;
				}

				this._idTransaksi = value;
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
				IdTransaksi = values["IdTransaksi"] == null ? string.Empty : (string)EntityUtil.ChangeType(values["IdTransaksi"], typeof(string));
			}
		}

		/// <summary>
		/// Returns the key properties in a dictionary keyed by property name.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();

			values.Add("IdTransaksi", IdTransaksi);
			return values;
		}

		#region ToString

		/// <summary>
		/// ToString()
		/// </summary>
		public override string ToString()
		{
			// One line per key property; the output ends with a newline.
			return string.Format("IdTransaksi: {0}" + System.Environment.NewLine
				, IdTransaksi
				);
		}
		#endregion

		#endregion
	}
}
