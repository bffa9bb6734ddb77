using System;
using System.Data;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Text;
using TelbeVex.Entities.Validation;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Encapsulates the 'dbo.TbBiaya' table
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[DataObject]
	public abstract class TbBiayaBase : EntityBase, ITbBiaya, IEntityId<TbBiayaKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{	
	
		#region Variable Declarations
		/// <summary>
		/// Current values; _originalData is the snapshot taken by AcceptChanges and stays null
		/// until then.
		/// </summary>
		private TbBiayaBase.TbBiayaEntityData entityData;
		private TbBiayaBase.TbBiayaEntityData _originalData;
		
		
		// Clone/Cancel variables
        private TbBiayaBase.TbBiayaEntityData backupData;

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while it is set, OnEntityChanged does
		/// not notify the parent collection.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// Uniquely identifies this Entity while being tracked by the EntityManager
		/// </summary>
		private string entityTrackingKey;
		#endregion
		
		#region Parent Properties
		
		/// <summary>
		/// Not serialized, so a deserialized entity has no parent collection.
		/// </summary>
		[NonSerialized]
        private TList<TbBiaya> parentCollection;
		#endregion
			
		#region Events 
		// Event
        [NonSerialized]

        private TbBiayaEventHandler onpropertychanging;
        [NonSerialized]
        private TbBiayaEventHandler onpropertychanged;
        [NonSerialized]
        private TbBiayaBase.CancelAddNewEventHandler oncanceladdnew;
        [NonSerialized]
        private EventHandler ondisposed;

        		
		/// <summary>
		/// This event is raised before the object's value in a particular column is changed.
		/// </summary>
		public event TbBiayaEventHandler ColumnChanging
		{
			add
            {
                // Handlers are added under a lock on the entity itself, so other code that locks
                // on this instance shares the same lock.
                lock(this)
                {
                    onpropertychanging = (TbBiayaEventHandler)Delegate.Combine(onpropertychanging, value);
                }
            }
            remove
            {
                lock(this)
                {
                    onpropertychanging = (TbBiayaEventHandler)Delegate.Remove(onpropertychanging, value);
                }
            }
			
        }
		
		/// <summary>
		/// This event is raised after the object's value in a particular column is changed.
		/// </summary>
		public event TbBiayaEventHandler ColumnChanged
		{
		
			add
            {
                lock(this)
                {
                    onpropertychanged = (TbBiayaEventHandler)Delegate.Combine(onpropertychanged, value);
                }
            }
            remove
            {
                lock(this)
                {
                    onpropertychanged = (TbBiayaEventHandler)Delegate.Remove(onpropertychanged, value);
                }
            }
		}
		#endregion
	
		#region Init Functions
		/// <summary>
		/// Initializes a new instance of the <see cref="TbBiayaBase"/> class.
		/// </summary>
		public TbBiayaBase()
		{	
			this.entityData = new TbBiayaEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbBiayaBase"/> class.
		/// </summary>
		public TbBiayaBase(string _idTrx, System.Nullable<DateTime> _tanggal, System.Nullable<decimal> _nominal, string _keterangan, string _penerima)
		{
			this.entityData = new TbBiayaEntityData();
			this.backupData = null;

			this.IdTrx = _idTrx;
			this.Tanggal = _tanggal;
			this.Nominal = _nominal;
			this.Keterangan = _keterangan;
			this.Penerima = _penerima;
		}
		
		/// <summary>
		/// Creates an instance of <see cref="TbBiaya"/> and sets its properties
		/// </summary>
		public static TbBiaya CreateTbBiaya(string _idTrx, System.Nullable<DateTime> _tanggal, System.Nullable<decimal> _nominal, string _keterangan, string _penerima)
		{
			TbBiaya newTbBiaya = new TbBiaya();
			newTbBiaya.IdTrx = _idTrx;
			newTbBiaya.Tanggal = _tanggal;
			newTbBiaya.Nominal = _nominal;
			newTbBiaya.Keterangan = _keterangan;
			newTbBiaya.Penerima = _penerima;
			
			return newTbBiaya;
		}
		#endregion Init Functions
		
		#region Properties	
	
		/// <summary>
		/// Gets or sets the  property value for current object
		///  
		/// </summary>
		[DataObjectField(true, false, false, 50)]
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual string IdTrx
		{
			get
			{
				return this.entityData.IdTrx;
			}
			set
			{
				// An unchanged value returns early, so no events fire and EntityState is not
				// touched.
				if (this.entityData.IdTrx == value)
				{
					return;
				}
				
				this.OnPropertyChanging("IdTrx");
				// The old value is passed to ColumnChanging; ColumnChanged below gets the new one.
				this.OnColumnChanging(TbBiayaColumn.IdTrx, this.entityData.IdTrx);
				this.entityData.IdTrx = value;
				// Keeps the cached key in step. Reading EntityId creates the key on first use, and
				// the key's setter writes back to IdTrx, which returns early because the value
				// already matches.
				this.EntityId.IdTrx = value;
				// Only Unchanged moves to Changed; Added or Deleted entities keep their state.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(TbBiayaColumn.IdTrx, this.entityData.IdTrx);
				this.OnPropertyChanged("IdTrx");
			}
		}
		
		/// <summary>
		/// Gets the original  property value for current object
		///  
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalIdTrx
		{
			get { return this.entityData.OriginalIdTrx; }
			set { this.entityData.OriginalIdTrx = value; }

		}
		/// <summary>
		/// Gets or sets the  property value for current object
		///  
		/// </summary>
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual System.Nullable<DateTime> Tanggal
		{
			get
			{
				return this.entityData.Tanggal;
			}
			set
			{
				if (this.entityData.Tanggal == value)
				{
					return;
				}
				
				this.OnPropertyChanging("Tanggal");
				this.OnColumnChanging(TbBiayaColumn.Tanggal, this.entityData.Tanggal);
				this.entityData.Tanggal = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(TbBiayaColumn.Tanggal, this.entityData.Tanggal);
				this.OnPropertyChanged("Tanggal");
			}
		}
		/// <summary>
		/// Gets or sets the  property value for current object
		///  
		/// </summary>
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual System.Nullable<decimal> Nominal
		{
			get
			{
				return this.entityData.Nominal;
			}
			set
			{
				if (this.entityData.Nominal == value)
				{
					return;
				}
				
				this.OnPropertyChanging("Nominal");
				this.OnColumnChanging(TbBiayaColumn.Nominal, this.entityData.Nominal);
				this.entityData.Nominal = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(TbBiayaColumn.Nominal, this.entityData.Nominal);
				this.OnPropertyChanged("Nominal");
			}
		}
		/// <summary>
		/// Gets or sets the  property value for current object
		///  
		/// </summary>
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual string Keterangan
		{
			get
			{
				return this.entityData.Keterangan;
			}
			set
			{
				if (this.entityData.Keterangan == value)
				{
					return;
				}
				
				this.OnPropertyChanging("Keterangan");
				this.OnColumnChanging(TbBiayaColumn.Keterangan, this.entityData.Keterangan);
				this.entityData.Keterangan = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(TbBiayaColumn.Keterangan, this.entityData.Keterangan);
				this.OnPropertyChanged("Keterangan");
			}
		}
		/// <summary>
		/// Gets or sets the  property value for current object
		///  
		/// </summary>
		[DataObjectField(false, false, true, 50)]
		[Bindable(true)]
		[DescriptionAttribute("")]
		public virtual string Penerima
		{
			get
			{
				return this.entityData.Penerima;
			}
			set
			{
				if (this.entityData.Penerima == value)
				{
					return;
				}
				
				this.OnPropertyChanging("Penerima");
				this.OnColumnChanging(TbBiayaColumn.Penerima, this.entityData.Penerima);
				this.entityData.Penerima = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(TbBiayaColumn.Penerima, this.entityData.Penerima);
				this.OnPropertyChanged("Penerima");
			}
		}
		
		#endregion Properties
			
		#region Validation

		/// <summary>
		/// Called by BusinessRules on ValidationRules for this entity to be added
		/// </summary>
		protected override void AddValidationRules()
		{	
			// Only IdTrx is required. The 50-character limits match the DataObjectField lengths on
			// IdTrx and Penerima.
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdTrx", "Id Trx"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdTrx", "Id Trx", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Penerima", "Penerima", 50));
		}
		#endregion Validation

		#region Table Metadata
		/// <summary>
		/// Gets the name of the corresponding table in the DataSource.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get {return "TbBiaya";}
		}
		
		/// <summary>
		/// Gets an array of the columns for this table/entity
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{		
			get 
			{				
				string[] temp = new string[5];
				// This spells the column "IDTrx", unlike the IdTrx property and enum member.
				temp[0] = "IDTrx";
				temp[1] = "Tanggal";
				temp[2] = "Nominal";
				temp[3] = "Keterangan";
				temp[4] = "Penerima";
				return temp;
			}
		}
		#endregion Table Metadata

		#region CancelAddNew Event
		
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		/// <summary>
		/// This event is raised when the CancelNew method is called for this object.
		/// </summary>
		public event CancelAddNewEventHandler CancelAddNew
		{
            add
            {
                lock(this)
                {
                    oncanceladdnew = (TbBiayaBase.CancelAddNewEventHandler)Delegate.Combine(oncanceladdnew, value);
                }
			}
			remove
			{
                lock(this)
                {
                    oncanceladdnew = (TbBiayaBase.CancelAddNewEventHandler)Delegate.Remove(oncanceladdnew, value);
                }
			}
		}
		
		/// <summary>
		/// Executes after the CancelNew method has been called for this object.
		/// </summary>
		public void OnCancelAddNew()
		{ 
			// Handlers are copied to a local first, so a handler removed at the same moment cannot
			// leave a null delegate to be called.
			if(!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = oncanceladdnew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion
	
		#region IEditableObject Members

		void System.ComponentModel.IEditableObject.BeginEdit()
        {
			// A second BeginEdit while editing keeps the first backup, so CancelEdit returns to
			// the state before the first call.
			if(!this.inTxn) 
			{
				this.backupData = this.entityData.Clone() as TbBiayaEntityData; 
				this.inTxn = true;
			}
		}
			
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if(this.inTxn) 
			{   
				// This puts back the whole data object, EntityState included.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				// bindingIsNew comes from EntityBase. A row that binding added and then cancelled
				// is taken out of its parent list.
				if (this.bindingIsNew) 
				{
					if (this.parentCollection != null) 
					{
						this.parentCollection.Remove((TbBiaya)this);
					}
				}
			}
		}
		
		void System.ComponentModel.IEditableObject.EndEdit()
		{	
			if(this.inTxn) 
			{
				this.backupData = null;
				
				// if this is a new row that has been added thru a Binding.
				if (this.IsDirty) 
				{   
					if (this.bindingIsNew) 
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged) 
					{
						this.EntityState = EntityState.Changed;
					}
				}
				
				this.bindingIsNew = false;
				this.inTxn = false;  
			}
		}
		#endregion

		#region Parent
		/// <summary>
		/// Returns the parent collection object, if any.
		/// </summary>
		/// <value></value>
		[XmlIgnore]
		[Browsable(false)]
        public override object ParentCollection
        {
            get { return parentCollection; }

            set 
            { 
				parentCollection = value as TList<TbBiaya>;
            }
        }
		#endregion Parent
		
		/// <summary>
		/// Event Raiser when entity is changed
		/// </summary>
		private void OnEntityChanged()
		{
			// Notifications are held back while an edit is open and while events are suppressed.
			if (!SuppressEntityEvents && !inTxn)
			{    
				if (this.parentCollection != null) 
				{
					this.parentCollection.EntityChanged(this as TbBiaya);
				}
			}
		}
		
	   #region Copy
		/// <summary>
		/// Copies the current entity in a new one - Performs a Deep copy by default.
		/// </summary>
		/// <returns>a new instance of the entity.</returns>
		/// <remarks>The new entity does not contain a reference to a parent collection even if the original one did.</remarks>
		protected virtual TbBiaya Copy(IDictionary existingCopies)
		{	
			if (existingCopies == null)
			{
				// This map records original-to-copy pairs, so entities that refer to each other
				// are copied only once.
				existingCopies = new Hashtable();
			}
			
			TbBiaya copy = new TbBiaya();
			
			// Add throws if this entity is already in the map, so each entity can only be copied
			// once per map.
			existingCopies.Add(this, copy);
			// Events are suppressed while the fields are set, so copying fires no change events.
			// EntityState is set last because the setters would otherwise turn Unchanged into
			// Changed.
			copy.SuppressEntityEvents = true;
			copy.IdTrx = this.IdTrx;
			copy.OriginalIdTrx = this.OriginalIdTrx;
			copy.Tanggal = this.Tanggal;
			copy.Nominal = this.Nominal;
			copy.Keterangan = this.Keterangan;
			copy.Penerima = this.Penerima;
			
			copy.EntityState = this.EntityState;  
			copy.SuppressEntityEvents = false;
			
			return copy;
		}
		
		/// <summary>
		/// Copies the current entity in a new one - Performs a Deep copy by default.
		/// </summary>
		/// <returns>a new instance of the entity.</returns>
		/// <remarks>The new entity does not contain a reference to a parent collection even if the original one did.</remarks>
		public virtual TbBiaya Copy()
		{
			return this.Copy(null);
		}
		#endregion
		
	  	#region Clone Methods
		/// <summary>
		/// Clones the current entity in a new one. - Performs a Deep Clone by default.
		/// </summary>
		/// <returns>a new instance of the entity.</returns>
		/// <remarks>The new entity is not added to the source entity collection even if the source entity is associated with a collection.</remarks>
		public object Clone() 
		{   
			return this.Copy(null);
		}
		
		/// <summary>
		/// Clones the current entity in a new one. - Performs a Deep Clone by default.
		/// </summary>
		/// <returns>a new instance of the entity.</returns>
		/// <remarks>This method only exists to implement the ICloneableEx interface - which supplies an existingCopies argument for better performance.</remarks>
		public object Clone(IDictionary existingCopies) 
		{   
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Clones the specified object to a new one.
		/// </summary>
		/// <param name="x">Object to be cloned.</param>
		/// <returns>A cloned object.</returns>
		public static object MakeCopyOf(object x) 
		{
			if(x == null)
			{
				// If it's null, don't clone.
				return null;
			}
			
			// Non-cloneable objects are rejected, not copied by reference.
			if(x is System.ICloneable) 
			{
				return((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}

		/// <summary>
		/// Clones the specified object to a new one.
		/// </summary>
		/// <param name="x">Object to be cloned.</param>
		/// <param name="existingCopies">Object to clone this object requires.</param>
		/// <returns>A cloned object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// If it's null, don't clone
			if(x == null)
			{
				// If it's null, don't clone.
				return null;
			}
			
			// if it IClonableEx is implemented
			if(x is ICloneableEx)
			{
				// The shared map is passed on only to ICloneableEx objects; plain ICloneable
				// objects are cloned without it.
				return((ICloneableEx)x).Clone(existingCopies);
			}
			else if(x is ICloneable) // fallback on its IClonable
			{
				return((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}
		#endregion
		
		/// <summary>
		/// Creates a new instance of the <see cref="TbBiaya"/> class 
		/// and recursively does a Deep copy - walks all child properties and clones them as well.
		/// </summary>
		/// <returns></returns>
		public virtual TbBiaya DeepCopy() 
		{
			return EntityHelper.Clone<TbBiaya>(this as TbBiaya);  
		}
		
		/// <summary>
		/// Cancels the changes made to this object, including changes to children objects.
		/// </summary>
		public override void CancelChanges()
		{	
			((IEditableObject)this).CancelEdit();	
			// CancelEdit already restored the edit backup, but this then overwrites it: with
			// _originalData it becomes a clone of that snapshot, otherwise a new empty data object
			// whose EntityState is Added.
			this.entityData = null;
			
			if(this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as TbBiayaEntityData;
			}
			else
			{
				this.entityData = new TbBiayaEntityData();
			}
		}
		
		/// <summary>
        /// Accepts the changes made to this object, including changes to children objects.
        /// </summary>
		public override void AcceptChanges()
		{	
			base.AcceptChanges();
			// The snapshot is a clone, so later property sets do not change it.
			this._originalData = null;
			this._originalData = this.entityData.Clone() as TbBiayaEntityData;			
		}
		
		/// <summary>
		/// Determines if a value for a particular column has changed.
		/// </summary>
		/// <param name="column">The TbBiayaColumn.</param>
		/// <returns>True if changed, false if not.</returns>
		public bool IsPropertyChanged(TbBiayaColumn column)
		{	
			if (_originalData == null)
				return false;
			switch(column)
			{				
				case TbBiayaColumn.IdTrx:
					// Unknown columns return false.
					return this.entityData.IdTrx != this._originalData.IdTrx;
				case TbBiayaColumn.Tanggal:
					return this.entityData.Tanggal != this._originalData.Tanggal;
				case TbBiayaColumn.Nominal:
					return this.entityData.Nominal != this._originalData.Nominal;
				case TbBiayaColumn.Keterangan:
					return this.entityData.Keterangan != this._originalData.Keterangan;
				case TbBiayaColumn.Penerima:
					return this.entityData.Penerima != this._originalData.Penerima;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines if a value for a particular column has changed.
		/// </summary>
		/// <param name="columnName">The name of the TbBiayaColumn.</param>
		/// <returns>True if changed, false if not.</returns>
		public override bool IsPropertyChanged(string columnName)
		{	
			// The string is turned into a TbBiayaColumn enum value, so it has to be an enum member
			// name.
			return this.IsPropertyChanged(EntityHelper.GetEnumValue<TbBiayaColumn>(columnName));
		}
	
		/// <summary>
		/// Determines if any values for this object have changed.
		/// </summary>
		/// <returns></returns>
		public bool HasDataChanged()
		{
			if (_originalData == null)
				return true;
			bool retVal = false;
				
				// Once a difference is found, || skips the remaining comparisons.
				retVal = retVal || this.entityData.IdTrx != this._originalData.IdTrx;
				retVal = retVal || this.entityData.Tanggal != this._originalData.Tanggal;
				retVal = retVal || this.entityData.Nominal != this._originalData.Nominal;
				retVal = retVal || this.entityData.Keterangan != this._originalData.Keterangan;
				retVal = retVal || this.entityData.Penerima != this._originalData.Penerima;
			
			return retVal;
		}
		
		/// <summary>
		/// Gets the original values for this object that have been modified.
		/// </summary>
		/// <returns></returns>
		public TbBiaya GetOriginalEntity()
		{
			// With no snapshot, this returns a copy of the current values.
			if(this._originalData != null)
				return CreateTbBiaya(this._originalData.IdTrx, this._originalData.Tanggal, this._originalData.Nominal, this._originalData.Keterangan, this._originalData.Penerima);
			else
				return (TbBiaya)this.Clone();
		}
		

		#region GetHashCode and Equals

		/// <summary>
		/// Compares two entities of the same type for Equality.
		/// </summary>
		/// <param name="Object1">Comparison parameter</param>
		/// <returns></returns>
		public override bool Equals(object Object1)
		{
			// DBNull.Value is treated as not equal, and so is any type that is not a TbBiayaBase.
			return (Object1 != null && Object1 != DBNull.Value) && (Object1 is TbBiayaBase) && (ValueEquals(this, (TbBiayaBase)Object1));
		}

		/// <summary>
		/// Returns a unique value that represents this object.
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			// All five fields are XORed together, with nulls hashed as an empty string.
			return (this.IdTrx == null ? String.Empty : this.IdTrx).GetHashCode() ^ (this.Tanggal == null ? String.Empty : this.Tanggal.ToString()).GetHashCode() ^ (this.Nominal == null ? String.Empty : this.Nominal.ToString()).GetHashCode() ^ (this.Keterangan == null ? String.Empty : this.Keterangan.ToString()).GetHashCode() ^ (this.Penerima == null ? String.Empty : this.Penerima.ToString()).GetHashCode();  
		}
        
		/// <summary>
		/// Compares two entities of the same type for Equality.
		/// </summary>
		/// <param name="toObject"></param>
		/// <returns></returns>
		public virtual bool Equals(TbBiayaBase toObject)
		{		
			if (toObject == null)
				{
					return false;
				}
		
                return (ValueEquals(this, toObject));
		}
		
		/// <summary>
		/// Compare all the values of two entities.
		/// </summary>
		/// <param name="Object1">Left-sided Comparison parameter</param>
		/// <param name="Object2">Right-sided Comparison parameter</param>
		/// <returns></returns>
		public static bool ValueEquals(TbBiayaBase Object1, TbBiayaBase Object2)
        {		
		   // Two nulls count as equal, while one null against a value does not.
		   if (( Object1 == null )  && ( Object2 == null ))
		   {
		       return true;
		   }
				
		   if (( Object1 == null )  || ( Object2 == null ))
		   {
		       return false;
		   }
		
			bool ValuesAreEqual = true;
			
				if (ValuesAreEqual)
				{
					if (Object1.IdTrx != Object2.IdTrx)
						{ValuesAreEqual = false;}
				}
				
				if (ValuesAreEqual)
				{
					if (Object1.Tanggal != Object2.Tanggal)
						{ValuesAreEqual = false;}
				}
				
				if (ValuesAreEqual)
				{
					if (Object1.Nominal != Object2.Nominal)
						{ValuesAreEqual = false;}
				}
				
				if (ValuesAreEqual)
				{
					if (Object1.Keterangan != Object2.Keterangan)
						{ValuesAreEqual = false;}
				}
				
				if (ValuesAreEqual)
				{
					if (Object1.Penerima != Object2.Penerima)
						{ValuesAreEqual = false;}
				}
				
			
            return ValuesAreEqual;		
		}
		#endregion
		
		#region IComponent Members
	
		private System.ComponentModel.ISite _site = null;

		/// <summary>
		/// Represents the ISite associated with this IComponent, if any.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get
			{
				return this._site;
			}
			set
			{
				this._site = value;
			}
		}
		#endregion
		
		#region IDisposable Members

		/// <summary>
		/// Occurs when the object is disposed.
		/// </summary>
		public event EventHandler Disposed
		{
            add
            {
                lock(this)
                {
                    ondisposed = (EventHandler)Delegate.Combine(ondisposed, value);
                }
            }
            remove
            {
                lock(this)
                {
                    ondisposed = (EventHandler)Delegate.Remove(ondisposed, value);
                }
            }
        }

		/// <summary>
		/// Disposes this object.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before the Disposed handlers run.
			parentCollection = null;

			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Performs the actual freeing of managed and unmanaged resources used by this object.
		/// </summary>
		/// <remarks>Can support Finalizers.</remarks>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{    
				EventHandler handler = ondisposed;
				if (handler != null) 
				{
					handler(this, System.EventArgs.Empty);  
				}
			}
		}
		#endregion
	
		#region EntityId Property
		
		TbBiayaKey _entityId;
		/// <summary>
		/// EntityID
		/// </summary>
		[XmlIgnore]
		public virtual TbBiayaKey EntityId
		{
			get
			{
				// The key is created on first read from the current IdTrx, and the id setter keeps
				// it in step after that.
				if (_entityId == null)
				{
					this._entityId = new TbBiayaKey(this);
				}
				return _entityId;
			
			}
			set 
			{ 
				if( value != null )
				{
					// The key is bound back to this entity, so later key edits write through to
					// it.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion

		#region EntityState, EntityTrackingKey, and TraceData methods
		/// <summary>
		/// BubbleStates
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}

		/// <summary>
		/// EntityTrackingKey
		/// </summary>
		/// <value></value>
		[XmlIgnore]
		public override string EntityTrackingKey 
		{ 
			get 
			{
				if(this.entityTrackingKey == null)
                    this.entityTrackingKey = new StringBuilder("TbBiaya").Append("|").Append(this.IdTrx.ToString()).ToString();
				return this.entityTrackingKey;
			}	
			set 
			{
				// Null is ignored, so a key that has been set cannot be cleared.
				if(value != null)
                    this.entityTrackingKey = value;
					
			}			
		}
		#endregion

		#region ToString Methods
		/// <summary>
		/// Print out the Property values for this object.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// {6} is the runtime type, {5} is a newline, and {7} adds an error line only when
			// Error is not empty.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{6}{5}- IdTrx: {0}{5}- Tanggal: {1}{5}- Nominal: {2}{5}- Keterangan: {3}{5}- Penerima: {4}{5}{7}", IdTrx, Tanggal == null ? String.Empty : Tanggal.ToString(), Nominal == null ? String.Empty : Nominal.ToString(), Keterangan == null ? String.Empty : Keterangan.ToString(), Penerima == null ? String.Empty : Penerima.ToString(), System.Environment.NewLine, this.GetType(), this.Error.Length == 0 ? String.Empty : String.Format("- Error: {0}\n", this.Error));
		}

		#endregion
		#region Modified Column Events

		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
        public virtual void OnColumnChanging(TbBiayaColumn column)
		{
			this.OnColumnChanging(column, null);			
		}
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		public virtual void OnColumnChanged(TbBiayaColumn column)
		{
			this.OnColumnChanged(column, null);
			
		}
		
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		public virtual void OnColumnChanging(TbBiayaColumn column, object value)
		{
			// A tracked entity that is not newly added stops being tracked when it changes, unless
			// EntityManager.TrackChangedEntities is set. This check runs even when events are
			// suppressed.
			if(this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);
				
		    if(!SuppressEntityEvents)
			{ 
				TbBiayaEventHandler handler = this.onpropertychanging;
				if (handler != null)
				{
					handler(this, new TbBiayaEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		public virtual void OnColumnChanged(TbBiayaColumn column, object value)
		{
  			// When events are suppressed, the parent collection is not told about the change
  			// either.
  			if(!SuppressEntityEvents)
			{
				TbBiayaEventHandler handler = this.onpropertychanged;
				if (handler != null)
				{
				    handler(this, new TbBiayaEventArgs(column, value));
				}

				// Invoke EntityChanged Event.
				this.OnEntityChanged();
			}
		}
		#endregion Modified Column Events

		#region TbBiayaEntityData class

		/// <summary>
		/// Encapsulates all the data for a <see cref="TbBiayaBase"/> entity.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbBiayaEntityData: ICloneable, ICloneableEx
		{
		
			public TbBiayaEntityData()
			{
			}
			
			
			/// <summary>Current EntityState</summary>
			[Browsable(false)]
			[XmlIgnore]    
			public EntityState EntityState{get{return currentEntityState;}set{currentEntityState = value;}}
			/// <summary>
			/// New data starts as Added, so a new entity counts as unsaved until its state is set
			/// otherwise.
			/// </summary>
			EntityState currentEntityState = EntityState.Added;
			public string IdTrx;
			public string OriginalIdTrx;
			public System.Nullable<DateTime> Tanggal = null;
			public System.Nullable<decimal> Nominal = null;
			public string Keterangan = null;
			public string Penerima = null;
			
			
			/// <summary>
			/// Creates a new instance of the TbBiayaEntityData class.
			/// </summary>
			public object Clone() 
			{   
				// This is a field-by-field copy. Strings and nullable values need no deeper copy.
				TbBiayaEntityData _tmp = new TbBiayaEntityData();

				_tmp.IdTrx = this.IdTrx;
				_tmp.OriginalIdTrx = this.OriginalIdTrx;
				_tmp.Tanggal = this.Tanggal;
				_tmp.Nominal = this.Nominal;
				_tmp.Keterangan = this.Keterangan;
				_tmp.Penerima = this.Penerima;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Creates a new instance of the TbBiayaEntityData class.
			/// </summary>
			public object Clone(IDictionary existingCopies) 
			{   
				
				// The map is never used here; the result is the same as Clone().
				if (existingCopies == null)
					existingCopies = new Hashtable();

				TbBiayaEntityData _tmp = new TbBiayaEntityData();

				_tmp.IdTrx = this.IdTrx;
				_tmp.OriginalIdTrx = this.OriginalIdTrx;
				_tmp.Tanggal = this.Tanggal;
				_tmp.Nominal = this.Nominal;
				_tmp.Keterangan = this.Keterangan;
				_tmp.Penerima = this.Penerima;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
		}
		#endregion
	}
}
