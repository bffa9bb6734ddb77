/*
 * Holds the primary key value of a TbPemngambilanGajiDetil entity. When the key is bound to an
 * entity, setting IdPembayaranGajiDetil also writes the value into that entity. Load and
 * ToDictionary move the value to and from a dictionary under the name "IdPembayaranGajiDetil".
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.Text;

namespace TelbeVex.Entities
{	
	#region TbPemngambilanGajiDetilKey
	
	///<summary>
	/// Wrapper class for Primary Key of <see cref="TbPemngambilanGajiDetil"/> object.
	///</summary>
	[Serializable, System.CLSCompliant(true)]
	public class TbPemngambilanGajiDetilKey : EntityKeyBase
	{
		#region Variable Declarations
		/// <summary>
		/// The bound entity, or null when the key was built by the empty or string constructor.
		/// </summary>
		TbPemngambilanGajiDetilBase _entity;
		
		string _idPembayaranGajiDetil;
		#endregion

		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbPemngambilanGajiDetilKey"/> class
		/// </summary>
        public TbPemngambilanGajiDetilKey()
        {
        }		

		/// <summary>
		/// Initializes a new instance of the <see cref="TbPemngambilanGajiDetilKey"/> class
		/// </summary>
        public TbPemngambilanGajiDetilKey(TbPemngambilanGajiDetilBase entity)
        {
			// Entity is bound before the value is copied, so the copy below also writes that same
			// value back into the entity.
			Entity = entity;
			if( entity != null )
			{
				this.IdPembayaranGajiDetil = entity.IdPembayaranGajiDetil;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbPemngambilanGajiDetilKey"/> class
		/// </summary>
        public TbPemngambilanGajiDetilKey(string _idPembayaranGajiDetil)
        {
			// No entity is bound here, so the value is stored only in the key.
			this.IdPembayaranGajiDetil = _idPembayaranGajiDetil;
        }
		#endregion 
		
		#region Properties
		public TbPemngambilanGajiDetilBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		public string IdPembayaranGajiDetil
		{
			get { return _idPembayaranGajiDetil; }
			set
			{
				// The entity is written before the field, so a bound entity and its key hold the
				// same value.
				if( Entity != null )
					Entity.IdPembayaranGajiDetil = value;
				_idPembayaranGajiDetil = value;
			}
		}

		#endregion Properties
		
		#region Methods
		public override void Load(IDictionary values)
		{
			if ( values != null )
			{
				// A missing or null entry becomes an empty string; any other value is converted by
				// EntityUtil.ChangeType.
				IdPembayaranGajiDetil = 
					values["IdPembayaranGajiDetil"] != null ? (string) EntityUtil.ChangeType(values["IdPembayaranGajiDetil"], typeof(string)) : string.Empty;
			}
		} 

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			
			values.Add("IdPembayaranGajiDetil", IdPembayaranGajiDetil);
			
			return values;		
		}
		
		/// <summary>
		/// The output ends with a newline.
		/// </summary>
		public override string ToString()
		{
			return String.Format
			(
				"IdPembayaranGajiDetil: {0}"
				+ System.Environment.NewLine
				, IdPembayaranGajiDetil
			);
		}
		#endregion		
	}	
	#endregion
}
