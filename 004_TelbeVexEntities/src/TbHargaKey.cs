/*
 * Key for a TbHarga entity holding one string, Tujuan, that can be bound to a TbHargaBase so every
 * assignment also overwrites that entity's Tujuan. Load and ToDictionary use the key "Tujuan";
 * ToString gives, for Tujuan "A", "Tujuan: A" plus Environment.NewLine.
 */
using System;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;

namespace TelbeVex.Entities
{
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbHargaKey : EntityKeyBase
	{
		#region Variable Declarations
		private TbHargaBase _entity;
		private System.String _tujuan;

		#endregion
	
		#region Constructors
		public TbHargaKey()
		{
		}

		public TbHargaKey(TbHargaBase entity)
		{
			// Entity is set before Tujuan, so the copied value is written back into the same
			// entity.
			Entity = entity;
			if (entity != null)
			{
				Tujuan = entity.Tujuan;
			}
		}


		public TbHargaKey(System.String _tujuan)
		{
			Tujuan = _tujuan;
		}

		#endregion

		#region Public Properties

		public TbHargaBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public System.String Tujuan
		{
			get { return _tujuan; }
			set 
			{
				if(Entity != null)
					Entity.Tujuan = value;
					
				_tujuan = value;
			}
		}

		#endregion	
		
		
		#region Methods
		public override void Load(System.Collections.IDictionary values)
		{
			if(values != null)
			{
                // A null dictionary changes nothing; a missing or null "Tujuan" entry becomes
                // string.Empty, so a null Tujuan passed through ToDictionary and then Load comes
                // back empty, not null.
                Tujuan = (values["Tujuan"] != null) ? (System.String)EntityUtil.ChangeType(values["Tujuan"], typeof(System.String)) : string.Empty;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary copyValues = new Hashtable();
			
			copyValues.Add("Tujuan", this.Tujuan);
			
			return copyValues;
		}

		public override string ToString()
		{
			return string.Format("Tujuan: {0}"+Environment.NewLine+"", Tujuan);
		}

		#endregion
	}
	
}
