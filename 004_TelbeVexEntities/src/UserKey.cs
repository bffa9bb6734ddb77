using System;

namespace TelbeVex.Entities
{
	/// <summary>
	/// DALLogin: User database entity type, containing the key for the DAL.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class UserKey : EntityKeyBase
	{
		/// <summary>
		/// Instance attribute that will be converted to its keys attributes
		/// </summary>
		private UserBase _entity;

		/// <summary>
		/// Field for the database's Username column.
		/// </summary>
		private string _username = default(string);


		/// <summary>
		/// Default constructor.
		/// </summary>
		public UserKey()
		{
		}


		public UserKey( UserBase entity )
		{
			// Entity is assigned before Username so the Username setter below writes
			// entity.Username back into the same entity; swapping the order would skip that
			// write-back.
			this.Entity = entity;
			
			if ( entity != null )
			{
				this.Username = entity.Username;
				
			}
		}


		public UserKey( string _username )
		{
			this.Username = _username;
		}

		/// <summary>
		/// Instance attribute that will be converted to its keys attributes
		/// </summary>
		public UserBase Entity
		{
			get
			{
				return _entity;
			}
	
			set
			{
				_entity = value;
			}
		}


		/// <summary>
		/// Attribute for the database's Username column with automatic support for Entity synchronization.
		/// </summary>
		public string Username
		{
			get
			{
				return _username;
			}
	
			set
			{
				// Keeps the linked entity's Username equal to the key's; a null Entity only
				// updates the key.
				if ( this.Entity != null )
				{
					this.Entity.Username = value;
				}

				_username = value;
			}
		}

 
        /// <summary>
        /// Load values from a IDictionary 
        /// </summary>
        /// <param name="values"></param>
		public override void Load( System.Collections.IDictionary values ) 
		{
			if ( values != null )
			{
				// A missing or null "Username" entry becomes an empty string, never null; a null
				// dictionary leaves the key unchanged.
				Username = ( values["Username"] == null ? string.Empty : (System.String) EntityUtil.ChangeType(values["Username"], typeof(System.String) ) );
			}
		}
		
        /// <summary>
        /// Convert to IDictionary 
        /// </summary>
        /// <returns></returns>
        public override System.Collections.IDictionary ToDictionary() 
		{
			System.Collections.IDictionary map = new System.Collections.Hashtable();
			// Hashtable.Add accepts a null value, so a key with no Username still yields a
			// one-entry map.
			map.Add("Username", this.Username);
			return map;
		}
	    
	    
		/// <summary>
		/// Value of this instance in String format.
		/// Used for simple traces and stuff like that.
		/// </summary>
		/// <returns>A String instance containing values from this instance.</returns>
		public override string ToString()
		{
			// The trailing NewLine lets several keys be concatenated one per line in traces.
			return string.Format( "Username: {0}{1}",  this.Username, System.Environment.NewLine );
		}


	}//End of UserKey class
}//End of namespace
