/*
 * Wraps the string IdTrx that identifies a TbPerawatanBase record and keeps an optional reference
 * to that record, so every IdTrx assignment is mirrored onto it. Load reads the key from a
 * dictionary entry named IdTrx, which is the same name ToDictionary writes.
 */
#region UsingDirectives
using System;
using System.Collections;
using System.Xml.Serialization;
#endregion

namespace TelbeVex.Entities
{
	[CLSCompliant(true)]
	[Serializable()]
	public class TbPerawatanKey : EntityKeyBase
	{
		#region PrivateMembers
		private TbPerawatanBase _entity = null;
		
		private string _idTrx = null;
		#endregion
	
		#region DefaultConstructor
		public TbPerawatanKey()
		{
		}
		
		public TbPerawatanKey(TbPerawatanBase entity)
		{
			Entity = entity;
			if (entity != null)
			{
				IdTrx = entity.IdTrx;
			}
		}
		
		public TbPerawatanKey
		(
			string _idTrx
		)
		{
			IdTrx = _idTrx;
		}
		
		#endregion
	
		#region Properties
		public TbPerawatanBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		public string IdTrx
		{
			get { return _idTrx; }
			set 
			{ 
				// The entity is updated before the field, and only when one is attached; a key
				// built from a bare string never touches any entity.
				if (Entity != null) Entity.IdTrx = value;				
				_idTrx = value;
			}
		}
		
		#endregion

		#region Methods
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A null entry yields string.Empty, so a loaded key is not null; a null dictionary
				// changes nothing.
				IdTrx = values["IdTrx"] != null ? (string) EntityUtil.ChangeType(values["IdTrx"], typeof(string)) : string.Empty;
			}
		}
		
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			
			values.Add("IdTrx", IdTrx);
			
			return values;
		}

		public override string ToString()
		{
			return	"IdTrx: " + IdTrx + Environment.NewLine;
		}
		#endregion
	}
}
