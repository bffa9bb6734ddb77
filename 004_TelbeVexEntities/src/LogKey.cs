/*
 * Key for a Log entity holding one Int32, No, that can be bound to a LogBase so that every
 * assignment to No also goes into that entity. Load and ToDictionary move the value under the key
 * "No".
 */
using System;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;

namespace TelbeVex.Entities
{
	[Serializable]
	[System.CLSCompliant(true)]
	public class LogKey : EntityKeyBase
	{
		#region Variable Declarations
		private LogBase _entity;
		private System.Int32 _no;

		#endregion
	
		#region Constructors
		public LogKey()
		{
		}

		public LogKey(LogBase entity)
		{
			// Entity is set before No, so copying entity.No writes the same value straight back
			// into that entity.
			Entity = entity;
			if (entity != null)
			{
				No = entity.No;
			}
		}


		public LogKey(System.Int32 _no)
		{
			No = _no;
		}

		#endregion

		#region Public Properties

		public LogBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public System.Int32 No
		{
			get { return _no; }
			set 
			{
				if(Entity != null)
					Entity.No = value;
					
				_no = value;
			}
		}

		#endregion	
		
		
		#region Methods
		public override void Load(System.Collections.IDictionary values)
		{
			if(values != null)
			{
                // A null dictionary leaves No untouched; a missing or null "No" entry sets it to
                // 0, which also reaches a bound entity.
                No = (values["No"] != null) ? (System.Int32)EntityUtil.ChangeType(values["No"], typeof(System.Int32)) : 0;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary copyValues = new Hashtable();
			
			copyValues.Add("No", this.No);
			
			return copyValues;
		}

		public override string ToString()
		{
			return string.Format("No: {0}"+Environment.NewLine+"", No);
		}

		#endregion
	}
	
}
