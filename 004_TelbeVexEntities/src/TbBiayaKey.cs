using System;
using System.Collections;
using System.Collections.Generic;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="TbBiaya"/> as properties.
	/// In addition, it changes the accessors for the unique identifier properties of the <see cref="TbBiaya"/> . 
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbBiayaKey:  EntityKeyBase
	{
		/// <summary>
		/// Back-reference to the entity, so that key changes are written through to it.
		/// </summary>
		TbBiayaBase _entity = null;
	
		#region Empty Constructor
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbBiayaKey"/> class.
		/// </summary>
		public TbBiayaKey()
		{
		}
		#endregion Empty Constructor
		
		#region Key Constructor
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbBiayaKey"/> class.
		/// </summary>
		/// <param name="entity">entity</param>
		public TbBiayaKey(TbBiayaBase entity)
		{
			this.Entity = entity;  
			
			if(entity != null)
			{
			    // With a null entity, IdTrx stays null.
			    this.IdTrx = entity.IdTrx;
			}
		}
		#endregion Key Constructor
			

		#region Non-Empty Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TbBiayaKey"/> class.
		/// </summary>
		/// <param name="_idTrx"></param>
		public TbBiayaKey(string _idTrx)
		{
			this.IdTrx = _idTrx;
		}
		#endregion Non-Empty Constructor
			
		/// <summary>
		/// TbBiayaBase
		/// </summary>
		public TbBiayaBase Entity
		{
			get { return this._entity;}
			set { this._entity = value;}
		}
		
		#region Properties

		string _idTrx;
		/// <summary>
		/// IdTrx
		/// </summary>
		public string IdTrx
		{
			get{ return this._idTrx; }
		   set
			{
			    // This writes through to the entity. Its IdTrx setter writes back to its EntityId,
			    // and that write ends here because this key's setter has not yet stored the new
			    // value.
			    if(Entity != null)
		        {
					Entity.IdTrx = value;
				}
			
				this._idTrx = value;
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
                // A missing or null entry becomes an empty string, not null.
                IdTrx = values["IdTrx"] == null ? string.Empty : (string)EntityUtil.ChangeType(values["IdTrx"], typeof(string));
		   }
		}

		/// <summary>
		/// Sets the values in a collection for each of the properties in the key.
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
			// The output ends with a newline.
			return string.Format(@"IdTrx: {0}" + System.Environment.NewLine
				, IdTrx
				);
		}
		#endregion

		#endregion
	}
}
