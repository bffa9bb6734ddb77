using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;

using TelbeVex.Entities;
using TelbeVex.Entities.Validation;


namespace TelbeVex.Entities
{	
	/// <summary>
	/// Encapsulates the 'TBPerawatan' table
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[DataObject]
	public abstract partial class TbPerawatanBase
		: EntityBase, ITbPerawatan, IEntityId<TbPerawatanKey>, IEntity, System.IComparable, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{	
		#region Variable Declarations
		
		#region TbPerawatanEntityData class
		/// <summary>
		/// This class holds all of the current state data for a <see cref="TbPerawatan"/> object.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbPerawatanEntityData : System.ICloneable, ICloneableEx
		{
		
			#region Private Members - Column Properties
			
			/// <summary>
			/// A new data holder starts as Added. Fresh entities, and data reset by CancelChanges
			/// without a snapshot, count as new rows.
			/// </summary>
			EntityState currentEntityState = EntityState.Added;
			
			#endregion
		
			#region Current State Properties
		/// <summary>
		/// IdTrx : 
		/// </summary>
		public System.String IdTrx = null;
		/// <summary>
		/// IdTrx : (original value)
		/// </summary>
        public System.String OriginalIdTrx;
		/// <summary>
		/// TglTrx : 
		/// </summary>
		public System.DateTime? TglTrx = null;
		/// <summary>
		/// PlatNomer : 
		/// </summary>
		public System.String PlatNomer = null;
		/// <summary>
		/// Nominal : 
		/// </summary>
		public System.Decimal? Nominal = null;
		/// <summary>
		/// Keteranga : 
		/// </summary>
		public System.String Keteranga = null;
		/// <summary>
		/// Penerima : 
		/// </summary>
		public System.String Penerima = null;
			#endregion

			#region ICloneable Members
		
			/// <summary>
			/// This is a field-by-field copy. The strings are shared and the nullable values are
			/// copied, so edits to one holder never show in the other.
			/// </summary>
			public object Clone()
			{
				TbPerawatanEntityData _tmp = new TbPerawatanEntityData();
				
				_tmp.IdTrx = this.IdTrx;
				
				_tmp.OriginalIdTrx = this.OriginalIdTrx;
				
				_tmp.TglTrx = this.TglTrx;
				
				_tmp.PlatNomer = this.PlatNomer;
				
				_tmp.Nominal = this.Nominal;
				
				_tmp.Keteranga = this.Keteranga;
				
				_tmp.Penerima = this.Penerima;
				
				_tmp.EntityState = this.EntityState;

				return _tmp;
			}
			
			/// <summary>
			/// existingCopies only gets a default here. This holder has no child objects to share.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null)
					existingCopies = new Hashtable();
									
				TbPerawatanEntityData _tmp = new TbPerawatanEntityData();
				
				_tmp.IdTrx = this.IdTrx;
				
				_tmp.OriginalIdTrx = this.OriginalIdTrx;
				
				_tmp.TglTrx = this.TglTrx;
				
				_tmp.PlatNomer = this.PlatNomer;
				
				_tmp.Nominal = this.Nominal;
				
				_tmp.Keteranga = this.Keteranga;
				
				_tmp.Penerima = this.Penerima;
				
				_tmp.EntityState = this.EntityState;

				return _tmp;
			}
		
			#region Properties
		[Browsable(false), XmlIgnore()]
		public EntityState EntityState
		{
			get { return currentEntityState; }
			set { currentEntityState = value; }
		}
			#endregion
			#endregion
		}
		#endregion
		
		#region Declarations
	
		/// <summary>
		/// entityData is the live state. _originalData is the snapshot taken by AcceptChanges.
		/// backupData exists only during an IEditableObject edit.
		/// </summary>
		private TbPerawatanEntityData entityData;
        private TbPerawatanEntityData _originalData;
		private TbPerawatanEntityData backupData;
		private string entityTrackingKey;
		
		[NonSerialized]
		private TList<TbPerawatan> parentCollection;
		
		[NonSerialized]
		private TbPerawatanEventHandler columnChangingHandler;
		[NonSerialized]
		private TbPerawatanEventHandler columnChangedHandler;
		[NonSerialized]
		private TbPerawatanBase.CancelAddNewEventHandler cancelAddNewHandler;
		[NonSerialized]
		private EventHandler disposedHandler;
		
		private TbPerawatanKey _entityId;
		private bool inTxn = false;
		private System.ComponentModel.ISite _site = null;
		#endregion
		
		#endregion Variable Declarations
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbPerawatan"/> class.
		/// </summary>
		public TbPerawatanBase()
		{
			// backupData stays null until BeginEdit runs.
			entityData = new TbPerawatanEntityData();
			backupData = null;
		}

		public TbPerawatanBase(string _idTrx, System.DateTime? _tglTrx, System.String _platNomer, System.Decimal? _nominal, System.String _keteranga, System.String _penerima)
		{
			this.entityData = new TbPerawatanEntityData();
			this.backupData = null;

			// These go through the property setters. Change events fire and the EntityId key is
			// created as a side effect.
			this.IdTrx = _idTrx;
			this.TglTrx = _tglTrx;
			this.PlatNomer = _platNomer;
			this.Nominal = _nominal;
			this.Keteranga = _keteranga;
			this.Penerima = _penerima;
		}

		/// <summary>
		/// Create A TbPerawatan object.
		/// </summary>
		public static TbPerawatan CreateTbPerawatan(string _idTrx, System.DateTime? _tglTrx, System.String _platNomer, System.Decimal? _nominal, System.String _keteranga, System.String _penerima)
		{
			// Built through the setters, the object keeps its default Added state.
			TbPerawatan newTbPerawatan = new TbPerawatan();
			newTbPerawatan.IdTrx = _idTrx;
			newTbPerawatan.TglTrx = _tglTrx;
			newTbPerawatan.PlatNomer = _platNomer;
			newTbPerawatan.Nominal = _nominal;
			newTbPerawatan.Keteranga = _keteranga;
			newTbPerawatan.Penerima = _penerima;
			return newTbPerawatan;
		}
		
		#endregion Constructors

		#region Properties

        #region IdTrx
        /// <summary>
        /// Gets or sets the value for the IdTrx.
        /// </summary>  
		[DataObjectField(true, false, false, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdTrx
		{
			get
			{
				return entityData.IdTrx;  
			}

			set
			{
				// An unchanged value, including null replaced by null, fires no events and leaves
				// the state alone.
				if ( entityData.IdTrx == value )
					return;

				// The changing notifications receive the old value, before the field is
				// overwritten.
				OnPropertyChanging("IdTrx");
				OnColumnChanging(TbPerawatanColumn.IdTrx, entityData.IdTrx);
				
				entityData.IdTrx = value;
				
				// The key object is kept in step with the field, so EntityId always reports the
				// current IdTrx.
				this.EntityId.IdTrx = value;
				
				
				// Only Unchanged moves to Changed. An Added row stays Added, so it is still
				// inserted rather than updated.
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				// The changed notifications receive the new value.
				OnColumnChanged(TbPerawatanColumn.IdTrx, entityData.IdTrx);
				OnPropertyChanged("IdTrx");
			}
		}
		/// <summary>
		/// Gets or sets the original value for IdTrx.
		/// </summary>  
		[Browsable(false)]
		public virtual System.String OriginalIdTrx
		{
			get { return entityData.OriginalIdTrx; }
			set { entityData.OriginalIdTrx = value; }
		}
        #endregion

        #region TglTrx
        /// <summary>
        /// Gets or sets the value for the TglTrx.
        /// </summary>  
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual System.DateTime? TglTrx
		{
			get
			{
				return entityData.TglTrx;  
			}

			set
			{
				// Nullable comparison: null equals null, and null differs from any date. Two nulls
				// therefore count as no change.
				if ( entityData.TglTrx == value )
					return;
                
				OnPropertyChanging("TglTrx");
				OnColumnChanging(TbPerawatanColumn.TglTrx, entityData.TglTrx);
				
				entityData.TglTrx = value;
				
				
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TbPerawatanColumn.TglTrx, entityData.TglTrx);
				OnPropertyChanged("TglTrx");
			}
		}
        #endregion

        #region PlatNomer
        /// <summary>
        /// Gets or sets the value for the PlatNomer.
        /// </summary>  
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String PlatNomer
		{
			get
			{
				return entityData.PlatNomer;  
			}

			set
			{
				if ( entityData.PlatNomer == value )
					return;

				OnPropertyChanging("PlatNomer");
				OnColumnChanging(TbPerawatanColumn.PlatNomer, entityData.PlatNomer);
				
				entityData.PlatNomer = value;
				
				
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TbPerawatanColumn.PlatNomer, entityData.PlatNomer);
				OnPropertyChanged("PlatNomer");
			}
		}
        #endregion

        #region Nominal
        /// <summary>
        /// Gets or sets the value for the Nominal.
        /// </summary>  
		[Description("")]
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal? Nominal
		{
			get
			{
				return entityData.Nominal;  
			}

			set
			{
				if ( entityData.Nominal == value )
					return;

				OnPropertyChanging("Nominal");
				OnColumnChanging(TbPerawatanColumn.Nominal, entityData.Nominal);
				
				entityData.Nominal = value;
				
				
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TbPerawatanColumn.Nominal, entityData.Nominal);
				OnPropertyChanged("Nominal");
			}
		}
        #endregion

        #region Keteranga
        /// <summary>
        /// Gets or sets the value for the Keteranga.
        /// </summary>  
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Keteranga
		{
			get
			{
				return entityData.Keteranga;  
			}

			set
			{
				if ( entityData.Keteranga == value )
					return;

				OnPropertyChanging("Keteranga");
				OnColumnChanging(TbPerawatanColumn.Keteranga, entityData.Keteranga);
				
				entityData.Keteranga = value;
				
				
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TbPerawatanColumn.Keteranga, entityData.Keteranga);
				OnPropertyChanged("Keteranga");
			}
		}
        #endregion

        #region Penerima
        /// <summary>
        /// Gets or sets the value for the Penerima.
        /// </summary>  
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		public virtual System.String Penerima
		{
			get
			{
				return entityData.Penerima;  
			}

			set
			{
				if ( entityData.Penerima == value )
					return;

				OnPropertyChanging("Penerima");
				OnColumnChanging(TbPerawatanColumn.Penerima, entityData.Penerima);
				
				entityData.Penerima = value;
				
				
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TbPerawatanColumn.Penerima, entityData.Penerima);
				OnPropertyChanged("Penerima");
			}
		}
        #endregion
	
		#endregion
		
		#region Validation
	
		/// <summary>
		/// Add any object validation rules to the <see cref="ValidationRules" /> 
		/// collection here.
		/// </summary>
		protected override void AddValidationRules()
		{
			

            // IdTrx is the key column and the only required field. The 50-character limits match
            // the DataObjectField lengths.
            ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdTrx", "Id Trx"));		
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdTrx", "Id Trx", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("PlatNomer", "Plat Nomer", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Penerima", "Penerima", 50));
		}

		#endregion
		
		#region Base Method

		/// <summary>
		/// Gets the name of the corresponding data table.
		/// </summary>
		/// <value>The name of the data table.</value>
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			get { return "TBPerawatan"; }
		}

		/// <summary>
		/// Gets the column names.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			get {                	
				// These are the database column names, in table order. Several differ in spelling
				// or case from the property names.
				string[] _tmpColumns = new string[6];                
				_tmpColumns[0] = "IDTrx";
				_tmpColumns[1] = "tgl_trx";
				_tmpColumns[2] = "PlatNomer";
				_tmpColumns[3] = "nominal";
				_tmpColumns[4] = "keteranga";
				_tmpColumns[5] = "Penerima";
				return _tmpColumns;
			}
		}
	
		#endregion
		
		#region Events handling

		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Occurs before a column value is changed.
		/// </summary>
		public event TbPerawatanEventHandler ColumnChanging
		{
		    // Subscribing and unsubscribing lock the instance, so concurrent handler changes are
		    // not lost.
		    [MethodImpl(MethodImplOptions.Synchronized)]
			add { columnChangingHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { columnChangingHandler -= value; }
		}

		/// <summary>
		/// Occurs after a column value has been changed.
		/// </summary>
		public event TbPerawatanEventHandler ColumnChanged
		{
		    [MethodImpl(MethodImplOptions.Synchronized)]
			add { columnChangedHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { columnChangedHandler -= value; }
		}

        /// <summary>
        /// Occurs when a row is added to a collection using AddNew.
        /// </summary>        
		public event TbPerawatanBase.CancelAddNewEventHandler CancelAddNew
		{
		    [MethodImpl(MethodImplOptions.Synchronized)]
			add { cancelAddNewHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { cancelAddNewHandler -= value; }
		}

        /// <summary>
        /// Raises the <see cref="CancelAddNew" /> event.
        /// </summary>
        public void OnCancelAddNew()
        {
		    // Like the other entity events, this is silent while SuppressEntityEvents is set.
		    if(SuppressEntityEvents)
			    return;
		
		    // The handler is copied to a local so an unsubscribe on another thread cannot null it
		    // between the check and the call.
		    TbPerawatanBase.CancelAddNewEventHandler handler = cancelAddNewHandler;
			if( handler != null )
			{
				handler(this, System.EventArgs.Empty);
			}
		}
		#endregion


		#region IEditableObject Members

        void IEditableObject.BeginEdit()
        {
            // A nested BeginEdit is ignored, so the first backup survives until the edit ends.
            if (!inTxn)
            {
				this.backupData = entityData.Clone() as TbPerawatanEntityData;
                inTxn = true;
            }
        }

        void IEditableObject.CancelEdit()
        {
            if (inTxn)
            {				
				// Restores the whole state, including EntityState, to what it was at BeginEdit.
				this.entityData = this.backupData;
				this.backupData = null;
                inTxn = false;
                	
				// A row added through binding and then cancelled is taken back out of its
				// collection.
				if ( this.bindingIsNew )
				{
					if ( this.parentCollection != null )
						this.parentCollection.Remove(this as TbPerawatan);	
				}
            }
        }

        void IEditableObject.EndEdit()
        {
            if (inTxn)
            {
                this.backupData = null;
                // A row added through binding becomes Added when committed. Any other row moves
                // from Unchanged to Changed.
                if ( this.IsDirty )
                {                    
                    if ( this.bindingIsNew )
                    {
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
                    }
                    else
                    {                    
						if ( this.EntityState== EntityState.Unchanged ) this.EntityState = EntityState.Changed;
                    }
                }
                
                // This flag is cleared even when nothing was changed.
                this.bindingIsNew = false;                
                inTxn = false;
            }
        }
		
		#endregion

		#region ParentCollection
		
		/// <summary>
		/// Gets or sets the parent collection.
		/// </summary>
		/// <value>The parent collection.</value>
		[Browsable(false), XmlIgnore()]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Anything other than a TList<TbPerawatan> makes the parent collection null.
			set { parentCollection = value as TList<TbPerawatan>; }
		}

		#endregion
		
		#region OnPropertyChanged
        /// <summary>
        /// Occurs after entity changed.
        /// </summary>
        private void OnEntityChanged()
        {
			// The collection is not told about changes made inside an edit transaction or while
			// events are suppressed.
			if ( (SuppressEntityEvents || inTxn) || parentCollection == null)
				return;
				
			// Notify the Parent Collection that the entity has changed
			parentCollection.EntityChanged(this as TbPerawatan);
        }
		
		#endregion
		
		#region Copy Members
		
		/// <summary>
		/// Create a clone of the current object.
		/// </summary>
		/// <param name="existingCopies">Contains a dictionary of existing entity objects.</param>
		/// <returns>Returns a copy.</returns>
		protected virtual TbPerawatan Copy(IDictionary existingCopies)
		{
			// Copy is keyed by source object. Adding the same source twice to one dictionary makes
			// Hashtable.Add throw.
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			TbPerawatan copy = new TbPerawatan();
			// add to the dictionary list - we add early on so any child objects that are copied
			// can refer to the parent copy object and not create another copy of the parent.
			existingCopies.Add(this, copy);
			// Events are muted so copying fields does not notify handlers or a collection.
			copy.SuppressEntityEvents = true;
			
			copy.IdTrx = this.IdTrx;
			
			
			copy.OriginalIdTrx = this.OriginalIdTrx;
			
			
			copy.TglTrx = this.TglTrx;
			
			
			copy.PlatNomer = this.PlatNomer;
			
			
			copy.Nominal = this.Nominal;
			
			
			copy.Keteranga = this.Keteranga;
			
			
			copy.Penerima = this.Penerima;
			
			
			// The state is copied last, after the setters have run, so the copy ends in exactly
			// the source's state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			
			return copy;
		}
		
		/// <summary>
		/// Create a clone of the current object.
		/// </summary>
		/// <returns>Returns a copy.</returns>
		public virtual TbPerawatan Copy()
		{
			return this.Copy(null);
		}
		
		
		/// <summary>
		/// Create a clone of the current object.
		/// </summary>
		/// <returns>Returns a copy.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		
		/// <summary>
		/// Create a clone of the current object.
		/// </summary>
		/// <param name="existingCopies">Contains a dictionary of existing entity objects.</param>
		/// <returns>Returns a copy.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Returns a Clone of the object if it is ICloneable Supported.
		/// </summary>
		/// <param name="x">The object to clone.</param>
		/// <returns>Returns a copy of the object.</returns>
		public static object MakeCopyOf(object x)
		{
			// Null gives null; anything not cloneable throws NotSupportedException.
			if (x == null)
			{
				return null;
			}
			if (x is System.ICloneable) 
			{
				return ((System.ICloneable)x).Clone();
			}
			else 
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}

		/// <summary>
		/// Returns a Clone of the object if it is ICloneable or ICloneableEx Supported.
		/// </summary>
		/// <param name="x">The object to clone.</param>
		/// <param name="existingCopies">Contains a dictionary of existing entity objects.</param>
		/// <returns>Returns a copy of the object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is tried first so a shared copy dictionary is passed on. Plain
			// ICloneable loses it.
			if (x == null)
			{
				return null;
			}
			else if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is System.ICloneable) 
			{
				return ((System.ICloneable)x).Clone();
			}
			else 
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}

		/// <summary>
		/// Create a deep copy of the current object.
		/// </summary>
		/// <returns>Returns a copy.</returns>
		public virtual TbPerawatan DeepCopy()
		{
			return EntityHelper.Clone<TbPerawatan>(this as TbPerawatan);
		}
#endregion
		
		#region ICloneableEx Copy methods

		#endregion

		#region Change Tracking
		
		/// <summary>
		/// Resets data to current data.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = this as IEditableObject;
			// Any open edit transaction is rolled back first, then replaced by the snapshot.
			obj.CancelEdit();
			
			entityData = null;
			// Without an AcceptChanges snapshot, all data is cleared and the state goes back to
			// Added.
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as TbPerawatanEntityData;
			}
			else
			{
				entityData = new TbPerawatanEntityData();
			}
		}
        
        public override void AcceptChanges()
        {
            // The snapshot is taken after the base call, so it records the state that call leaves
            // behind.
            base.AcceptChanges();
            _originalData = null;
            _originalData = entityData.Clone() as TbPerawatanEntityData;            
        }

		/// <summary>
		/// Determine whether the specified column value has been modified.
		/// </summary>
		/// <param name="column">The column to check.</param>
		/// <returns>
		/// 		<c>true</c> if the specified column value has been modified; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged( TbPerawatanColumn column )
		{
			if (_originalData == null)
				return false;
			// Unknown columns give false.
			switch( column )
			{
				case TbPerawatanColumn.IdTrx :
					return entityData.IdTrx != _originalData.IdTrx;
				case TbPerawatanColumn.TglTrx :
					return entityData.TglTrx != _originalData.TglTrx; 				
				case TbPerawatanColumn.PlatNomer :
					return entityData.PlatNomer != _originalData.PlatNomer;
				case TbPerawatanColumn.Nominal :
					return entityData.Nominal != _originalData.Nominal; 				
				case TbPerawatanColumn.Keteranga :
					return entityData.Keteranga != _originalData.Keteranga;
				case TbPerawatanColumn.Penerima :
					return entityData.Penerima != _originalData.Penerima;
				default:
					return false;
			}		
		}
		
		/// <summary>
		/// Determine whether the specified column has been modified.
		/// </summary>
		/// <param name="columnName">The column to check.</param>
		/// <returns>
		/// 		<c>true</c> if the specified column name has been modified; otherwise, <c>false</c>.
		/// </returns>
		public override bool IsPropertyChanged(string columnName)
		{	
			// The name must match a TbPerawatanColumn member as EntityHelper resolves it.
			return this.IsPropertyChanged( EntityHelper.GetEnumValue<TbPerawatanColumn>( columnName ) );					
		}
		
		/// <summary>
		/// If any table columns have been modified, then returns true.
		/// </summary>
		/// <returns>
		/// 		<c>true</c> if this instance has data changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{		
			if (_originalData == null)
				return true;
			bool _hasDataChanged = false;
			
			_hasDataChanged			= _hasDataChanged || 
				entityData.IdTrx != _originalData.IdTrx;
			_hasDataChanged = _hasDataChanged || 
				entityData.TglTrx != _originalData.TglTrx;
			_hasDataChanged			= _hasDataChanged || 
				entityData.PlatNomer != _originalData.PlatNomer;
			_hasDataChanged = _hasDataChanged || 
				entityData.Nominal != _originalData.Nominal;
			_hasDataChanged			= _hasDataChanged || 
				entityData.Keteranga != _originalData.Keteranga;
			_hasDataChanged			= _hasDataChanged || 
				entityData.Penerima != _originalData.Penerima;
	
			return _hasDataChanged;
		}
		
		/// <summary>
		/// Gets a copy of the original entity.
		/// </summary>
		public TbPerawatan GetOriginalEntity()
		{
			// A rebuilt original starts in the Added state. Without a snapshot the current values
			// are copied instead.
			if ( _originalData != null )
				return TbPerawatan.CreateTbPerawatan(_originalData.IdTrx, _originalData.TglTrx, _originalData.PlatNomer, _originalData.Nominal, _originalData.Keteranga, _originalData.Penerima);
			else
				return (TbPerawatan)this.Clone();
		}
		#endregion

		#region Object Overrides

		#region Equals

		/// <summary>
		/// Returns true if this object is equal to the provided object.
		/// This method compares the property values to determine equality.
		/// </summary>
		/// <param name="Object1">An object to compare against.</param>
		/// <returns>
		/// 		<c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
        {
            // DBNull and non-entity objects are never equal to a record.
            if (Object1 == null || Object1 == System.DBNull.Value == true || !(Object1 is TbPerawatanBase))
                return false;

            return ValueEquals(this, (TbPerawatanBase)Object1);
        }

		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// <b>GetHashCode</b> is suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		public override int GetHashCode()
		{
			// The field hashes are combined with XOR, so equal fields cancel. If PlatNomer and
			// Penerima are both "B1", their contributions give 0. Null fields hash as an empty
			// string.
			return (IdTrx == null ? String.Empty : IdTrx).GetHashCode() ^ (!TglTrx.HasValue ? String.Empty : TglTrx.ToString()).GetHashCode() ^ (PlatNomer == null ? String.Empty : PlatNomer.ToString()).GetHashCode() ^ (!Nominal.HasValue ? String.Empty : Nominal.ToString()).GetHashCode() ^ (Keteranga == null ? String.Empty : Keteranga.ToString()).GetHashCode() ^ (Penerima == null ? String.Empty : Penerima.ToString()).GetHashCode();
		}

		/// <summary>
		/// Returns true if the <see cref="TbPerawatan"/> objects can be considered equal 
		/// by comparing each property value.
		/// </summary>
		/// <param name="toObject">The object to compare against.</param>
		public virtual bool Equals(TbPerawatanBase toObject)
		{
			if (toObject == null)
				return false;
				
			return ValueEquals(this, toObject);
					
		}
		
		/// <summary>
		/// Compares each property value against another <see cref="TbPerawatan"/> object.
		/// </summary>
		/// <returns>A bool value of true if the values are equal, otherwise false if any
		/// of the property values are different.</returns>
		public static bool ValueEquals(TbPerawatanBase Object1, TbPerawatanBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;
			// Exactly one null means not equal.
			if (Object1 == null ^ Object2 == null)
				return false;

			// Every field is checked even after a mismatch. The result is true only if all six
			// match, with null equal to null.
			bool equal = true;
			if (Object1.IdTrx != Object2.IdTrx)
				equal = false;
			if ((Object1.TglTrx == null && Object2.TglTrx != null) || (Object1.TglTrx != null && Object2.TglTrx == null) || (Object1.TglTrx != null && Object2.TglTrx != null && Object1.TglTrx.Value != Object2.TglTrx.Value))
				equal = false;
			if (Object1.PlatNomer != null && Object2.PlatNomer != null)
			{
				if (Object1.PlatNomer != Object2.PlatNomer)
					equal = false;
			}
			else if (Object1.PlatNomer == null ^ Object2.PlatNomer == null)
			{
				equal = false;
			}
			if ((Object1.Nominal == null && Object2.Nominal != null) || (Object1.Nominal != null && Object2.Nominal == null) || (Object1.Nominal != null && Object2.Nominal != null && Object1.Nominal.Value != Object2.Nominal.Value))
				equal = false;
			if (Object1.Keteranga != null && Object2.Keteranga != null)
			{
				if (Object1.Keteranga != Object2.Keteranga)
					equal = false;
			}
			else if (Object1.Keteranga == null ^ Object2.Keteranga == null)
			{
				equal = false;
			}
			if (Object1.Penerima != null && Object2.Penerima != null)
			{
				if (Object1.Penerima != Object2.Penerima)
					equal = false;
			}
			else if (Object1.Penerima == null ^ Object2.Penerima == null)
			{
				equal = false;
			}

			return equal;
		}
		
		#endregion
		
		/// <summary>
		/// Gets or sets the System.ComponentModel.ISite associated with the System.ComponentModel.Component.
		/// </summary>
		/// <value>An System.ComponentModel.ISite associated with the System.ComponentModel.Component,
		/// or null if the System.ComponentModel.Component is not encapsulated in an System.ComponentModel.IContainer, the System.ComponentModel.Component does not have an System.ComponentModel.ISite associated with it, or the System.ComponentModel.Component is removed from its System.ComponentModel.IContainer.</value>
		[Browsable(false), XmlIgnore(), SoapIgnore()]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		
		/// <summary>
		/// Occurs when the component is disposed by a call to the System.ComponentModel.Component.Dispose() method.
		/// </summary>
		public event EventHandler Disposed
		{
		    [MethodImpl(MethodImplOptions.Synchronized)]
			add { disposedHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { disposedHandler -= value; }
		}	

		/// <summary>
		/// Releases all resources used by the <see cref="TbPerawatanBase"/>.
		/// </summary>
		public virtual void Dispose()
		{
		    //prepare for dispose
		    parentCollection = null;
		    
		    // The parent link is cleared before Disposed fires, so handlers see a detached entity.
		    Dispose(true);
		    GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Releases resources used by the <see cref="TbPerawatanBase"/> and
		/// optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">If true, releases both managed and unmanaged resources; otherwise releases only the unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (disposedHandler != null)
				{
					disposedHandler(this, EventArgs.Empty);   //notify consumer we are done
				}
			}
		}
		#endregion
		
		#region To String

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		public override string ToString()
		{				
			// The type name comes first ({7}). An error line ({8}) is added only when Error is
			// non-empty, and it ends in "\n" rather than NewLine.
			return String.Format(CultureInfo.InvariantCulture,
				"{7}{6}- IdTrx: {0}{6}- TglTrx: {1}{6}- PlatNomer: {2}{6}- Nominal: {3}{6}- Keteranga: {4}{6}- Penerima: {5}{6}{8}", 
				IdTrx, 
				(!TglTrx.HasValue ? string.Empty : TglTrx.ToString()),
				(PlatNomer == null ? string.Empty : PlatNomer.ToString()),
				(!Nominal.HasValue ? string.Empty : Nominal.ToString()),
				(Keteranga == null ? string.Empty : Keteranga.ToString()),
				(Penerima == null ? string.Empty : Penerima.ToString()),
				System.Environment.NewLine,
				GetType(),
				(Error.Length == 0 ? String.Empty : String.Format("- Error: {0}\n", Error))		);
		}

		#endregion
		
		#region OnChanged Methods

		/// <summary>
		/// Occurs when a property has been changed.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		public virtual void OnColumnChanging( TbPerawatanColumn column )
		{
			OnColumnChanging(column, null);
		}	
		/// <summary>
		/// Occurs when a property has been changed.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		public virtual void OnColumnChanged( TbPerawatanColumn column )
		{
			OnColumnChanged(column, null);
		}
		/// <summary>
		/// Occurs when a property has been changed.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		public virtual void OnColumnChanging( TbPerawatanColumn column, object value )
		{
			// Tracking is stopped before the suppression check, so even silent changes to a
			// tracked, non-Added row stop its tracking under the old key.
			if ( IsEntityTracked && this.EntityState != TelbeVex.Entities.EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey); // update new key

			if (SuppressEntityEvents)
				return;
			
			if(columnChangingHandler != null)
			{
				columnChangingHandler(this, new TbPerawatanEventArgs(column,value));
			}
		}
		/// <summary>
		/// Occurs when a value has been changed.
		/// </summary>
		/// <param name="column">The column that was changed.</param>
		public virtual void OnColumnChanged( TbPerawatanColumn column, object value)
		{		
			if (SuppressEntityEvents)
				return;
			if(columnChangedHandler != null)
			{
				columnChangedHandler(this, new TbPerawatanEventArgs(column,value));
			}
			
			OnEntityChanged();
		}
		#endregion
		
		#region EntityId Property
		
		[XmlIgnore]
		public virtual TbPerawatanKey EntityId
		{
			get
			{
				// The key is created on first use and bound to this entity.
				if(_entityId == null)
				{
					_entityId = new TbPerawatanKey(this);
				}
				return _entityId;
			}
			
			set
			{						
				// An assigned key is bound back to this entity, so later key edits write through
				// to it.
				if ( value != null )
					value.Entity = this;
				_entityId = value;
			}
		}
	
		#endregion
	
		#region EntityState
        /// <summary>
        /// Gets or sets the entity state.
        /// </summary>
        /// <value>The state of the entity.</value>
		[XmlIgnore, Browsable(false)]
		public override EntityState EntityState
		{
			get
			{
				return entityData.EntityState;
			}
			set
			{
				entityData.EntityState = value;
			}
		}
        #endregion
                
        #region EntityTrackingKey
        /// <summary>
        /// Gets or sets the entity tracking key.
        /// </summary>
        /// <value>The entity tracking key.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once and cached, for example "TbPerawatan|T001" for IdTrx
				// "T001". Later IdTrx changes do not update it.
				if ( entityTrackingKey == null )
					entityTrackingKey = new StringBuilder("TbPerawatan")
						.Append("|").Append( this.IdTrx.ToString()).ToString();
				return entityTrackingKey; 
			}
			set
			{
				// Null is ignored, so the cached key can be replaced but never cleared.
				if ( value != null ) entityTrackingKey = value;
			}
		}

		#endregion

		#region Extended Properties
			
		#endregion
		
	} // End Class
}
