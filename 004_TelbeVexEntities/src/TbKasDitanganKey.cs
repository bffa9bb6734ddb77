using System;
using System.Collections;
using System.Collections.Generic;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="TbKasDitangan"/> as properties.
	/// In addition, it changes the accessors for the unique identifier properties of the <see cref="TbKasDitangan"/> . 
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbKasDitanganKey:  EntityKeyBase
	{
		/// <summary>
		/// Back-reference to the entity, so that setting the key writes the id through to it.
		/// </summary>
		TbKasDitanganBase _entity = null;
	
		#region Empty Constructor
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbKasDitanganKey"/> class.
		/// </summary>
		public TbKasDitanganKey()
		{
		}
		#endregion Empty Constructor
		
		#region Key Constructor
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbKasDitanganKey"/> class.
		/// </summary>
		/// <param name="entity">entity</param>
		public TbKasDitanganKey(TbKasDitanganBase entity)
		{
			this.Entity = entity;  
			
			if(entity != null)
			{
			    // The key's field only picks up the entity's id when an entity is given; a null
			    // entity leaves Idtransaksi null.
			    this.Idtransaksi = entity.Idtransaksi;
			}
		}
		#endregion Key Constructor
			

		#region Non-Empty Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TbKasDitanganKey"/> class.
		/// </summary>
		/// <param name="_idtransaksi"></param>
		public TbKasDitanganKey(string _idtransaksi)
		{
			this.Idtransaksi = _idtransaksi;
		}
		#endregion Non-Empty Constructor
			
		/// <summary>
		/// TbKasDitanganBase
		/// </summary>
		public TbKasDitanganBase Entity
		{
			get { return this._entity;}
			set { this._entity = value;}
		}
		
		#region Properties

		string _idtransaksi;
		/// <summary>
		/// Idtransaksi
		/// </summary>
		public string Idtransaksi
		{
			get{ return this._idtransaksi; }
		   set
			{
			    // Writing through keeps the entity and its key holding the same id; a null Entity
			    // only updates the key.
			    if(Entity != null)
		        {
					Entity.Idtransaksi = value;
				}
			
				this._idtransaksi = value;
			}
		}

		#endregion Properties
	
		#region IKeyAccessor members

		/// <summary>
		/// Sets the value for a property in a collection.
		/// </summary>
		public override void Load(IDictionary values)
		{
		   if( values != null )
		   {
                // A missing or null entry becomes an empty string, not null, so a loaded key never
                // holds a null id.
                Idtransaksi = values["Idtransaksi"] == null ? string.Empty : (string)EntityUtil.ChangeType(values["Idtransaksi"], typeof(string));
		   }
		}

		/// <summary>
		/// Sets the values in a collection for each of the properties in the key.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			
			values.Add("Idtransaksi", Idtransaksi);
			return values;
		}
		
		#region ToString

		/// <summary>
		/// ToString()
		/// </summary>
		public override string ToString()
		{
			// The output ends with a newline.
			return string.Format(@"Idtransaksi: {0}" + System.Environment.NewLine
				, Idtransaksi
				);
		}
		#endregion

		#endregion
	}
}
