using System;
using System.Collections;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Wraps the unique identifier values of the <see cref="TbidGenerator"/> as properties.
	/// While the key is bound to an entity, setting a key property writes through to it.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbidGeneratorKey : EntityKeyBase
	{
		/// <summary>
		/// Back-reference to the entity, so that key changes are written through to it.
		/// </summary>
		TbidGeneratorBase _entity = null;

		#region Empty Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TbidGeneratorKey"/> class.
		/// </summary>
		public TbidGeneratorKey()
		{
		}
		#endregion Empty Constructor

		#region Key Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TbidGeneratorKey"/> class from an entity.
		/// </summary>
		/// <param name="entity">entity</param>
		public TbidGeneratorKey(TbidGeneratorBase entity)
		{
			this.Entity = entity;

			if (entity != null)
			{
				this.NextNo = entity.NextNo;
				this.TableNama = entity.TableNama;
			}
		}
		#endregion Key Constructor

		#region Non-Empty Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TbidGeneratorKey"/> class.
		/// </summary>
		/// <param name="_nextNo"></param>
		/// <param name="_tableNama"></param>
		public TbidGeneratorKey(int _nextNo, string _tableNama)
		{
			this.NextNo = _nextNo;
			this.TableNama = _tableNama;
		}
		#endregion Non-Empty Constructor

		/// <summary>
		/// TbidGeneratorBase
		/// </summary>
		public TbidGeneratorBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}

		#region Properties

		int _nextNo;
		/// <summary>
		/// NextNo
		/// </summary>
		public int NextNo
		{
			get { return this._nextNo; }
			set
			{
				// Writes through to the entity first; its setter writes back here, and that write
				// ends at the entity because the value is already stored there.
				if (Entity != null)
				{
					Entity.NextNo = value;
				}

				this._nextNo = value;
			}
		}

		string _tableNama;
		/// <summary>
		/// TableNama
		/// </summary>
		public string TableNama
		{
			get { return this._tableNama; }
			set
			{
				// Writes through to the entity first; its setter writes back here, and that write
				// ends at the entity because the value is already stored there.
				if (Entity != null)
				{
					Entity.TableNama = value;
				}

				this._tableNama = value;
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
				// A missing or null entry becomes 0 / an empty string.
				NextNo = values["NextNo"] == null ? 0 : (int)EntityUtil.ChangeType(values["NextNo"], typeof(int));
				TableNama = values["TableNama"] == null ? string.Empty : (string)EntityUtil.ChangeType(values["TableNama"], typeof(string));
			}
		}

		/// <summary>
		/// Returns the key properties in a dictionary keyed by property name.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();

			values.Add("NextNo", NextNo);
			values.Add("TableNama", TableNama);
			return values;
		}

		#region ToString

		/// <summary>
		/// ToString()
		/// </summary>
		public override string ToString()
		{
			// One line per key property; the output ends with a newline.
			return string.Format("NextNo: {0}" + System.Environment.NewLine + "TableNama: {1}" + System.Environment.NewLine
				, NextNo
				, TableNama
				);
		}
		#endregion

		#endregion
	}
}
