using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime;
using System.Text;
using System.Runtime.CompilerServices;
using System.Xml.Schema;
using TelbeVex.Entities;
using TelbeVex.Entities.Validation;

namespace TelbeVex.Entities
{	
	/// <summary>
	///
	///		Encapsulates a row of data in the dbo.TBGajiSupir table.
	///
	/// </summary>
	/// <remarks>
	///		This object is generally used to transfer data to and from the database.
	/// </remarks>
	[CLSCompliant(true)]
	
	[Serializable][System.ComponentModel.DataObject]
	public abstract class TbGajiSupirBase : 
		TelbeVex.Entities.EntityBase, 
	ITbGajiSupir, IEntityId<TbGajiSupirKey>, IEntity, System.IComparable, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// Hold the Current Entity Data
		/// </summary>
		private TbGajiSupirEntityData entityData;

        /// <summary>
        /// Holds the original data for the Entity - will be null when created as a new entity, useful for concurrency testing
        /// </summary>
        private TbGajiSupirEntityData _originalData;

        /// <summary>
        /// Holds the backup Data
        /// </summary>
		private TbGajiSupirEntityData backupData;

		/// <summary>
		/// Cached once by the EntityTrackingKey getter from the Idtrx value at that moment; later
		/// changes to Idtrx do not rebuild it.
		/// </summary>
		private string entityTrackingKey;
	
	    /// <summary>
	    /// Excluded from serialization, so a deserialized entity has no parent list until
	    /// ParentCollection is set again, and OnEntityChanged stays silent until then.
	    /// </summary>
	    [NonSerialized]
	    private TList<TbGajiSupir> parentCollection;

		/// <summary>
		/// Handlers are not serialized, so subscribers must attach again after a round trip.
		/// </summary>
		[NonSerialized]
		private TbGajiSupirEventHandler onColumnChanging;
		
		[NonSerialized]
		private TbGajiSupirEventHandler onColumnChanged;

        /// <summary>
		/// Handler which will execute the custom code just before the CancelAddNew operation is done for this entity
		/// </summary>
        [NonSerialized]
		private CancelAddNewEventHandler cancelAddNew;
	
		[NonSerialized]
		private System.EventHandler onDisposed;

		private TbGajiSupirKey _entityId;

		#endregion
		
		#region Events

		/// <summary>
		/// Occurs before a change is made to one of the public properties of this object.
		/// </summary>
		public event TbGajiSupirEventHandler ColumnChanging
		{
			[MethodImplAttribute(MethodImplOptions.Synchronized)]
			add
			{
				this.onColumnChanging += value;
			}
			[MethodImplAttribute(MethodImplOptions.Synchronized)]
			remove
			{
				this.onColumnChanging -= value;
			}
		}

		/// <summary>
		/// Occurs after a change is made to one of the public properties of this object.
		/// </summary>
		public event TbGajiSupirEventHandler ColumnChanged
		{
			[MethodImplAttribute(MethodImplOptions.Synchronized)]
			add
			{
				this.onColumnChanged += value;
			}
			[MethodImplAttribute(MethodImplOptions.Synchronized)]
			remove
			{
				this.onColumnChanged -= value;
			}
		}
		
		#endregion

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while set, backupData holds the
		/// snapshot and the parent list gets no change notices.
		/// </summary>
		bool inTxn = false;
		private System.ComponentModel.ISite _site = null;


		/// <summary>
		/// Initializes a new instance of the <see cref="TbGajiSupirBase"/> class.
		/// </summary>
		public TbGajiSupirBase()
		{
			// Fresh data starts in the Added state, which the setters leave alone, so a new row
			// stays Added however many fields are set.
			entityData = new TbGajiSupirEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbGajiSupirBase"/> class.
		/// </summary>
		public TbGajiSupirBase(string _idtrx, System.DateTime? _tgl, string _idSopir, string _nama, decimal? _d, decimal? _k, string _refrensi)
		{

			this.entityData = new TbGajiSupirEntityData();
			this.backupData = null;

			// Goes through the property setters, so a constructor with handlers already attached
			// would see column events; none can be attached yet, so only the state and key are
			// affected.
			this.Idtrx = _idtrx;
			this.Tgl = _tgl;
			this.IdSopir = _idSopir;
			this.Nama = _nama;
			this.D = _d;
			this.K = _k;
			this.Refrensi = _refrensi;
		}				
		
		/// <summary>
		///  Creates a new <see cref="TbGajiSupir"/> instance.
		/// </summary>
		public static TbGajiSupir CreateTbGajiSupir(string _idtrx, System.DateTime? _tgl, string _idSopir, string _nama, decimal? _d, decimal? _k, string _refrensi)
		{
			// Built with the default constructor and then set through the setters, so the result
			// is in the Added state.
			TbGajiSupir newInstance = new TbGajiSupir();
			newInstance.Idtrx = _idtrx;
			newInstance.Tgl = _tgl;
			newInstance.IdSopir = _idSopir;
			newInstance.Nama = _nama;
			newInstance.D = _d;
			newInstance.K = _k;
			newInstance.Refrensi = _refrensi;
			return newInstance;
		}		

		#region Properties

		
		#region Idtrx
		/// <summary>
		///  
		///		This property maps to the database column named <b><i>Idtrx</i></b> having the type <b><i>varchar</i></b>.
		/// 
		/// <remarks>    
		/// </remarks>
		/// 
		/// </summary> 
	
		[DataObjectField(true, false, false, 50)]
		[Description("")]
		[Bindable(true)]
		public virtual string Idtrx
		{
			get
			{
				return this.entityData.Idtrx; 
			}
			
			set
			{
				// An equal value returns early, so no events fire and the state does not move to
				// Changed.
				if (this.entityData.Idtrx == value)
					return;
					
				OnPropertyChanging("Idtrx");									
				// The old value is passed to the changing event and the new value to the changed
				// event.
				this.OnColumnChanging(TbGajiSupirColumn.Idtrx, this.entityData.Idtrx);
				this.entityData.Idtrx = value;								
				// Keeps the key object in step with the primary key; reading EntityId here creates
				// the key on first use.
				this.EntityId.Idtrx = value;								
				// Only Unchanged moves to Changed; Added and any other state are kept, so a new
				// row is still inserted rather than updated.
				if (this.EntityState == TelbeVex.Entities.EntityState.Unchanged)
					this.EntityState = TelbeVex.Entities.EntityState.Changed;
				this.OnColumnChanged(TbGajiSupirColumn.Idtrx, this.entityData.Idtrx);
				OnPropertyChanged("Idtrx");
			}
		}
		
		
		
		/// <summary>
		/// Original Idtrx
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalIdtrx
		{
			get { return this.entityData.OriginalIdtrx; }
			set { this.entityData.OriginalIdtrx = value; }
		}
		#endregion Idtrx
		
		#region Tgl
		/// <summary>
		///  
		///		This property maps to the database column named <b><i>tgl</i></b> having the type <b><i>datetime</i></b>.
		/// 
		/// <remarks>    
		/// </remarks>
		/// 
		/// </summary> 
	
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		[Description("")]
		public virtual System.DateTime? Tgl
		{
			get
			{
				return this.entityData.Tgl; 
			}
			
			set
			{
				if (this.entityData.Tgl == value)
					return;
					
				OnPropertyChanging("Tgl");									
				this.OnColumnChanging(TbGajiSupirColumn.Tgl, this.entityData.Tgl);
				this.entityData.Tgl = value;								
				if (this.EntityState == TelbeVex.Entities.EntityState.Unchanged)
					this.EntityState = TelbeVex.Entities.EntityState.Changed;
				this.OnColumnChanged(TbGajiSupirColumn.Tgl, this.entityData.Tgl);
				OnPropertyChanged("Tgl");
			}
		}
		#endregion Tgl
		
		#region IdSopir
		/// <summary>
		///  
		///		This property maps to the database column named <b><i>IdSopir</i></b> having the type <b><i>varchar</i></b>.
		/// 
		/// <remarks>    
		/// </remarks>
		/// 
		/// </summary> 
	
		[DataObjectField(false, false, true, 50)]
		[Bindable(true)]
		[Description("")]
		public virtual string IdSopir
		{
			get
			{
				return this.entityData.IdSopir; 
			}
			
			set
			{
				if (this.entityData.IdSopir == value)
					return;
					
				OnPropertyChanging("IdSopir");									
				this.OnColumnChanging(TbGajiSupirColumn.IdSopir, this.entityData.IdSopir);
				this.entityData.IdSopir = value;								
				if (this.EntityState == TelbeVex.Entities.EntityState.Unchanged)
					this.EntityState = TelbeVex.Entities.EntityState.Changed;
				this.OnColumnChanged(TbGajiSupirColumn.IdSopir, this.entityData.IdSopir);
				OnPropertyChanged("IdSopir");
			}
		}
		#endregion IdSopir
		
		#region Nama
		/// <summary>
		///  
		///		This property maps to the database column named <b><i>Nama</i></b> having the type <b><i>varchar</i></b>.
		/// 
		/// <remarks>    
		/// </remarks>
		/// 
		/// </summary> 
	
		[DataObjectField(false, false, true, 50)]
		[Bindable(true)]
		[Description("")]
		public virtual string Nama
		{
			get
			{
				return this.entityData.Nama; 
			}
			
			set
			{
				if (this.entityData.Nama == value)
					return;
					
				OnPropertyChanging("Nama");									
				this.OnColumnChanging(TbGajiSupirColumn.Nama, this.entityData.Nama);
				this.entityData.Nama = value;								
				if (this.EntityState == TelbeVex.Entities.EntityState.Unchanged)
					this.EntityState = TelbeVex.Entities.EntityState.Changed;
				this.OnColumnChanged(TbGajiSupirColumn.Nama, this.entityData.Nama);
				OnPropertyChanged("Nama");
			}
		}
		#endregion Nama
		
		#region D
		/// <summary>
		///  
		///		This property maps to the database column named <b><i>D</i></b> having the type <b><i>decimal</i></b>.
		/// 
		/// <remarks>    
		/// </remarks>
		/// 
		/// </summary> 
	
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		[Description("")]
		public virtual decimal? D
		{
			get
			{
				return this.entityData.D; 
			}
			
			set
			{
				if (this.entityData.D == value)
					return;
					
				OnPropertyChanging("D");									
				this.OnColumnChanging(TbGajiSupirColumn.D, this.entityData.D);
				this.entityData.D = value;								
				if (this.EntityState == TelbeVex.Entities.EntityState.Unchanged)
					this.EntityState = TelbeVex.Entities.EntityState.Changed;
				this.OnColumnChanged(TbGajiSupirColumn.D, this.entityData.D);
				OnPropertyChanged("D");
			}
		}
		#endregion D
		
		#region K
		/// <summary>
		///  
		///		This property maps to the database column named <b><i>K</i></b> having the type <b><i>decimal</i></b>.
		/// 
		/// <remarks>    
		/// </remarks>
		/// 
		/// </summary> 
	
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		[Description("")]
		public virtual decimal? K
		{
			get
			{
				return this.entityData.K; 
			}
			
			set
			{
				if (this.entityData.K == value)
					return;
					
				OnPropertyChanging("K");									
				this.OnColumnChanging(TbGajiSupirColumn.K, this.entityData.K);
				this.entityData.K = value;								
				if (this.EntityState == TelbeVex.Entities.EntityState.Unchanged)
					this.EntityState = TelbeVex.Entities.EntityState.Changed;
				this.OnColumnChanged(TbGajiSupirColumn.K, this.entityData.K);
				OnPropertyChanged("K");
			}
		}
		#endregion K
		
		#region Refrensi
		/// <summary>
		///  
		///		This property maps to the database column named <b><i>Refrensi</i></b> having the type <b><i>varchar</i></b>.
		/// 
		/// <remarks>    
		/// </remarks>
		/// 
		/// </summary> 
	
		[DataObjectField(false, false, true, 200)]
		[Bindable(true)]
		[Description("")]
		public virtual string Refrensi
		{
			get
			{
				return this.entityData.Refrensi; 
			}
			
			set
			{
				if (this.entityData.Refrensi == value)
					return;
					
				OnPropertyChanging("Refrensi");									
				this.OnColumnChanging(TbGajiSupirColumn.Refrensi, this.entityData.Refrensi);
				this.entityData.Refrensi = value;								
				if (this.EntityState == TelbeVex.Entities.EntityState.Unchanged)
					this.EntityState = TelbeVex.Entities.EntityState.Changed;
				this.OnColumnChanged(TbGajiSupirColumn.Refrensi, this.entityData.Refrensi);
				OnPropertyChanged("Refrensi");
			}
		}
		#endregion Refrensi
		
		#endregion Properties
		
	
		
			
		#region Source Based Properties
		
		#endregion Source Based Properties
			
		#region Data Properties
		
		/// <summary>
		/// This function will take the current data object and validate it against
		/// rules defined in EntityBase.AddValidationRules method.
		/// All Custom Validation is done in the AddValidationRules.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Idtrx is the only required field; the lengths match the column sizes declared in
			// DataObjectField.
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Idtrx", "Idtrx"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Idtrx", "Idtrx", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdSopir", "Id Sopir", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nama", "Nama", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Refrensi", "Refrensi", 200));
		}
		#endregion Data Properties

		#region Public Properties
				
		/// <summary>
		/// Gets the name of the source table.
		/// </summary>		
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "TBGajiSupir"; }
		}
		
		/// <summary>
		/// Gets the name of the columns.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]	
		public override string[] TableColumns
		{
			get
			{
				// Uses the database column spellings, which differ in case from the property
				// names, such as "IDTRX" against Idtrx.
				string[] temp = new string[7];
				
				temp[0] = "IDTRX";
				temp[1] = "tgl";
				temp[2] = "IDSopir";
				temp[3] = "Nama";
				temp[4] = "D";
				temp[5] = "K";
				temp[6] = "Refrensi";
				
				return temp;					
			}
		}

		#endregion Public Properties
		
		#region Custom Events

        public event CancelAddNewEventHandler CancelAddNew 
		{ 
			[MethodImplAttribute(MethodImplOptions.Synchronized)]
			add
			{
				this.cancelAddNew += value;
			}
			[MethodImplAttribute(MethodImplOptions.Synchronized)]
			remove
			{
				this.cancelAddNew -= value;
			}
        }
        
		/// <summary>
		/// Called when [cancel add new].
		/// </summary>
		public void OnCancelAddNew()
		{
			if (this.SuppressEntityEvents) return;
		
			CancelAddNewEventHandler handler = cancelAddNew;
				
			if (handler != null)
			{
				handler(this, System.EventArgs.Empty);
			}											
		}
		
		#endregion Custom Events
		
		
		#region IEditableObject Members

						
		/// <summary>
		/// IEditableObject.BeginEdit. 
		/// This will begin edit on an entity and provide the ability to cancel changes after changes are made to the entity.
		/// </summary>				
		void IEditableObject.BeginEdit()		
		{
			// A second BeginEdit while one is open is ignored, so the snapshot keeps the values
			// from the first call.
			if (!this.inTxn)
			{
				this.backupData = this.entityData.Clone() as TbGajiSupirEntityData;
				this.inTxn = true;
			}
		}


		/// <summary>
		/// IEditableObject.CancelEdit.
		/// This will cancel edits made to an entity. This method normally requires an Begin Edit to be performed on the 
		/// entity before invoking.
		/// </summary>		
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Restores the snapshot, including the state it held, so a Changed mark set during
				// the edit is undone too.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				
				// A row added through binding and then cancelled is taken out of its list, which
				// is how an abandoned new row disappears.
				if (this.bindingIsNew)
				{	
					if ( this.parentCollection != null)
						this.parentCollection.Remove(this as TbGajiSupir);
				}
			}
		}
		


		/// <summary>
		/// IEditableObject.EndEdit.
		/// This will end edit on an entity.
		/// This or CancelEdit method normally are explicitly called after BeginEdit is called to do a transaction on
		/// an entity.
		/// </summary>		
		void IEditableObject.EndEdit()
		{			
			if (this.inTxn)
			{
				this.backupData = null;				
				if (this.IsDirty)
				{
					// A new row committed through binding becomes Added no matter what state the
					// setters left it in.
					if (this.bindingIsNew)
					{
						this.EntityState = TelbeVex.Entities.EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					{
						if (this.EntityState == TelbeVex.Entities.EntityState.Unchanged)
							this.EntityState = TelbeVex.Entities.EntityState.Changed;
					}
				}

				// Cleared even when nothing changed, so a later CancelEdit no longer removes the
				// row.
				this.bindingIsNew = false;
				this.inTxn = false;				    				
			}
		}
		
		#endregion IEditableObject Members
      
        #region Parent Collection

	    /// <summary>
		/// Gets or sets the parent Collection.
	    /// </summary>
	    /// <value>The parent Collection.</value>
		[Browsable(false)]	
		[XmlIgnore]
		public override object ParentCollection
	    {
            get { return this.parentCollection; }
            set { this.parentCollection = value as TList<TbGajiSupir>; }
        }
        
        /// <summary>
		/// On property change, inform the parent of change
        /// </summary>
        private void OnEntityChanged()
        {
			// Notices are held back during an edit, so the list hears of it only through later
			// changes.
			if (this.SuppressEntityEvents || this.inTxn || this.parentCollection == null) return;
	
			this.parentCollection.EntityChanged(this as TbGajiSupir);
      	}
	   	
	    #endregion
      
		#region Table Specific Methods
	
        /// <summary>
		/// Method to copy from an existing instance.
        /// </summary>
		protected virtual TbGajiSupir Copy(System.Collections.IDictionary existingCopies)
		{
		   	if (existingCopies == null)
		   	{
		  		existingCopies = new System.Collections.Hashtable();
		  	}
		   	
			TbGajiSupir copy = new TbGajiSupir();
			// The map is filled before the fields are copied, so a second request for the same
			// source can find this copy; Add throws if this entity is already a key.
			existingCopies.Add(this, copy);
			// Events are off while copying, so the copy's handlers see nothing and tracking is
			// untouched.
			copy.SuppressEntityEvents = true;
			
				copy.Idtrx = Idtrx;
   				copy.OriginalIdtrx = this.OriginalIdtrx;
				copy.Tgl = Tgl;
				copy.IdSopir = IdSopir;
				copy.Nama = Nama;
				copy.D = D;
				copy.K = K;
				copy.Refrensi = Refrensi;
				// Set last because the setters above may have changed the state; the copy ends
				// with the source's state.
				copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a new instance copying the values.
		/// </summary>
		public virtual TbGajiSupir Copy()
		{			
			return this.Copy(null);
		}
		
		/// <summary>
		/// Implementation of ICloneable.Clone.
		/// </summary>
		public object Clone()
		{			
			return this.Copy(null);
		}
		
		/// <summary>
		/// Implementation of ICloneableEx.Clone.
		/// </summary>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
        #region MakeCopyOf Static Functions
		/// <summary>
		/// Static function to copy the data from one Entity to another.  Useful for Entities that 
		/// inherit from an Entity.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
 			if (x == null)
 				return null;
 				
 			if (x is ICloneable)
 				return (x as ICloneable).Clone();
 			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Same as for the other MakeCopyOf with the additional ability to share copied objects
		/// in order to preserve relations.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
 			if (x == null)
 				return null;
 				
 			if (x is ICloneableEx)
 				return ((ICloneableEx)x).Clone(existingCopies);
 			else
 			{
	 			if (x is ICloneable)
	 				return (x as ICloneable).Clone();
	 			else
					throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}
		#endregion MakeCopyOf Static Functions

		#region Deep Copy

		/// <summary>
        /// Deep copy copies the properties and collections.
        /// </summary>
	    public virtual TbGajiSupir DeepCopy() 
	    {
	        return EntityHelper.Clone<TbGajiSupir>(this as TbGajiSupir);
	    }       
		#endregion
		#endregion Public Methods
		

		#region Source Changes

		/// <summary>
		/// Cancel all changes made to the object, in case of 
		/// a New Row it is removed from the Data Source
		/// </summary>
		public override void CancelChanges()
		{
			(this as IEditableObject).CancelEdit();
			// CancelEdit has already restored any open edit; the data is then replaced by the last
			// accepted snapshot, or by empty data in the Added state when none was taken.
			this.entityData = null;
			
			if ( this._originalData !=  null)
			{
				this.entityData = this._originalData.Clone() as TbGajiSupirEntityData;
			}
			else
			{
				this.entityData = new TbGajiSupirEntityData();
			}
			
		}

        /// <summary>
        /// Resets the original Entity Data
        /// </summary>
		public override void AcceptChanges()
		{
		    base.AcceptChanges();
            this._originalData = null;
            // Snapshots the current values so later change checks compare against them.
            this._originalData = this.entityData.Clone() as TbGajiSupirEntityData;
		}

		/// <summary>
		/// Compares the value of the passed column name to the original value - a value which has to come from the source
		/// string and integer support only as concurrency checks are done on Primary keys
		/// </summary>
		public bool IsPropertyChanged(TbGajiSupirColumn column)					
		{					
			if (_originalData == null)
				return false;
			switch(column)
			{
	  			case TbGajiSupirColumn.Idtrx:
					return((this.entityData.Idtrx != this._originalData.Idtrx));
	  			case TbGajiSupirColumn.Tgl:
					// Changed when exactly one side is null, or both have values that differ; two
					// nulls count as unchanged.
					return(((!((this.entityData.Tgl == null) && (this._originalData.Tgl == null))) && ((this.entityData.Tgl == null) || (this._originalData.Tgl == null) || (this.entityData.Tgl.GetValueOrDefault() != this._originalData.Tgl.GetValueOrDefault()))));
	  			case TbGajiSupirColumn.IdSopir:
					return((this.entityData.IdSopir != this._originalData.IdSopir));
	  			case TbGajiSupirColumn.Nama:
					return((this.entityData.Nama != this._originalData.Nama));
	  			case TbGajiSupirColumn.D:
					return(((!((this.entityData.D == null) && (this._originalData.D == null))) && ((this.entityData.D == null) || (this._originalData.D == null) || (this.entityData.D.GetValueOrDefault() != this._originalData.D.GetValueOrDefault()))));
	  			case TbGajiSupirColumn.K:
					return(((!((this.entityData.K == null) && (this._originalData.K == null))) && ((this.entityData.K == null) || (this._originalData.K == null) || (this.entityData.K.GetValueOrDefault() != this._originalData.K.GetValueOrDefault()))));
	  			case TbGajiSupirColumn.Refrensi:
					return((this.entityData.Refrensi != this._originalData.Refrensi));
	  			default:
					return false;
			}
		}
	
		/// <summary>
		/// Overrides the default implemention with source object specific business rules (if any) 
		/// to determine if a property has been changed.
		/// It uses name string literals because overridden versions may support source objects
		/// with different columns or property names.
		/// </summary>
		/// <param name="columnName">The property name to check.</param>
		/// <returns><c>true</c> if the property has changed; otherwise, <c>false</c>.</returns>
		public override bool IsPropertyChanged(string columnName)
		{
			// An unknown name is resolved by EntityHelper; any column without a case returns
			// false.
			return IsPropertyChanged(EntityHelper.GetEnumValue<TbGajiSupirColumn>(columnName));
		}
		
		/// <summary>
		/// Check whether any properties have been changed.
		/// </summary>
		/// <returns><c>true</c> if any source based properties have been changed; otherwise <c>false</c>.</returns>
		public bool HasDataChanged()
		{
			if (_originalData == null)
				return true;
			bool hasDataChanged = false;
			
				hasDataChanged = hasDataChanged ||(this.entityData.Idtrx != this._originalData.Idtrx);
 				hasDataChanged = hasDataChanged ||(((!((this.entityData.Tgl == null) && (this._originalData.Tgl == null))) && ((this.entityData.Tgl == null) || (this._originalData.Tgl == null) || (this.entityData.Tgl.GetValueOrDefault() != this._originalData.Tgl.GetValueOrDefault()))));
 				hasDataChanged = hasDataChanged ||(this.entityData.IdSopir != this._originalData.IdSopir);
 				hasDataChanged = hasDataChanged ||(this.entityData.Nama != this._originalData.Nama);
 				hasDataChanged = hasDataChanged ||(((!((this.entityData.D == null) && (this._originalData.D == null))) && ((this.entityData.D == null) || (this._originalData.D == null) || (this.entityData.D.GetValueOrDefault() != this._originalData.D.GetValueOrDefault()))));
 				hasDataChanged = hasDataChanged ||(((!((this.entityData.K == null) && (this._originalData.K == null))) && ((this.entityData.K == null) || (this._originalData.K == null) || (this.entityData.K.GetValueOrDefault() != this._originalData.K.GetValueOrDefault()))));
				hasDataChanged = hasDataChanged ||(this.entityData.Refrensi != this._originalData.Refrensi);
			return hasDataChanged;
		}
		#endregion
		
		#region GetOriginalEntity
		
		/// <summary>
		///		Returns the Original Entity, before changes were made to it
		/// </summary>
		public TbGajiSupir GetOriginalEntity()
		{
            // Without a snapshot, a copy of the current values stands in for the original.
            if (this._originalData != null)
                return TbGajiSupirBase.CreateTbGajiSupir(this._originalData.Idtrx, this._originalData.Tgl, this._originalData.IdSopir, this._originalData.Nama, this._originalData.D, this._originalData.K, this._originalData.Refrensi);
            else
                return this.Clone() as TbGajiSupir;
		}
		
		#endregion

		#region Object Overrides

		/// <summary>
		/// Determine whether a specified object is equal to the current object.
		/// </summary>
		/// <returns>true if the specified object  is equal to the current object; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and other types are never equal; equality compares all seven fields, not the
			// key alone.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is TbGajiSupirBase)
			    return ValueEquals(this, (TbGajiSupirBase) Object1);
			else
			    return false;
		}

		/// <summary>
		/// Serves as a hash function for a particular type. <see cref="M:System.Object.GetHashCode"/> is suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="T:System.Object"/>.
		/// </returns>
		public override int GetHashCode()
		{
			// Combined from all seven fields, matching Equals, so a changed value changes the
			// hash; nullable values turn to empty strings through ToString.
			return (Idtrx == null ? string.Empty : Idtrx).GetHashCode()^Tgl.ToString().GetHashCode()^(IdSopir == null ? string.Empty : IdSopir.ToString()).GetHashCode()^(Nama == null ? string.Empty : Nama.ToString()).GetHashCode()^D.ToString().GetHashCode()^K.ToString().GetHashCode()^(Refrensi == null ? string.Empty : Refrensi.ToString()).GetHashCode();
		}

		/// <summary>
		/// Determines if the current object is equal to the supplied value 
		/// </summary>
		/// <param name="toObject"></param>
		/// <returns></returns>
		public virtual bool Equals(TbGajiSupirBase toObject)
		{
			if (toObject == null)
				return false;
			else
				return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines if the supplied values are equal.
		/// </summary>
		/// <param name="Object1"></param>
		/// <param name="Object2"></param>
		/// <returns></returns>
		public static bool ValueEquals(TbGajiSupirBase Object1, TbGajiSupirBase Object2)
		{
			if (Object1 == null && Object2 == null)
			    return true;
			
			// XOR is true when exactly one side is null.
			if (Object1 == null ^ Object2 == null)
			    return false;
				
			bool equal = true;
			
				if (Object1.Idtrx != Object2.Idtrx) equal = false;
				if (Object1.Tgl != Object2.Tgl) equal = false;
				if (Object1.IdSopir != Object2.IdSopir) equal = false;
				if (Object1.Nama != Object2.Nama) equal = false;
				if (Object1.D != Object2.D) equal = false;
				if (Object1.K != Object2.K) equal = false;
				if (Object1.Refrensi != Object2.Refrensi) equal = false;
			return equal;
		}


		/// <summary>
		/// Compare two objects.
		/// </summary>
		/// <param name="obj">An object to compare with this instance.</param>
		/// <returns></returns>
		public virtual int CompareTo(object obj)
		{
			// Always throws, so sorting these entities through IComparable fails.
			throw new NotSupportedException();
		}
		#endregion


		#region IComponent Members

		/// <summary>
		/// Gets or sets the site of the component.
		/// </summary>		
		[XmlIgnore]
		[Browsable(false)]
		[SoapIgnore]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion


        #region IDisposable

        /// <summary>
		/// Occurs on the Dispose method of the Entity is called
		/// </summary>
		public event System.EventHandler Disposed
		{
			[MethodImplAttribute(MethodImplOptions.Synchronized)]
			add
			{
				this.onDisposed += value;
			}
			[MethodImplAttribute(MethodImplOptions.Synchronized)]
			remove
			{
				this.onDisposed -= value;
			}
		}

		/// <summary>
		/// Disposes the database connection if exists and nulls the variable
		/// </summary>
		public virtual void Dispose()
		{
			// Detached first so handlers of Disposed see no parent list.
			this.parentCollection = null;
		
			Dispose(true);		
			System.GC.SuppressFinalize(this);
		}
		

	    /// <summary>
        /// Dispose the database objects.
	    /// </summary>
	    /// <param name="disposing">A boolean value indicating whether the object is being disposed.</param>
	    protected virtual void Dispose(bool disposing)
	    {
			if(disposing)
			{
			    EventHandler handler;
			    handler = onDisposed;
			    if(handler != null) handler(this, System.EventArgs.Empty);
			}
        }
		
		#endregion
      
	    #region IEntityId Members

	    /// <summary>
	    /// Represents the Unique Id for an Entity
	    /// </summary>
		[XmlIgnore]
	    public virtual TbGajiSupirKey EntityId
	    {
	        get
	        {
	            if (this._entityId == null)
	            {
                   // Created lazily from this entity, so the first read of EntityId builds the
                   // key.
                   this._entityId = new TbGajiSupirKey(this);
                }
               
                return this._entityId;
            }

	        set
			{
				if (value != null)
				{
					// Binding the key to this entity keeps the key and the owning row paired.
					value.Entity = this; //also sets parent Entity on the key
				}
              	this._entityId = value;
            }
        }

	    #endregion	
	    
	    #region EntityState
		
		/// <summary>
	    /// Exposes EntityState for the internal Entity Data
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override TelbeVex.Entities.EntityState EntityState
		{
			// State lives in the data object, so swapping entityData in CancelEdit or
			// CancelChanges swaps the state as well.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }	
		}
		
		#endregion
		
		/// <summary>
		/// Gets the Unique Tracking Key - which would be the Persistent Family name which is concatenation of 
		/// Schema Name, Table Name and the Primary Key column name and value
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				if(this.entityTrackingKey == null)            	
            		this.entityTrackingKey = new System.Text.StringBuilder().Append(@"TbGajiSupir").Append("|").Append( Idtrx.ToString()).ToString();
            	return this.entityTrackingKey;
			}
		    set 
		    {
		    	// Null is ignored, so the key cannot be cleared this way.
		    	if(value != null)
		        	this.entityTrackingKey = value;
		    }
		}

		/// <summary>
		/// Provides a text version of this TbGajiSupir instance.  
		/// </summary>
		/// <returns>A text representation of this table.</returns>
		public override string ToString()
		{
			System.IFormatProvider format = CultureInfo.InvariantCulture;
			// Slot 8 is the type name, slot 7 is the line break, and slot 9 is the error line,
			// which is empty when there is no error text.
			string retStr = string.Format(format, "{8}{7}"
										+ "- Idtrx: {0}{7}"
										+ "- Tgl: {1}{7}"
										+ "- IdSopir: {2}{7}"
										+ "- Nama: {3}{7}"
										+ "- D: {4}{7}"
										+ "- K: {5}{7}"
										+ "- Refrensi: {6}{7}"
										+ "{9}",
										Idtrx,
										Tgl.ToString(),
										IdSopir == null ? string.Empty : IdSopir.ToString(),
										Nama == null ? string.Empty : Nama.ToString(),
										D.ToString(),
										K.ToString(),
										Refrensi == null ? string.Empty : Refrensi.ToString(),
										System.Environment.NewLine,
										this.GetType(),
										Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", Error));
								
			return retStr;
		}

        #region columnChange events

		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		public virtual void OnColumnChanging(TbGajiSupirColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		public virtual void OnColumnChanged(TbGajiSupirColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="value">Value.</param>
		/// <param name="column">Column.</param>
		public virtual void OnColumnChanging(TbGajiSupirColumn column, object value)
		{
			// Runs before the suppress check, so copies and other suppressed changes still stop
			// tracking for a row that is not Added when changed entities are not tracked.
			if(this.IsEntityTracked && this.EntityState != TelbeVex.Entities.EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);
			if (SuppressEntityEvents) return;
			// Read into a local so a handler removed on another thread cannot null it between the
			// check and the call.
			TbGajiSupirEventHandler handler = onColumnChanging;
			if ((handler != null))
			{
				handler(this, new TbGajiSupirEventArgs(column, value));
			}
		} 

		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="value">Value.</param>
		/// <param name="column">Column.</param>
		public virtual void OnColumnChanged(TbGajiSupirColumn column, object value)
		{
			if (SuppressEntityEvents) return;
			TbGajiSupirEventHandler handler = this.onColumnChanged;
			if ((handler != null))
			{
				handler(this, new TbGajiSupirEventArgs(column, value));
			}

			// The list is told only after the changed event has run, and never while events are
			// suppressed.
			OnEntityChanged();
		}

        #endregion columnChange events

		#region TbGajiSupirEntityData

		/// <summary>
		/// The data structure representation of the 'TBGajiSupir' table.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbGajiSupirEntityData : ICloneable, ICloneableEx
		{
			#region Primary key(s)

			/// <summary>
			/// IDTRX : 
			/// </summary>
			public string Idtrx;

			/// <summary>
			/// Original value of the primary key IDTRX
			/// </summary>
			public string OriginalIdtrx;

			#endregion

			#region Non Primary key(s)

			/// <summary>
			/// tgl : 
			/// </summary>
			public System.DateTime? Tgl = null;

			/// <summary>
			/// IDSopir : 
			/// </summary>
			public string IdSopir = null;

			/// <summary>
			/// Nama : 
			/// </summary>
			public string Nama = null;

			/// <summary>
			/// D : 
			/// </summary>
			public decimal? D = null;

			/// <summary>
			/// K : 
			/// </summary>
			public decimal? K = null;

			/// <summary>
			/// Refrensi : 
			/// </summary>
			public string Refrensi = null;

			#endregion

			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			public object Clone()
			{
				TbGajiSupirEntityData _tmp = new TbGajiSupirEntityData();

				_tmp.Idtrx = this.Idtrx;
				_tmp.OriginalIdtrx = this.OriginalIdtrx;

				_tmp.Tgl = this.Tgl;
				_tmp.IdSopir = this.IdSopir;
				_tmp.Nama = this.Nama;
				_tmp.D = this.D;
				_tmp.K = this.K;
				_tmp.Refrensi = this.Refrensi;

				// State is copied with the values, so a restored snapshot brings back the state it
				// had too.
				_tmp.EntityState = this.EntityState;

				return _tmp;
			}

			/// <summary>
			/// Creates a new object that is a copy of the current instance, sharing already copied objects.
			/// </summary>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				// The map is not used; the fields are copied the same way as in the plain Clone.
				if (existingCopies == null)
					existingCopies = new System.Collections.Hashtable();

				TbGajiSupirEntityData _tmp = new TbGajiSupirEntityData();

				_tmp.Idtrx = this.Idtrx;
				_tmp.OriginalIdtrx = this.OriginalIdtrx;

				_tmp.Tgl = this.Tgl;
				_tmp.IdSopir = this.IdSopir;
				_tmp.Nama = this.Nama;
				_tmp.D = this.D;
				_tmp.K = this.K;
				_tmp.Refrensi = this.Refrensi;

				_tmp.EntityState = this.EntityState;

				return _tmp;
			}

			#region EntityState

			/// <summary>
			/// New data counts as Added until it is set otherwise.
			/// </summary>
			private EntityState currentEntityState = TelbeVex.Entities.EntityState.Added;

			/// <summary>
			/// Indicates state of object
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}

			#endregion
		}

		#endregion TbGajiSupirEntityData

		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
    
	}
}
