using System;
using System.Collections;
using TelbeVex.Entities;


namespace TelbeVex.Entities
{	
	/// <summary>
	/// Represents a primary or other key in the <see cref="TbBiayaPerawatanArmada"/> table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbBiayaPerawatanArmadaKey : EntityKeyBase
	{	
		#region Fields

		private TbBiayaPerawatanArmadaBase _entity;
		private string _idtrx;

		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbBiayaPerawatanArmadaKey"/> class.
		/// </summary>
		public TbBiayaPerawatanArmadaKey() {}
		

		/// <summary>
		/// Initializes a new instance of the <see cref="TbBiayaPerawatanArmadaKey"/> class
		/// using an <see cref="TbBiayaPerawatanArmadaBase"/> instance.
		/// </summary>
		public TbBiayaPerawatanArmadaKey(TbBiayaPerawatanArmadaBase entity)
		{
			// Entity is assigned before Idtrx so that the Idtrx setter writes the same value back
			// onto the record.
			this.Entity = entity;
			if (entity != null)
			{ 
				this.Idtrx = entity.Idtrx;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbBiayaPerawatanArmadaKey"/> class that takes all the keys as parameters.
		/// </summary>
		public TbBiayaPerawatanArmadaKey(string _idtrx)
		{
			this.Idtrx = _idtrx;
		}
		#endregion 	
	
		#region Properties
		
		/// <summary>
		/// Gets or sets the <see cref="TbBiayaPerawatanArmadaBase"/> object related to the <see cref="TelbeVex.Entities.TbBiayaPerawatanArmadaKey"/>. 
		/// </summary>
		/// <value>The <see cref="TbBiayaPerawatanArmadaBase"/> object related to the <see cref="TelbeVex.Entities.TbBiayaPerawatanArmadaKey"/> object.</value>
		public TbBiayaPerawatanArmadaBase Entity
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
		/// Gets or sets the _idtrx.
		/// </summary>
		/// <value>The _idtrx.</value>
		public string Idtrx
		{
			get
			{
				return _idtrx;
			}
			set
			{
				// Writing through to the entity first keeps the record's Idtrx and this key in
				// step; a key with no entity just stores the value.
				if(Entity != null) Entity.Idtrx = value;
				_idtrx = value;
			} 
		}
		#endregion

		/// <summary>
		/// Reads values from an <see cref="IDictionary"/> and assigns them to the properties of this instance.
		/// </summary>
		/// <param name="values">An <see cref="IDictionary"/> instance that contains the key/value pairs to be used as property values.</param>
		public override void Load(IDictionary values)
		{		
			if( values != null )
			{
				// A missing or null entry becomes an empty string rather than null, so a loaded
				// key never holds null; a null dictionary leaves the key unchanged.
				this.Idtrx = values[TbBiayaPerawatanArmadaColumn.Idtrx.ToString()] != null ? (System.String)EntityUtil.ChangeType(values[TbBiayaPerawatanArmadaColumn.Idtrx.ToString()], typeof(System.String)) : string.Empty;

			}
		}
	
		
		/// <summary>
		/// Returns the <see cref="TbBiayaPerawatanArmadaKey"/> object as an <see cref="IDictionary"/> object.
		/// </summary>
		/// <returns>Returns the <see cref="TbBiayaPerawatanArmadaKey"/> object as an <see cref="IDictionary"/> object.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// The dictionary key is the column's enum name, the same name Load reads, so the
			// output can be passed back to Load.
			values.Add(TbBiayaPerawatanArmadaColumn.Idtrx.ToString(), this.Idtrx);

			return values;
		}
		
		/// <summary>
		/// Returns a <see cref="String"/> that represents the current <see cref="TbBiayaPerawatanArmadaKey"/> object.
		/// </summary>
		/// <returns>A <see cref="String"/> that represents the current <see cref="TbBiayaPerawatanArmadaKey"/> object.</returns>
		public override string ToString()
		{
			// The trailing newline lets several keys be concatenated one per line, e.g. "Idtrx:
			// A1" then a line break.
			return string.Format("Idtrx: {0}{1}", this.Idtrx, Environment.NewLine);
		}
	}
}
