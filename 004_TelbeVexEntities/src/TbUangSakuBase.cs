using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Runtime.CompilerServices;
using System.Globalization;
using System.Diagnostics.CodeAnalysis;

using  TelbeVex.Entities;
using  TelbeVex.Entities.Validation;

	
namespace TelbeVex.Entities
{	
	///	<summary>
	///	This object represents the properties and methods of a TbUangSaku.
	///	</summary>
	[Serializable()]
	[DataObject,CLSCompliant(true)]
	public abstract class TbUangSakuBase 
		: TelbeVex.Entities.EntityBase, TelbeVex.Entities.ITbUangSaku, IEntityId<TelbeVex.Entities.TbUangSakuKey>
		, IEntity, System.IComparable, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject
		, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
 		{
	
		#region Variable Declarations
		// entity contents 
		private TbUangSakuEntityData entityData;
		// reference to the currently bound entity before changes
		private TbUangSakuEntityData _originalData;
		// backup copy of the data for edits
		private TbUangSakuEntityData backupData = null;

		// shortcut to the entity key 
		private TbUangSakuKey _entityId = null;
		// change tracking key of the entity
		private string entityTrackingKey;

		// flag to flipping between BeginEdit/CancelEdit, EndEdit and reverting or accepting changes
		private bool inTxn = false;

		///<summary>
		/// the strongly-typed collection to which the entity belongs; used for entity-specific event subscriptions
		/// </summary>
		[NonSerialized()]
		private TList<TelbeVex.Entities.TbUangSaku> parentCollection;

		#endregion
	
		#region Events 
		///<Summary>
		///Notifies subscribers of changes in to the entity's properties
		/// </summary>
		public event TelbeVex.Entities.TbUangSakuEventHandler ColumnChanging
		{
			[MethodImpl( MethodImplOptions.Synchronized )]
			add
			{
				ColumnChangingEventHandler += value;
			}
			[MethodImpl( MethodImplOptions.Synchronized )]
			remove
			{
				ColumnChangingEventHandler -= value;
			}
		}
		///<summary>
		///Notifies subscribers of this entity's changes in to the entity's properties
		/// </summary>
		public event TelbeVex.Entities.TbUangSakuEventHandler ColumnChanged
		{
			[MethodImpl( MethodImplOptions.Synchronized )]
			add
			{
				ColumnChangedEventHandler += value;
			}
			[MethodImpl( MethodImplOptions.Synchronized )]
			remove
			{
				ColumnChangedEventHandler -= value;
			}
		}
		#endregion


		#region Constructors 
		///<Summary>
		/// Creates a new <see cref="TbUangSakuBase"/> instance.
		///</summary>
		public TbUangSakuBase()
		{
			entityData = new TbUangSakuEntityData();
			backupData = null;
		}

	
		///<Summary>
		/// Create and Initialize a new <see cref="TbUangSakuBase"/> instance.
		///</summary>  
		public TbUangSakuBase(System.String _idUangsaku, System.String _idSopir, System.String _namaSupir, System.String _platNomer, System.DateTime? _tglTrx, System.Decimal? _nominal, System.Int32? _jmlPenumpangB, System.Int32? _jmlPenumpangP, System.String _rincian)
		{
			entityData = new TbUangSakuEntityData();
			backupData = null;
					
			this.IdUangsaku = _idUangsaku;
			this.IdSopir = _idSopir;
			this.NamaSupir = _namaSupir;
			this.PlatNomer = _platNomer;
			this.TglTrx = _tglTrx;
			this.Nominal = _nominal;
			this.JmlPenumpangB = _jmlPenumpangB;
			this.JmlPenumpangP = _jmlPenumpangP;
			this.Rincian = _rincian;
		}
		
		///<Summary>
		/// Create Clone a new <see cref="TbUangSakuBase"/> instance.
		///</summary>  
		public static TbUangSaku CreateTbUangSaku(System.String _idUangsaku, System.String _idSopir, System.String _namaSupir, System.String _platNomer, System.DateTime? _tglTrx, System.Decimal? _nominal, System.Int32? _jmlPenumpangB, System.Int32? _jmlPenumpangP, System.String _rincian)
		{
			TbUangSaku newTbUangSaku = new TbUangSaku();
			newTbUangSaku.IdUangsaku = _idUangsaku;
			newTbUangSaku.IdSopir = _idSopir;
			newTbUangSaku.NamaSupir = _namaSupir;
			newTbUangSaku.PlatNomer = _platNomer;
			newTbUangSaku.TglTrx = _tglTrx;
			newTbUangSaku.Nominal = _nominal;
			newTbUangSaku.JmlPenumpangB = _jmlPenumpangB;
			newTbUangSaku.JmlPenumpangP = _jmlPenumpangP;
			newTbUangSaku.Rincian = _rincian;
			return newTbUangSaku;
		}
		
		#endregion Constructors
	

		#region Public Properties 
		
		///<summary>
		///
		///			This property wraps the 'IDUangsaku' column, and is provided to support explicit handling of
		///			string and native data types for insert and update operations.
		/// </summary>
		/// <remarks>
		///			
		///		Database Type: char
		///		Table Column Type: 
		///		Nutrient Data Type: Char
		///		Enum High Value: 
		///		Enum Low Value: 
		///		Property validation Rules:
		///			
		///		<list type="bullet">
		///				
		///			<listheader>
		///				<term>Rule</term>
		///				<description>Description</description>
		///			</listheader>						 			
		///				 				
		///</remarks>
		///<value>This type is string</value>
		[DataObjectField(true, false, false, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdUangsaku
		{
		get
			{
				return entityData.IdUangsaku;
				}
			set
			{
				if(entityData.IdUangsaku == value)
					return;
					
				// trigger a data binding event
				this.OnPropertyChanging("IdUangsaku");
				// The old value is passed to ColumnChanging. ColumnChanged below is given the new
				// value.
				this.OnColumnChanging(TbUangSakuColumn.IdUangsaku, this.entityData.IdUangsaku);
	
				this.entityData.IdUangsaku = value;
	// The key object mirrors the identifier. Reading EntityId creates the key on first use, so
	// every identifier change keeps any key already handed out in step.
	EntityId.IdUangsaku = value;
				
				// Only Unchanged moves to Changed. An Added or Deleted state is kept, so a new
				// record stays an insert however often it is edited.
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				this.OnColumnChanged(TbUangSakuColumn.IdUangsaku, this.entityData.IdUangsaku);
				this.OnPropertyChanged("IdUangsaku");			
			}
		}	
				
		///<summary>
		/// Original value for 'IdUangsaku' column
		/// </summary>
		/// <value>This type is string</value>
		[Browsable(false)]
		public virtual System.String OriginalIdUangsaku
		{
			get { return entityData.OriginalIdUangsaku; }
			set { entityData.OriginalIdUangsaku = value; }  
		}
		
		///<summary>
		///
		///			This property wraps the 'IdSopir' column, and is provided to support explicit handling of
		///			string and native data types for insert and update operations.
		/// </summary>
		/// <remarks>
		///			
		///		Database Type: 
		///		Table Column Type: VarChar
		///		Nutrient Data Type: NVarChar
		///		Enum High Value: 9223372036854775807
		///		Enum Low Value: -9223372036854775808
		///		Property validation Rules:
		///			
		///		<list type="bullet">
		///				
		///			<listheader>
		///				<term>Rule</term>
		///				<description>Description</description>
		///			</listheader>						 			
		///				 				
		///</remarks>
		///<value>This type is string</value>
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdSopir
		{
		get
			{
				return entityData.IdSopir;
				}
			set
			{
				if(entityData.IdSopir == value)
					return;
						
				// trigger a data binding event
				this.OnPropertyChanging("IdSopir");
				this.OnColumnChanging(TbUangSakuColumn.IdSopir, this.entityData.IdSopir);
	
				this.entityData.IdSopir = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				this.OnColumnChanged(TbUangSakuColumn.IdSopir, this.entityData.IdSopir);
				this.OnPropertyChanged("IdSopir");			
			}
		}	
		
		///<summary>
		///
		///			This property wraps the 'NamaSupir' column, and is provided to support explicit handling of
		///			string and native data types for insert and update operations.
		/// </summary>
		/// <remarks>
		///			
		///		Database Type: 
		///		Table Column Type: VarChar
		///		Nutrient Data Type: NVarChar
		///		Enum High Value: 9223372036854775807
		///		Enum Low Value: -9223372036854775808
		///		Property validation Rules:
		///			
		///		<list type="bullet">
		///				
		///			<listheader>
		///				<term>Rule</term>
		///				<description>Description</description>
		///			</listheader>						 			
		///				 				
		///</remarks>
		///<value>This type is string</value>
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String NamaSupir
		{
		get
			{
				return entityData.NamaSupir;
				}
			set
			{
				if(entityData.NamaSupir == value)
					return;
						
				// trigger a data binding event
				this.OnPropertyChanging("NamaSupir");
				this.OnColumnChanging(TbUangSakuColumn.NamaSupir, this.entityData.NamaSupir);
	
				this.entityData.NamaSupir = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				this.OnColumnChanged(TbUangSakuColumn.NamaSupir, this.entityData.NamaSupir);
				this.OnPropertyChanged("NamaSupir");			
			}
		}	
		
		///<summary>
		///
		///			This property wraps the 'PlatNomer' column, and is provided to support explicit handling of
		///			string and native data types for insert and update operations.
		/// </summary>
		/// <remarks>
		///			
		///		Database Type: 
		///		Table Column Type: VarChar
		///		Nutrient Data Type: NVarChar
		///		Enum High Value: 9223372036854775807
		///		Enum Low Value: -9223372036854775808
		///		Property validation Rules:
		///			
		///		<list type="bullet">
		///				
		///			<listheader>
		///				<term>Rule</term>
		///				<description>Description</description>
		///			</listheader>						 			
		///				 				
		///</remarks>
		///<value>This type is string</value>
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
				if(entityData.PlatNomer == value)
					return;
						
				// trigger a data binding event
				this.OnPropertyChanging("PlatNomer");
				this.OnColumnChanging(TbUangSakuColumn.PlatNomer, this.entityData.PlatNomer);
	
				this.entityData.PlatNomer = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				this.OnColumnChanged(TbUangSakuColumn.PlatNomer, this.entityData.PlatNomer);
				this.OnPropertyChanged("PlatNomer");			
			}
		}	
		
		///<summary>
		///
		///			This property wraps the 'tgl_trx' column, and is provided to support explicit handling of
		///			string and native data types for insert and update operations.
		/// </summary>
		/// <remarks>
		///			
		///		Database Type: 
		///		Table Column Type: SmallDateTime
		///		Nutrient Data Type: DateTime
		///		Enum High Value: 
		///		Enum Low Value: 
		///		Property validation Rules:
		///			
		///		<list type="bullet">
		///				
		///			<listheader>
		///				<term>Rule</term>
		///				<description>Description</description>
		///			</listheader>						 			
		///				 				
		///</remarks>
		///<value>This type is System.DateTime</value>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime? TglTrx
		{
		get
			{
				return entityData.TglTrx;
				}
			set
			{
				if(entityData.TglTrx == value)
					return;
					
				// trigger a data binding event
				this.OnPropertyChanging("TglTrx");
				this.OnColumnChanging(TbUangSakuColumn.TglTrx, this.entityData.TglTrx);
	
				this.entityData.TglTrx = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				this.OnColumnChanged(TbUangSakuColumn.TglTrx, this.entityData.TglTrx);
				this.OnPropertyChanged("TglTrx");			
			}
		}	
		
		///<summary>
		///
		///			This property wraps the 'Nominal' column, and is provided to support explicit handling of
		///			string and native data types for insert and update operations.
		/// </summary>
		/// <remarks>
		///			
		///		Database Type: 
		///		Table Column Type: Money
		///		Nutrient Data Type: Decimal
		///		Enum High Value: 
		///		Enum Low Value: 
		///		Property validation Rules:
		///			
		///		<list type="bullet">
		///				
		///			<listheader>
		///				<term>Rule</term>
		///				<description>Description</description>
		///			</listheader>						 			
		///				 				
		///</remarks>
		///<value>This type is System.Decimal</value>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal? Nominal
		{
		get
			{
				return entityData.Nominal;
				}
			set
			{
				if(entityData.Nominal == value)
					return;
					
				// trigger a data binding event
				this.OnPropertyChanging("Nominal");
				this.OnColumnChanging(TbUangSakuColumn.Nominal, this.entityData.Nominal);
	
				this.entityData.Nominal = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				this.OnColumnChanged(TbUangSakuColumn.Nominal, this.entityData.Nominal);
				this.OnPropertyChanged("Nominal");			
			}
		}	
		
		///<summary>
		///
		///			This property wraps the 'Jml_penumpang_B' column, and is provided to support explicit handling of
		///			string and native data types for insert and update operations.
		/// </summary>
		/// <remarks>
		///			
		///		Database Type: 
		///		Table Column Type: Int
		///		Nutrient Data Type: Int
		///		Enum High Value: 2147483647
		///		Enum Low Value: -2147483648
		///		Property validation Rules:
		///			
		///		<list type="bullet">
		///				
		///			<listheader>
		///				<term>Rule</term>
		///				<description>Description</description>
		///			</listheader>						 			
		///				 				
		///</remarks>
		///<value>This type is System.Int32</value>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? JmlPenumpangB
		{
		get
			{
				return entityData.JmlPenumpangB;
				}
			set
			{
				if(entityData.JmlPenumpangB == value)
					return;
					
				// trigger a data binding event
				this.OnPropertyChanging("JmlPenumpangB");
				this.OnColumnChanging(TbUangSakuColumn.JmlPenumpangB, this.entityData.JmlPenumpangB);
	
				this.entityData.JmlPenumpangB = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				this.OnColumnChanged(TbUangSakuColumn.JmlPenumpangB, this.entityData.JmlPenumpangB);
				this.OnPropertyChanged("JmlPenumpangB");			
			}
		}	
		
		///<summary>
		///
		///			This property wraps the 'Jml_penumpang_p' column, and is provided to support explicit handling of
		///			string and native data types for insert and update operations.
		/// </summary>
		/// <remarks>
		///			
		///		Database Type: 
		///		Table Column Type: Int
		///		Nutrient Data Type: Int
		///		Enum High Value: 2147483647
		///		Enum Low Value: -2147483648
		///		Property validation Rules:
		///			
		///		<list type="bullet">
		///				
		///			<listheader>
		///				<term>Rule</term>
		///				<description>Description</description>
		///			</listheader>						 			
		///				 				
		///</remarks>
		///<value>This type is System.Int32</value>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? JmlPenumpangP
		{
		get
			{
				return entityData.JmlPenumpangP;
				}
			set
			{
				if(entityData.JmlPenumpangP == value)
					return;
					
				// trigger a data binding event
				this.OnPropertyChanging("JmlPenumpangP");
				this.OnColumnChanging(TbUangSakuColumn.JmlPenumpangP, this.entityData.JmlPenumpangP);
	
				this.entityData.JmlPenumpangP = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				this.OnColumnChanged(TbUangSakuColumn.JmlPenumpangP, this.entityData.JmlPenumpangP);
				this.OnPropertyChanged("JmlPenumpangP");			
			}
		}	
		
		///<summary>
		///
		///			This property wraps the 'rincian' column, and is provided to support explicit handling of
		///			string and native data types for insert and update operations.
		/// </summary>
		/// <remarks>
		///			
		///		Database Type: 
		///		Table Column Type: VarChar
		///		Nutrient Data Type: NVarChar
		///		Enum High Value: 9223372036854775807
		///		Enum Low Value: -9223372036854775808
		///		Property validation Rules:
		///			
		///		<list type="bullet">
		///				
		///			<listheader>
		///				<term>Rule</term>
		///				<description>Description</description>
		///			</listheader>						 			
		///				 				
		///</remarks>
		///<value>This type is string</value>
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Rincian
		{
		get
			{
				return entityData.Rincian;
				}
			set
			{
				if(entityData.Rincian == value)
					return;
						
				// trigger a data binding event
				this.OnPropertyChanging("Rincian");
				this.OnColumnChanging(TbUangSakuColumn.Rincian, this.entityData.Rincian);
	
				this.entityData.Rincian = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				this.OnColumnChanged(TbUangSakuColumn.Rincian, this.entityData.Rincian);
				this.OnPropertyChanged("Rincian");			
			}
		}	

		#endregion

	
		#region Validation
		protected override void AddValidationRules()
		{
			
			// IdUangsaku is the only column that must be present. Every string column is capped at
			// 50 characters, matching the length in its DataObjectField attribute.
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUangsaku", "Id Uangsaku"));
		this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUangsaku", "Id Uangsaku", 50));
		this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdSopir", "Id Sopir", 50));
		this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NamaSupir", "Nama Supir", 50));
		this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("PlatNomer", "Plat Nomer", 50));
		this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Rincian", "Rincian", 50));
		}
		#endregion
		
		
		#region Misc Attributes
		///<summary>
		///  The Name of the table associated with this entity
		/// <summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "TBUangSaku"; }
		}
		
		///<summary>
		///  The Name of the table columns associated with this entity
		/// <summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override String[] TableColumns
		{
			get
			{
				return new String[] {
	   "IDUangsaku", 
	   "IDSopir", 
	   "NamaSupir", 
	   "PlatNomer", 
	   "tgl_trx", 
	   "Nominal", 
	   "Jml_penumpang_B", 
	   "Jml_penumpang_p", 
	   "rincian"
	 };
			}
		}
 
		#endregion Misc Attributes
		
		#region IEditableObject Members 
		
		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		
		[NonSerialized]
		private CancelAddNewEventHandler cancelAddNewEventHandler;
		
		///<summary>
		///ICancelAddNew Interface Member implemented to allow cancellation of pending new records bound to a databound control
		/// </summary>
		public event CancelAddNewEventHandler CancelAddNew
		{
			[MethodImpl( MethodImplOptions.Synchronized )]
			add
			{
				cancelAddNewEventHandler += value;
			}
			[MethodImpl( MethodImplOptions.Synchronized )]
			remove
			{
				cancelAddNewEventHandler -= value;
			}
		}
		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Nothing is raised while entity events are suppressed.
			if( SuppressEntityEvents == false && cancelAddNewEventHandler != null)
			{
				// invoke the delegate
				cancelAddNewEventHandler(this, System.EventArgs.Empty);
			}
		}

		///<summary>
		///IEditableObject Interface Member implemented to allow transactional editing of the entity when bound to databound controls
		/// </summary>		
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls, which data-bound grids make per cell, keep the first backup.
			// A cancel therefore restores the state from before the whole row edit.
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as TbUangSakuEntityData;
				inTxn = true;
			}
		}
		///<summary>
		///IEditableObject Interface Member implemented to allow transactional editing of the entity when bound to databound controls
		/// </summary>		
		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// The backup holds EntityState as well, so cancelling also undoes any state change
				// made during the edit.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;
			
				// A row that a bound control added and then cancelled is removed from its
				// collection, so it is never saved.
				if(this.bindingIsNew)
				{
					if( this.parentCollection != null )
						this.parentCollection.Remove((TbUangSaku)this);
				}
			}
		}
		///<summary>
		///IEditableObject Interface Member implemented to allow transactional editing of the entity when bound to databound controls
		/// </summary>		
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				inTxn = false;
				backupData = null;

				// A new row that was committed becomes Added here so that a later save inserts it.
				// A row that was not dirty keeps its state.
				if (this.IsDirty)
				{
					if(this.bindingIsNew)
					{
						// this is a 'Saved' record that was pending a save... set the flag
						// to allow the Save method invoked by the user to commit the pending record to the database
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				
				// Cleared on every commit, dirty or not, so a later cancel cannot remove a row
				// that was already accepted.
				bindingIsNew = false;
			}
		}
		#endregion
		
		#region ICloneable Members
		///<summary>
		///Gets or Sets the parent collection to which this entity belongs
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get{ return this.parentCollection; }
			// A collection of any other type is stored as null rather than throwing, and
			// collection notifications stop.
			set{ this.parentCollection = value as TList<TbUangSaku>; }
		}
		
		
		private void OnEntityChanged()
		{
			// Collection notification is held back while an edit is open, so a grid sees one
			// change when the edit ends rather than one per keystroke.
			if(!(SuppressEntityEvents || inTxn || parentCollection == null))
			{
				parentCollection.EntityChanged(this as TbUangSaku);
			}
		}	
		#endregion
		
		#region ICloneable Members

		/// <summary>
		/// A simple deep copy method.
		/// Initializes a new instance of the <see cref="TbUangSakuBase"/> class.
		/// </summary>        
		protected virtual TbUangSaku Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
			   existingCopies = new Hashtable();
			}
		
			TbUangSaku newTbUangSaku = new TbUangSaku();
			// The copy is registered before its fields are filled, so a cyclic graph that reaches
			// this entity again gets the same copy. Passing a map that already holds this entity
			// makes Hashtable.Add throw.
			existingCopies.Add(this, newTbUangSaku);
			
   			// Events are off while the copy is filled, so its setters notify no one and leave no
   			// tracking side effects.
   			newTbUangSaku.SuppressEntityEvents = true;
			newTbUangSaku.IdUangsaku = this.IdUangsaku;
			// Assigned after IdUangsaku so the copied original identifier is what remains; the
			// setter does not touch it.
			newTbUangSaku.OriginalIdUangsaku = this.OriginalIdUangsaku;
			newTbUangSaku.IdSopir = this.IdSopir;
			newTbUangSaku.NamaSupir = this.NamaSupir;
			newTbUangSaku.PlatNomer = this.PlatNomer;
			newTbUangSaku.TglTrx = this.TglTrx;
			newTbUangSaku.Nominal = this.Nominal;
			newTbUangSaku.JmlPenumpangB = this.JmlPenumpangB;
			newTbUangSaku.JmlPenumpangP = this.JmlPenumpangP;
			newTbUangSaku.Rincian = this.Rincian;
			// Set last, because setting IdUangsaku on a fresh entity leaves it Added and the
			// source's real state must win.
			newTbUangSaku.EntityState = this.EntityState;
   			newTbUangSaku.SuppressEntityEvents = false;
			return newTbUangSaku;
		}
		
		/// <summary>
		/// A simple deep copy method.
		/// </summary>      
		public virtual TbUangSaku Copy()
		{
			return this.Copy(null);		
		}

		/// <summary>
		/// A simple deep copy method.
		/// </summary>      
		public object Clone()
		{
			return this.Copy(null);		
		}

		/// <summary>
		/// A simple deep copy method.
		/// </summary>      
		public object Clone(IDictionary existingCopies)
		{		
			return this.Copy(existingCopies);		
		}	
		
		/// <summary>
		/// Creates a new object that is a copy of the defined object.
		/// </summary>      
		public static object MakeCopyOf(object x)
		{
			if (x == null)
			{
				return null;
			}
			// Null passes through as null. Anything not cloneable throws rather than being shared
			// by reference.
			if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}

		
		/// <summary>
		/// Creates a new object that is a copy of the defined object.
		/// </summary>      
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
			{
				return null;
			}
			// The map-aware clone is preferred so shared references in a graph are copied once.
			// Plain ICloneable loses that sharing.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}


		/// <summary>
		/// A strong-typed version of the simple deep copy method.
		/// Initializes a new instance of the <see cref="TbUangSakuBase"/> class.
		/// </summary>        
		public virtual TbUangSaku DeepCopy()
		{
      		return EntityHelper.Clone<TbUangSaku>(this as TbUangSaku);		
		}	

		#endregion

		#region Change Tracking
 
		/// <summary>
		/// Reverts to the snapshot taken by the last AcceptChanges. Any pending data-bound edit is
		/// cancelled first, so a half-finished form edit cannot survive the revert. With no
		/// snapshot, every column is cleared to null and the state goes back to Added, because
		/// EntityState lives inside the data object.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			this.entityData = null;

			if ( _originalData != null ) 
			{
				// A copy is taken so that later edits do not alter the snapshot, and a second
				// CancelChanges still returns to the same values.
				this.entityData = _originalData.Clone() as TbUangSakuEntityData;
			}
			else 
			{  // No Original Data so Revert all Changes
				this.entityData = new TbUangSakuEntityData();
			}
		}


		/// <summary>
		/// Accept the changes made to this Entity.
		/// </summary>		
		public override void AcceptChanges()
		{
			// The base call runs first; the snapshot is then rebuilt from the current values, so
			// IsPropertyChanged and HasDataChanged compare against what was just accepted.
			base.AcceptChanges();
			this._originalData = null;
			this._originalData = this.entityData.Clone() as TbUangSakuEntityData;
		}
		
		
		/// <summary>
		/// Determines if a specific column is different from its original (last persisted) value.
		/// </summary>
		/// <param name="column">The column to check for changes.</param>
		/// <returns>True if the the property value is different from the original.
		/// False if it is not different from the original or the original is not known.</returns>
		public bool IsPropertyChanged(TbUangSakuColumn column)
		{
			// Before the first AcceptChanges there is no snapshot, and every column is reported as
			// unchanged.
			if ( this._originalData == null )
				return false;
			
			switch ( column )
			{
				case TbUangSakuColumn.IdUangsaku:
					return (this.entityData.IdUangsaku != this._originalData.IdUangsaku);
				case TbUangSakuColumn.IdSopir:
					return (this.entityData.IdSopir != this._originalData.IdSopir);
				case TbUangSakuColumn.NamaSupir:
					return (this.entityData.NamaSupir != this._originalData.NamaSupir);
				case TbUangSakuColumn.PlatNomer:
					return (this.entityData.PlatNomer != this._originalData.PlatNomer);
				case TbUangSakuColumn.TglTrx:
					return (this.entityData.TglTrx != this._originalData.TglTrx);
				case TbUangSakuColumn.Nominal:
					return (this.entityData.Nominal != this._originalData.Nominal);
				case TbUangSakuColumn.JmlPenumpangB:
					return (this.entityData.JmlPenumpangB != this._originalData.JmlPenumpangB);
				case TbUangSakuColumn.JmlPenumpangP:
					return (this.entityData.JmlPenumpangP != this._originalData.JmlPenumpangP);
				case TbUangSakuColumn.Rincian:
					return (this.entityData.Rincian != this._originalData.Rincian);
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines if a specific column is different from its original (last persisted) value.
		/// </summary>
		/// <param name="columnName">The column to check for changes.</param>
		/// <returns>True if the the property value is different from the original.
		/// False if it is not different from the original or the original is not known.</returns>
		public override bool IsPropertyChanged(string columnName)
		{
			// A name that does not match a TbUangSakuColumn member is left to
			// EntityHelper.GetEnumValue.
			TbUangSakuColumn column = EntityHelper.GetEnumValue<TbUangSakuColumn>(columnName);	
			return IsPropertyChanged(column);
		}
		
		
		/// <summary>
		/// Determines if there are any changes made to the data in this instance.
		/// </summary>
		/// <returns>True if any of the data has changed from the original (or no original type exists)
		/// False if no data is changed from the original.</returns>
		public bool HasDataChanged()
		{
			// This is the reverse of IsPropertyChanged: with no snapshot, the whole entity counts
			// as changed.
			if ( this._originalData == null )
				return true;
			
			bool tmpResult = false;
			
			tmpResult = tmpResult || (this.entityData.IdUangsaku != this._originalData.IdUangsaku);
			tmpResult = tmpResult || (this.entityData.IdSopir != this._originalData.IdSopir);
			tmpResult = tmpResult || (this.entityData.NamaSupir != this._originalData.NamaSupir);
			tmpResult = tmpResult || (this.entityData.PlatNomer != this._originalData.PlatNomer);
			tmpResult = tmpResult || (this.entityData.TglTrx != this._originalData.TglTrx);
			tmpResult = tmpResult || (this.entityData.Nominal != this._originalData.Nominal);
			tmpResult = tmpResult || (this.entityData.JmlPenumpangB != this._originalData.JmlPenumpangB);
			tmpResult = tmpResult || (this.entityData.JmlPenumpangP != this._originalData.JmlPenumpangP);
			tmpResult = tmpResult || (this.entityData.Rincian != this._originalData.Rincian);

			return tmpResult;
		}

		/// <summary>
		/// This method is used to retrieve an instance of the TbUangSaku that represents the
		/// original values of the instance.
		/// </summary>        
		public TbUangSaku GetOriginalEntity()
		{
			// Without a last-accepted snapshot there is nothing older to rebuild, so a copy of the
			// current values is returned instead. The rebuilt entity goes through the public
			// setters, so OriginalIdUangsaku is not carried over and its state comes out as
			// Changed (the fresh entity starts Added, is moved to Changed only from Unchanged, so
			// it stays Added) rather than the snapshot's state.
			if ( this._originalData != null )
				return CreateTbUangSaku(   this._originalData.IdUangsaku, 
				this._originalData.IdSopir, 
				this._originalData.NamaSupir, 
				this._originalData.PlatNomer, 
				this._originalData.TglTrx, 
				this._originalData.Nominal, 
				this._originalData.JmlPenumpangB, 
				this._originalData.JmlPenumpangP, 
				this._originalData.Rincian);
			else
				return (TbUangSaku)this.Clone();
		
		}
		#endregion
		
		#region Comparision Methods
		/// <summary>
		/// Compares this Entity to another for equality.
		/// </summary>
		/// <param name="Object1">The Object to compare to.</param>
		/// <returns>True if the objects are equal.</returns>
		public override bool Equals(object Object1)
		{
			// Equality is by value over all nine columns, not by key. The type check accepts any
			// subclass.
			if ( Object1 != null && Object1 != System.DBNull.Value && Object1 is TbUangSakuBase )
			{
					return ValueEquals(this, (TbUangSakuBase)Object1);
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		/// <returns>A hash code for the current entity.</returns>
		public override int GetHashCode()
		{
			// Edits change the hash, so an entity should not be changed while it is a key in a
			// hash set or dictionary.
			return ((this.IdUangsaku == null) ? string.Empty : this.IdUangsaku).GetHashCode() ^ 
					((this.IdSopir == null) ? string.Empty : this.IdSopir.ToString()).GetHashCode() ^ 
					((this.NamaSupir == null) ? string.Empty : this.NamaSupir.ToString()).GetHashCode() ^ 
					((this.PlatNomer == null) ? string.Empty : this.PlatNomer.ToString()).GetHashCode() ^ 
					((this.TglTrx == null) ? string.Empty : this.TglTrx.ToString()).GetHashCode() ^ 
					((this.Nominal == null) ? string.Empty : this.Nominal.ToString()).GetHashCode() ^ 
					((this.JmlPenumpangB == null) ? string.Empty : this.JmlPenumpangB.ToString()).GetHashCode() ^ 
					((this.JmlPenumpangP == null) ? string.Empty : this.JmlPenumpangP.ToString()).GetHashCode() ^ 
					((this.Rincian == null) ? string.Empty : this.Rincian.ToString()).GetHashCode();
		}

		/// <summary>
		/// This method is used by the generated Equals() method to compare if entities are equal
		///	by value rather than reference.  
		/// </summary>
		/// <param name="Object1"></param>
		/// <param name="Object2"></param>
		/// <returns></returns>
		static public bool ValueEquals (TbUangSakuBase Object1, TbUangSakuBase Object2)
		{
			if (Object1 == null && Object2 == null)
			{
				return true;
			}
			
			// Exactly one side null means the two are unequal. Both null was handled above.
			if (Object1 == null ^ Object2 == null)
			{
				return false;
			}
			
			bool tmpResult = true;
			// The identifier is compared with string ==, so two nulls are equal here.
			tmpResult = tmpResult && (Object1.IdUangsaku == Object2.IdUangsaku);
			// For each nullable column, both null counts as equal and exactly one null as unequal.
			// Otherwise the values are compared.
			if (Object1.IdSopir != null && Object2.IdSopir != null)
			{
				tmpResult = tmpResult && (Object1.IdSopir == Object2.IdSopir);
			}
			else if (Object1.IdSopir == null ^ Object2.IdSopir == null)
			{
				tmpResult = false;
			}
			if (Object1.NamaSupir != null && Object2.NamaSupir != null)
			{
				tmpResult = tmpResult && (Object1.NamaSupir == Object2.NamaSupir);
			}
			else if (Object1.NamaSupir == null ^ Object2.NamaSupir == null)
			{
				tmpResult = false;
			}
			if (Object1.PlatNomer != null && Object2.PlatNomer != null)
			{
				tmpResult = tmpResult && (Object1.PlatNomer == Object2.PlatNomer);
			}
			else if (Object1.PlatNomer == null ^ Object2.PlatNomer == null)
			{
				tmpResult = false;
			}
			if (Object1.TglTrx != null && Object2.TglTrx != null)
			{
				tmpResult = tmpResult && (Object1.TglTrx == Object2.TglTrx);
			}
			else if (Object1.TglTrx == null ^ Object2.TglTrx == null)
			{
				tmpResult = false;
			}
			if (Object1.Nominal != null && Object2.Nominal != null)
			{
				tmpResult = tmpResult && (Object1.Nominal == Object2.Nominal);
			}
			else if (Object1.Nominal == null ^ Object2.Nominal == null)
			{
				tmpResult = false;
			}
			if (Object1.JmlPenumpangB != null && Object2.JmlPenumpangB != null)
			{
				tmpResult = tmpResult && (Object1.JmlPenumpangB == Object2.JmlPenumpangB);
			}
			else if (Object1.JmlPenumpangB == null ^ Object2.JmlPenumpangB == null)
			{
				tmpResult = false;
			}
			if (Object1.JmlPenumpangP != null && Object2.JmlPenumpangP != null)
			{
				tmpResult = tmpResult && (Object1.JmlPenumpangP == Object2.JmlPenumpangP);
			}
			else if (Object1.JmlPenumpangP == null ^ Object2.JmlPenumpangP == null)
			{
				tmpResult = false;
			}
			if (Object1.Rincian != null && Object2.Rincian != null)
			{
				tmpResult = tmpResult && (Object1.Rincian == Object2.Rincian);
			}
			else if (Object1.Rincian == null ^ Object2.Rincian == null)
			{
				tmpResult = false;
			}
			return tmpResult;
		}
		#region Operator Overrides

		/// <summary>
		/// Returns a value indicating whether this instance is equal to a specified object.
		/// </summary>
		/// <param name="toObject">An object to compare with this instance.</param>
		/// <returns>
		///	<c>true</c> if this instance is equal to <c>toObject</c>.
		/// <c>false</c> if this instance is not equal to <c>toObject</c>.
		/// </returns>
		public virtual bool Equals(TbUangSakuBase toObject)
		{
			if( toObject == null )
				return false;
				
			return TbUangSakuBase.ValueEquals(this, toObject);
		}
		#endregion

		/// <summary>
		/// Sorting of <see cref="TbUangSaku"/> entities is not supported.
		/// </summary>
		/// <param name="obj">An object to compare with this instance.</param>
		/// <returns>Never returns.</returns>
		/// <exception cref="NotSupportedException">Always thrown.</exception>
		public virtual int CompareTo(object obj)
		{
			// Sorting these entities is not supported; any sort that calls CompareTo throws.
			throw new NotSupportedException();
		}
		
		#endregion

		#region IComponent Members
		private ISite _site = null;
		
		/// <summary>
		///Gets or sets the site of the component.
		/// </summary>
		/// <value>The site of the component.</value>
		[Browsable(false)]
		[XmlIgnore]
		[SoapIgnore]
		public ISite Site
		{
			get 
			{ 
				return _site; 				
			}
			set
			{
				_site = value;
			}
		}
		
		/// <summary>
		/// This Event is executed when the IComponent.Dispose() method is called
		/// </summary>
		[field: NonSerialized]
		public event System.EventHandler Disposed;

		/// <summary>
		/// Release allocated resources.
		/// </summary>
		public virtual void Dispose()
		{
			// The collection link is cut before Disposed is raised, so handlers run with
			// ParentCollection already null.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases the resources used by the <see cref="TbUangSakuBase"/> class.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on the explicit path. There is no finalizer that calls this
			// method.
			if (disposing && Disposed != null)
			{
				Disposed(this, EventArgs.Empty);
			}
		}
		
		#endregion
		
		#region EntityId Property
		/// <summary>
		/// Gets or sets the Entity's Key.
		/// </summary>
		/// <value>The Id of the object.</value>
		[XmlIgnore]
		public virtual TbUangSakuKey EntityId
		{
			get
			{
				if( _entityId == null )
				{
					// Created lazily and bound to this entity, so reading the key from a new
					// entity never gives null.
					_entityId = new TbUangSakuKey(this);
				}
				
				return _entityId; 
			}
			set
			{
				// An assigned key is pointed back at this entity; assigning null drops it, and the
				// next read builds a fresh one.
				if( value != null )
					value.Entity = this;
					
				_entityId = value;
			}	
		}
		#endregion

		#region IEntity Members

		// Implement IEntity
		/// <summary>
		/// Gets/Sets the current Entity state.
		/// </summary>            
		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
			// The state is stored in the data object, so the edit backup, CancelChanges and Copy
			// all carry it along with the values.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Gets/Sets the current Entity's change tracking key.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once from the identifier and then cached, so a later IdUangsaku
				// change does not alter it. For identifier "A1" the key is "TbUangSaku|A1". A null
				// identifier throws here.
				if(entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("TbUangSaku").Append("|").Append( this.IdUangsaku.ToString() ).ToString();
					
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the cached key can never be cleared back to the built
				// default.
				if(value != null)
					entityTrackingKey = value;
			}
		}
		#endregion

		#region Object Overrides

		/// <summary>
		/// Returns the string dump of this entity.
		/// </summary>
		/// <returns>the string dump</returns>
		public override string ToString()
		{
         // Placeholder 9 is the newline and 10 the runtime type. 11 adds an error line only when
         // validation reported one.
         return string.Format(CultureInfo.InvariantCulture, 
            "{10}{9}- IdUangsaku: {0}{9}- IdSopir: {1}{9}- NamaSupir: {2}{9}- PlatNomer: {3}{9}- TglTrx: {4}{9}- Nominal: {5}{9}- JmlPenumpangB: {6}{9}- JmlPenumpangP: {7}{9}- Rincian: {8}{9}{11}",
				this.IdUangsaku, 
				(this.IdSopir == null) ? System.String.Empty : this.IdSopir, 
				(this.NamaSupir == null) ? System.String.Empty : this.NamaSupir, 
				(this.PlatNomer == null) ? System.String.Empty : this.PlatNomer, 
				(this.TglTrx == null) ? System.String.Empty : this.TglTrx.ToString(), 
				(this.Nominal == null) ? System.String.Empty : this.Nominal.ToString(), 
				(this.JmlPenumpangB == null) ? System.String.Empty : this.JmlPenumpangB.ToString(), 
				(this.JmlPenumpangP == null) ? System.String.Empty : this.JmlPenumpangP.ToString(), 
				(this.Rincian == null) ? System.String.Empty : this.Rincian,
				System.Environment.NewLine, 
				this.GetType(),
				Error.Length == 0 ? String.Empty : String.Format("- Error: {0}\n",Error)
	        );
		}

		#endregion
	
		#region ComponentModel

		///<summary>
		///Occurs when the component is about to change a property value.
		/// </summary>
		[NonSerialized]
		private TbUangSakuEventHandler ColumnChangingEventHandler;

		///<summary>
		///Occurs when the component has changed a property value.
		/// </summary>
		[NonSerialized]
		private TbUangSakuEventHandler ColumnChangedEventHandler;

		///<summary>
		/// Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		/// <param name="column">The changing column.</param>		
		public virtual void OnColumnChanging(TbUangSakuColumn column)
		{
				OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event. 
		/// </summary>
		/// <param name="column">The changing column.</param>		 
		public virtual void OnColumnChanged(TbUangSakuColumn column)
		{
				OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event. 
		/// </summary>
		/// <param name="column">The step column.</param>
		/// <param name="value">The current value.</param>		 
		public virtual void OnColumnChanging(TbUangSakuColumn column, object value)
		{
			// When changed entities are not tracked, an entity that was loaded (not Added) stops
			// being tracked on its first edit. This runs before the event, so it happens even when
			// entity events are suppressed.
			if( IsEntityTracked && this.EntityState != EntityState.Added && EntityManager.TrackChangedEntities == false )
				EntityManager.StopTracking(entityTrackingKey); 
						
 			if( SuppressEntityEvents == false && ColumnChangingEventHandler != null)
			{
 				// invoke the delegate
				ColumnChangingEventHandler(this, new TbUangSakuEventArgs(column, value));
			}
			
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event. 
		/// </summary>
		/// <param name="column">The changing column.</param>
		/// <param name="value">The column new value.</param>		 
		public virtual void OnColumnChanged(TbUangSakuColumn column, object value)
		{
			// Suppression silences both this entity's ColumnChanged subscribers and the collection
			// notification.
			if(SuppressEntityEvents == false)
			{ 
				// Notify single entity delegee's
				if(ColumnChangedEventHandler != null)
				{
					ColumnChangedEventHandler(this, new TbUangSakuEventArgs(column, value));
				}

				// Notify collection delegee's
				OnEntityChanged();
			}
		}
		
		#endregion


		[Serializable(), EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbUangSakuEntityData : System.ICloneable ,ICloneableEx
		{
		#region Column Properties
		
		public System.String IdUangsaku = null;
		public System.String OriginalIdUangsaku = null;
		[Browsable(false), XmlIgnore()]
		public EntityState EntityState
		{
			get { return  this.currentEntityState; }
			set { this.currentEntityState = value; }
		}
		/// <summary>
		/// A fresh data object starts Added, so new entities and reverts without a snapshot are
		/// treated as inserts.
		/// </summary>
		private EntityState currentEntityState = EntityState.Added;

		public System.String IdSopir = null;
		public System.String NamaSupir = null;
		public System.String PlatNomer = null;
		public System.DateTime? TglTrx = null;
		public System.Decimal? Nominal = null;
		public System.Int32? JmlPenumpangB = null;
		public System.Int32? JmlPenumpangP = null;
		public System.String Rincian = null;
		#endregion Column Properties

		#region ICloneable Members
		
		/// <summary>
		/// A simple deep copy method.
		/// </summary>
  		public object Clone()
		{
  			return this.Clone(null);
		}
		
		/// <summary>
		/// A simple deep copy method.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			// The map is accepted but not used, because every field is a string, a nullable value
			// or an enum and the values are simply assigned.
			if (existingCopies == null )
				existingCopies = new Hashtable();
				
			TbUangSakuEntityData tmp = new TbUangSakuEntityData();
			tmp.IdUangsaku = this.IdUangsaku;
			tmp.OriginalIdUangsaku = this.OriginalIdUangsaku;
			tmp.IdSopir = this.IdSopir;
			tmp.NamaSupir = this.NamaSupir;
			tmp.PlatNomer = this.PlatNomer;
			tmp.TglTrx = this.TglTrx;
			tmp.Nominal = this.Nominal;
			tmp.JmlPenumpangB = this.JmlPenumpangB;
			tmp.JmlPenumpangP = this.JmlPenumpangP;
			tmp.Rincian = this.Rincian;
			tmp.EntityState = this.EntityState;

				
			return tmp;
		}
		#endregion
		
		}	
	}
}
