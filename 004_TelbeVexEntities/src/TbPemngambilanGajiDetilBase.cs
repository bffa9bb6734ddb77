using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Xml.Schema;
using System.Text;
using System.Runtime.CompilerServices;
using TelbeVex.Entities;
using TelbeVex.Entities.Validation;
using DalEn = TelbeVex.Entities;

namespace TelbeVex.Entities
{
	/// <summary>
	/// This class represents the  data entity.
	/// </summary>
	[Serializable]
	[DataObject]
	[CLSCompliant(true)]
	public abstract partial class TbPemngambilanGajiDetilBase : EntityBase, ITbPemngambilanGajiDetil, IEntityId<TbPemngambilanGajiDetilKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// Private member variable holder for modified data. All actual changes are made here.
		/// Implements privatized deep cloning interface ICloneableEx.
		/// </summary>
		private TbPemngambilanGajiDetilEntityData entityData;

		/// <summary>
		/// Private member variable to backup the current data.
		/// Used when rolling back pending changes.
		/// Implements privatized deep cloning interface ICloneableEx.
		/// </summary>
		private TbPemngambilanGajiDetilEntityData _originalData;

		/// <summary>
		/// Private member variable to backup the 'transacted' data.
		/// Used to rollback in-line edit transactions.
		/// Implements privatized deep cloning interface ICloneableEx.
		/// </summary>
		private TbPemngambilanGajiDetilEntityData backupData;

		/// <summary>
		/// Private member variable to hold the unique record tracking key for the EntityManager.
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// Private variable to store reference to the parent collection to which this entity belongs.
		/// </summary>
		[NonSerialized]
		private TList<TbPemngambilanGajiDetil> parentCollection;


		/// <summary>
		/// Advanced Object Storage for <see cref="ColumnChanging"/> events.
		/// </summary>
		[NonSerialized]
		private TbPemngambilanGajiDetilEventHandler columnChangingHandler;

		/// <summary>
		/// Advanced Object Storage for <see cref="ColumnChanged"/> events.
		/// </summary>
		[NonSerialized]
		private TbPemngambilanGajiDetilEventHandler columnChangedHandler;		/// <summary>
		/// Advanced Object Storage for <see cref="CancelAddNew"/> events.
		/// </summary>
		[NonSerialized]
		private CancelAddNewEventHandler cancelAddNewHandler;		/// <summary>
		/// Object Storage for <see cref="Disposed"/> event.
		/// </summary>
		[NonSerialized]
		private EventHandler disposedHandler;
		/// <summary>
		/// Private variable to reference a strongly typed Entity Key.
		/// </summary>
		private TbPemngambilanGajiDetilKey _entityId;

		/// <summary>
		/// Occurs before a new value is assigned to a column.
		/// </summary>
		public event TbPemngambilanGajiDetilEventHandler ColumnChanging
		{ [MethodImpl( MethodImplOptions.Synchronized )] add { columnChangingHandler += value; } [MethodImpl( MethodImplOptions.Synchronized )] remove { columnChangingHandler -= value; } }

		/// <summary>
		/// Occurs after a new value is assigned to a column.
		/// </summary>
		public event TbPemngambilanGajiDetilEventHandler ColumnChanged
		{ [MethodImpl( MethodImplOptions.Synchronized )] add { columnChangedHandler += value; } [MethodImpl( MethodImplOptions.Synchronized )] remove { columnChangedHandler -= value; } }

		/// <summary>
		/// Represents a transaction in progress?
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// Represents an object that wants to inform their Site that they have been disposed
		/// </summary>
		private ISite _site = null;

		#endregion
		#region Constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public TbPemngambilanGajiDetilBase()
		{
			// Init collections and complex types
			entityData = new TbPemngambilanGajiDetilEntityData();
			backupData = null;
		}

		/// <summary>
		/// Takes individual field values as input.
		/// </summary>
		public TbPemngambilanGajiDetilBase(string _idPembayaranGaji, string _idPembayaranGajiDetil, int? _noUrut, string _jenis, string _keterangan, decimal? _debet, decimal? _kredit)
		{
			entityData = new TbPemngambilanGajiDetilEntityData();
			backupData = null;

			// Values go through the setters, so column and property change events fire. Because
			// new data starts as Added, the state stays Added.
			this.IdPembayaranGaji = _idPembayaranGaji;
			this.IdPembayaranGajiDetil = _idPembayaranGajiDetil;
			this.NoUrut = _noUrut;
			this.Jenis = _jenis;
			this.Keterangan = _keterangan;
			this.Debet = _debet;
			this.Kredit = _kredit;
		}		

		/// <summary>
		/// Creates a new <see cref="TbPemngambilanGajiDetil"/> instance.
		/// </summary>
		public static TbPemngambilanGajiDetil CreateTbPemngambilanGajiDetil(string _idPembayaranGaji, string _idPembayaranGajiDetil, int? _noUrut, string _jenis, string _keterangan, decimal? _debet, decimal? _kredit)
		{
			// The factory assigns through the setters of a new instance, so the same change events
			// and state rules apply as for the field constructor.
			TbPemngambilanGajiDetil newTbPemngambilanGajiDetil = new TbPemngambilanGajiDetil();
			newTbPemngambilanGajiDetil.IdPembayaranGaji = _idPembayaranGaji;
			newTbPemngambilanGajiDetil.IdPembayaranGajiDetil = _idPembayaranGajiDetil;
			newTbPemngambilanGajiDetil.NoUrut = _noUrut;
			newTbPemngambilanGajiDetil.Jenis = _jenis;
			newTbPemngambilanGajiDetil.Keterangan = _keterangan;
			newTbPemngambilanGajiDetil.Debet = _debet;
			newTbPemngambilanGajiDetil.Kredit = _kredit;
			return newTbPemngambilanGajiDetil;
		}
		#endregion Constructors

		#region Properties 

		///<summary>
		/// 
		///</summary>
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		[Bindable(true)]
		public virtual string IdPembayaranGaji
		{
			get
			{
				return entityData.IdPembayaranGaji;
			}
			
			set
			{
				// Assigning an equal value returns early: no events fire and the state stays as it
				// was.
				if ( entityData.IdPembayaranGaji == value )
					return;
					
				OnPropertyChanging("IdPembayaranGaji");
				OnColumnChanging(TbPemngambilanGajiDetilColumn.IdPembayaranGaji, entityData.IdPembayaranGaji);
				entityData.IdPembayaranGaji = value;
				// Only Unchanged moves to Changed. Added and other states are kept, so a new
				// record is still treated as an insert after it is edited.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPemngambilanGajiDetilColumn.IdPembayaranGaji, entityData.IdPembayaranGaji);
				OnPropertyChanged("IdPembayaranGaji");				
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DataObjectField(true, false, false, 50)]
		[Description("")]
		[Bindable(true)]
		public virtual string IdPembayaranGajiDetil
		{
			get
			{
				return entityData.IdPembayaranGajiDetil;
			}
			
			set
			{
				if ( entityData.IdPembayaranGajiDetil == value )
					return;
					
				OnPropertyChanging("IdPembayaranGajiDetil");
				OnColumnChanging(TbPemngambilanGajiDetilColumn.IdPembayaranGajiDetil, entityData.IdPembayaranGajiDetil);
				entityData.IdPembayaranGajiDetil = value;
				// This keeps the strongly typed key in step with the primary key column. Reading
				// EntityId creates the key on first use.
				EntityId.IdPembayaranGajiDetil = (string)value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPemngambilanGajiDetilColumn.IdPembayaranGajiDetil, entityData.IdPembayaranGajiDetil);
				OnPropertyChanged("IdPembayaranGajiDetil");				
			}
		}
		
		///<summary>
		/// Original (database) value of <see cref="IdPembayaranGajiDetil"/>
		/// 
		///</summary>
		[Browsable(false)]
		public virtual string OriginalIdPembayaranGajiDetil
		{
			get { return entityData.OriginalIdPembayaranGajiDetil; }
			set { entityData.OriginalIdPembayaranGajiDetil = value; }
		}
		
		///<summary>
		/// 
		///</summary>
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		[Description("")]
		public virtual int? NoUrut
		{
			get
			{
				return entityData.NoUrut;
			}
			
			set
			{
				if ( entityData.NoUrut == value )
					return;
					
				OnPropertyChanging("NoUrut");
				OnColumnChanging(TbPemngambilanGajiDetilColumn.NoUrut, entityData.NoUrut);
				entityData.NoUrut = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPemngambilanGajiDetilColumn.NoUrut, entityData.NoUrut);
				OnPropertyChanged("NoUrut");				
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DataObjectField(false, false, true, 150)]
		[Description("")]
		[Bindable(true)]
		public virtual string Jenis
		{
			get
			{
				return entityData.Jenis;
			}
			
			set
			{
				if ( entityData.Jenis == value )
					return;
					
				OnPropertyChanging("Jenis");
				OnColumnChanging(TbPemngambilanGajiDetilColumn.Jenis, entityData.Jenis);
				entityData.Jenis = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPemngambilanGajiDetilColumn.Jenis, entityData.Jenis);
				OnPropertyChanged("Jenis");				
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DataObjectField(false, false, true, 250)]
		[Description("")]
		[Bindable(true)]
		public virtual string Keterangan
		{
			get
			{
				return entityData.Keterangan;
			}
			
			set
			{
				if ( entityData.Keterangan == value )
					return;
					
				OnPropertyChanging("Keterangan");
				OnColumnChanging(TbPemngambilanGajiDetilColumn.Keterangan, entityData.Keterangan);
				entityData.Keterangan = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPemngambilanGajiDetilColumn.Keterangan, entityData.Keterangan);
				OnPropertyChanged("Keterangan");				
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(true)]
		public virtual decimal? Debet
		{
			get
			{
				return entityData.Debet;
			}
			
			set
			{
				if ( entityData.Debet == value )
					return;
					
				OnPropertyChanging("Debet");
				OnColumnChanging(TbPemngambilanGajiDetilColumn.Debet, entityData.Debet);
				entityData.Debet = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPemngambilanGajiDetilColumn.Debet, entityData.Debet);
				OnPropertyChanged("Debet");				
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(true)]
		public virtual decimal? Kredit
		{
			get
			{
				return entityData.Kredit;
			}
			
			set
			{
				if ( entityData.Kredit == value )
					return;
					
				OnPropertyChanging("Kredit");
				OnColumnChanging(TbPemngambilanGajiDetilColumn.Kredit, entityData.Kredit);
				entityData.Kredit = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbPemngambilanGajiDetilColumn.Kredit, entityData.Kredit);
				OnPropertyChanged("Kredit");				
			}
		}
		
		#endregion Properties

		#region Validation Methods
		
		/// <summary>
		/// Adds validation rules for this object
		/// </summary>
		protected override void AddValidationRules()
		{
			// Only IdPembayaranGajiDetil is required. The length limits of 50, 150 and 250 match
			// the DataObjectField sizes, and NoUrut, Debet and Kredit have no rules.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPembayaranGaji",  "Id Pembayaran Gaji", 50));
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdPembayaranGajiDetil", "Id Pembayaran Gaji Detil"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPembayaranGajiDetil",  "Id Pembayaran Gaji Detil", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Jenis",  "Jenis", 150));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Keterangan",  "Keterangan", 250));
		}
		
		#endregion

		#region Misc Methods

		/// <summary>
		/// The name of the table the class is mapped to.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "TBPemngambilanGajiDetil"; }
		}

		/// <summary>
		/// The names of the table columns the class is mapped to.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get {
				// These names follow the order of the constructor parameters.
				return	new string[] {	"IDPembayaranGaji"	,	"IDPembayaranGajiDetil"	,	"NoUrut"	,	"Jenis"	,	"Keterangan"	,	"Debet"	,	"Kredit"	 };
				}
		}
		#endregion

		///<summary>
		///</summary>
		public event CancelAddNewEventHandler CancelAddNew
		{ [MethodImpl( MethodImplOptions.Synchronized )] add { cancelAddNewHandler += value; } [MethodImpl( MethodImplOptions.Synchronized )] remove { cancelAddNewHandler -= value; } }

		/// <summary>
		/// Called when [cancel add new].
		/// </summary>
		public void OnCancelAddNew()
		{
			// OnCancelAddNew respects SuppressEntityEvents just as the column events do.
			if ( !SuppressEntityEvents )
			{
				CancelAddNewEventHandler handler = cancelAddNewHandler;
				if( handler != null )
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}

		#region IEditableObject

		void IEditableObject.BeginEdit()
		{
			if ( !inTxn )
			{
				inTxn = true;
				// Only the first BeginEdit takes a snapshot; nested calls are ignored while inTxn
				// is set. CancelEdit therefore returns to the values as they were at the first
				// BeginEdit.
				backupData = (TbPemngambilanGajiDetilEntityData)entityData.Clone();
			}
		}
		void IEditableObject.CancelEdit()
		{
			if ( inTxn )
			{
				// Swapping in the BeginEdit snapshot also restores EntityState, because the state
				// lives inside entityData. A row that binding added and then cancelled is also
				// taken out of its parent collection, so an abandoned new grid row does not stay
				// behind.
				entityData = backupData;
				backupData = null;
				inTxn = false;

				if ( bindingIsNew )
				{
					if ( parentCollection != null )
						parentCollection.Remove( ( TbPemngambilanGajiDetil ) ( object ) this );
				}
			}
		}
		void IEditableObject.EndEdit()
		{
			if( inTxn )
			{
				backupData = null;
				
				// When nothing is dirty the state is left as it is. A dirty row that binding added
				// becomes Added, and any other dirty row moves from Unchanged to Changed.
				if (IsDirty)
				{
					if ( !bindingIsNew )
					{
						if (this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
					}
					else
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
				}
				
				// bindingIsNew is cleared even when nothing was dirty, so a later CancelEdit will
				// no longer remove this row from its collection.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region Parent Container and Recursion

		/// <summary>
		/// Parent IEntityCollection accessor property.
		/// For Entities where IsChildEntity is True, this property is populated when the Entity is loaded
		/// into a collection or added to a collection which has its tracking enabled.
		/// Setter for ChildEntity - don't use unless you are creating objects using new.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// The "as" cast means a collection of any other type leaves the parent null, without
			// an error.
			set { this.parentCollection = value as TList<TbPemngambilanGajiDetil>; }
		}
		
		#endregion
				
		#region Change Tracking

		/// <summary>
		/// Call OnEntityChanged() when an Entity or Entity's property changes
		/// </summary>
		void OnEntityChanged()
		{
			// Changes made between BeginEdit and EndEdit are not reported to the parent collection
			// through this path, and neither are changes made while entity events are suppressed.
			if ( !SuppressEntityEvents && !inTxn && parentCollection != null )
			{
				parentCollection.EntityChanged((TbPemngambilanGajiDetil)(object)this);
			}
		}

		#endregion 
		#region Copy Methods

		/// <summary>
		/// Returns a new copy of TbPemngambilanGajiDetil
		/// </summary>
		protected virtual TbPemngambilanGajiDetil Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			TbPemngambilanGajiDetil newTbPemngambilanGajiDetil = new TbPemngambilanGajiDetil();
			// The copy is registered before its fields are filled, so any clone that meets this
			// instance again through the same map reuses this copy. Hashtable.Add throws if this
			// instance is already a key.
			existingCopies.Add(this, newTbPemngambilanGajiDetil);
			
			// Events are suppressed while the fields are filled, so no ColumnChanging,
			// ColumnChanged or collection notifications fire for the copy.
			newTbPemngambilanGajiDetil.SuppressEntityEvents = true;
			
			newTbPemngambilanGajiDetil.IdPembayaranGaji = this.IdPembayaranGaji;
			newTbPemngambilanGajiDetil.IdPembayaranGajiDetil = this.IdPembayaranGajiDetil;
			newTbPemngambilanGajiDetil.OriginalIdPembayaranGajiDetil = this.OriginalIdPembayaranGajiDetil;
			newTbPemngambilanGajiDetil.NoUrut = this.NoUrut;
			newTbPemngambilanGajiDetil.Jenis = this.Jenis;
			newTbPemngambilanGajiDetil.Keterangan = this.Keterangan;
			newTbPemngambilanGajiDetil.Debet = this.Debet;
			newTbPemngambilanGajiDetil.Kredit = this.Kredit;
			// The state is copied last on purpose. The setters above only ever move Unchanged to
			// Changed, and assigning the state afterwards makes the copy carry exactly the
			// source's state.
			newTbPemngambilanGajiDetil.EntityState = this.EntityState;
			
			newTbPemngambilanGajiDetil.SuppressEntityEvents = false;
			
			return newTbPemngambilanGajiDetil;
		}

		/// <summary>
		/// Returns a new copy of TbPemngambilanGajiDetil
		/// </summary>
		public virtual TbPemngambilanGajiDetil Copy()
		{
			return Copy(null);
		}

		/// <summary>
		/// Returns a new copy of TbPemngambilanGajiDetil
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;

			// Anything that is not ICloneable throws NotSupportedException, while null passes
			// through as null.
			if (x is ICloneable)
			{
				return (((ICloneable)(x)).Clone());
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface." );
		}		

		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null)
				return null;

			// ICloneableEx is preferred because it passes the shared map along. A plain ICloneable
			// falls back to Clone, which does not see the map.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)(x)).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return (((ICloneable)(x)).Clone());
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface." );
		}		
		#endregion
		
		/// <summary>
		/// Returns a Deep Copy of this instance of Id Pembayaran Gaji Detil: 
		/// </summary>
		public virtual TbPemngambilanGajiDetil DeepCopy()
		{
			return EntityHelper.Clone<TbPemngambilanGajiDetil>(this as TbPemngambilanGajiDetil);
		}
		#region Data Properties
		
		/// <summary>
		/// Cancels pending property changes.
		/// </summary>
		public override void CancelChanges()
		{
			(this as IEditableObject).CancelEdit();
			// Any in-line edit is cancelled first, then the values are rebuilt from the
			// AcceptChanges snapshot. Without a snapshot the record falls back to fresh data:
			// every field is null and the state is Added.
			entityData = null;
			
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as TbPemngambilanGajiDetilEntityData;
			}
			else
			{
				this.entityData = new TbPemngambilanGajiDetilEntityData();
			}
		}
		
		/// <inheritdoc />
		public override void AcceptChanges()
		{
			base.AcceptChanges();  // call base method also.
			this._originalData = null;
			// The snapshot is taken after the base call, so it records whatever state the base
			// leaves behind. IsPropertyChanged, HasDataChanged, CancelChanges and
			// GetOriginalEntity all read from it.
			this._originalData = entityData.Clone() as TbPemngambilanGajiDetilEntityData;
		}
		
		#endregion

		#region Changed property Methods
		///<summary>
		/// Verifies if property has been changed
		///</summary>
		public bool IsPropertyChanged(TbPemngambilanGajiDetilColumn column)
		{
			if (_originalData == null)
				return false;
			// Unknown columns report false.
			switch (column)
			{
				case TbPemngambilanGajiDetilColumn.IdPembayaranGaji:
					return entityData.IdPembayaranGaji != _originalData.IdPembayaranGaji;
				case TbPemngambilanGajiDetilColumn.IdPembayaranGajiDetil:
					return entityData.IdPembayaranGajiDetil != _originalData.IdPembayaranGajiDetil;
				case TbPemngambilanGajiDetilColumn.NoUrut:
					return entityData.NoUrut != _originalData.NoUrut;
				case TbPemngambilanGajiDetilColumn.Jenis:
					return entityData.Jenis != _originalData.Jenis;
				case TbPemngambilanGajiDetilColumn.Keterangan:
					return entityData.Keterangan != _originalData.Keterangan;
				case TbPemngambilanGajiDetilColumn.Debet:
					return entityData.Debet != _originalData.Debet;
				case TbPemngambilanGajiDetilColumn.Kredit:
					return entityData.Kredit != _originalData.Kredit;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Property Changed indicator
		/// </summary>
		/// <param name="columnName">Column Name</param>
		public override bool IsPropertyChanged(string columnName)
		{
			return IsPropertyChanged(EntityHelper.GetEnumValue<TbPemngambilanGajiDetilColumn>(columnName));
		}	

		///<summary>
		/// True if ANY property has been modified
		///</summary>
		public bool HasDataChanged()
		{
			if (_originalData == null)
				return true;
			// Every field is compared against the AcceptChanges snapshot. The state and
			// OriginalIdPembayaranGajiDetil are not compared.
			bool _hasChanged = false;
			
			_hasChanged |= entityData.IdPembayaranGaji != _originalData.IdPembayaranGaji;
			_hasChanged |= entityData.IdPembayaranGajiDetil != _originalData.IdPembayaranGajiDetil;
			_hasChanged |= entityData.NoUrut != _originalData.NoUrut;
			_hasChanged |= entityData.Jenis != _originalData.Jenis;
			_hasChanged |= entityData.Keterangan != _originalData.Keterangan;
			_hasChanged |= entityData.Debet != _originalData.Debet;
			_hasChanged |= entityData.Kredit != _originalData.Kredit;
			
			return _hasChanged;
		}
		#endregion
	
		/// <summary>
		/// Creates a new instance of the <see cref="TbPemngambilanGajiDetil"/> class
		/// and populates all its property with the original data
		/// </summary>
		public TbPemngambilanGajiDetil GetOriginalEntity()
		{
			
			// The record is rebuilt through the factory from the snapshot values, and
			// OriginalIdPembayaranGajiDetil is not carried over. Without a snapshot, a copy of the
			// current values is returned instead.
			if (this._originalData != null)
			    return TbPemngambilanGajiDetil.CreateTbPemngambilanGajiDetil(_originalData.IdPembayaranGaji, _originalData.IdPembayaranGajiDetil, _originalData.NoUrut, _originalData.Jenis, _originalData.Keterangan, _originalData.Debet, _originalData.Kredit);
			else
			    return (TbPemngambilanGajiDetil)Clone();
		}

		#region Comparison Methods

		/// <summary>
		/// Overrides the base class ObjectEquals() method.
		/// </summary>
		/// <param name="Object1"></param>
		/// <returns></returns>
		public override bool Equals(Object Object1)
		{
			// DBNull and any type that does not derive from this base compare unequal rather than
			// throwing.
			if ( Object1 == null || Object1 == DBNull.Value || !(Object1 is TbPemngambilanGajiDetilBase) )
				return false;
			else
				return ValueEquals(this, (TbPemngambilanGajiDetilBase)Object1);
		}


		/// <summary>
		/// Overrides the default GetHashCode method.
		/// </summary>
		public override int GetHashCode()
		{
			// Each field is hashed and the results are XORed, with a null mapped to the empty
			// string. The same seven fields are used as in ValueEquals.
			return (this.IdPembayaranGaji == null ? string.Empty : this.IdPembayaranGaji.ToString()).GetHashCode() ^ (this.IdPembayaranGajiDetil == null ? string.Empty : this.IdPembayaranGajiDetil).GetHashCode() ^ (!this.NoUrut.HasValue ? string.Empty : this.NoUrut.ToString()).GetHashCode() ^ (this.Jenis == null ? string.Empty : this.Jenis.ToString()).GetHashCode() ^ (this.Keterangan == null ? string.Empty : this.Keterangan.ToString()).GetHashCode() ^ (!this.Debet.HasValue ? string.Empty : this.Debet.ToString()).GetHashCode() ^ (!this.Kredit.HasValue ? string.Empty : this.Kredit.ToString()).GetHashCode();
		}

		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="toObject">An object to compare with this instance.</param>
		/// <returns>True - if this object instance is the same as the toObject parameter; otherwise, false.</returns>
		public virtual bool Equals(TbPemngambilanGajiDetilBase toObject)
		{
			if (toObject == null)
				return false;
			
			return TbPemngambilanGajiDetilBase.ValueEquals(this, toObject);
		}

		/// <summary>
		/// Compares the values of two <see cref="TbPemngambilanGajiDetil" /> objects.
		/// </summary>
		/// <param name="Object1">The Object1 to compare the values of.</param>
		/// <param name="Object2">The Object2 to compare the values of.</param>
		/// <returns></returns>
		public static bool ValueEquals(TbPemngambilanGajiDetilBase Object1, TbPemngambilanGajiDetilBase Object2)
		{
			bool result = true;
			
			// Two null references count as equal and exactly one null counts as unequal. Every
			// field is checked, with no early exit.
			if ( Object1 == null && Object2 == null )
				return true;
			else if ( Object1 == null ^ Object2 == null )
				return false;

			// For every nullable field, two nulls count as equal and a null against a value counts
			// as unequal.
			if (Object1.IdPembayaranGaji != null && Object2.IdPembayaranGaji != null)
			{
				if (Object1.IdPembayaranGaji != Object2.IdPembayaranGaji)
					result = false;
			}
			else 
			{
				if (Object1.IdPembayaranGaji == null ^ Object2.IdPembayaranGaji == null)
				{
					result = false;
				}
			}			
				
			if (Object1.IdPembayaranGajiDetil != Object2.IdPembayaranGajiDetil)
				result = false;
					
			if (Object1.NoUrut != null && Object2.NoUrut != null)
			{
				if (Object1.NoUrut != Object2.NoUrut)
					result = false;
			}
			else 
			{
				if (Object1.NoUrut == null ^ Object2.NoUrut == null)
				{
					result = false;
				}
			}			
				
			if (Object1.Jenis != null && Object2.Jenis != null)
			{
				if (Object1.Jenis != Object2.Jenis)
					result = false;
			}
			else 
			{
				if (Object1.Jenis == null ^ Object2.Jenis == null)
				{
					result = false;
				}
			}			
				
			if (Object1.Keterangan != null && Object2.Keterangan != null)
			{
				if (Object1.Keterangan != Object2.Keterangan)
					result = false;
			}
			else 
			{
				if (Object1.Keterangan == null ^ Object2.Keterangan == null)
				{
					result = false;
				}
			}			
				
			if (Object1.Debet != null && Object2.Debet != null)
			{
				if (Object1.Debet != Object2.Debet)
					result = false;
			}
			else 
			{
				if (Object1.Debet == null ^ Object2.Debet == null)
				{
					result = false;
				}
			}			
				
			if (Object1.Kredit != null && Object2.Kredit != null)
			{
				if (Object1.Kredit != Object2.Kredit)
					result = false;
			}
			else 
			{
				if (Object1.Kredit == null ^ Object2.Kredit == null)
				{
					result = false;
				}
			}			
				
			return result;
		}

		#endregion
		
		#region ICloneableEx Members

		/// <summary>
		/// A reference to the System.ComponentModel.ISite that is hosting this component in design mode.
		/// </summary>
		/// <value></value>
		[Browsable(false)]
		[XmlIgnore]
		[SoapIgnore]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		/// <summary>
		/// Fires when the Entity has been disposed.
		/// </summary>
		public event EventHandler Disposed
		{ [MethodImpl( MethodImplOptions.Synchronized )] add { disposedHandler += value; } [MethodImpl( MethodImplOptions.Synchronized )] remove { disposedHandler -= value; } }

		/// <summary>
		/// Releases all resources used by this entity.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed is raised, so handlers already see a
			// detached record.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize( this );
		}

		/// <summary>
		/// Releases the unmanaged resources used by the TbPemngambilanGajiDetil object and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is only raised on the disposing path.
			if ( disposing )
			{
				EventHandler handler = disposedHandler;
				if ( handler != null ) handler( this, EventArgs.Empty );
			}
		}
		/// <summary>
		/// Reference to the Entity's strongly typed key. 
		/// </summary>
		[XmlIgnore]
		public virtual TbPemngambilanGajiDetilKey EntityId
		{
			get
			{
				if (this._entityId == null)
				{
					this._entityId = new TbPemngambilanGajiDetilKey(this);
				}
				return this._entityId; 
			}
			set
			{
				if (value != null)
				{
					// Assigning a key binds it back to this record, and assigning null lets the
					// getter build a fresh key on its next read.
					value.Entity = (TbPemngambilanGajiDetil)this;
				}
				this._entityId = value; 
			}
		}

		/// <summary>
		/// Used for entity management
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			// The state is stored in entityData rather than on the entity, so replacing entityData
			// replaces the state too.
			set { this.entityData.EntityState = value; }
		}
		
		///<summary>
		/// A unique tracking key for the entity manager
		///</summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				// The key is built once and cached. For an id of "D001" it is
				// "TbPemngambilanGajiDetil|D001". Later changes to IdPembayaranGajiDetil do not
				// update it.
				if ( null == entityTrackingKey )
					entityTrackingKey = new System.Text.StringBuilder("TbPemngambilanGajiDetil").Append("|").Append( this.IdPembayaranGajiDetil.ToString() ).ToString();
				return entityTrackingKey; 
			}
			set 
			{ 
				// A null value is ignored, so a key that has been set cannot be cleared through
				// this setter.
				if ( null != value )
					entityTrackingKey = value; 
			}
		}
		#endregion
		
		#region Object Members

		/// <summary>
		/// Returns a String that represents the current instance of the TbPemngambilanGajiDetil.
		/// </summary>
		public override string ToString()
		{
			// The type name comes first, then one line per field using {7} as the newline, and {9}
			// appends an error line only when Error is not empty.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{8}" + 
							"{7}- IdPembayaranGaji: {0}" + 
							"{7}- IdPembayaranGajiDetil: {1}" + 
							"{7}- NoUrut: {2}" + 
							"{7}- Jenis: {3}" + 
							"{7}- Keterangan: {4}" + 
							"{7}- Debet: {5}" + 
							"{7}- Kredit: {6}" +
							 "{7}{9}"
				, (this.IdPembayaranGaji == null ? string.Empty : this.IdPembayaranGaji.ToString())
				, this.IdPembayaranGajiDetil
				, (!this.NoUrut.HasValue ? string.Empty : this.NoUrut.ToString())
				, (this.Jenis == null ? string.Empty : this.Jenis.ToString())
				, (this.Keterangan == null ? string.Empty : this.Keterangan.ToString())
				, (!this.Debet.HasValue ? string.Empty : this.Debet.ToString())
				, (!this.Kredit.HasValue ? string.Empty : this.Kredit.ToString())
				, System.Environment.NewLine
				, this.GetType()
				, (this.Error.Length == 0? string.Empty : string.Format("- Error: {0}\n", this.Error))
			);
		}
		#endregion
		
		#region Events triggers
		/// <summary>
		/// Occurs before a new value is assigned to a particular column.
		/// </summary>
		/// <remarks>DataTable.ColumnChanging Event</remarks>
		public virtual void OnColumnChanging(TbPemngambilanGajiDetilColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Occurs after a new value is assigned to a particular column.
		/// </summary>
		/// <remarks>DataTable.ColumnChanged Event</remarks>
		public virtual void OnColumnChanged(TbPemngambilanGajiDetilColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Occurs before a new value is assigned to a particular column.
		/// </summary>
		/// <remarks>DataTable.ColumnChanging Event</remarks>
		public virtual void OnColumnChanging(TbPemngambilanGajiDetilColumn column, object value)
		{
			// A tracked record that is not Added stops being tracked before its value changes
			// whenever the manager is set not to track changed records. The key used is the cached
			// entityTrackingKey field.
			if ( this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities )
				EntityManager.StopTracking(this.entityTrackingKey);

			if ( !SuppressEntityEvents )
			{
				// The handler is copied to a local first, so an unsubscribe between the null check
				// and the call cannot leave a null delegate to invoke.
				TbPemngambilanGajiDetilEventHandler handler = this.columnChangingHandler;
				if ( handler != null )
				{
					handler(this, new TbPemngambilanGajiDetilEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Occurs after a new value is assigned to a particular column.
		/// </summary>
		/// <remarks>DataTable.ColumnChanged Event</remarks>
		public virtual void OnColumnChanged(TbPemngambilanGajiDetilColumn column, object value)
		{
			if ( !SuppressEntityEvents )
			{
				TbPemngambilanGajiDetilEventHandler handler = this.columnChangedHandler;
				if ( handler != null )
				{
					handler(this, new TbPemngambilanGajiDetilEventArgs(column, value));
				}

				// The parent collection is notified only after ColumnChanged handlers have run,
				// and never while entity events are suppressed.
				OnEntityChanged();
			}
		}
		#endregion

		#region ICloneableEx Members

		/// <summary>
		/// Modified data storage object for TbPemngambilanGajiDetil
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbPemngambilanGajiDetilEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// Internal variable which holds the state of the entity.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			/// <summary>
			/// Represents the model Entity's state.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			
			

			/// <summary>
			/// 
			/// </summary>
			public string IdPembayaranGaji = null;
			
			/// <summary>
			/// 
			/// </summary>
			public string IdPembayaranGajiDetil;
			
			/// <summary>
			/// 
			/// </summary>
			public string OriginalIdPembayaranGajiDetil;
			
			/// <summary>
			/// 
			/// </summary>
			public int? NoUrut = null;
			
			/// <summary>
			/// 
			/// </summary>
			public string Jenis = null;
			
			/// <summary>
			/// 
			/// </summary>
			public string Keterangan = null;
			
			/// <summary>
			/// 
			/// </summary>
			public decimal? Debet = null;
			
			/// <summary>
			/// 
			/// </summary>
			public decimal? Kredit = null;
	
			/// <summary>
			/// Makes a deep copy
			/// </summary>
			public object Clone()
			{
				// Every field, OriginalIdPembayaranGajiDetil and the state are copied. Strings and
				// nullable values cannot be changed in place, so the copy is independent of the
				// source.
				TbPemngambilanGajiDetilEntityData _tmpEntity = new TbPemngambilanGajiDetilEntityData();
			
				_tmpEntity.IdPembayaranGajiDetil = this.IdPembayaranGajiDetil;
			
				_tmpEntity.OriginalIdPembayaranGajiDetil = this.OriginalIdPembayaranGajiDetil;
			
				_tmpEntity.IdPembayaranGaji = this.IdPembayaranGaji;
			
				_tmpEntity.NoUrut = this.NoUrut;
			
				_tmpEntity.Jenis = this.Jenis;
			
				_tmpEntity.Keterangan = this.Keterangan;
			
				_tmpEntity.Debet = this.Debet;
			
				_tmpEntity.Kredit = this.Kredit;
			

				_tmpEntity.EntityState = this.EntityState;
				
				return _tmpEntity;
			}
			
			/// <summary>
			/// This makes the same copy as Clone. The map is not consulted because the fields hold
			/// only strings and nullable values.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if ( null == existingCopies )
				{
					existingCopies = new Hashtable();
				}
				
				TbPemngambilanGajiDetilEntityData _tmpEntity = new TbPemngambilanGajiDetilEntityData();
				
				_tmpEntity.IdPembayaranGajiDetil = this.IdPembayaranGajiDetil;
				
				_tmpEntity.OriginalIdPembayaranGajiDetil = this.OriginalIdPembayaranGajiDetil;
				
				_tmpEntity.IdPembayaranGaji = this.IdPembayaranGaji;
				
				_tmpEntity.NoUrut = this.NoUrut;
				
				_tmpEntity.Jenis = this.Jenis;
				
				_tmpEntity.Keterangan = this.Keterangan;
				
				_tmpEntity.Debet = this.Debet;
				
				_tmpEntity.Kredit = this.Kredit;
				

				_tmpEntity.EntityState = this.EntityState;
				
				return _tmpEntity;
			}
		}
		#endregion

		/// <summary>
		/// Handler for the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
	}//End Class
} // end namespace
