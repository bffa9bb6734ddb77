/*
 * Supports a temporary sales entity keyed by one string id. Event args carry a column and an
 * optional value. A comparer orders entities by the property named after a column enum member. A
 * key object mirrors its id into an attached entity, and TbPenjualanTemp only adds a parameterless
 * constructor over its base.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.Security;

namespace TelbeVex.Entities
{
	public class TbPenjualanTempEventArgs : EventArgs
	{
		private TbPenjualanTempColumn column;
		private object value;

		/// <summary>
		/// Value stays null when this single-argument constructor is used.
		/// </summary>
		public TbPenjualanTempEventArgs(TbPenjualanTempColumn column)
		{
			this.column = column;
		}

		public TbPenjualanTempEventArgs(TbPenjualanTempColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
	
		public TbPenjualanTempColumn Column { get {return column;} }
		public object Value { get {return value;} }
	}
	
	public class TbPenjualanTempComparer : IComparer<TbPenjualanTemp>
	{
		private TbPenjualanTempColumn whichComparison;
    
		public TbPenjualanTempComparer() {}
    
		public TbPenjualanTempComparer(TbPenjualanTempColumn column)
		{
			whichComparison = column;
		}
    
		public bool Equals(TbPenjualanTemp a, TbPenjualanTemp b)
		{
			return Compare(a,b) == 0;
		}

		/// <summary>
		/// Hashes the whole entity, not the property that Compare uses.
		/// </summary>
		public int GetHashCode(TbPenjualanTemp entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(TbPenjualanTemp a, TbPenjualanTemp b)
		{
			// A new comparer is built on every call from the enum member's name, so member names
			// must match property names; after the parameterless constructor whichComparison holds
			// the enum's default value.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a,b);
		}
    
		public TbPenjualanTempColumn WhichComparison
		{
			set
			{
				whichComparison = value;
			}
			get
			{
				return whichComparison;
			}
		}
	}
	
	[Serializable][CLSCompliant(true)]
	public class TbPenjualanTempKey : EntityKeyBase
	{
		private TbPenjualanTempBase _entity;
		
		private string _idTransaksi;
		
		
		public TbPenjualanTempKey()
		{
		}

		public TbPenjualanTempKey(TbPenjualanTempBase entity)
		{
			// Entity is set before IdTransaksi, so the setter writes the entity's own id back into
			// it.
			this.Entity = entity;
			if(entity != null)
			{
				IdTransaksi = entity.IdTransaksi;
			}
		}
		
		public TbPenjualanTempKey(string _idTransaksi)
		{
			this.IdTransaksi = _idTransaksi;
		}
		

		public TbPenjualanTempBase Entity
		{
			set {_entity = value;}
			get {return _entity;}
		}

		
		public string IdTransaksi
		{
			get { return _idTransaksi; }
			// When an entity is attached, its id is updated as well, keeping key and entity in
			// step.
			set
			{
				if(this.Entity != null)
					this.Entity.IdTransaksi = value;
				_idTransaksi = value;
			}
		}

		public override void Load(IDictionary values)
		{
			if(values != null)
			{
				// A null dictionary leaves the id unchanged; a missing or null entry sets
				// string.Empty.
				IdTransaksi = values["IdTransaksi"] != null ? (string)EntityUtil.ChangeType(values["IdTransaksi"], typeof(string)) : string.Empty;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdTransaksi", IdTransaksi);
			return values;
		}
		
		public override string ToString()
		{
			return String.Format("IdTransaksi: {0}{1}", IdTransaksi, Environment.NewLine);
		}
	}
	
	[Serializable][CLSCompliant(true)]
	public class TbPenjualanTemp : TbPenjualanTempBase
	{
		public TbPenjualanTemp():base()
		{
		}
	}
}
