using System;
using System.Collections;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Wraps the unique identifier value of the <see cref="TbArmada"/> as properties.
	/// While the key is bound to an entity, setting a key property writes through to it.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbArmadaKey : EntityKeyBase
	{
		/// <summary>
		/// Back-reference to the entity, so that key changes are written through to it.
		/// </summary>
		TbArmadaBase _entity = null;

		#region Empty Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TbArmadaKey"/> class.
		/// </summary>
		public TbArmadaKey()
		{
		}
		#endregion Empty Constructor

		#region Key Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TbArmadaKey"/> class from an entity.
		/// </summary>
		/// <param name="entity">entity</param>
		public TbArmadaKey(TbArmadaBase entity)
		{
			this.Entity = entity;

			if (entity != null)
			{
				this.PlatNomer = entity.PlatNomer;
			}
		}
		#endregion Key Constructor

		#region Non-Empty Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TbArmadaKey"/> class.
		/// </summary>
		/// <param name="_platNomer"></param>
		public TbArmadaKey(string _platNomer)
		{
			this.PlatNomer = _platNomer;
		}
		#endregion Non-Empty Constructor

		/// <summary>
		/// TbArmadaBase
		/// </summary>
		public TbArmadaBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}

		#region Properties

		string _platNomer;
		/// <summary>
		/// PlatNomer
		/// </summary>
		public string PlatNomer
		{
			get { return this._platNomer; }
			set
			{
				// Writes through to the entity first; its setter writes back here, and that write
				// ends at the entity because the value is already stored there.
				if (Entity != null)
				{
					Entity.PlatNomer = value;
				}

				this._platNomer = value;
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
				PlatNomer = values["PlatNomer"] == null ? string.Empty : (string)EntityUtil.ChangeType(values["PlatNomer"], typeof(string));
			}
		}

		/// <summary>
		/// Returns the key properties in a dictionary keyed by property name.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();

			values.Add("PlatNomer", PlatNomer);
			return values;
		}

		#region ToString

		/// <summary>
		/// ToString()
		/// </summary>
		public override string ToString()
		{
			// One line per key property; the output ends with a newline.
			return string.Format("PlatNomer: {0}" + System.Environment.NewLine
				, PlatNomer
				);
		}
		#endregion

		#endregion
	}
}
