/*
 * Holds the string key Idtransaksi of a TbKasDiBankBase record, with an optional link to that
 * record so that setting the key also writes it onto the entity. The constructors and Load all
 * assign through the Idtransaksi setter. ToDictionary and ToString expose the value under that
 * same name.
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
	public class TbKasDiBankKey : EntityKeyBase
	{
		#region PrivateMembers
		private TbKasDiBankBase _entity = null;
		
		private string _idtransaksi = null;
		#endregion
	
		#region DefaultConstructor
		public TbKasDiBankKey()
		{
		}
		
		public TbKasDiBankKey(TbKasDiBankBase entity)
		{
			Entity = entity;
			if (entity != null)
			{
				// Entity is assigned first, so this copy also writes the value back onto the same
				// entity.
				Idtransaksi = entity.Idtransaksi;
			}
		}
		
		public TbKasDiBankKey
		(
			string _idtransaksi
		)
		{
			Idtransaksi = _idtransaksi;
		}
		
		#endregion
	
		#region Properties
		public TbKasDiBankBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		public string Idtransaksi
		{
			get { return _idtransaksi; }
			set 
			{ 
				if (Entity != null) Entity.Idtransaksi = value;				
				_idtransaksi = value;
			}
		}
		
		#endregion

		#region Methods
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry becomes string.Empty, not null; a null dictionary leaves
				// the key unchanged.
				Idtransaksi = values["Idtransaksi"] != null ? (string) EntityUtil.ChangeType(values["Idtransaksi"], typeof(string)) : string.Empty;
			}
		}
		
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			
			values.Add("Idtransaksi", Idtransaksi);
			
			return values;
		}

		public override string ToString()
		{
			return	"Idtransaksi: " + Idtransaksi + Environment.NewLine;
		}
		#endregion
	}
}
