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
	/// <summary>
	/// An object representation of the 'TBJenisPenumpang' table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	[DataObjectAttribute(true)]
	public abstract class TbJenisPenumpangBase
		: EntityBase, ITbJenisPenumpang, TelbeVex.Entities.IEntityId<TbJenisPenumpangKey>,
		System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		TbJenisPenumpangEntityData entityData;
		TbJenisPenumpangEntityData _originalData;
		TbJenisPenumpangEntityData backupData;
		
		string entityTrackingKey;

		[NonSerialized]
		private TList<TbJenisPenumpang> parentCollection;
			

		#endregion
		 
		#region Events handling
				
		/// <summary>
		/// Occurs before a property value changes.
		/// </summary>
		[field:NonSerialized]
		public event TbJenisPenumpangEventHandler ColumnChanging;

		/// <summary>
		/// Occurs after a property value changes.
		/// </summary>
		[field:NonSerialized]
		public event TbJenisPenumpangEventHandler ColumnChanged;

				
		#endregion
		          
		private bool inTxn = false;

		/// <summary>
		/// Initializes a new instance of the <see cref="TbJenisPenumpangBase"/> class.
		/// </summary>
		public TbJenisPenumpangBase()
		{ 
			entityData = new TbJenisPenumpangEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbJenisPenumpangBase"/> class.
		/// </summary>
		public TbJenisPenumpangBase(string _jenis, decimal? _persentase)
		{ 
			entityData = new TbJenisPenumpangEntityData();
			backupData = null;

			this.Jenis = _jenis;
			this.Persentase = _persentase;
		}

		/// <summary>
		/// used to create a new TbJenisPenumpang object and initialize the properties that are marked as NotNull and don't have a default value in the database
		/// this would include StringProperties but would not include columns like Guid, CreateDate, LastUpdate which are automatically assigned by DataRepository
		/// </summary>
		public static TbJenisPenumpang CreateTbJenisPenumpang(string _jenis, decimal? _persentase)
		{
			TbJenisPenumpang newTbJenisPenumpang = new TbJenisPenumpang();
			newTbJenisPenumpang.Jenis = _jenis;
			newTbJenisPenumpang.Persentase = _persentase;
			return newTbJenisPenumpang;			
		}
				
		[DataObjectField(true, false, false, 50)]
		[Bindable(true), Description("")]
		public virtual System.String Jenis
		{
			get{ return entityData.Jenis; }
			set
			{   
				// String equality is by value, so assigning an equal string raises no events and
				// leaves the state as it is.
				if( entityData.Jenis == value ) 
					return;
					
				// Changing events carry the old value and run before the write. Changed events
				// carry the new value and run after it.
				OnPropertyChanging("Jenis");
				OnColumnChanging(TbJenisPenumpangColumn.Jenis, entityData.Jenis);							
				entityData.Jenis = value;			
				
				// Jenis is the key column, so the cached key object is kept in step with it.
				EntityId.Jenis = value;
				// Only Unchanged moves to Changed, so an Added entity stays Added.
				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbJenisPenumpangColumn.Jenis, entityData.Jenis);	
				OnPropertyChanged("Jenis");
			}
		}
		
		[Browsable(false)]
		public virtual string OriginalJenis
		{
		    get{ return entityData.OriginalJenis; }
		    set{ entityData.OriginalJenis = value;}
		}
		[DataObjectField(false, false, true)]
		[Bindable(true), Description("")]
		public virtual System.Decimal? Persentase
		{
			get{ return entityData.Persentase; }
			set
			{   
				// Nullable decimal comparison treats null as equal to null, and 1.0m as equal to
				// 1.00m, so neither case counts as a change.
				if( entityData.Persentase == value ) 
					return;
					
				OnPropertyChanging("Persentase");
				OnColumnChanging(TbJenisPenumpangColumn.Persentase, entityData.Persentase);							
				entityData.Persentase = value;			
				
				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbJenisPenumpangColumn.Persentase, entityData.Persentase);	
				OnPropertyChanged("Persentase");
			}
		}
					
		protected override void AddValidationRules()
		{
    		
			// Jenis must be non-null and at most 50 characters, matching its column length.
			// Persentase has no rules.
			ValidationRules.AddRule(TelbeVex.Entities.Validation.CommonRules.NotNull,				
				new TelbeVex.Entities.Validation.ValidationRuleArgs("Jenis", "Jenis"));
			
			ValidationRules.AddRule(TelbeVex.Entities.Validation.CommonRules.StringMaxLength,
				new TelbeVex.Entities.Validation.CommonRules.MaxLengthRuleArgs("Jenis", "Jenis", 50));
		}
		
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "TBJenisPenumpang"; }
		}
		
		
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
		    get
		    {
		        // A new array is returned on each call, so callers may change it.
		        return new string[]
		        {
		            "Jenis",
		            "Persentase"
		        };
		    }
		}
		
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		public void OnCancelAddNew()
		{
		    if (!SuppressEntityEvents)
		    {
				// The handler is copied to a local first, so an unsubscribe after the null check
				// does not cause a null call.
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null) 
				{
					handler(this, EventArgs.Empty);
				}	
		    }
		}
		void IEditableObject.BeginEdit() 
		{
			// A nested BeginEdit is ignored, so the snapshot always holds the values from before
			// the first call.
			if (!inTxn) 
			{
				backupData = entityData.Clone() as TbJenisPenumpangEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit() 
		{
			if (inTxn) 
			{
				// Restoring the snapshot also restores the EntityState it held.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// A row added through binding and then cancelled is taken out of its collection.
				if (this.bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((TbJenisPenumpang)this);
				}
			}
		}

		void IEditableObject.EndEdit() 
		{
			if (inTxn)  
			{
				backupData = null;
				
				// A dirty row that came from binding becomes Added. A dirty row that is Unchanged
				// becomes Changed. A row in any other state keeps it.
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
				// Cleared even when nothing changed, so a later CancelEdit will not remove the row
				// from its collection.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get{ return parentCollection; }
			set{ this.parentCollection = value as TList<TbJenisPenumpang>; }
		}

		void OnEntityChanged()
		{
			// Collection notification is held back during an IEditableObject edit, so a bound row
			// reports nothing until the edit ends.
			if(!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as TbJenisPenumpang);
			}
		}
		
		#region ICloneableEx
		
		/// <summary>
		/// Deep copy.
		/// </summary>
		protected virtual TbJenisPenumpang Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{			
				existingCopies = new Hashtable();
			}
			TbJenisPenumpang copy = new TbJenisPenumpang();
			// The copy is registered before its fields are filled, so a cycle back to this entity
			// finds it in the map. Adding the same entity twice to one map throws
			// ArgumentException.
			existingCopies.Add(this, copy);
				// Events stay off while fields are copied, so the copy raises no change events and
				// does not notify any collection.
				copy.SuppressEntityEvents = true;
					copy.Jenis = Jenis;
					copy.OriginalJenis = OriginalJenis;
					copy.Persentase = Persentase;
					// EntityState is copied last, because the Jenis and Persentase setters above
					// can change the copy's state.
					copy.EntityState = this.EntityState;
				copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new TbJenisPenumpang object.</returns>
		public virtual TbJenisPenumpang Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Returns a copy of the current object.
		/// </summary>
		public object Clone()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// Returns a copy of the current object.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// Returns a copy the original object.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Returns a copy the original object.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
		
			// ICloneableEx is tried first so that the shared copies map is passed through. Plain
			// ICloneable is used only as a fallback.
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
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new TbJenisPenumpang object.</returns>
		public virtual TbJenisPenumpang DeepCopy()
		{
			return EntityHelper.Clone<TbJenisPenumpang>(this as TbJenisPenumpang);
		}
		#endregion ICloneableEx Members

		/// <summary>
		/// Reverts the current object to its original data.
		/// </summary>
		public override void CancelChanges()
		{	
			// An open edit is cancelled first, which can remove a binding-new row from its
			// collection. The data is then replaced below.
			IEditableObject _editable = this as IEditableObject;
			_editable.CancelEdit();
			
			// Replace current object's entityData with original data 
			// if it isn't a New object (could have been changed).
			this.entityData = null;
			if( this._originalData != null )
			{
				// A clone is used so that later edits do not alter the saved original.
				this.entityData = this._originalData.Clone() as TbJenisPenumpangEntityData;
			}
			else
			{
				// With no accepted original the data is reset, and a fresh container starts in the
				// Added state.
				this.entityData = new TbJenisPenumpangEntityData();
			}
		}
				
		/// <summary>
		/// Called by ApplyChanges after an Update or Insert.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			// replace original data with current entity data
			// since this data reflects current db values after Update/Insert.
			this._originalData = null;
			// This snapshot is taken after base.AcceptChanges and includes the EntityState at that
			// point.
			this._originalData = entityData.Clone() as TbJenisPenumpangEntityData;
		}
		
		/// <summary>
		/// Specifies whether a Property of this Entity has changed.
		/// </summary>
		/// <remarks>Checks the Original Values against Current Values.
		/// </remarks>
		/// <param name="column">The column.</param>
		/// <returns>
		/// 	<c>true</c> if the specified property is changed; otherwise, <c>false</c>.
		/// </returns>
		/// <seealso cref="TbJenisPenumpangColumn"/>
		public bool IsPropertyChanged(TbJenisPenumpangColumn column)
		{
			if (_originalData == null)
				return false;
			switch( column )
			{
				case TbJenisPenumpangColumn.Jenis:
					return entityData.Jenis != _originalData.Jenis;
				case TbJenisPenumpangColumn.Persentase:
					return entityData.Persentase != _originalData.Persentase;
				default:
					return false;
			}
		}
			
		/// <summary>
		/// Specifies whether a Property of this Entity has changed.
		/// </summary>
		/// <remarks>Checks the Original Values against Current Values.
		/// </remarks>
		/// <param name="columnName">Column Name.</param>
		/// <returns>
		/// 	<c>true</c> if the specified property is changed; otherwise, <c>false</c>.
		/// </returns>
		public override bool IsPropertyChanged(string columnName)
		{
			return IsPropertyChanged(EntityHelper.GetEnumValue<TbJenisPenumpangColumn>(columnName));
		}
		
		/// <summary>
		/// Specifies whether a <see cref="TbJenisPenumpang"/> was Changed.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this <see cref="TbJenisPenumpang"/> is dirty; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			if (_originalData == null)
				return true;
			bool result = false;
			result = result || entityData.Jenis != _originalData.Jenis;
			result = result || entityData.Persentase != _originalData.Persentase;
			return result;
		}

		
		/// <summary>
		/// Gets the original entity object with original values before any changes were made.
		/// </summary>
		public TbJenisPenumpang GetOriginalEntity()
		{
			if(this._originalData!= null)
				return CreateTbJenisPenumpang(this._originalData.Jenis, this._originalData.Persentase);
	
			return (TbJenisPenumpang)this.Clone();
		}

		public override bool Equals(object Object1)
		{
			// DBNull and values of other types are never equal to an entity.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is TbJenisPenumpangBase)
			{
				return ValueEquals(this, (TbJenisPenumpangBase)Object1);
			}
			return false;
		}

		public override int GetHashCode()
		{
			// Null Jenis hashes to 0, and null Persentase hashes as an empty string. The two
			// hashes are then XORed.
			return (Jenis == null ? 0 : Jenis.GetHashCode()) ^ (Persentase == null ? string.Empty : Persentase.ToString()).GetHashCode();
		}
		
		public virtual bool Equals(TbJenisPenumpangBase toObject)
		{
			if ((object)toObject == null) { return false; }
			return ValueEquals(this, toObject);
		}
		
		public static bool ValueEquals(TbJenisPenumpangBase Object1, TbJenisPenumpangBase Object2)
		{
			if (Object1 == null && Object2 == null) { return true; }
			if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null)) { return false; }
			
			bool equal = true;
			if (Object1.Jenis != Object2.Jenis)
				equal = false;
			// Two null Persentase values count as equal. One null value makes the two entities
			// unequal.
			if (Object1.Persentase != null || Object2.Persentase != null)
			{
				if (Object1.Persentase == null || Object2.Persentase == null)
				{
					equal = false;
				}
				else if (Object1.Persentase != Object2.Persentase)
				{
					equal = false;
				}
			}
			return equal;
		}
		
		#region IComponent Members
		
		private System.ComponentModel.ISite _site = null;

		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get{ return _site; }
			set{ _site = value; }
		}
		
		#endregion
				
		#region Dispose Methods
		
		[NonSerialized]
		private EventHandler disposed;
	
		public event EventHandler Disposed
		{
			add
			{
				disposed += value;
			}
            remove
			{
				disposed -= value;
			}
		}
		
		public virtual void Dispose()
		{
			// The collection link is dropped before the Disposed event is raised.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}		
			
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (disposed != null) disposed(this, EventArgs.Empty);
			}
		}

		#endregion
		
		#region IEntityId Members

		[XmlIgnore]
		public virtual TbJenisPenumpangKey EntityId
		{
			get
			{
				// The key is created lazily and bound to this entity, so its setter writes back to
				// Jenis.
				if( _entityId == null )
				{
					_entityId = new TbJenisPenumpangKey(this);
				}
				return _entityId;
			}
			set 
			{
				if( value != null )
				{
					// An assigned key is attached to this entity before it is stored.
					value.Entity = this;
				}
				_entityId = value; 
			}
		}
		private TbJenisPenumpangKey _entityId;

		#endregion
		
		
		#region EntityState [New, Changed, Unchanged, Deleted]

		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
            get{ return entityData.EntityState; }
            set{ entityData.EntityState = value; }
     	}

		/// <summary>
		/// Gets or sets a key used to identify a cached Entity.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey 
		{
		    get
		    {
		        // The key is built once, on first read, from Jenis at that time. With Jenis "A" it
		        // is "TbJenisPenumpang|A".
		        if( this.entityTrackingKey == null )
					this.entityTrackingKey = new StringBuilder("TbJenisPenumpang").Append("|").Append( this.Jenis ).ToString();
				return this.entityTrackingKey;		        
		    }
		    set
		    {
		        // Assigning null is ignored, so the cached key cannot be cleared here.
		        if( value != null )
					this.entityTrackingKey = value;
		    }
		}
		#endregion
		
					
		/// <summary>
		/// Returns a String that represents the current object.
		/// </summary>
		/// <returns>A String that represents the current object.</returns>
		public override string ToString()
		{
			System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.InvariantCulture;

			// Invariant culture keeps Persentase formatting the same on every machine. The error
			// line is added only when Error is non-empty.
			return string.Format( ci, @"{3}{2}- Jenis: {0}{2}- Persentase: {1}{2}{4}", 
				this.Jenis, (Persentase == null ? string.Empty : Persentase.ToString()), Environment.NewLine, this.GetType(), Error.Length==0?string.Empty:string.Format("- Error: {0}\n",Error));
		}

		public virtual void OnColumnChanging(TbJenisPenumpangColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanged(TbJenisPenumpangColumn column)
		{	
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Tracking is stopped before the SuppressEntityEvents check, so it also happens while
		/// events are suppressed. It passes the cached field, not the EntityTrackingKey property.
		/// </summary>
		public virtual void OnColumnChanging(TbJenisPenumpangColumn column, object value)
		{
			if( this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities )
				EntityManager.StopTracking(this.entityTrackingKey);
				
			if( SuppressEntityEvents )
			    return;
		    
			TbJenisPenumpangEventHandler handler = this.ColumnChanging;
			if(handler != null)
			{
				handler(this, new TbJenisPenumpangEventArgs(column, value));
			}	
		}

		public virtual void OnColumnChanged(TbJenisPenumpangColumn column, object value)
		{
			if( SuppressEntityEvents )
			    return;
		    
			TbJenisPenumpangEventHandler handler = this.ColumnChanged;
			if(handler != null)
			{
				handler(this, new TbJenisPenumpangEventArgs(column, value));
			}	
			// The parent collection is told about the change only after the ColumnChanged handlers
			// have run.
			OnEntityChanged();
		}

		#region Data Properties
		/// <summary>
		/// This class is intended to be used an internal data container for a single <c>TbJenisPenumpang</c> instance.
		/// Using an internal data container instead of referring directly 
		/// to the private member variables of the <c>TbJenisPenumpang</c> class
		/// allows us to treat all insert, select, and update commands in a uniform 
		/// fashion, without cluttering up the source code for the main <c>TbJenisPenumpang</c> class.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbJenisPenumpangEntityData
			: ICloneable, ICloneableEx
		{
			#region Variables
			
			public string Jenis;
			public string OriginalJenis;
			public decimal? Persentase = null;
			#endregion
		    
				#region ICloneable Members
				
				public object Clone()
				{
					TbJenisPenumpangEntityData _tmp = new TbJenisPenumpangEntityData();
					_tmp.Jenis = this.Jenis;
					_tmp.OriginalJenis = this.OriginalJenis;
					_tmp.Persentase = this.Persentase;
					_tmp.EntityState = this.EntityState;
					return _tmp;
				}
				
				public object Clone(IDictionary existingCopies)
				{
					if (existingCopies == null )
						existingCopies = new Hashtable();
						
					TbJenisPenumpangEntityData _tmp = new TbJenisPenumpangEntityData();
					_tmp.Jenis = this.Jenis;
					_tmp.OriginalJenis = this.OriginalJenis;
					_tmp.Persentase = this.Persentase;
					_tmp.EntityState = this.EntityState;
					return _tmp;
				}
				
		        [Browsable(false), XmlIgnore]
	            public EntityState EntityState
	            {
	                get { return entityState; }
	                set { entityState = value; }
	            }
	            /// <summary>
	            /// New data containers start as Added, so a freshly built entity is treated as an
	            /// insert.
	            /// </summary>
	            private EntityState entityState = EntityState.Added;
				
				#endregion		    	
		}
		#endregion
	}
}
