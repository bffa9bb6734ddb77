using System;
using System.Collections;

namespace TelbeVex.Entities
{
	///<summary>
	/// Represent the unique identifier of a 'TbUangSakuDetil' entity.
	///</summary>
	[Serializable(), CLSCompliant(true)]
	public class TbUangSakuDetilKey : EntityKeyBase
	{
		private TbUangSakuDetilBase _entity;
		private String _idtrx;
        #region Constructors
        ///<summary>
        ///Constructs a new TbUangSakuDetilKey Object.
        ///</summary>
		public TbUangSakuDetilKey() { }
		
		///<summary>
		/// Constructs a new TbUangSakuDetilKey Object.
		///</summary>
		/// <remarks>This constructor also sets the values of all the fields that consist of
		/// the primary key in this object.</remarks>
		public TbUangSakuDetilKey(TbUangSakuDetilBase entity)
		{			
            // The entity is linked first so that the Idtrx setter below also writes the value back
            // into it.
            Entity = entity;
            if(entity != null)
            {              		
			    // Assigning the entity's own value back into it is harmless, since it is the same
			    // value.
			    Idtrx = entity.Idtrx;	
            }
		}
		
		///<summary>
		/// Constructs a new TbUangSakuDetilKey Object.
		///</summary>
		/// <remarks>This constructor does not set the values of the fields that consist of
		/// the primary key in this object.</remarks>		
		public TbUangSakuDetilKey(String _idtrx)
		{			
            // No entity is attached here, so only the key field is set.
            Idtrx = _idtrx;	
		}
		#endregion Constructors
        #region Public Properties
        ///<summary>
        /// Gets or sets the entity identified by this key.
        ///</summary>
        /// <seealso cref="TbUangSakuDetilBase"/>  
        public TbUangSakuDetilBase Entity
        {
        	get {return _entity;}
        	set {_entity = value;}
        }

        ///<summary>
        /// Gets or sets the value of the field Idtrx.
        ///</summary>
        /// <seealso cref="TbUangSakuDetilBase.Idtrx"/>  
		public String Idtrx
		{
			get
				{return _idtrx;}
			set
			{
				// Keeps the linked entity's Idtrx in step with the key, so changing the key
				// renames the entity.
				if(this.Entity != null) this.Entity.Idtrx = value;
				_idtrx = value;
			}
		}
		#endregion Public Properties
        #region Methods

		///<summary>
		/// Loads a dictionary into the object.
		///</summary>
		///<param name="values">Dictionary to load the object from.</param>   
		public override void Load(IDictionary values)
		{
			if (values != null)
			{			
				// A missing or null "Idtrx" entry loads as an empty string, not null; a null
				// dictionary leaves the key unchanged.
				Idtrx = values["Idtrx"] != null ? (System.String) EntityUtil.ChangeType(values["Idtrx"], typeof (System.String)) : string.Empty;					
			}
		}
		
		///<summary>
		/// Converts the object to a dictionary.
		///</summary>
		///<returns>Dictionary of the data.</returns>   
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// The dictionary key "Idtrx" must match the name that Load reads back.
			values.Add("Idtrx", Idtrx);
			return values;
		}
		
        #endregion Methods  
        #region ToString Method

		///<summary> 
        /// Returns a <see cref="System.String"/> that represents the current <see cref="System.Object"/>.
		///</summary>   
        ///<returns>A <see cref="System.String"/> that represents the current <see cref="System.Object"/>.</returns> 
        public override string ToString()
        {
			// The base class's Equals and GetHashCode compare this text, so a key with Idtrx "A"
			// equals only another key whose text is "Idtrx: A" followed by a newline.
			return string.Format("Idtrx: {0}{1}", Idtrx, Environment.NewLine);
		}
		
		#endregion ToString Method
	}
}
