/*
 * Holds one row of the TBUangSakuDetil table as an editable, change-tracked entity: the primary
 * key Idtrx, three further strings and twelve nullable decimal amounts, all stored in a nested
 * data container that the class clones and swaps to support editing. Each of the sixteen column
 * setters raises the same sequence of change notifications, moves the state from Unchanged to
 * Changed, and then tells the owning TList that the entity changed. Three containers are in play:
 * the live entityData, backupData taken by IEditableObject.BeginEdit and restored by CancelEdit,
 * and _originalData taken by AcceptChanges. CancelChanges, IsPropertyChanged, HasDataChanged and
 * GetOriginalEntity read _originalData. The class also supplies value equality, hashing, copying,
 * a text dump and the table's column metadata.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Text;
using System.Globalization;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data;

using System.Xml.Serialization;

using TelbeVex.Entities;
using TelbeVex.Entities.Validation;

#endregion


namespace TelbeVex.Entities
{
    #region TbUangSakuDetilBase Class

    /// <summary>
    /// Encapsulates the 'TBUangSakuDetil' table
    /// </summary>
	[Serializable, CLSCompliant(true), DataObject]
	public abstract class TbUangSakuDetilBase : EntityBase, ITbUangSakuDetil, IEntityId<TbUangSakuDetilKey>, IEntity, ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent,  IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

        /// <summary>
        /// Live column values plus the EntityState. Replacing this reference, as CancelEdit and
        /// CancelChanges do, replaces every value and the state at once.
        /// </summary>
        private TbUangSakuDetilEntityData entityData;
        /// <summary>
        /// Snapshot taken by AcceptChanges. While it is null, IsPropertyChanged answers false,
        /// HasDataChanged answers true and CancelChanges falls back to an empty container.
        /// </summary>
        private TbUangSakuDetilEntityData _originalData;
        /// <summary>
        /// Copy of entityData made by BeginEdit and put back by CancelEdit; it is null outside an
        /// edit.
        /// </summary>
        private TbUangSakuDetilEntityData backupData;
		/// <summary>
		/// Tracking key cached on the first read of EntityTrackingKey; OnColumnChanging reads this
		/// field directly rather than through the property.
		/// </summary>
		private string entityTrackingKey;
				
		/// <summary>
		/// Owning list, notified by OnEntityChanged and used by CancelEdit to drop a new row.
		/// NonSerialized, so after deserialization it and the handler fields below are null until
		/// they are set again.
		/// </summary>
		[NonSerialized] 
		private TList<TbUangSakuDetil> parentCollection;
		

		/// <summary>
		/// Handler fields behind the ColumnChanging, ColumnChanged and CancelAddNew events;
		/// OnColumnChanging and OnColumnChanged copy them to a local before testing for null.
		/// </summary>
		[NonSerialized] 
		private TbUangSakuDetilEventHandler columnChangingHandler;
		[NonSerialized] 
		private TbUangSakuDetilEventHandler columnChangedHandler;
		[NonSerialized] 
		private CancelAddNewEventHandler cancelAddNewHandler;
		
		#endregion
	
		#region Events for tracking changes

		/// <summary>
		/// Occurs before a public property value is changed
		/// </summary>       
 		public event TbUangSakuDetilEventHandler ColumnChanging
 		{
			// Synchronized accessors lock on this instance, so concurrent subscribe and
			// unsubscribe calls cannot lose a handler while the delegates are being combined.
			[MethodImpl(MethodImplOptions.Synchronized)] 
			add { columnChangingHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)] 
			remove { columnChangingHandler -= value; }
 		}
		
		/// <summary>
		/// Occurs after a public property value is changed
		/// </summary>
 		public event TbUangSakuDetilEventHandler ColumnChanged
 		{
			[MethodImpl(MethodImplOptions.Synchronized)] 
			add { columnChangedHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)] 
			remove { columnChangedHandler -= value; }
 		}
 		
		#endregion

        /// <summary>
        /// True between BeginEdit and EndEdit or CancelEdit. It makes repeated BeginEdit calls keep
        /// the first backup, and it stops OnEntityChanged from notifying the parent list during the
        /// edit.
        /// </summary>
        private bool inTxn = false;


		#region Construction

			
		/// <summary>
		/// Initializes a new instance of <see cref="TbUangSakuDetilBase"/> class.
		/// </summary>
		public TbUangSakuDetilBase()
		{
			// A fresh container starts with every column null and EntityState Added, so a newly
			// built entity is treated as a row still to be inserted.
			entityData = new TbUangSakuDetilEntityData();
			backupData = null;	
		}
		
		/// <summary>
		/// Initializes a new instance of <see cref="TbUangSakuDetilBase"/> class.
		/// </summary>        
		public TbUangSakuDetilBase(string _idtrx, string _idUangsaku, System.Nullable<decimal> _pn, System.Nullable<decimal> _makan, System.Nullable<decimal> _airMineral, System.Nullable<decimal> _umSupir, System.Nullable<decimal> _tol, System.Nullable<decimal> _parkirBandara, System.Nullable<decimal> _bbm, System.Nullable<decimal> _parkirRm, System.Nullable<decimal> _parkirPelabuhan, System.Nullable<decimal> _lain, System.Nullable<decimal> _gajiSupir, System.Nullable<decimal> _gajiAsisten, string _kodeAsisten, string _keterangan)
		{			
			entityData = new TbUangSakuDetilEntityData();
			backupData = null;
	 		
			// Values go through the property setters rather than straight into entityData. Null
			// arguments therefore hit the equality check and are skipped, and EntityId.Idtrx is
			// kept in step. EntityState stays Added because the setters only move Unchanged to
			// Changed. No ColumnChanging or ColumnChanged handler can be attached yet, so those
			// events reach no one.
			this.Idtrx = _idtrx;
			this.IdUangsaku = _idUangsaku;
			this.Pn = _pn;
			this.Makan = _makan;
			this.AirMineral = _airMineral;
			this.UmSupir = _umSupir;
			this.Tol = _tol;
			this.ParkirBandara = _parkirBandara;
			this.Bbm = _bbm;
			this.ParkirRm = _parkirRm;
			this.ParkirPelabuhan = _parkirPelabuhan;
			this.Lain = _lain;
			this.GajiSupir = _gajiSupir;
			this.GajiAsisten = _gajiAsisten;
			this.KodeAsisten = _kodeAsisten;
			this.Keterangan = _keterangan;
 
		}
	
		/// <summary>
		/// Creates a new <see cref="TbUangSakuDetil"/> object.
		/// </summary>
    	public static TbUangSakuDetil CreateTbUangSakuDetil(string _idtrx, string _idUangsaku, System.Nullable<decimal> _pn, System.Nullable<decimal> _makan, System.Nullable<decimal> _airMineral, System.Nullable<decimal> _umSupir, System.Nullable<decimal> _tol, System.Nullable<decimal> _parkirBandara, System.Nullable<decimal> _bbm, System.Nullable<decimal> _parkirRm, System.Nullable<decimal> _parkirPelabuhan, System.Nullable<decimal> _lain, System.Nullable<decimal> _gajiSupir, System.Nullable<decimal> _gajiAsisten, string _kodeAsisten, string _keterangan)
		{
			// Builds the concrete subclass and fills it through its setters, the same path the
			// parameterized constructor takes. GetOriginalEntity uses it to rebuild an entity from
			// the snapshot values.
			TbUangSakuDetil newTbUangSakuDetil = new TbUangSakuDetil();
			newTbUangSakuDetil.Idtrx = _idtrx;
			newTbUangSakuDetil.IdUangsaku = _idUangsaku;
			newTbUangSakuDetil.Pn = _pn;
			newTbUangSakuDetil.Makan = _makan;
			newTbUangSakuDetil.AirMineral = _airMineral;
			newTbUangSakuDetil.UmSupir = _umSupir;
			newTbUangSakuDetil.Tol = _tol;
			newTbUangSakuDetil.ParkirBandara = _parkirBandara;
			newTbUangSakuDetil.Bbm = _bbm;
			newTbUangSakuDetil.ParkirRm = _parkirRm;
			newTbUangSakuDetil.ParkirPelabuhan = _parkirPelabuhan;
			newTbUangSakuDetil.Lain = _lain;
			newTbUangSakuDetil.GajiSupir = _gajiSupir;
			newTbUangSakuDetil.GajiAsisten = _gajiAsisten;
			newTbUangSakuDetil.KodeAsisten = _kodeAsisten;
			newTbUangSakuDetil.Keterangan = _keterangan;
			return newTbUangSakuDetil;
		}

		#endregion Construction

		#region Properties	
			
		/// <summary>
		/// DataObjectField(true, false, false, 50) marks Idtrx as the primary key, not an identity
		/// column, not nullable, and at most 50 characters. Its setter is the only one that also
		/// writes to EntityId.
		/// </summary>
		[DataObjectField(true, false, false, 50), BindableAttribute(true), Description("")]
		public virtual string Idtrx
		{
			get { return entityData.Idtrx; }			
			set
			{
				// Assigning the current value returns here without raising any event or touching
				// EntityState. For example, setting Idtrx to "A" twice raises the events only
				// once.
				if (entityData.Idtrx == value)
					return;
					
				// The order matters. PropertyChanging and ColumnChanging run while the old value
				// is still in entityData, and ColumnChanging handlers receive that old value.
				// ColumnChanged and PropertyChanged run after the store and carry the new value.
				OnPropertyChanging("Idtrx");
				OnColumnChanging(TbUangSakuDetilColumn.Idtrx, entityData.Idtrx);
				entityData.Idtrx = value;
				// Keeps the key object equal to the column value. If nothing else has built
				// EntityId yet, this read creates it.
				EntityId.Idtrx = value;
					
				// Only Unchanged becomes Changed. An entity that is still Added stays Added, so
				// editing a new row before it is saved does not turn it into an update.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;					
					
				// Passes the new value. Through OnColumnChanged it also notifies the parent list,
				// unless events are suppressed or an edit is in progress.
				OnColumnChanged(TbUangSakuDetilColumn.Idtrx, entityData.Idtrx);
				OnPropertyChanged("Idtrx");
			}
		}
		
		/// <summary>
		/// Plain pass-through to the container with no events and no state change. Copy carries it
		/// over, but GetOriginalEntity does not.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalIdtrx
		{
			get { return entityData.OriginalIdtrx; }
			set { entityData.OriginalIdtrx = value; }
		}
	
		/// <summary>
		/// Nullable text of up to 50 characters. Unlike Idtrx, it is not written into EntityId.
		/// </summary>
		[DataObjectField(false, false, true, 50), BindableAttribute(true), Description("")]
		public virtual string IdUangsaku
		{
			get { return entityData.IdUangsaku; }			
			set
			{
				if (entityData.IdUangsaku == value)
					return;
					
				OnPropertyChanging("IdUangsaku");
				OnColumnChanging(TbUangSakuDetilColumn.IdUangsaku, entityData.IdUangsaku);
				entityData.IdUangsaku = value;
					
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;					
					
				OnColumnChanged(TbUangSakuDetilColumn.IdUangsaku, entityData.IdUangsaku);
				OnPropertyChanged("IdUangsaku");
			}
		}

		[DataObjectField(false, false, true), BindableAttribute(true), Description("")]
		public virtual System.Nullable<decimal> Pn
		{
			get { return entityData.Pn; }			
			set
			{
				// Nullable<decimal> equality treats null as equal only to null, so replacing null
				// with 0 counts as a change and raises the events. Decimal comparison is by value,
				// so 5 and 5.00 compare equal and the assignment is skipped.
				if (entityData.Pn == value)
					return;
					
				OnPropertyChanging("Pn");
				OnColumnChanging(TbUangSakuDetilColumn.Pn, entityData.Pn);
				entityData.Pn = value;
					
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;					
					
				OnColumnChanged(TbUangSakuDetilColumn.Pn, entityData.Pn);
				OnPropertyChanged("Pn");
			}
		}

		[DataObjectField(false, false, true), BindableAttribute(true), Description("")]
		public virtual System.Nullable<decimal> Makan
		{
			get { return entityData.Makan; }			
			set
			{
				if (entityData.Makan == value)
					return;
					
				OnPropertyChanging("Makan");
				OnColumnChanging(TbUangSakuDetilColumn.Makan, entityData.Makan);
				entityData.Makan = value;
					
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;					
					
				OnColumnChanged(TbUangSakuDetilColumn.Makan, entityData.Makan);
				OnPropertyChanged("Makan");
			}
		}

		[DataObjectField(false, false, true), BindableAttribute(true), Description("")]
		public virtual System.Nullable<decimal> AirMineral
		{
			get { return entityData.AirMineral; }			
			set
			{
				if (entityData.AirMineral == value)
					return;
					
				OnPropertyChanging("AirMineral");
				OnColumnChanging(TbUangSakuDetilColumn.AirMineral, entityData.AirMineral);
				entityData.AirMineral = value;
					
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;					
					
				OnColumnChanged(TbUangSakuDetilColumn.AirMineral, entityData.AirMineral);
				OnPropertyChanged("AirMineral");
			}
		}

		[DataObjectField(false, false, true), BindableAttribute(true), Description("")]
		public virtual System.Nullable<decimal> UmSupir
		{
			get { return entityData.UmSupir; }			
			set
			{
				if (entityData.UmSupir == value)
					return;
					
				OnPropertyChanging("UmSupir");
				OnColumnChanging(TbUangSakuDetilColumn.UmSupir, entityData.UmSupir);
				entityData.UmSupir = value;
					
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;					
					
				OnColumnChanged(TbUangSakuDetilColumn.UmSupir, entityData.UmSupir);
				OnPropertyChanged("UmSupir");
			}
		}

		[DataObjectField(false, false, true), BindableAttribute(true), Description("")]
		public virtual System.Nullable<decimal> Tol
		{
			get { return entityData.Tol; }			
			set
			{
				if (entityData.Tol == value)
					return;
					
				OnPropertyChanging("Tol");
				OnColumnChanging(TbUangSakuDetilColumn.Tol, entityData.Tol);
				entityData.Tol = value;
					
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;					
					
				OnColumnChanged(TbUangSakuDetilColumn.Tol, entityData.Tol);
				OnPropertyChanged("Tol");
			}
		}

		[DataObjectField(false, false, true), BindableAttribute(true), Description("")]
		public virtual System.Nullable<decimal> ParkirBandara
		{
			get { return entityData.ParkirBandara; }			
			set
			{
				if (entityData.ParkirBandara == value)
					return;
					
				OnPropertyChanging("ParkirBandara");
				OnColumnChanging(TbUangSakuDetilColumn.ParkirBandara, entityData.ParkirBandara);
				entityData.ParkirBandara = value;
					
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;					
					
				OnColumnChanged(TbUangSakuDetilColumn.ParkirBandara, entityData.ParkirBandara);
				OnPropertyChanged("ParkirBandara");
			}
		}

		[DataObjectField(false, false, true), BindableAttribute(true), Description("")]
		public virtual System.Nullable<decimal> Bbm
		{
			get { return entityData.Bbm; }			
			set
			{
				if (entityData.Bbm == value)
					return;
					
				OnPropertyChanging("Bbm");
				OnColumnChanging(TbUangSakuDetilColumn.Bbm, entityData.Bbm);
				entityData.Bbm = value;
					
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;					
					
				OnColumnChanged(TbUangSakuDetilColumn.Bbm, entityData.Bbm);
				OnPropertyChanged("Bbm");
			}
		}

		[DataObjectField(false, false, true), BindableAttribute(true), Description("")]
		public virtual System.Nullable<decimal> ParkirRm
		{
			get { return entityData.ParkirRm; }			
			set
			{
				if (entityData.ParkirRm == value)
					return;
					
				OnPropertyChanging("ParkirRm");
				OnColumnChanging(TbUangSakuDetilColumn.ParkirRm, entityData.ParkirRm);
				entityData.ParkirRm = value;
					
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;					
					
				OnColumnChanged(TbUangSakuDetilColumn.ParkirRm, entityData.ParkirRm);
				OnPropertyChanged("ParkirRm");
			}
		}

		[DataObjectField(false, false, true), BindableAttribute(true), Description("")]
		public virtual System.Nullable<decimal> ParkirPelabuhan
		{
			get { return entityData.ParkirPelabuhan; }			
			set
			{
				if (entityData.ParkirPelabuhan == value)
					return;
					
				OnPropertyChanging("ParkirPelabuhan");
				OnColumnChanging(TbUangSakuDetilColumn.ParkirPelabuhan, entityData.ParkirPelabuhan);
				entityData.ParkirPelabuhan = value;
					
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;					
					
				OnColumnChanged(TbUangSakuDetilColumn.ParkirPelabuhan, entityData.ParkirPelabuhan);
				OnPropertyChanged("ParkirPelabuhan");
			}
		}

		[DataObjectField(false, false, true), BindableAttribute(true), Description("")]
		public virtual System.Nullable<decimal> Lain
		{
			get { return entityData.Lain; }			
			set
			{
				if (entityData.Lain == value)
					return;
					
				OnPropertyChanging("Lain");
				OnColumnChanging(TbUangSakuDetilColumn.Lain, entityData.Lain);
				entityData.Lain = value;
					
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;					
					
				OnColumnChanged(TbUangSakuDetilColumn.Lain, entityData.Lain);
				OnPropertyChanged("Lain");
			}
		}

		/// <summary>
		/// Follows the same pattern as Pn. None of the twelve decimal columns has a rule in
		/// AddValidationRules, so this class enforces no range on them.
		/// </summary>
		[DataObjectField(false, false, true), BindableAttribute(true), Description("")]
		public virtual System.Nullable<decimal> GajiSupir
		{
			get { return entityData.GajiSupir; }			
			set
			{
				if (entityData.GajiSupir == value)
					return;
					
				OnPropertyChanging("GajiSupir");
				OnColumnChanging(TbUangSakuDetilColumn.GajiSupir, entityData.GajiSupir);
				entityData.GajiSupir = value;
					
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;					
					
				OnColumnChanged(TbUangSakuDetilColumn.GajiSupir, entityData.GajiSupir);
				OnPropertyChanged("GajiSupir");
			}
		}

		[DataObjectField(false, false, true), BindableAttribute(true), Description("")]
		public virtual System.Nullable<decimal> GajiAsisten
		{
			get { return entityData.GajiAsisten; }			
			set
			{
				if (entityData.GajiAsisten == value)
					return;
					
				OnPropertyChanging("GajiAsisten");
				OnColumnChanging(TbUangSakuDetilColumn.GajiAsisten, entityData.GajiAsisten);
				entityData.GajiAsisten = value;
					
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;					
					
				OnColumnChanged(TbUangSakuDetilColumn.GajiAsisten, entityData.GajiAsisten);
				OnPropertyChanged("GajiAsisten");
			}
		}

		/// <summary>
		/// The 50 in the attribute matches the StringMaxLength rule added in AddValidationRules;
		/// the setter itself stores a longer string without checking its length.
		/// </summary>
		[DataObjectField(false, false, true, 50), BindableAttribute(true), Description("")]
		public virtual string KodeAsisten
		{
			get { return entityData.KodeAsisten; }			
			set
			{
				if (entityData.KodeAsisten == value)
					return;
					
				OnPropertyChanging("KodeAsisten");
				OnColumnChanging(TbUangSakuDetilColumn.KodeAsisten, entityData.KodeAsisten);
				entityData.KodeAsisten = value;
					
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;					
					
				OnColumnChanged(TbUangSakuDetilColumn.KodeAsisten, entityData.KodeAsisten);
				OnPropertyChanged("KodeAsisten");
			}
		}

		[DataObjectField(false, false, true, 50), BindableAttribute(true), Description("")]
		public virtual string Keterangan
		{
			get { return entityData.Keterangan; }			
			set
			{
				if (entityData.Keterangan == value)
					return;
					
				OnPropertyChanging("Keterangan");
				OnColumnChanging(TbUangSakuDetilColumn.Keterangan, entityData.Keterangan);
				entityData.Keterangan = value;
					
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;					
					
				OnColumnChanged(TbUangSakuDetilColumn.Keterangan, entityData.Keterangan);
				OnPropertyChanged("Keterangan");
			}
		}

		#endregion Properties	

		#region Source Property
		#endregion

		
		#region Validation
		/// <summary>
		/// Idtrx must be non-null and at most 50 characters. IdUangsaku, KodeAsisten and Keterangan
		/// only get the 50-character cap, and the decimal columns get no rules at all.
		/// </summary>
		protected override void AddValidationRules() 
		{
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Idtrx", "Idtrx"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Idtrx", "Idtrx", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUangsaku", "Id Uangsaku", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("KodeAsisten", "Kode Asisten", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Keterangan", "Keterangan", 50));
		
		}
		#endregion
	
		#region Table Meta Data
		
		/// <summary>
		/// Gets the name of the table associated with this entity
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			// Database table name; its casing differs from the class name.
			get { return "TBUangSakuDetil"; }
		}
	
		/// <summary>
		///		Returns the column names for the TbUangSakuDetil table.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override String[] TableColumns
		{
			 get 
			 { 
			 	// These are the database column names, for example UM_Supir for the UmSupir
			 	// property, listed in the order the properties are declared. A new array is built
			 	// on every read, so a caller may modify it without affecting other callers.
			 	return new String[] 
			 		{
			 		"IDTRX"
					,"IDUangsaku"
					,"PN"
					,"Makan"
					,"AirMineral"
					,"UM_Supir"
					,"Tol"
					,"Parkir_Bandara"
					,"BBM"
					,"Parkir_RM"
					,"Parkir_Pelabuhan"
					,"Lain"
					,"GajiSupir"
					,"GajiAsisten"
					,"KodeAsisten"
					,"Keterangan"
			 		};			 		
			 }
		}
		
		#endregion

        #region IDataItem Members

        /// <summary>
        /// Signature used by the CancelAddNew event below; the sender is the entity itself and the
        /// arguments are always EventArgs.Empty.
        /// </summary>
        public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

        public event CancelAddNewEventHandler CancelAddNew
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { cancelAddNewHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { cancelAddNewHandler -= value; }
        }

        /// <summary>
        /// Raises CancelAddNew only when SuppressEntityEvents is off and at least one handler is
        /// attached.
        /// </summary>
        public void OnCancelAddNew()
        {
            if (!this.SuppressEntityEvents && cancelAddNewHandler != null)
            {
                cancelAddNewHandler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// A nested BeginEdit is ignored, so the backup always reflects the values from before the
        /// first BeginEdit.
        /// </summary>
        void System.ComponentModel.IEditableObject.BeginEdit()
        {
            if (!inTxn)
            {
                // Clone copies every column and the EntityState, so CancelEdit can restore both
                // together.
                backupData = entityData.Clone() as TbUangSakuDetilEntityData;
                inTxn = true;
            }
        }

        void System.ComponentModel.IEditableObject.CancelEdit()
        {
            if (inTxn)
            {
                // Restores by swapping references, so edits made during the transaction are
                // dropped wholesale rather than undone one by one. No column events fire for the
                // restore.
                entityData = backupData;
                backupData = null;
                inTxn = false;

                // A row added through binding and cancelled before EndEdit is removed from its
                // owning list. The cast relies on this object being a TbUangSakuDetil.
                if (bindingIsNew)
                {
                    if (parentCollection != null) parentCollection.Remove((TbUangSakuDetil)this);
                }
            }
        }

        /// <summary>
        /// Commits a binding edit. The backup is simply discarded, and EntityState is adjusted
        /// according to whether anything changed.
        /// </summary>
        void System.ComponentModel.IEditableObject.EndEdit()
        {
            if (inTxn)
            {
                backupData = null;

                // IsDirty decides whether anything was committed. A new binding row that was
                // edited becomes Added, an existing Unchanged row becomes Changed, and a clean
                // edit leaves EntityState as it was.
                if (IsDirty)
                {
                    if (bindingIsNew)
                    {
                        EntityState = EntityState.Added;
                        bindingIsNew = false;
                    }
                    else
                    {
                        if (EntityState == EntityState.Unchanged)
                            EntityState = EntityState.Changed;
                    }
                }

                // Cleared even when nothing changed, so a later CancelEdit can no longer remove
                // this row from its list.
                bindingIsNew = false;
                inTxn = false;
            }
        }

        [Browsable(false), XmlIgnore]
        public override object ParentCollection
        {
            get { return parentCollection; }
            // The as cast yields null for any other collection type, so assigning such a
            // collection leaves the entity with no parent list.
            set { parentCollection = value as TList<TbUangSakuDetil>; }
        }


        /// <summary>
        /// Method called when the entity has been changed.  
        /// </summary>
        private void OnEntityChanged()
        {
            // Skipped while inTxn is set, so the parent list is not notified of column changes
            // made between BeginEdit and EndEdit.
            if (!this.SuppressEntityEvents && !this.inTxn && parentCollection != null)
            {
                parentCollection.EntityChanged(this as TbUangSakuDetil);
            }
        }

        #endregion

		#region Copy Methods

        /// <summary>
        /// Protected method which creates a new TbUangSakuDetil entity object using 
        ///	the values from the original.
        /// </summary>
        protected virtual TbUangSakuDetil Copy(IDictionary existingCopies) 
        {
            // The dictionary maps originals to their copies. This entity is registered before its
            // fields are copied, and Hashtable.Add throws ArgumentException if this entity is
            // already present.
            if (existingCopies == null) 
            {
                existingCopies = new Hashtable();
            }

            TbUangSakuDetil copy = new TbUangSakuDetil();
            existingCopies.Add(this, copy);
            // Suppressing events keeps the half-built copy from raising ColumnChanging,
            // ColumnChanged or list notifications. The tracking check at the top of
            // OnColumnChanging still runs regardless.
            copy.SuppressEntityEvents = true;
			copy.Idtrx = this.Idtrx;
			copy.OriginalIdtrx = this.OriginalIdtrx;
			copy.IdUangsaku = this.IdUangsaku;
			copy.Pn = this.Pn;
			copy.Makan = this.Makan;
			copy.AirMineral = this.AirMineral;
			copy.UmSupir = this.UmSupir;
			copy.Tol = this.Tol;
			copy.ParkirBandara = this.ParkirBandara;
			copy.Bbm = this.Bbm;
			copy.ParkirRm = this.ParkirRm;
			copy.ParkirPelabuhan = this.ParkirPelabuhan;
			copy.Lain = this.Lain;
			copy.GajiSupir = this.GajiSupir;
			copy.GajiAsisten = this.GajiAsisten;
			copy.KodeAsisten = this.KodeAsisten;
			copy.Keterangan = this.Keterangan;
            // EntityState is copied last, so it overrides whatever state the setters left behind.
            // _originalData and backupData are not copied, so the copy has no snapshot, and
            // IsPropertyChanged on it returns false for every column.
            copy.EntityState = this.EntityState;
            copy.SuppressEntityEvents = false;
            return copy;
        }



        /// <summary>
        /// Creates a new TbUangSakuDetil object using the values from the current object.
        /// </summary>
        /// <returns>A new TbUangSakuDetil object that can be changed without affecting the original.</returns>
        public virtual TbUangSakuDetil Copy()
        {
            // Passing null makes Copy start a fresh dictionary for this single entity.
            return this.Copy(null);
        }

        #region ICloneable Interface Implementation

        /// <summary>
        /// Creates a new TbUangSakuDetil object using the values from the current object.
        /// Implemented for the ICloneable interface.
        /// </summary>
        /// <returns>A new TbUangSakuDetil object that can be changed without affecting the original.</returns>
		public object Clone() 
        {
            return this.Copy(null);
        }

        /// <summary>
        /// Creates a following a deep copy pattern.
        /// </summary>
        /// <param name="existingCopies">The objects that already have been copied.</param>
        /// <returns>A new TbUangSakuDetil object that can be changed without affecting the original.</returns>
        public object Clone(IDictionary existingCopies) 
        {
            // Callers copying a graph pass the same dictionary to each Clone call, so the entity
            // is registered once in that dictionary.
            return this.Copy(existingCopies);
        }

        #endregion

        /// <summary>
        /// Creates a copy of the specified object using its ICloneable implementation.
        /// </summary>
        /// <param name="x">The object to be copied.</param>
        /// <returns>A new object that is a copy of the current instance.</returns>
        public static object MakeCopyOf(object x) 
        {
            // Null copies to null. Any other object must implement ICloneable, or
            // NotSupportedException is thrown.
            if (x == null)
                return null;

            if (x is ICloneable) 
            {
                return ((ICloneable)x).Clone();
            }

            throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
        }

		/// <summary>
		/// Creates a copy of the specified object.  If the object is an IClonableEx
		///		then the existingCopies param will be used to preserve object relationships
		///		in the copied graph.
		/// </summary>
		/// <param name="x">The object to be copied.</param>
		/// <param name="existingCopies">The existing copies, use null to create a new dictionary.</param>
		/// <returns>A new object that is a copy of the current instance.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies) 
		{
			if (x == null)
				return null;
		
			// ICloneableEx is tried first so the shared dictionary is passed along. Plain
			// ICloneable objects are copied without it, and anything else raises
			// NotSupportedException.
			if (x is ICloneableEx) 
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			} 
			else 
			{
				if (x is ICloneable) 
				{
					return ((ICloneable)x).Clone();
				}
		
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}
		

		/// <summary>
        /// Creates a deep copy of the object.
        /// </summary>
        /// <returns>A copy of the object.</returns>
        public virtual TbUangSakuDetil DeepCopy() 
        {
            // Delegates to EntityHelper.Clone instead of the field-by-field Copy above.
            return EntityHelper.Clone<TbUangSakuDetil>(this as TbUangSakuDetil);
        }

        /// <summary>
        /// Resets the object back to its original state.
        /// </summary>
		public override void CancelChanges()
		{
			((System.ComponentModel.IEditableObject)this).CancelEdit();
			// CancelEdit runs first to close any open binding edit, and it may remove a new row
			// from its list. The current values are then replaced by a copy of the AcceptChanges
			// snapshot. If AcceptChanges was never called, they are replaced by an empty container
			// in state Added.
			entityData = null;
			
			if (_originalData != null)
			{
				// A clone is used so that later edits cannot alter the snapshot, which stays
				// available for another cancel.
				entityData = _originalData.Clone() as TbUangSakuDetilEntityData;
			}
			else
			{
				entityData = new TbUangSakuDetilEntityData();
			}
		}

		public override void AcceptChanges()
		{
			// The base call runs before the snapshot is taken, so the snapshot records whatever
			// EntityState the base leaves in entityData.
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as TbUangSakuDetilEntityData;
		}
		
        #endregion

        #region Methods

        /// <summary>
        /// Determines whether the specified TbUangSakuDetilColumn has been changed since it was loaded.
        /// </summary>
        /// <returns>Returns true if the specified TbUangSakuDetilColumn has changed; otherwise, false.</returns>
        public bool IsPropertyChanged(TbUangSakuDetilColumn column)
        {
            // Without a snapshot, no column is reported as changed.
            if (_originalData == null)
                return false;
            switch (column)
            {
                case TbUangSakuDetilColumn.Idtrx:
                    // String inequality here is ordinal and case-sensitive, so a change from "abc"
                    // to "ABC" counts as changed.
                    return this.entityData.Idtrx != this._originalData.Idtrx;

                case TbUangSakuDetilColumn.IdUangsaku:
                    return this.entityData.IdUangsaku != this._originalData.IdUangsaku;

                case TbUangSakuDetilColumn.Pn:
                    return this.entityData.Pn != this._originalData.Pn;

                case TbUangSakuDetilColumn.Makan:
                    return this.entityData.Makan != this._originalData.Makan;

                case TbUangSakuDetilColumn.AirMineral:
                    return this.entityData.AirMineral != this._originalData.AirMineral;

                case TbUangSakuDetilColumn.UmSupir:
                    return this.entityData.UmSupir != this._originalData.UmSupir;

                case TbUangSakuDetilColumn.Tol:
                    return this.entityData.Tol != this._originalData.Tol;

                case TbUangSakuDetilColumn.ParkirBandara:
                    return this.entityData.ParkirBandara != this._originalData.ParkirBandara;

                case TbUangSakuDetilColumn.Bbm:
                    return this.entityData.Bbm != this._originalData.Bbm;

                case TbUangSakuDetilColumn.ParkirRm:
                    return this.entityData.ParkirRm != this._originalData.ParkirRm;

                case TbUangSakuDetilColumn.ParkirPelabuhan:
                    return this.entityData.ParkirPelabuhan != this._originalData.ParkirPelabuhan;

                case TbUangSakuDetilColumn.Lain:
                    return this.entityData.Lain != this._originalData.Lain;

                case TbUangSakuDetilColumn.GajiSupir:
                    return this.entityData.GajiSupir != this._originalData.GajiSupir;

                case TbUangSakuDetilColumn.GajiAsisten:
                    return this.entityData.GajiAsisten != this._originalData.GajiAsisten;

                case TbUangSakuDetilColumn.KodeAsisten:
                    return this.entityData.KodeAsisten != this._originalData.KodeAsisten;

                case TbUangSakuDetilColumn.Keterangan:
                    return this.entityData.Keterangan != this._originalData.Keterangan;

                // Any column value not handled above is reported as unchanged.
                default: return false;
            }
        }

        /// <summary>
        /// Determines whether the specified column has been changed since it was loaded.
        /// </summary>
        /// <returns>Returns true if the specified column has changed; otherwise, false.</returns>
        public override bool IsPropertyChanged(string columnName)
        {
            // Resolves the name to a TbUangSakuDetilColumn through EntityHelper and defers to the
            // enum overload.
            return IsPropertyChanged(EntityHelper.GetEnumValue<TbUangSakuDetilColumn>(columnName));
        }


        /// <summary>
        /// Determines whether the original data has actually changed.
        /// </summary>
        /// <returns>true: Changed. false: No Difference.</returns>
        public bool HasDataChanged()
        {
            // No snapshot means the entity has never been accepted, so it is reported as changed.
            // IsPropertyChanged gives the opposite answer in the same case.
            if (_originalData == null)
                return true;
            bool returnValue = false;

            // || short-circuits, so once one difference is found the later comparisons are
            // skipped. For example, Pn going from null to 0 makes the result true at the third
            // test.
            returnValue = returnValue || (entityData.Idtrx != _originalData.Idtrx);
            returnValue = returnValue || (entityData.IdUangsaku != _originalData.IdUangsaku);
            returnValue = returnValue || (entityData.Pn != _originalData.Pn);
            returnValue = returnValue || (entityData.Makan != _originalData.Makan);
            returnValue = returnValue || (entityData.AirMineral != _originalData.AirMineral);
            returnValue = returnValue || (entityData.UmSupir != _originalData.UmSupir);
            returnValue = returnValue || (entityData.Tol != _originalData.Tol);
            returnValue = returnValue || (entityData.ParkirBandara != _originalData.ParkirBandara);
            returnValue = returnValue || (entityData.Bbm != _originalData.Bbm);
            returnValue = returnValue || (entityData.ParkirRm != _originalData.ParkirRm);
            returnValue = returnValue || (entityData.ParkirPelabuhan != _originalData.ParkirPelabuhan);
            returnValue = returnValue || (entityData.Lain != _originalData.Lain);
            returnValue = returnValue || (entityData.GajiSupir != _originalData.GajiSupir);
            returnValue = returnValue || (entityData.GajiAsisten != _originalData.GajiAsisten);
            returnValue = returnValue || (entityData.KodeAsisten != _originalData.KodeAsisten);
            returnValue = returnValue || (entityData.Keterangan != _originalData.Keterangan);
 
			return returnValue;
        }

        /// <summary>
        /// Gets a new entity holding the original values, or a copy of this entity if none were kept.
        /// </summary>
        public TbUangSakuDetil GetOriginalEntity()
        {
            // Rebuilds an entity from the snapshot through the factory. The result gets the
            // snapshot's column values but not OriginalIdtrx, and its EntityState comes from a
            // fresh container rather than from the snapshot. Without a snapshot, a copy of the
            // current values is returned.
            if (_originalData != null)
                return TbUangSakuDetilBase.CreateTbUangSakuDetil(_originalData.Idtrx, _originalData.IdUangsaku, _originalData.Pn, _originalData.Makan, _originalData.AirMineral, _originalData.UmSupir, _originalData.Tol, _originalData.ParkirBandara, _originalData.Bbm, _originalData.ParkirRm, _originalData.ParkirPelabuhan, _originalData.Lain, _originalData.GajiSupir, _originalData.GajiAsisten, _originalData.KodeAsisten, _originalData.Keterangan);
            else
                return (TbUangSakuDetil) this.Clone();        
		}

		#endregion

		#region Equals Methods
        public override bool Equals(object Object1)
        {
			// Any object of this type or a subclass is compared column by column. Null,
			// DBNull.Value and objects of other types are unequal.
			if (Object1 == null || Object1 == DBNull.Value || !(Object1 is TbUangSakuDetilBase))
                return false;
            else
                return ValueEquals(this, (TbUangSakuDetilBase)Object1);
        }

		/// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the current Object.</returns>
        public override int GetHashCode()
        {
            // XORs the hash codes of every column's string form, with null mapped to the empty
            // string. Because every column feeds in, editing any column changes the hash, so an
            // entity used as a dictionary key must not be edited while it is stored.
            return (this.Idtrx == null ? String.Empty : this.Idtrx).GetHashCode()
			^ (this.IdUangsaku == null ? String.Empty : this.IdUangsaku.ToString()).GetHashCode()
			^ (!this.Pn.HasValue ? String.Empty : this.Pn.ToString()).GetHashCode()
			^ (!this.Makan.HasValue ? String.Empty : this.Makan.ToString()).GetHashCode()
			^ (!this.AirMineral.HasValue ? String.Empty : this.AirMineral.ToString()).GetHashCode()
			^ (!this.UmSupir.HasValue ? String.Empty : this.UmSupir.ToString()).GetHashCode()
			^ (!this.Tol.HasValue ? String.Empty : this.Tol.ToString()).GetHashCode()
			^ (!this.ParkirBandara.HasValue ? String.Empty : this.ParkirBandara.ToString()).GetHashCode()
			^ (!this.Bbm.HasValue ? String.Empty : this.Bbm.ToString()).GetHashCode()
			^ (!this.ParkirRm.HasValue ? String.Empty : this.ParkirRm.ToString()).GetHashCode()
			^ (!this.ParkirPelabuhan.HasValue ? String.Empty : this.ParkirPelabuhan.ToString()).GetHashCode()
			^ (!this.Lain.HasValue ? String.Empty : this.Lain.ToString()).GetHashCode()
			^ (!this.GajiSupir.HasValue ? String.Empty : this.GajiSupir.ToString()).GetHashCode()
			^ (!this.GajiAsisten.HasValue ? String.Empty : this.GajiAsisten.ToString()).GetHashCode()
			^ (this.KodeAsisten == null ? String.Empty : this.KodeAsisten.ToString()).GetHashCode()
			^ (this.Keterangan == null ? String.Empty : this.Keterangan.ToString()).GetHashCode()
			;
        }


        /// <summary>
        /// Determines whether the specified TbUangSakuDetilBase is equal to the current TbUangSakuDetilBase.
        /// </summary>
        public virtual bool Equals(TbUangSakuDetilBase toObject)
        {
			// Null is never equal; anything else goes through the column-by-column ValueEquals.
			if (toObject == null)
				return false;
	
			return ValueEquals(this, toObject);
        }

        /// <summary>
        /// Determines whether the specified TbUangSakuDetilBase instances are considered equal.
        /// </summary>
        public static bool ValueEquals(TbUangSakuDetilBase Object1, TbUangSakuDetilBase Object2)
        {
            // both are null
            if (Object1 == null && Object2 == null)
                return true;

            // Exactly one null argument makes them unequal; the case where both are null was
            // handled above.
            if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null))
                return false;

            // Every column is checked even after a mismatch. The result is true only when all
            // sixteen columns match.
            bool Equal = true;
			// Plain string inequality already treats two nulls as equal, and null against text as
			// different.
			if (Object1.Idtrx != Object2.Idtrx)
			{
				Equal = false;
			}

			// If both values are present, they are compared. Exactly one null, caught by the XOR,
			// is a mismatch, and both null counts as equal. For example, null against null passes,
			// while "X" against null fails.
			if ((Object1.IdUangsaku != null) && (Object2.IdUangsaku != null))
			{
				if (Object1.IdUangsaku != Object2.IdUangsaku)
				{
					Equal = false;
				}
			} 
			else if ((Object1.IdUangsaku == null) ^ (Object2.IdUangsaku == null))
			{
				Equal = false;
			}

			// Decimal comparison is by value, so Pn of 10 and 10.00 match here.
			if (Object1.Pn.HasValue && Object2.Pn.HasValue)
			{
				if (Object1.Pn != Object2.Pn)
				{
					Equal = false;
				}
			} 
			else if ((!Object1.Pn.HasValue) ^ (!Object2.Pn.HasValue))
			{
				Equal = false;
			}

			if (Object1.Makan.HasValue && Object2.Makan.HasValue)
			{
				if (Object1.Makan != Object2.Makan)
				{
					Equal = false;
				}
			} 
			else if ((!Object1.Makan.HasValue) ^ (!Object2.Makan.HasValue))
			{
				Equal = false;
			}

			if (Object1.AirMineral.HasValue && Object2.AirMineral.HasValue)
			{
				if (Object1.AirMineral != Object2.AirMineral)
				{
					Equal = false;
				}
			} 
			else if ((!Object1.AirMineral.HasValue) ^ (!Object2.AirMineral.HasValue))
			{
				Equal = false;
			}

			if (Object1.UmSupir.HasValue && Object2.UmSupir.HasValue)
			{
				if (Object1.UmSupir != Object2.UmSupir)
				{
					Equal = false;
				}
			} 
			else if ((!Object1.UmSupir.HasValue) ^ (!Object2.UmSupir.HasValue))
			{
				Equal = false;
			}

			if (Object1.Tol.HasValue && Object2.Tol.HasValue)
			{
				if (Object1.Tol != Object2.Tol)
				{
					Equal = false;
				}
			} 
			else if ((!Object1.Tol.HasValue) ^ (!Object2.Tol.HasValue))
			{
				Equal = false;
			}

			if (Object1.ParkirBandara.HasValue && Object2.ParkirBandara.HasValue)
			{
				if (Object1.ParkirBandara != Object2.ParkirBandara)
				{
					Equal = false;
				}
			} 
			else if ((!Object1.ParkirBandara.HasValue) ^ (!Object2.ParkirBandara.HasValue))
			{
				Equal = false;
			}

			if (Object1.Bbm.HasValue && Object2.Bbm.HasValue)
			{
				if (Object1.Bbm != Object2.Bbm)
				{
					Equal = false;
				}
			} 
			else if ((!Object1.Bbm.HasValue) ^ (!Object2.Bbm.HasValue))
			{
				Equal = false;
			}

			if (Object1.ParkirRm.HasValue && Object2.ParkirRm.HasValue)
			{
				if (Object1.ParkirRm != Object2.ParkirRm)
				{
					Equal = false;
				}
			} 
			else if ((!Object1.ParkirRm.HasValue) ^ (!Object2.ParkirRm.HasValue))
			{
				Equal = false;
			}

			if (Object1.ParkirPelabuhan.HasValue && Object2.ParkirPelabuhan.HasValue)
			{
				if (Object1.ParkirPelabuhan != Object2.ParkirPelabuhan)
				{
					Equal = false;
				}
			} 
			else if ((!Object1.ParkirPelabuhan.HasValue) ^ (!Object2.ParkirPelabuhan.HasValue))
			{
				Equal = false;
			}

			if (Object1.Lain.HasValue && Object2.Lain.HasValue)
			{
				if (Object1.Lain != Object2.Lain)
				{
					Equal = false;
				}
			} 
			else if ((!Object1.Lain.HasValue) ^ (!Object2.Lain.HasValue))
			{
				Equal = false;
			}

			if (Object1.GajiSupir.HasValue && Object2.GajiSupir.HasValue)
			{
				if (Object1.GajiSupir != Object2.GajiSupir)
				{
					Equal = false;
				}
			} 
			else if ((!Object1.GajiSupir.HasValue) ^ (!Object2.GajiSupir.HasValue))
			{
				Equal = false;
			}

			if (Object1.GajiAsisten.HasValue && Object2.GajiAsisten.HasValue)
			{
				if (Object1.GajiAsisten != Object2.GajiAsisten)
				{
					Equal = false;
				}
			} 
			else if ((!Object1.GajiAsisten.HasValue) ^ (!Object2.GajiAsisten.HasValue))
			{
				Equal = false;
			}

			if ((Object1.KodeAsisten != null) && (Object2.KodeAsisten != null))
			{
				if (Object1.KodeAsisten != Object2.KodeAsisten)
				{
					Equal = false;
				}
			} 
			else if ((Object1.KodeAsisten == null) ^ (Object2.KodeAsisten == null))
			{
				Equal = false;
			}

			if ((Object1.Keterangan != null) && (Object2.Keterangan != null))
			{
				if (Object1.Keterangan != Object2.Keterangan)
				{
					Equal = false;
				}
			} 
			else if ((Object1.Keterangan == null) ^ (Object2.Keterangan == null))
			{
				Equal = false;
			}


            return Equal;
        }
		#endregion

		#region IComponent Members
		/// <summary>
		/// Backing field for the IComponent Site property; it is null unless something assigns it.
		/// </summary>
		ISite _site = null;

		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion
		
		#region IDisposable Members
		/// <summary>
		/// Raised by Dispose(true) after the parent list has been detached.
		/// </summary>
		public event System.EventHandler Disposed
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { disposedHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{ disposedHandler -= value; }
		}
		
		/// <summary>
		/// Releases all the resources used by the component.
		/// </summary>
		public virtual void Dispose()
		{
			// Detaching the list first means that, if the entity is edited after disposal,
			// OnEntityChanged no longer notifies that list.
			parentCollection = null;
		
			Dispose(true);
			// Tells the runtime not to run a finalizer for this object after explicit disposal,
			// including any finalizer a subclass adds.
			System.GC.SuppressFinalize(this);
		}
		
		[NonSerialized]
		private System.EventHandler disposedHandler;
		
		protected virtual void Dispose(bool disposing)
		{
			// Dispose(false) raises nothing; only the explicit path raises Disposed.
			if (disposing && disposedHandler != null)
				disposedHandler(this, System.EventArgs.Empty);
		}
		
		#endregion
		
		#region EntityId
		/// <summary>
		/// Lazily created primary-key object that the Idtrx setter keeps in step.
		/// </summary>
		private TbUangSakuDetilKey _entityId;
		
		/// <summary>
		/// Gets or sets the Primary Key for this object 
		/// </summary>
		[XmlIgnore]
		public virtual TbUangSakuDetilKey EntityId
		{
			get
			{
				// Created on first use and bound to this entity; TbUangSakuDetilKey receives the
				// entity itself.
				if (_entityId == null) 
				{
					_entityId = new TbUangSakuDetilKey(this);
				}
				return _entityId; 
			}
			set
			{ 
				if (value != null) 
				{
					// A non-null key assigned from outside is pointed back at this entity.
					// Assigning null clears the field, so the next read builds a new key.
					value.Entity = this;
				}
				_entityId = value; 
			}
		}
		#endregion
		
		#region Entity State
		
		/// <summary>
		/// Gets or Sets the EntityState
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			// The state lives inside entityData, so it travels with every clone, backup and
			// restore of the container.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		#endregion
		
		#region EntityTrackingKey
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				// Built once as "TbUangSakuDetil|" followed by Idtrx, for example
				// "TbUangSakuDetil|T001" for Idtrx "T001", and then cached. Later changes to Idtrx
				// do not rebuild it.
				if (entityTrackingKey == null) entityTrackingKey = new StringBuilder("TbUangSakuDetil").Append("|").Append( Idtrx.ToString()).ToString(); 
				return entityTrackingKey;
			}
			set
			{
				// Null assignments are ignored, so the cached key can be replaced but not cleared.
				if (value != null) entityTrackingKey = value;
			}
		}
		#endregion
	
		#region ToString Method
		
		/// <summary>
		/// Creates and returns a string representation of the current entity.
		/// </summary>
		/// <returns>String representation of this entity.</returns>
		public override string ToString()
		{
			// Argument 16 is the newline placed before each column, 17 is the runtime type that
			// heads the text, and 18 is an error line appended only when Error is non-empty. Null
			// columns print as empty text. For example, an entity with Idtrx "T001" and only Pn
			// set to 1500 prints the type name, then "- Idtrx: T001", "- Pn: 1500", and blank
			// entries for the rest, each on its own line.
			return string.Format
			(
				CultureInfo.InvariantCulture,
				@"{17}{16}- Idtrx: {0}{16}- IdUangsaku: {1}{16}- Pn: {2}{16}- Makan: {3}{16}- AirMineral: {4}{16}- UmSupir: {5}{16}- Tol: {6}{16}- ParkirBandara: {7}{16}- Bbm: {8}{16}- ParkirRm: {9}{16}- ParkirPelabuhan: {10}{16}- Lain: {11}{16}- GajiSupir: {12}{16}- GajiAsisten: {13}{16}- KodeAsisten: {14}{16}- Keterangan: {15}{16}{18}",
				this.Idtrx,
				(this.IdUangsaku == null ? String.Empty : this.IdUangsaku.ToString()),
				(!this.Pn.HasValue ? String.Empty : this.Pn.ToString()),
				(!this.Makan.HasValue ? String.Empty : this.Makan.ToString()),
				(!this.AirMineral.HasValue ? String.Empty : this.AirMineral.ToString()),
				(!this.UmSupir.HasValue ? String.Empty : this.UmSupir.ToString()),
				(!this.Tol.HasValue ? String.Empty : this.Tol.ToString()),
				(!this.ParkirBandara.HasValue ? String.Empty : this.ParkirBandara.ToString()),
				(!this.Bbm.HasValue ? String.Empty : this.Bbm.ToString()),
				(!this.ParkirRm.HasValue ? String.Empty : this.ParkirRm.ToString()),
				(!this.ParkirPelabuhan.HasValue ? String.Empty : this.ParkirPelabuhan.ToString()),
				(!this.Lain.HasValue ? String.Empty : this.Lain.ToString()),
				(!this.GajiSupir.HasValue ? String.Empty : this.GajiSupir.ToString()),
				(!this.GajiAsisten.HasValue ? String.Empty : this.GajiAsisten.ToString()),
				(this.KodeAsisten == null ? String.Empty : this.KodeAsisten.ToString()),
				(this.Keterangan == null ? String.Empty : this.Keterangan.ToString()),
				System.Environment.NewLine, this.GetType(), Error.Length == 0 ? String.Empty : String.Format("- Error: {0}\n", Error));
		}
		#endregion
			
		#region EventArgs

        /// <summary>
        /// The overloads without a value pass null as the event argument.
        /// </summary>
        public virtual void OnColumnChanging(TbUangSakuDetilColumn column)
        {
            this.OnColumnChanging(column, null);
        }

        public virtual void OnColumnChanged(TbUangSakuDetilColumn column)
        {
            this.OnColumnChanged(column, null);
        }

        public virtual void OnColumnChanging(TbUangSakuDetilColumn column, object value)
        {
            // When the entity is tracked, is not Added, and EntityManager is not set to track
            // changed entities, a change makes EntityManager stop tracking it under the cached
            // key. This runs even when events are suppressed.
            if (IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
                EntityManager.StopTracking(entityTrackingKey);

            if (!this.SuppressEntityEvents)
            {
                // Copying the delegate to a local means a concurrent unsubscribe between the null
                // test and the call cannot leave a null delegate to invoke.
                TbUangSakuDetilEventHandler handler = this.columnChangingHandler;
                if (handler != null)
                {
                    handler(this, new TbUangSakuDetilEventArgs(column, value));
                }
            }
        }

        public virtual void OnColumnChanged(TbUangSakuDetilColumn column, object value)
        {
            if (!this.SuppressEntityEvents)
            {
                TbUangSakuDetilEventHandler handler = this.columnChangedHandler;
                if (handler != null)
                {
                    handler(this, new TbUangSakuDetilEventArgs(column, value));
                }

                // The parent list is notified after the ColumnChanged handlers, and only when
                // events are not suppressed.
                OnEntityChanged();
            }
        }
        #endregion
	
		//////////////////////////////////////////////////////////////////
		#region Entity Data Container Class
		//////////////////////////////////////////////////////////////////
		
		/// <summary>
		/// Entity Data Container Class
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbUangSakuDetilEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// Plain public fields with no notification. All event raising and state changes happen
			/// in the outer class's setters or by swapping the whole container.
			/// </summary>
			public string Idtrx;
			public string OriginalIdtrx;
			public string IdUangsaku = null;
			public System.Nullable<decimal> Pn = null;
			public System.Nullable<decimal> Makan = null;
			public System.Nullable<decimal> AirMineral = null;
			public System.Nullable<decimal> UmSupir = null;
			public System.Nullable<decimal> Tol = null;
			public System.Nullable<decimal> ParkirBandara = null;
			public System.Nullable<decimal> Bbm = null;
			public System.Nullable<decimal> ParkirRm = null;
			public System.Nullable<decimal> ParkirPelabuhan = null;
			public System.Nullable<decimal> Lain = null;
			public System.Nullable<decimal> GajiSupir = null;
			public System.Nullable<decimal> GajiAsisten = null;
			public string KodeAsisten = null;
			public string Keterangan = null;





            
           
			
			#region ICloneable Members

			/// <summary>
			/// Field-by-field copy. Strings are immutable and decimals are value types, so the copy
			/// shares nothing mutable with the source.
			/// </summary>
			public object Clone() 
			{
				TbUangSakuDetilEntityData _tmp = new TbUangSakuDetilEntityData();
				_tmp.Idtrx = this.Idtrx;
				_tmp.OriginalIdtrx = this.OriginalIdtrx;
				_tmp.IdUangsaku = this.IdUangsaku;
				_tmp.Pn = this.Pn;
				_tmp.Makan = this.Makan;
				_tmp.AirMineral = this.AirMineral;
				_tmp.UmSupir = this.UmSupir;
				_tmp.Tol = this.Tol;
				_tmp.ParkirBandara = this.ParkirBandara;
				_tmp.Bbm = this.Bbm;
				_tmp.ParkirRm = this.ParkirRm;
				_tmp.ParkirPelabuhan = this.ParkirPelabuhan;
				_tmp.Lain = this.Lain;
				_tmp.GajiSupir = this.GajiSupir;
				_tmp.GajiAsisten = this.GajiAsisten;
				_tmp.KodeAsisten = this.KodeAsisten;
				_tmp.Keterangan = this.Keterangan;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Produces the same copy as Clone(), since the container holds no references to other
			/// entities.
			/// </summary>
			public object Clone(IDictionary existingCopies) 
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
			    TbUangSakuDetilEntityData _tmp = new TbUangSakuDetilEntityData();
				_tmp.Idtrx = this.Idtrx;
				_tmp.OriginalIdtrx = this.OriginalIdtrx;
				_tmp.IdUangsaku = this.IdUangsaku;
				_tmp.Pn = this.Pn;
				_tmp.Makan = this.Makan;
				_tmp.AirMineral = this.AirMineral;
				_tmp.UmSupir = this.UmSupir;
				_tmp.Tol = this.Tol;
				_tmp.ParkirBandara = this.ParkirBandara;
				_tmp.Bbm = this.Bbm;
				_tmp.ParkirRm = this.ParkirRm;
				_tmp.ParkirPelabuhan = this.ParkirPelabuhan;
				_tmp.Lain = this.Lain;
				_tmp.GajiSupir = this.GajiSupir;
				_tmp.GajiAsisten = this.GajiAsisten;
				_tmp.KodeAsisten = this.KodeAsisten;
				_tmp.Keterangan = this.Keterangan;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
			
		    	#region Source Members
        
        /// <summary>
        /// New containers start in the Added state, and both Clone overloads copy the state across.
        /// </summary>
        private EntityState currentEntityState = EntityState.Added;
        [XmlIgnore, Browsable(false)]
        public EntityState EntityState
        {
            get { return currentEntityState; }
            set { currentEntityState = value;}
        }
			#endregion
		}
		#endregion
	}
	#endregion
}
