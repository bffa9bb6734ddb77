using System;
using System.Collections;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Wraps the unique identifier value of the <see cref="TbSlipGaji"/> as properties.
	/// While the key is bound to an entity, setting a key property writes through to it.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbSlipGajiKey : EntityKeyBase
	{
		/// <summary>
		/// Back-reference to the entity, so that key changes are written through to it.
		/// </summary>
		TbSlipGajiBase _entity = null;

		#region Empty Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TbSlipGajiKey"/> class.
		/// </summary>
		public TbSlipGajiKey()
		{
		}
		#endregion Empty Constructor

		#region Key Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TbSlipGajiKey"/> class from an entity.
		/// </summary>
		/// <param name="entity">entity</param>
		public TbSlipGajiKey(TbSlipGajiBase entity)
		{
			this.Entity = entity;

			if (entity != null)
			{
				this.IdTrans = entity.IdTrans;
			}
		}
		#endregion Key Constructor

		#region Non-Empty Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TbSlipGajiKey"/> class.
		/// </summary>
		/// <param name="_idTrans"></param>
		public TbSlipGajiKey(string _idTrans)
		{
			this.IdTrans = _idTrans;
		}
		#endregion Non-Empty Constructor

		/// <summary>
		/// TbSlipGajiBase
		/// </summary>
		public TbSlipGajiBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}

		#region Properties

		string _idTrans;
		/// <summary>
		/// IdTrans
		/// </summary>
		public string IdTrans
		{
			get { return this._idTrans; }
			set
			{
				// Writes through to the entity first; its setter writes back here, and that write
				// ends at the entity because the value is already stored there.
				if (Entity != null)
				{
					Entity.IdTrans = value;
				}

				this._idTrans = value;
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
				IdTrans = values["IdTrans"] == null ? string.Empty : (string)EntityUtil.ChangeType(values["IdTrans"], typeof(string));
			}
		}

		/// <summary>
		/// Returns the key properties in a dictionary keyed by property name.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();

			values.Add("IdTrans", IdTrans);
			return values;
		}

		#region ToString

		/// <summary>
		/// ToString()
		/// </summary>
		public override string ToString()
		{
			// One line per key property; the output ends with a newline.
			return string.Format("IdTrans: {0}" + System.Environment.NewLine
				, IdTrans
				);
		}
		#endregion

		#endregion
	}
}
