/*
 * Key for a UserManager entity holding one string, AdminType, that can be bound to a
 * UserManagerBase so every assignment also overwrites that entity's AdminType. Load and
 * ToDictionary use the key "AdminType", matching the IUserManager property name.
 */
using System;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;

namespace TelbeVex.Entities
{
	[Serializable]
	[System.CLSCompliant(true)]
	public class UserManagerKey : EntityKeyBase
	{
		#region Variable Declarations
		private UserManagerBase _entity;
		private System.String _adminType;

		#endregion
	
		#region Constructors
		public UserManagerKey()
		{
		}

		public UserManagerKey(UserManagerBase entity)
		{
			// Entity is set before AdminType, so the copied value is written back into the same
			// entity.
			Entity = entity;
			if (entity != null)
			{
				AdminType = entity.AdminType;
			}
		}


		public UserManagerKey(System.String _adminType)
		{
			AdminType = _adminType;
		}

		#endregion

		#region Public Properties

		public UserManagerBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public System.String AdminType
		{
			get { return _adminType; }
			set 
			{
				// On a bound key, setting AdminType changes the wrapped entity too; an unbound key
				// only updates its field.
				if(Entity != null)
					Entity.AdminType = value;
					
				_adminType = value;
			}
		}

		#endregion	
		
		
		#region Methods
		public override void Load(System.Collections.IDictionary values)
		{
			if(values != null)
			{
                // A null dictionary changes nothing; a missing or null "AdminType" entry becomes
                // string.Empty, so a null value turned into a dictionary and loaded back comes out
                // empty, not null.
                AdminType = (values["AdminType"] != null) ? (System.String)EntityUtil.ChangeType(values["AdminType"], typeof(System.String)) : string.Empty;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary copyValues = new Hashtable();
			
			copyValues.Add("AdminType", this.AdminType);
			
			return copyValues;
		}

		public override string ToString()
		{
			return string.Format("AdminType: {0}"+Environment.NewLine+"", AdminType);
		}

		#endregion
	}
	
}
