using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml.Serialization;

using TelbeVex.Entities.Validation;

namespace TelbeVex.Entities
{
	///<summary>
	/// This class is the base class for any <see cref="TbHargaBase"/> subclass
	/// that may become it's subclass.
	///</summary>
	/// <seealso cref="TbHarga"/>
	[Serializable]
	[CLSCompliant(true)]
    [DataObject]
	public abstract class TbHargaBase : EntityBase, ITbHarga, IEntityId<TbHargaKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{		
        #region TbHargaEntityData class


        /// <summary>
		/// This type supports the "Entity" infrastructure and is not intended to be used directly from your code.
		/// </summary>
  		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable()]
        protected internal class TbHargaEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// Holds one snapshot of the row; the entity swaps whole instances for edit backup,
			/// cancel and original-value tracking.
			/// </summary>
			public System.String Tujuan = null;
			public System.String OriginalTujuan = null;
			public System.Decimal Harga = 0.0m;
			
			#region IClonable		
	        
	        public object Clone()
	        {
		        TbHargaEntityData _tmp = new TbHargaEntityData();

				_tmp.Tujuan = Tujuan;
				_tmp.OriginalTujuan = OriginalTujuan;
				_tmp.Harga = Harga;				
				// The state travels with the snapshot, so restoring a backup also restores the
				// EntityState.
				_tmp.EntityState = this.EntityState;				

		        return _tmp;
	        }
	        
	        public object Clone(IDictionary existingCopies)
	        {
				// existingCopies is not used further; the data holds only value fields and
				// strings, so nothing needs cycle tracking.
				if (existingCopies == null) existingCopies = new Hashtable();;
		        TbHargaEntityData _tmp = new TbHargaEntityData();

				_tmp.Tujuan = Tujuan;
				_tmp.OriginalTujuan = OriginalTujuan;
				_tmp.Harga = Harga;				
				_tmp.EntityState = this.EntityState;				

		        return _tmp;
	        }
	        
	        [XmlIgnore()]
	        [Browsable(false)]
	        public EntityState EntityState
	        {
		        get { return currentEntityState; }
		        set { currentEntityState = value; }
	        }
			
			/// <summary>
			/// A fresh snapshot starts as Added, so a new entity is treated as an insert until its
			/// state is changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion		
	    }//End Class
		#endregion
					
		#region Variable Declarations		
		
		private TbHargaEntityData entityData;
		/// <summary>
		/// Null until AcceptChanges runs; until then IsPropertyChanged reports no change and
		/// HasDataChanged reports a change.
		/// </summary>
		private TbHargaEntityData _originalData;
		//cached state
		private TbHarga.TbHargaEntityData backupData;
		/// <summary>
		/// Cached on first read, so later changes to Tujuan do not change the tracking key.
		/// </summary>
		private string entityTrackingKey; 
		
		[NonSerialized]
		private TList<TbHarga> parentCollection;		
		#endregion
		
		#region Events		
		[NonSerialized] 
		private TbHargaEventHandler onColumnChanging;
		///<summary>
		/// Occurs before a new value is assigned to the indicated field in the current instance. 
		///</summary> 
		public event TbHargaEventHandler ColumnChanging
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onColumnChanging += value; }
	
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onColumnChanging -= value; }
		}
		
		[NonSerialized] 
		private TbHargaEventHandler onColumnChanged;
		
		///<summary>
		/// Occurs after a new value is assigned to the indicated field in the current instance. 
		///</summary> 
		public event TbHargaEventHandler ColumnChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onColumnChanged += value; }

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onColumnChanged -= value; }
		}
		#endregion
		
		#region Init
				
		private bool inTxn = false;
        private ISite _site = null;

		///<summary>
		/// Initializes a new instance of the <see cref="TbHargaBase"/> class.
		///</summary> 
		public TbHargaBase()
		{
			this.entityData = new TbHargaEntityData();
			backupData = null;		
		}

		///<summary>
		/// Initializes a new instance of the <see cref="TbHargaBase"/> class.
		///</summary>
		public TbHargaBase(System.String _tujuan, System.Decimal _harga)
		{			
			this.entityData = new TbHargaEntityData();
			backupData = null;		
		
			this.Tujuan = _tujuan;
			this.Harga = _harga;
		}
		
		public static TbHarga CreateTbHarga(System.String _tujuan, System.Decimal _harga)
		{
			TbHarga newTbHarga = new TbHarga();
			newTbHarga.Tujuan = _tujuan;
			newTbHarga.Harga = _harga;
			return newTbHarga;
		}
		#endregion
		
		#region Properties	
			
		/// <seealso cref="TbHarga"/>
		/// <seealso cref="TbHargaColumn.Tujuan"/>
		[DataObjectField(true, false, false, 50)]
		[Bindable(true)]
		[Description("")]
        public virtual System.String Tujuan
        {
			get { return this.entityData.Tujuan; }
			
			set
			{
				// An equal value returns early, so no events fire and the state stays as it is.
				if(this.entityData.Tujuan == value)
					return;
				
				OnPropertyChanging("Tujuan");
				// Passes the value before the assignment, so ColumnChanging handlers see the old
				// value.
				OnColumnChanging(TbHargaColumn.Tujuan, this.entityData.Tujuan);
				
				this.entityData.Tujuan = value;
				// Tujuan is the key column, so the entity key is kept in step; reading EntityId
				// creates the key on first use.
				EntityId.Tujuan = value;
					
				// Only Unchanged becomes Changed; Added and other states are kept, so a new row
				// stays an insert.
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				// Runs after the assignment, so ColumnChanged handlers see the new value.
				OnColumnChanged(TbHargaColumn.Tujuan, this.entityData.Tujuan);
				OnPropertyChanged("Tujuan");
			}
		}

		[Browsable(false)]
		public virtual System.String OriginalTujuan
		{
			get { return this.entityData.OriginalTujuan; }
			// Assigned directly without events or state change; this holds the key value the row
			// had when loaded.
			set { this.entityData.OriginalTujuan = value; }
		}
		
		/// <seealso cref="TbHarga"/>
		/// <seealso cref="TbHargaColumn.Harga"/>
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(true)]
        public virtual System.Decimal Harga
        {
			get { return this.entityData.Harga; }
			
			set
			{
				if(this.entityData.Harga == value)
					return;
				
				OnPropertyChanging("Harga");
				// Harga is not part of the key, so unlike Tujuan no key update follows.
				OnColumnChanging(TbHargaColumn.Harga, this.entityData.Harga);
				this.entityData.Harga = value;
					
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(TbHargaColumn.Harga, this.entityData.Harga);
				OnPropertyChanged("Harga");
			}
		}
		#endregion
		
		#region Source Based Properties
		#endregion
	
		#region Validation
		
		///<summary>
		/// Adds the validation rules of this entity to the <see cref="ValidationRules"/> collection.
		///</summary>
		/// <seealso cref="ValidationRules"/>
		protected override void AddValidationRules()
		{
			//Tujuan
			ValidationRules.AddRule( CommonRules.NotNull, new ValidationRuleArgs("Tujuan", "Tujuan"));
			// The limit of 50 matches the length in the DataObjectField attribute on Tujuan.
			ValidationRules.AddRule( CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Tujuan", "Tujuan", 50));			
		}


		#endregion
		
		#region Source Based Methods
		///<summary>
        /// Gets the TableName for this class.
        ///</summary>
        [Browsable(false)]
        [XmlIgnore]
		public override string TableName
		{ 
			get { return "TBHarga"; }		
		}
		
        ///<summary>
        /// Gets a list of all columns that allowed to be modified.
        ///</summary>
        [Browsable(false)]
        [XmlIgnore]
		public override string[] TableColumns
		{ 
			get {
				// Lists the columns in the order of the entity's properties.
				string[] _tableColumns = new string[2];
				_tableColumns[0] = "Tujuan";
				_tableColumns[1] = "Harga";
				return _tableColumns; 
			}			
		}

		#endregion
		
		#region CancelAddNew		
		[NonSerialized] 
		private CancelAddNewEventHandler onCancelAddNew;
		
		///<summary>
		/// Occurs when the AddNew was rejected by the new entity.
		///</summary> 
		public event CancelAddNewEventHandler CancelAddNew
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onCancelAddNew += value; }

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onCancelAddNew -= value; }
		}
		
		///<summary>
		/// Called when the AddNew operation was cancelled.
		///</summary> 
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents) 
			{
				CancelAddNewEventHandler handler = onCancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		///<summary>
        /// Represents the method that handles the CancelAddNew event.
		///</summary> 		
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion
		
		#region Implementation of IEditableObject

		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// A second BeginEdit while an edit is open is ignored, so the backup taken first
				// stays in place.
				this.backupData = this.entityData.Clone() as TbHargaEntityData;
				this.inTxn = true;
			}
		}		
	
		void IEditableObject.CancelEdit()
		{
			if(this.inTxn)
			{
				// Restores the snapshot taken at BeginEdit, including its EntityState.
				this.entityData = this.backupData as TbHargaEntityData;
				this.backupData = null;
				this.inTxn = false;

				// cancel the AddNew
				if (bindingIsNew)
				{
					// An entity added through binding and cancelled before EndEdit is taken out of
					// its parent collection again.
					if (parentCollection != null)
                        parentCollection.Remove((TbHarga)this);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if(this.inTxn)
			{
				this.backupData = null;
				// Clean entities keep their state; bindingIsNew is cleared below in either case.
				if(this.IsDirty)
				{
					//new entity was inserted into the collection, change the state to new
					// so it could be inserted into the db later.
					if (bindingIsNew)
					{
						// A binding-added entity is marked Added so it is inserted later, even if
						// its state had been changed during the edit.
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;						
					}						
				}				
				this.bindingIsNew = false;
				this.inTxn = false;
			}			
		}
		#endregion
		
		#region ParentCollection

		[XmlIgnore()]
		[Browsable(false)]
		public override Object ParentCollection
		{
			// Anything that is not a TList<TbHarga> is stored as null.
			set { parentCollection = value as TList<TbHarga>; }
			get	{ return parentCollection; }
		}		

		private void OnEntityChanged()
		{
			// No notice is sent during an edit, while events are suppressed, or when there is no
			// parent collection.
			if(!this.SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as TbHarga);
			}
		}
		
		#endregion
		
		#region IClonable / ICopyable Members
		///<summary>
		/// Creates a memberwise clone of this entity.
		///</summary>
		///<returns>A clone of the current entity.</returns>
        protected virtual TbHarga Copy(IDictionary existingCopies)
        {
	        if (existingCopies == null)
	        {
		        existingCopies = new Hashtable();
	        }	        
	        
	        TbHarga _tbHarga = new TbHarga();
	        // Registers the copy before the fields are set; passing in a dictionary that already
	        // holds this entity throws on Add.
	        existingCopies.Add(this, _tbHarga);				

			// Events are off while copying, so the fresh copy raises no column events, and
			// EntityState is set last so the setters cannot leave it as Changed.
			_tbHarga.SuppressEntityEvents = true;
			_tbHarga.Tujuan = this.Tujuan;
	   		// Copied separately because the Tujuan setter does not touch OriginalTujuan.
	   		_tbHarga.OriginalTujuan = this.OriginalTujuan;
			_tbHarga.Harga = this.Harga;			
			_tbHarga.EntityState = this.EntityState;
			_tbHarga.SuppressEntityEvents = false;			
			
            return _tbHarga;
        }
        
		///<summary>
		/// Creates a memberwise clone of this entity.
		///</summary>
		///<returns>A clone of the current entity.</returns>
        public virtual TbHarga Copy()
        {
	        return this.Copy(null);        
        }
        
        ///<summary>
		/// Supports cloning, which creates a new instance of a class with the same value as an existing instance.
		///</summary>
		///<returns>A clone of the current entity.</returns>
        public object Clone()
        {                        
	        return this.Copy(null);        
        }
        
        ///<summary>
		/// Supports cloning, which creates a new instance of a class with the same value as an existing instance.
		///</summary>
		///<returns>A clone of the current entity.</returns>
        public object Clone(IDictionary existingCopies)
        {                        
	        return this.Copy(existingCopies);        
        }
        
        ///<summary>
		/// Provides a strongly-typed version of Clone.
		///</summary>
		///<returns>A clone of the current entity.</returns>
        public static object MakeCopyOf(object x)
        {
	        if (x == null)
		        return null;
	
	        if (x is ICloneable)
	        {
		        // Objects that implement only ICloneable are copied without the existingCopies
		        // dictionary.
		        return ((ICloneable)x).Clone();
	        }
	
	        // Any non-null object that is not cloneable throws.
	        throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
        }
        
        ///<summary>
		/// Provides a strongly-typed version of Clone.
		///</summary>
		///<returns>A clone of the current entity.</returns>
        public static object MakeCopyOf(object x, IDictionary existingCopies)
        {
	        if (x == null)
		        return null;
	
	        // ICloneableEx is tried first so shared objects inside a graph are copied once through
	        // existingCopies.
	        if (x is ICloneableEx)
	        {
		        return ((ICloneableEx)x).Clone(existingCopies);
	        }
	        
	        if (x is ICloneable)
	        {
		        return ((ICloneable)x).Clone();
	        }
	
	        throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
        }
        
		///<summary>
		/// Makes a deep copy of this entity.
		///</summary>
		///<returns>A clone of the current entity.</returns>
        public virtual TbHarga DeepCopy()
        {
	        return EntityHelper.Clone<TbHarga>(this as TbHarga);
        }
        
		#endregion
		
		#region Misc
		
		///<summary>
		/// Replaces the current pending changes made to this entity with the original values.
		///</summary>
		public override void CancelChanges()
		{
			IEditableObject _obj = this as IEditableObject;
			// Ends an open edit first; without an open edit this does nothing.
			_obj.CancelEdit();		
		
			entityData = null;
			
	        if (_originalData != null)
	        {
		        // A clone is used, so later edits cannot change the stored original values.
		        entityData = _originalData.Clone() as TbHargaEntityData;
		    }
		    else
		    {
				// Without an accepted original the entity goes back to empty defaults, with state
				// Added.
				entityData = new TbHargaEntityData();
			}
		}
		
		public override void AcceptChanges()
		{
			base.AcceptChanges();	        
	        _originalData = null;
	        // Takes the current values, with the state set by the base call, as the new original
	        // for change checks.
	        _originalData = entityData.Clone() as TbHargaEntityData;
		}
 
		/// <summary>
		/// Determines whether a particular column's value has changed
		/// </summary>
		/// <param name="column">The column to check</param>
		/// <returns>Whether the value of the indicated column has changed</returns>
		public bool IsPropertyChanged(TbHargaColumn column)
		{	
			if (_originalData == null)
				return false;
			switch (column)
			{
		        case TbHargaColumn.Tujuan:
		        	return (this.entityData.Tujuan != this._originalData.Tujuan);
		        case TbHargaColumn.Harga:
		        	return (this.entityData.Harga != this._originalData.Harga);
		        default:
		            // Columns not listed count as unchanged.
		            return false;
		    }
		}
		
		///<summary>
        /// Determines whether a particular column's value has changed
		///</summary>
		///<remarks>
        /// This method overrides the abstract base method and does the same
        /// as IsPropertyChanged(TbHargaColumn column)
		///</remarks>
		///<param name="columnName">The columnName to be check</param>
		///<returns>Whether the value of the indicated column has changed</returns>
		public override bool IsPropertyChanged(string columnName)
		{	
			// The string must name a TbHargaColumn member.
			return IsPropertyChanged(EntityHelper.GetEnumValue<TbHargaColumn>(columnName));		
		}

		///<summary>
        /// Determines whether this instance has changed from the original data source.
		///</summary>
		///<returns>
        /// Returns true if any of the instance data has been modified, otherwise false.
		///</returns>
		public bool HasDataChanged()
		{
			if (_originalData == null)
				return true;
			
			bool _hasDataChanged = false;
			_hasDataChanged = _hasDataChanged || (entityData.Tujuan != _originalData.Tujuan);
			_hasDataChanged = _hasDataChanged || (entityData.Harga != _originalData.Harga);
			return _hasDataChanged;
		}	

		///<summary>
        /// Returns a copy of the entity in its original state.
		///</summary>
		/// <returns>
		/// A <see cref="TbHarga"/> instance that represents the original value of the
		/// entity.
		/// </returns>
		public TbHarga GetOriginalEntity()
		{						
			// With no original stored, the current values stand in as the original.
			return (_originalData != null) ?	
				    CreateTbHarga(_originalData.Tujuan, _originalData.Harga)
				  : this.Clone() as TbHarga;			
		}
		
		#endregion		

		#region OnColumnChanging/Changed Methods

		///<summary> 
		/// Raises the ColumnChanging event. 
		///</summary>
		/// <param name="column">Name of the column whose value is changing.</param>		 
        public virtual void OnColumnChanging(TbHargaColumn column)
        {
	        OnColumnChanging(column,  null);
        }
        
		///<summary> 
		/// Raises the ColumnChanged event. 
		///</summary>
		/// <param name="column">Name of the column whose value changed.</param>
        public virtual void OnColumnChanged(TbHargaColumn column)
        {
	       	OnColumnChanged(column,  null);
        }
        
		///<summary> 
		/// Raises the ColumnChanging event.
		///</summary>
		///<remarks>
        /// Allows subscribers to get notified when a new value is being assigned to a given column.</remarks>
		///<param name="column">Name of the column whose value is changing.</param>
		///<param name="value">New value being assigned to <i>column</i>.</param>
        public virtual void OnColumnChanging(TbHargaColumn column, object value)
        {
	        // A tracked entity that is not new stops being tracked as soon as a column changes,
	        // unless the manager is set to track changed entities.
	        if((this.IsEntityTracked  && this.EntityState != EntityState.Added)	&& !EntityManager.TrackChangedEntities)
	        {
		        EntityManager.StopTracking(entityTrackingKey);
	        }
			// Tracking is handled before the suppression check, so it happens even while events
			// are suppressed.
			if (!SuppressEntityEvents) 
			{
				TbHargaEventHandler handler = onColumnChanging;
				if(handler != null)
				{
					handler(this, new TbHargaEventArgs(column, value));
				}
			}
        }
		
		///<summary> 
		/// Raises the ColumnChanged event.
		///</summary>
		///<remarks>
        /// Allows subscribers to get notified after a new value has been assigned to a given column.
		///</remarks>
		///<param name="column">Name of the column whose value changed.</param>
		///<param name="value">The new value that is being assigned to <i>column</i>.</param>
        public virtual void OnColumnChanged(TbHargaColumn column, object value)
        {
			if (!SuppressEntityEvents) 
			{		
				TbHargaEventHandler handler = onColumnChanged;
				if(handler != null)
				{
					handler(this, new TbHargaEventArgs(column, value));
				}
				// The parent collection is told of the change only when events are not suppressed.
				this.OnEntityChanged();
			}			
        }

		#endregion
		
		#region IComparable Members

		///<summary>
		/// Determines whether the specified Objects are equal. This should get overridden by a value type.
		///</summary> 
		///<param name="Object1">Object to compare with the current instance.</param> 
		///<returns>true if Object1 is equal to the current instance; otherwise, false</returns>
		public override bool Equals(object Object1)
		{
			// If Object1 is null, then return False.
			if (Object1 == null || Object1 == System.DBNull.Value || !(Object1 is TbHargaBase))
				return false;

			return TbHargaBase.ValueEquals(this, (TbHargaBase)Object1);							
		}
		
		///<summary>
		/// Provide a hash function to support the IComparable Interface. 
		///</summary>
		public override int GetHashCode()
		{
			// A null Tujuan contributes zero to the hash.
			return (this.Tujuan == null ? 0 : this.Tujuan.GetHashCode())^this.Harga.GetHashCode();
		}
		
		public virtual bool Equals(TbHargaBase toObject)
		{
		
			if (toObject == null) return false;
			return TbHargaBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares the values of two <see cref="TbHargaBase"/> objects.
		/// </summary>
		///<returns>true if both objects contain identical values; otherwise, false.</returns>					
		public static bool ValueEquals(TbHargaBase Object1, TbHargaBase Object2)
		{
			bool _valueEquals;
			
			//But if both null, then return True.
			if(Object1 == null && Object2 == null)
				return true;

			// if one is nothing and the other is not.
			if(Object1 == null ^ Object2 == null)
				return false;
	
			_valueEquals = true; 
			// Equality covers only the stored values, not the state or original values.
			if (Object1.Tujuan != Object2.Tujuan) _valueEquals = false; 
			if (Object1.Harga != Object2.Harga) _valueEquals = false; 
			
			return _valueEquals;
		}
		#endregion
		
        #region Entity Overrides

		/// <summary>
		///  Gets or sets the site of the <see cref="TbHarga"/> object.
		/// </summary>
        [SoapIgnore()]
        [XmlIgnore()]
        [Browsable(false)]		
        public System.ComponentModel.ISite Site
        {
			get	{ return _site; }
			set { _site = value; }
        }

		[NonSerialized] 
		private EventHandler onDisposed;
		/// <summary>
		/// Used to monitor when the object was disposed of.
		/// </summary>        
        public event EventHandler Disposed
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onDisposed += value; }

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onDisposed -= value; }
		}
		        
        /// <summary>
		///  Releases resources used by the <see cref="TbHarga"/> object.
        /// </summary>
        public virtual void Dispose()
        {
            // The parent link is dropped before the Disposed handlers run.
            this.parentCollection = null;
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Overridden Protected Dispose Method to clean up
        /// any resources being used.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        { 
	        if(disposing)
	        {
				EventHandler handler = onDisposed;
				if(handler != null) handler(this, EventArgs.Empty);	
			}
        }
        
        /// <summary>
        /// Gets or sets the <see cref="TbHargaKey"/> key that identifies this entity.
        /// </summary>
		[XmlIgnore()]		
		public virtual TbHargaKey EntityId
		{
			get
			{
				// Built from this entity on first read, so it picks up the current Tujuan.
				if (this._entityId == null)
				{
					this._entityId = new TbHargaKey(this);
				}

				return this._entityId;
			}

			set
			{
				if (value != null)
				{
					// A key that is assigned is linked back to this entity, so later key changes
					// write into Tujuan.
					value.Entity = this;
				}
				this._entityId = value;
			}
		}
		private TbHargaKey _entityId;

		/// <summary>
		/// Gets/sets the underlying EntityState for this instance.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override EntityState EntityState
		{
		  // The state is stored inside the snapshot, so swapping the snapshot also swaps the
		  // state.
		  get { return entityData.EntityState; }
		  set { entityData.EntityState = value; }
		}

        [XmlIgnore]
		public override string EntityTrackingKey
        {
			 get
			 {	            
	             if(entityTrackingKey == null)
	                 entityTrackingKey = new StringBuilder("TbHarga").Append("|").Append(this.Tujuan.ToString()).ToString();
	              	
	             return entityTrackingKey;
	         }
			// Null is ignored, so once the key is set it can only be replaced, not cleared.
			set	{ if(value != null) entityTrackingKey = value; }
		}

		#endregion

		#region ToString Method
		public override string ToString()
		{
			// The order of the arguments matches the placeholders: {3} type, {0} Tujuan, {1}
			// Harga, {2} newline, {4} the error line, which is empty when there are no errors.
			return string.Format(CultureInfo.InvariantCulture, "{3}{2}- Tujuan: {0}{2}- Harga: {1}{2}{4}", Tujuan, Harga, Environment.NewLine, GetType(), (this.Error.Length == 0) ? String.Empty : String.Format("- Error: {0}\n", this.Error));		
		}
		#endregion ToString Method
	}// End Class
}//End namespace
