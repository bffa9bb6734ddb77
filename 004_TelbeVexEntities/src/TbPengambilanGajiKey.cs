#region Using Directives
using System;
using System.Collections;
using System.Xml.Serialization;
using TelbeVex.Entities;
#endregion

namespace TelbeVex.Entities
{
	/// <summary>
	/// Represents the primary key of <see cref="TbPengambilanGaji"/> object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbPengambilanGajiKey : EntityKeyBase
	{	
        #region Navigation Properties
        
        /// <summary>
        /// The owning entity. When it is set, key edits are pushed into it.
        /// </summary>
        private TbPengambilanGajiBase _entity;
        #endregion
        
        #region Constructors

		///<summary>
		///  Initializes a new instance of the TbPengambilanGajiKey class.
		///</summary>
		public TbPengambilanGajiKey()
		{}
		
		/// <summary>
		///  Initializes a new instance of the TbPengambilanGajiKey class.
		/// </summary>
		public TbPengambilanGajiKey(TbPengambilanGajiBase entity)
		{
			// Assigned before the id is read. The setter below then writes the same value back to
			// the entity, and the entity's equality check stops the write.
			this.Entity = entity;
            
            if(entity != null)
            {
                
					this.IdPembayaranGaji = entity.IdPembayaranGaji;			            
            }
		}
		
		/// <summary>
		/// 	Initializes a new instance of the TbPengambilanGajiKey class.
		/// </summary>
		public TbPengambilanGajiKey(string _idPembayaranGaji)
		{
			this.IdPembayaranGaji = _idPembayaranGaji;
		}

        #endregion
        
        #region Entity
        ///<summary>
		///  Provides access to the entity.
        /// </summary>
        /// <value>The IEntity that owns this key.</value>
		public TbPengambilanGajiBase Entity
		{
			get { return this._entity; }
            set { this._entity = value; }
        }
        #endregion

		#region Properties
		
		#region IdPembayaranGaji
			
		///<summary>
		///  Gets or sets the IdPembayaranGaji property.
		///</summary>
		///<remarks>
		/// This type is varchar
		/// 
		///</remarks>
		public  string IdPembayaranGaji
		{
			get
			{
				return _idPembayaranGaji;
			}

			set
			{
				// Writes the entity first, which calls back into the entity's EntityId setter
				// path; the value is then stored locally.
				if(this.Entity != null)
					this.Entity.IdPembayaranGaji = value;
					
				_idPembayaranGaji = value;
			}
		}
		private string _idPembayaranGaji;
		
		#endregion
		#endregion

		#region Reader / Writer
		
		/// <summary>
		/// Deserializes a IDictionary Object.
		/// </summary>
		/// <param name="values">
		/// An IDictionary object contains columns value.
		/// </param>
		public override void Load(IDictionary values)
		{
		   if(values != null)
		   {
				// A missing or null entry becomes the empty string, not null, so the NotNull rule
				// passes on such a key.
				IdPembayaranGaji = (values["IdPembayaranGaji"] != null)?(string)EntityUtil.ChangeType(values["IdPembayaranGaji"], typeof(string)):string.Empty;
		   }
		}
   
		/// <summary>
		/// Serializes a TbPengambilanGaji object.
		/// </summary>
		public override IDictionary ToDictionary()
		{
		   IDictionary values = new Hashtable();
		   
		   // Only the primary key column is included.
		   values.Add("IdPembayaranGaji", IdPembayaranGaji);
		   return values;
		}
		
		#endregion

		#region ToString Method
		/// <summary>
		///  Returns a string representation of the key.
		/// </summary>
		/// <returns>Returns a string.</returns>
		public override string ToString()
		{
			// The string ends with a newline, for example "IdPembayaranGaji: P001\r\n" on Windows.
			return String.Format("IdPembayaranGaji: {0}{1}"
			 , this.IdPembayaranGaji
				, Environment.NewLine);
		}
		#endregion
	}
}
