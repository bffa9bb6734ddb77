#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;

using TelbeVex.Entities;
#endregion

namespace TelbeVex.Entities
{
	#region TbCarterKey
	
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="TbCarter"/> object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbCarterKey : EntityKeyBase
	{
		#region Constructors
			
		/// <summary>
		/// Initializes a new instance of the <see cref="TbCarterKey"/> class.
		/// </summary>
		public TbCarterKey() {}
		
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbCarterKey"/> class.
		/// </summary>
		/// <param name="entity">The entity whose key values are wrapped.</param>
		public TbCarterKey(TbCarterBase entity)
		{						
			// Entity is set before Idtrx on purpose. The Idtrx setter then writes the same value
			// back into the entity, which keeps the key and the entity in step from the start.
			this.Entity = entity;
			if ( entity != null )
			{
				this.Idtrx = entity.Idtrx;
			}
			
		}
		

		/// <summary>
		/// Initializes a new instance of the <see cref="TbCarterKey"/> class with the given Idtrx value.
		/// </summary>
		public TbCarterKey(string _idtrx)
		{
			this.Idtrx = _idtrx;
		}
		
		#endregion Constructors
		
		#region Properties
				
		/// <summary>
		/// Gets or sets the entity this key belongs to.
		/// </summary>
		public TbCarterBase Entity
		{
		  get { return _entity; }
		  set { _entity = value; }
		}
		
		/// <summary>
		/// Gets or sets the Idtrx value.
		/// </summary>
		public string Idtrx
		{
			get
			{
				return _idtrx;
			}
			
			set
			{
				// While the key is bound, setting the key also changes the entity's Idtrx. A bound
				// key is therefore a second way to edit the record.
				if (this.Entity != null)
					this.Entity.Idtrx = value;
				_idtrx = value;

			}
		}
		
		#endregion Properties
		
		#region Methods
		
		/// <summary>
		/// Loads the object's properties with the provided <see cref="IDictionary"/> object.
		/// </summary>		
		public override void Load(IDictionary values)
		{
			// A null dictionary leaves the key unchanged.
			if ( values != null )
			{
			    						
				// A missing or null "Idtrx" entry becomes an empty string, not null.
				this.Idtrx = (values["Idtrx"] != null) ? (System.String)EntityUtil.ChangeType(values["Idtrx"], typeof(System.String)) : string.Empty;
				
				
			}
		}
    
		/// <summary>
		/// Returns a <see cref="IDictionary"/> object populated with the unique identifier values of this object's properties.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();
			// The dictionary key "Idtrx" must match the name that Load reads.
			map.Add("Idtrx", this.Idtrx);		
			return map;
		}
		
		/// <summary>
		/// Returns a string representation of the entity.
		/// </summary>		
		public override string ToString()
		{
			return String.Format("Idtrx: {0}{1}",this.Idtrx,System.Environment.NewLine );
		}
	
		#endregion
		
		#region Private Members
	
		// member variable for property Entity
		private TbCarterBase _entity;
		
		
		// member variable for property Idtrx
		private System.String _idtrx;
	
				
		#endregion
		

	} // End Class

	#endregion TbCarterKey

} // end namespace
